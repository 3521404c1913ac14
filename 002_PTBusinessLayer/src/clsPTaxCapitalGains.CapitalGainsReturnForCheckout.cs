/*
 * Builds capital gains XML as one string of fragments. The AssetDescription, DisposalDetails,
 * AcquisitionDetails and Reliefs elements come from this object's fields. Then come
 * ConnectedPersonToLoss elements from the connected-person table, DoubleTaxationRelief elements
 * from the taxation table and, when filled, one FarmRestructuringClaim element. The fragments are
 * concatenated with no enclosing root, so the caller has to place them inside its own element.
 * TaxYear decides which attributes and elements appear, and most numeric attributes are left out
 * unless strictly positive. The call also writes back to dblchargeablegainself and
 * strotherspecify, so the object is changed by it.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxCapitalGains
    {
        /// <summary>
        /// Function returns the Final XML for Checkout.
        /// </summary>
        public string CapitalGainsReturnForCheckout(int TaxYear, System.Data.DataTable DTBLCapitalGainsTaxation, System.Data.DataTable DTBLConnectedPerson)
        {
            // Every attribute is appended with a leading space. The four fixed elements are always
            // opened and closed, so the result holds at least AssetDescription, DisposalDetails,
            // AcquisitionDetails and Reliefs even when every amount is zero.
            string capitalgainforxml = "";
            //1.Asset Description
            if (this.dblagriaggconsid > 0)
            {
                // The first attribute goes into the opening tag when it is present; otherwise the
                // bare tag is opened and later attributes follow it. Values use double.ToString,
                // so the number format follows the current culture.
                capitalgainforxml = capitalgainforxml + " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
            }
            else
            {
                capitalgainforxml += " <AssetDescription ";
            }

            if (this.dblagricultural > 0)
            {
                capitalgainforxml = capitalgainforxml + " agricultural=\"" + dblagricultural.ToString() + "\"";
            }
            if (this.dblagriculturalacreage > 0)
            {
                capitalgainforxml = capitalgainforxml + " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
            }

            if (this.dblcommercial > 0)
            {
                capitalgainforxml = capitalgainforxml + " commercial=\"" + dblcommercial.ToString() + "\"";
            }
            if (this.dblcommercialaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";
            }
            if (this.dbldevaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";
            }
            if (this.dbldevelopmentland > 0)
            {
                capitalgainforxml = capitalgainforxml + " developmentland=\"" + dbldevelopmentland.ToString() + "\"";
            }
            if (this.dbldevelopmentlandacreage > 0)
            {
                capitalgainforxml = capitalgainforxml + " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";
            }
            if (this.dblforeignlife > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlife=\"" + dblforeignlife.ToString() + "\"";
            }
            if (this.dblforeignlifeaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";
            }

            if (this.dbloffshorefundshighrt > 0)
            {
                capitalgainforxml = capitalgainforxml + " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";
            }
            if (this.dbloffshorefundshighrtaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";
            }
            if (this.dblotherassets > 0)
            {
                capitalgainforxml = capitalgainforxml + " otherassets=\"" + dblotherassets.ToString() + "\"";
            }
            if (this.dblotherassetsaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";
            }

            if (this.dblresidential > 0)
            {
                capitalgainforxml = capitalgainforxml + " residential=\"" + dblresidential.ToString() + "\"";
            }
            if (this.dblresidentialaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";
            }
            if (this.dblsharesexchanged > 0)
            {
                capitalgainforxml = capitalgainforxml + " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
            }

            if (this.dblsharesexchangedaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
            }
            if (this.dblsharesquotedaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
            }
            if (this.dblsharesunquotedaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";
            }

            if (this.dbltotalconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " totalconsid=\"" + dbltotalconsid.ToString() + "\"";
            }
            // venturefuncapaggconsid is the one AssetDescription attribute that is always written,
            // as "0" when not positive. Both of its branches also close the element, so any new
            // AssetDescription attribute has to be added above this point.
            if (this.dblventurefuncapaggconsid > 0)
            {
                capitalgainforxml = capitalgainforxml + " venturefuncapaggconsid=\"" + dblventurefuncapaggconsid.ToString() + "\"/>";
            }
            else
            {
                capitalgainforxml += " venturefuncapaggconsid=\"0\"/>";
            }

            //2.Disposal Details
            if (this.strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
            {
                capitalgainforxml += " <DisposalDetails disposalconnectpartiesself=\"true\"";
            }
            else
            {
                capitalgainforxml += " <DisposalDetails disposalconnectpartiesself=\"false\"";
            }
            // As with disposalconnectpartiesself just above, a yes/no field is matched by trimming
            // and upper-casing it against YES. So " yes" gives true and anything else, including
            // an empty string, gives false. Trim is called directly, so these string fields must
            // not be null.
            if (this.strmktacqself.Trim().ToUpper() == "YES")
            {
                capitalgainforxml += " mktacqself=\"true\"";
            }
            else
            {
                capitalgainforxml += " mktacqself=\"false\"";
            }
            // With an integer year this holds only for 2015, so eleccgtself appears in that year
            // alone.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                if (this.streleccgtself.Trim().ToUpper() == "YES")
                {
                    capitalgainforxml += " eleccgtself=\"true\"";
                }
                else
                {
                    capitalgainforxml += " eleccgtself=\"false\"";
                }
            }
            // From 2025 the s5994adiself flag is always written. When the flag is YES, the amount
            // follows even if it is zero; otherwise the amount is written only if positive. For
            // example, a NO flag with an amount of 0 gives only s5994adiself="false".
            if (TaxYear >= 2025)
            {
                if (this.strs5994adiself.Trim().ToUpper() == "YES")
                {
                    capitalgainforxml += " s5994adiself=\"true\"";
                    capitalgainforxml = capitalgainforxml + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
                else
                {
                    capitalgainforxml += " s5994adiself=\"false\"";

                    if (this.dbls5994adiamountself > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                    }
                }
            }
            // orgacqself is written in both branches and each branch closes DisposalDetails, so
            // nothing can be added to that element after this step.
            if (this.strorgacqself.Trim().ToUpper() == "YES")
            {
                capitalgainforxml += " orgacqself=\"true\"/>";
            }
            else
            {
                capitalgainforxml += " orgacqself=\"false\"/>";
            }
            //3.Acquisition Details
            if (TaxYear > 2015)
            {
                // Before anything is written, dblchargeablegainself is replaced by the sum of its
                // component gains, and the new value stays on the object after the call. After
                // 2015 the sum includes the two business-asset amounts and leaves out
                // chargearezoneself; for 2015 and earlier it includes chargearezoneself and leaves
                // out the business-asset amounts. For example, midrt 100 and highrt 50 with
                // everything else at zero give 150, whatever was stored before. The comparison
                // does not change the outcome: the field ends equal to the sum either way.
                if (this.dblchargeablegainself != (this.dblchargegainamidrtself + this.dblchargegainahighrtself + this.dblchargegainalowrtself + this.dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + this.dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself))
                {
                    this.dblchargeablegainself = (this.dblchargegainamidrtself + this.dblchargegainahighrtself + this.dblchargegainalowrtself + this.dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + this.dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself);
                }
            }
            else
            {
                if (this.dblchargeablegainself != (this.dblchargegainamidrtself + this.dblchargegainahighrtself + this.dblchargegainalowrtself + this.dblchargeacpoself + this.dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + this.dblchargebrezoneself))
                {
                    this.dblchargeablegainself = (this.dblchargegainamidrtself + this.dblchargegainahighrtself + this.dblchargegainalowrtself + this.dblchargeacpoself + this.dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + this.dblchargebrezoneself);
                }
            }
            // The recomputed total goes into the opening tag only when positive; a total of zero
            // or less leaves the bare AcquisitionDetails tag.
            if (this.dblchargeablegainself > 0)
            {
                capitalgainforxml = capitalgainforxml + " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
            }
            else
            {
                capitalgainforxml += " <AcquisitionDetails ";
            }
            // Convert.ToDateTime(null) gives DateTime.MinValue, so a date is written only once it
            // holds some other value. ToShortDateString follows the current culture's short date
            // pattern.
            if (this.dtchargeacpodatedisposalself != Convert.ToDateTime(null))
            {
                capitalgainforxml = capitalgainforxml + " chargeacpodatedisposalself=\"" + dtchargeacpodatedisposalself.ToShortDateString() + "\"";
            }
            if (this.dblchargeacpoself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargeacpoself=\"" + dblchargeacpoself.ToString() + "\"";
            }
            else
            {
                // When a disposal date is set but the amount is not positive, an explicit
                // chargeacpoself of 0 is written, so this date never appears without its amount.
                if (this.dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                {
                    capitalgainforxml += " chargeacpoself=\"0\"";
                }
            }

            // chargearezoneself and chargebrezoneself are written only for years before 2015. In
            // later years chargebrezoneself still counts toward dblchargeablegainself, and
            // chargearezoneself does in 2015, without either appearing as an attribute.
            if (this.dblchargearezoneself > 0)
            {
                if (TaxYear < 2015)
                {
                    capitalgainforxml = capitalgainforxml + " chargearezoneself=\"" + dblchargearezoneself.ToString() + "\"";
                }
            }
            if (this.dtchargebcpodatedisposalself != Convert.ToDateTime(null))
            {
                capitalgainforxml = capitalgainforxml + " chargebcpodatedisposalself=\"" + dtchargebcpodatedisposalself.ToShortDateString() + "\"";
            }
            if (this.dblchargebcpoself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargebcpoself=\"" + dblchargebcpoself.ToString() + "\"";
            }
            else
            {
                // The same rule holds for the B disposal: a set date forces chargebcpoself="0"
                // when the amount is not positive.
                if (this.dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                {
                    capitalgainforxml += " chargebcpoself=\"0\"";
                }
            }
            if (this.dblchargebrezoneself > 0)
            {
                if (TaxYear < 2015)
                {
                    capitalgainforxml = capitalgainforxml + " chargebrezoneself=\"" + dblchargebrezoneself.ToString() + "\"";
                }
            }

            // From 2016 the same four business-asset fields are written. For 2016 and 2017 they
            // use chargeadisposalbusinessasset and chargebdisposalbusinessasset names; from 2018
            // they use chargegainaentre and chargegainbentre names. For example, a self A amount
            // of 500 in 2019 produces chargegainaentreself="500". The spouse amounts appear here
            // but are not part of the chargeablegainself sum.
            if (TaxYear >= 2016)
            {
                if (TaxYear < 2018)
                {
                    if (this.dblchargeadisposalbusinessassetself > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargeadisposalbusinessassetself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    }
                    if (this.dblchargeadisposalbusinessassetspouse > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargeadisposalbusinessassetspouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    }
                    if (this.dblchargebdisposalbusinessassetself > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargebdisposalbusinessassetself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    }
                    if (this.dblchargebdisposalbusinessassetspouse > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargebdisposalbusinessassetspouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (this.dblchargeadisposalbusinessassetself > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargegainaentreself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    }
                    if (this.dblchargeadisposalbusinessassetspouse > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargegainaentrespouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    }
                    if (this.dblchargebdisposalbusinessassetself > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargegainbentreself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    }
                    if (this.dblchargebdisposalbusinessassetspouse > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " chargegainbentrespouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                    }
                }
            }

            if (this.dblchargegainahighrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
            }
            if (this.dblchargegainalowrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
            }
            if (this.dblchargegainamidrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainamidrtself=\"" + dblchargegainamidrtself.ToString() + "\"";
            }
            if (this.dblchargegainbhighrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
            }
            if (this.dblchargegainblowrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
            }
            if (this.dblchargegainbmidrtself > 0)
            {
                capitalgainforxml = capitalgainforxml + " chargegainbmidrtself=\"" + dblchargegainbmidrtself.ToString() + "\"";
            }
            // chargegainbmediumrtself is written only after 2010, although it is part of the
            // chargeablegainself sum in every year.
            if (TaxYear > 2010)
            {
                if (this.dblchargegainbmediumrtself > 0)
                {
                    capitalgainforxml = capitalgainforxml + " chargegainbmediumrtself=\"" + dblchargegainbmediumrtself.ToString() + "\"";
                }
            }
            if (this.dblexemptionself > 0)
            {
                capitalgainforxml = capitalgainforxml + " exemptionself=\"" + dblexemptionself.ToString() + "\"";
            }
            if (this.dblforeignlifeaself > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
            }
            if (this.dblforeignlifeaspouse > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlifeaspouse=\"" + dblforeignlifeaspouse.ToString() + "\"";
            }
            if (this.dblforeignlifebself > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";
            }
            if (this.dblforeignlifehighrt > 0)
            {
                capitalgainforxml = capitalgainforxml + " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
            }
            // gainself, like venturefuncapaggconsid, is always present and is written as 0 when
            // not positive.
            if (this.dblgainself > 0)
            {
                capitalgainforxml = capitalgainforxml + " gainself=\"" + dblgainself.ToString() + "\"";
            }
            else
            {
                capitalgainforxml += " gainself=\"0\"";
            }
            if (this.dbllosscarriedforwardself > 0)
            {
                capitalgainforxml = capitalgainforxml + " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
            }

            if (this.dbllossforwardself > 0)
            {
                capitalgainforxml = capitalgainforxml + " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
            }
            if (this.dbllossself > 0)
            {
                capitalgainforxml = capitalgainforxml + " lossself=\"" + dbllossself.ToString() + "\"";
            }
            // The later attributes are gated by year: gainrelievedunders604a from 2018,
            // chargegainaentrepreviousself from 2020, and the two prior-year loss figures from
            // 2021.
            if (TaxYear > 2017)
            {
                if (this.dblgainrelievedunders604a > 0)
                {
                    capitalgainforxml = capitalgainforxml + " gainrelievedunders604a=\"" + dblgainrelievedunders604a.ToString() + "\"";
                }
            }
            if (TaxYear > 2019)
            {
                if (this.dblchargegainaentrepreviousself > 0)
                {
                    capitalgainforxml = capitalgainforxml + " chargegainaentrepreviousself=\"" + dblchargegainaentrepreviousself.ToString() + "\"";
                }

            }
            if (TaxYear > 2020)
            {
                if (this.dblcurlossprioryearcarriedfwself > 0)
                {
                    capitalgainforxml = capitalgainforxml + " curlossprioryearcarriedfwself=\"" + dblcurlossprioryearcarriedfwself.ToString() + "\"";
                }

                if (this.dblunusedlossprioryearcarriedfwself > 0)
                {
                    capitalgainforxml = capitalgainforxml + " unusedlossprioryearcarriedfwself=\"" + dblunusedlossprioryearcarriedfwself.ToString() + "\"";
                }
            }
            // previousgainsrolledoverself closes AcquisitionDetails in both branches, so it must
            // remain the last attribute of that element.
            if (this.dblpreviousgainsrolledoverself > 0)
            {
                capitalgainforxml = capitalgainforxml + " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"/>";
            }
            else
            {
                capitalgainforxml += "/>";
            }
            //4.Reliefs
            if (this.dblamountconsiderationself > 0)
            {
                // Reliefs follows the same opening pattern: amountconsiderationself goes into the
                // opening tag when positive.
                capitalgainforxml = capitalgainforxml + " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
            }
            else
            {
                capitalgainforxml += " <Reliefs ";
            }
            // The two retirement relief dates and the defcg group appear only from 2025. Their
            // matching amounts, retirementrelieffamilyamount and retirementreliefotheramount, are
            // written further down in every year.
            if (TaxYear >= 2025)
            {
                if (this.dtretirementrelieffamilydate != Convert.ToDateTime(null))
                {
                    capitalgainforxml = capitalgainforxml + " retirementrelieffamilydate=\"" + dtretirementrelieffamilydate.ToShortDateString() + "\"";
                }
                if (this.dtretirementreliefotheramountdate != Convert.ToDateTime(null))
                {
                    capitalgainforxml = capitalgainforxml + " retirementreliefotheramountdate=\"" + dtretirementreliefotheramountdate.ToShortDateString() + "\"";
                }
                if (this.dbldefcgamount>0)
                {
                    capitalgainforxml = capitalgainforxml + " defcgamount=\"" + dbldefcgamount.ToString() + "\"";
                }

                if (this.dtdefcgdate != Convert.ToDateTime(null))
                {
                    capitalgainforxml = capitalgainforxml + " defcgdate=\"" + dtdefcgdate.ToShortDateString() + "\"";
                }

                // The description is checked after trimming but passed to ChangeText untrimmed, so
                // surrounding spaces reach the output. strdefcgdesc must not be null because Trim
                // is called on it.
                if (this.strdefcgdesc.Trim().Length > 0)
                {
                    capitalgainforxml = capitalgainforxml + " defcgdesc=\"" + GlobalFunction.ChangeText(strdefcgdesc) + "\"";
                }

            }
            // From 2017 the year's chargeable gains and losses are added for both self and spouse,
            // each only when positive.
            if (TaxYear > 2016)
            {
                if (this.dblchargeablegainsyear > 0)
                {
                    capitalgainforxml = capitalgainforxml + " chargeablegainsyear=\"" + dblchargeablegainsyear.ToString() + "\"";
                }
                if (this.dbllossesinyear > 0)
                {
                    capitalgainforxml = capitalgainforxml + " lossesinyear=\"" + dbllossesinyear.ToString() + "\"";
                }
                if (this.dblchargeablegainsyearspouse > 0)
                {
                    capitalgainforxml = capitalgainforxml + " chargeablegainsyearspouse=\"" + dblchargeablegainsyearspouse.ToString() + "\"";
                }
                if (this.dbllossesinyearspouse > 0)
                {
                    capitalgainforxml = capitalgainforxml + " lossesinyearspouse=\"" + dbllossesinyearspouse.ToString() + "\"";
                }
            }
            if (this.dbldisposalsitechildself > 0)
            {
                capitalgainforxml = capitalgainforxml + " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";
            }
            // A null strotherspecify is first turned into an empty string. The field itself is
            // then overwritten with its trimmed text run through ChangeText. Because the result is
            // stored back, a second call on the same object passes the already converted text
            // through ChangeText again.
            if (this.strotherspecify == null)
            {
                strotherspecify = "";
            }
            this.strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());
            if (this.strotherspecify != "")
            {
                capitalgainforxml = capitalgainforxml + " otherspecify=\"" + strotherspecify + "\"";
            }
            if (this.dblresidentreliefamount > 0)
            {
                capitalgainforxml = capitalgainforxml + " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
            }
            if (this.dblretirementrelieffamilyamount > 0)
            {
                capitalgainforxml = capitalgainforxml + " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
            }
            // retirementreliefotheramount closes Reliefs in both branches, so the connected-person
            // and later elements are siblings of Reliefs rather than children.
            if (this.dblretirementreliefotheramount > 0)
            {
                capitalgainforxml = capitalgainforxml + " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"/>";
            }
            else
            {
                capitalgainforxml += "/>";
            }
            // From 2017, one ConnectedPersonToLoss element is added for each row of
            // DTBLConnectedPerson. A fresh helper instance is enough because ReturnConnectedPerson
            // reads only the table. For earlier years the table is never touched and may be null.
            if (TaxYear > 2016)
            {
                clsPTAXConnectedPerson objppr = new clsPTAXConnectedPerson();
                capitalgainforxml += objppr.ReturnConnectedPerson(DTBLConnectedPerson, TaxYear);
            }
            // From 2013, each row of DTBLCapitalGainsTaxation gives one DoubleTaxationRelief
            // element, so the table must not be null in those years; an empty table adds nothing.
            // TaxationNo is always written. Countries are written untrimmed when non-empty, and
            // amounts only when positive.
            if (TaxYear >= 2013)
            {
                foreach (System.Data.DataRow drow in DTBLCapitalGainsTaxation.Rows)
                {
                    capitalgainforxml = capitalgainforxml + " <DoubleTaxationRelief TaxationNo=\"" + GlobalFunction.SetIntegerValue(drow["TaxationNo"]).ToString() + "\"";
                    if (GlobalFunction.SetString(drow["countryself"]).Length > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " countryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["countryself"])) + "\"";
                    }
                    if (GlobalFunction.SetString(drow["countryspouse"]).Length > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " countryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["countryspouse"])) + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(drow["amountofgainself"]) > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " amountofgainself=\"" + GlobalFunction.SetDoubleValue(drow["amountofgainself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(drow["amountofgainspouse"]) > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " amountofgainspouse=\"" + GlobalFunction.SetDoubleValue(drow["amountofgainspouse"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(drow["amountforeigntaxreliefself"]) > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " amountforeigntaxreliefself=\"" + GlobalFunction.SetDoubleValue(drow["amountforeigntaxreliefself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(drow["amountforeigntaxreliefspouse"]) > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " amountforeigntaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(drow["amountforeigntaxreliefspouse"]).ToString() + "\"";
                    }
                    capitalgainforxml += "/>";
                }
            }

            // FarmRestructuringClaim appears only after 2017, and only if the claim year or at
            // least one of its thirteen amounts is positive. When all of them are zero nothing is
            // written, not even an empty tag; the yes/no answers or a certificate reference alone
            // do not open it.
            if (TaxYear > 2017)
            {
                if (this.intyearOfClaimSelf > 0 || dblconsiderationPaidWhenAcquiredSelf > 0 || dblconsiderationOnSaleSelf > 0 || dblconsiderationOtherQualifyingLandSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0 || dblincidentalCostsAcquisitionQualifyingLandSelf > 0 || dblincidentalCostsSaleQualifyingLandSelf > 0 || dblincidentalCostsExchangeQualifyingLandSelf > 0 || dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0 || dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblgainRelievedUnderS604bSelf > 0 || dblchargeableGainNetOfS604bReliefSelf > 0)
                {
                    capitalgainforxml += " <FarmRestructuringClaim ";
                    if (this.intyearOfClaimSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " yearOfClaimSelf=\"" + intyearOfClaimSelf.ToString() + "\"";
                    }
                    if (this.dblconsiderationPaidWhenAcquiredSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " considerationPaidWhenAcquiredSelf=\"" + dblconsiderationPaidWhenAcquiredSelf.ToString() + "\"";
                    }
                    if (this.dblconsiderationOnSaleSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " considerationOnSaleSelf=\"" + dblconsiderationOnSaleSelf.ToString() + "\"";
                    }
                    if (this.dblconsiderationOtherQualifyingLandSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " considerationOtherQualifyingLandSelf=\"" + dblconsiderationOtherQualifyingLandSelf.ToString() + "\"";
                    }
                    if (this.dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " caseOfExchangeOfQualifyingLandMarketValueSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSelf.ToString() + "\"";
                    }
                    if (this.dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString() + "\"";
                    }
                    if (this.dblincidentalCostsAcquisitionQualifyingLandSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " incidentalCostsAcquisitionQualifyingLandSelf=\"" + dblincidentalCostsAcquisitionQualifyingLandSelf.ToString() + "\"";
                    }

                    if (this.dblincidentalCostsSaleQualifyingLandSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " incidentalCostsSaleQualifyingLandSelf=\"" + dblincidentalCostsSaleQualifyingLandSelf.ToString() + "\"";
                    }
                    if (this.dblincidentalCostsExchangeQualifyingLandSelf > 0)
                    {
                        capitalgainforxml = capitalgainforxml + " incidentalCostsExchangeQualifyingLandSelf=\"" + dblincidentalCostsExchangeQualifyingLandSelf.ToString() + "\"";
                    }
                    // Inside the block above, an integer year is already at least 2018, so this
                    // test always passes there. The five later amounts, the yes/no answers and the
                    // certificate reference are therefore written whenever they qualify.
                    if (TaxYear >= 2018)
                    {
                        if (this.dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString() + "\"";
                        }
                        if (this.dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString() + "\"";
                        }
                        if (this.dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString() + "\"";
                        }
                        if (this.dblgainRelievedUnderS604bSelf > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " gainRelievedUnderS604bSelf=\"" + dblgainRelievedUnderS604bSelf.ToString() + "\"";
                        }
                        if (this.dblchargeableGainNetOfS604bReliefSelf > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " chargeableGainNetOfS604bReliefSelf=\"" + dblchargeableGainNetOfS604bReliefSelf.ToString() + "\"";
                        }

                        // The two yes/no answers are written only when one of the five later
                        // amounts is positive, and then always as true or false. The certificate
                        // reference is written on its own whenever it is non-empty after trimming.
                        // These string fields must not be null because Trim is called on them.
                        if (this.dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0 || dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblgainRelievedUnderS604bSelf > 0 || dblchargeableGainNetOfS604bReliefSelf > 0)
                        {
                            if (this.strtransactionOccuredWithin24mPeriodSelf.Trim().ToUpper() == "YES")
                            {
                                capitalgainforxml += " transactionOccuredWithin24mPeriodSelf=\"true\"";
                            }
                            else
                            {
                                capitalgainforxml += " transactionOccuredWithin24mPeriodSelf=\"false\"";
                            }
                            if (this.strfarmRestructuringCertificateIssuedSelf.Trim().ToUpper() == "YES")
                            {
                                capitalgainforxml += " farmRestructuringCertificateIssuedSelf=\"true\"";
                            }
                            else
                            {
                                capitalgainforxml += " farmRestructuringCertificateIssuedSelf=\"false\"";
                            }
                        }
                        if (this.strfarmRestructuringCertificateReferenceNumberSelf.Trim().Length > 0)
                        {
                            capitalgainforxml = capitalgainforxml + " farmRestructuringCertificateReferenceNumberSelf=\"" + GlobalFunction.ChangeText(strfarmRestructuringCertificateReferenceNumberSelf.Trim()) + "\"";
                        }
                    }

                    // Closes FarmRestructuringClaim inside the same test that opened it, so the
                    // element is either written whole or not at all.
                    capitalgainforxml += "/>";
                }
            }

            // The returned string begins with a space and holds sibling elements only.
            return capitalgainforxml;
        }
    }
}
