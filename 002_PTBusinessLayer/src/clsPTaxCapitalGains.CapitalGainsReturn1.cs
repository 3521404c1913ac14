/*
 * Turns the capital gains figures held in this class's fields into return markup for one tax year,
 * and the year decides which attributes and elements may appear. AssetDescription,
 * DisposalDetails, AcquisitionDetails and Reliefs are written for every year. Connected persons,
 * double taxation relief rows and the farm restructuring claim depend on the year and on the data.
 * For 2016 and earlier, the chargeable gain totals are recomputed from their parts and stored back
 * into the fields, and the two otherspecify texts are also stored back, so each call changes the
 * instance. Table cells are read through GlobalFunction.SetString and SetDoubleValue, and most
 * free text goes through GlobalFunction.ChangeText before it is written.
 */
using System;
using System.Data;
using PT_BusinessLayer;

namespace PT_BusinessLayer
{
    public partial class clsPTaxCapitalGains
    {
        /// <summary>
        /// Builds the capital gains part of the return as a run of XML elements and returns it as
        /// one string, not a full document. Almost every input comes from fields of this class that
        /// must be set before the call; only the tax year and the two tables are passed in. Each
        /// element is written as a self-closing tag, so every branch below must leave exactly one
        /// "/&gt;" per element. Numbers use ToString() and dates use ToShortDateString(), so both
        /// follow the current culture of the thread.
        /// </summary>
        public string CapitalGainsReturn1(int TaxYear,DataTable DTBLCapitalGainsTaxation, DataTable DTBLConnectedPerson)
        {
            // The output is built by repeated concatenation in the order of the elements: asset
            // description, disposal, acquisition, reliefs, connected persons, double taxation
            // relief, and then the farm claim.
            string strCapitalGainsReturn1 = "";

            // Opens AssetDescription. Each value below is written only when it is positive; zero
            // and negative values are left out.
            if (dblagriaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
            else
                strCapitalGainsReturn1 += " <AssetDescription ";

            // Every attribute piece begins with its own space, so it joins either opening form
            // above. For example, with agriaggconsid 0 and agricultural 5 the text so far is
            // <AssetDescription  agricultural="5", and the doubled space is harmless inside a tag.
            if (dblagricultural > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " agricultural=\"" + dblagricultural.ToString() + "\"";
            if (dblagriculturalacreage > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
            // Attributes appear in the order of these tests; moving a test changes only the
            // attribute order, which XML does not treat as meaningful.
            if (dblcommercial > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " commercial=\"" + dblcommercial.ToString() + "\"";
            if (dblcommercialaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";

            // Each aggregate consideration value is tested apart from its plain value, so either
            // can appear without the other; 0.01 is written, while 0 or any negative value is not.
            if (dbldevaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";
            if (dbldevelopmentland > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " developmentland=\"" + dbldevelopmentland.ToString() + "\"";

            if (dbldevelopmentlandacreage > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";

            if (dblforeignlife > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlife=\"" + dblforeignlife.ToString() + "\"";

            if (dblforeignlifeaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";

            if (dbloffshorefundshighrt > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";

            if (dbloffshorefundshighrtaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";

            if (dblotherassets > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " otherassets=\"" + dblotherassets.ToString() + "\"";

            if (dblotherassetsaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";

            if (dblresidential > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " residential=\"" + dblresidential.ToString() + "\"";
            if (dblresidentialaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";

            if (dblsharesexchanged > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
            if (dblsharesexchangedaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
            if (dblsharesquotedaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
            if (dblsharesunquotedaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";

            // The total consideration is written as held; unlike the chargeable gain totals
            // further down, it is never recomputed from the separate consideration values, so it
            // can differ from their sum.
            if (dbltotalconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " totalconsid=\"" + dbltotalconsid.ToString() + "\"";
            // The venture fund value is always the last AssetDescription attribute, so both
            // branches close the element. Any attribute added to AssetDescription must go above
            // this point, or it will land outside the element.
            if (dblventurefuncapaggconsid > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " venturefuncapaggconsid=\"" + dblventurefuncapaggconsid.ToString() + "\"/>";
            else
                strCapitalGainsReturn1 += "/>";


            // These flags are always written. Only "YES", with case and surrounding spaces
            // ignored, gives true; any other text gives false. The value must not be null, because
            // Trim is called on it directly.
            if (strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " <DisposalDetails disposalconnectpartiesself=\"true\"";
            else
                strCapitalGainsReturn1 += " <DisposalDetails disposalconnectpartiesself=\"false\"";
            // Each flag is tested on its own. For example, "  yes " trims and upper-cases to "YES"
            // and gives true, while "Y", "True" or an empty string give false.
            if (strdisposalconnectpartiesspouse.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " disposalconnectpartiesspouse=\"true\"";
            else
                strCapitalGainsReturn1 += " disposalconnectpartiesspouse=\"false\"";
            // The mktacq flags for self and spouse are written for every tax year.
            if (strmktacqself.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " mktacqself=\"true\"";
            else
                strCapitalGainsReturn1 += " mktacqself=\"false\"";

            if (strmktacqspouse.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " mktacqspouse=\"true\"";
            else
                strCapitalGainsReturn1 += " mktacqspouse=\"false\"";

            // This holds only for the 2015 tax year.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                // Outside 2015 these two attributes are absent altogether rather than written as
                // false.
                if (streleccgtself.Trim().ToUpper() == "YES")
                    strCapitalGainsReturn1 += " eleccgtself=\"true\"";
                else
                    strCapitalGainsReturn1 += " eleccgtself=\"false\"";
                // The spouse flag here does not depend on the self flag, so "YES" for spouse with
                // a blank self value gives eleccgtself="false" eleccgtspouse="true".
                if (streleccgtspouse.Trim().ToUpper() == "YES")
                    strCapitalGainsReturn1 += " eleccgtspouse=\"true\"";
                else
                    strCapitalGainsReturn1 += " eleccgtspouse=\"false\"";
            }

            // These claims and their amounts are written only from 2025 on.
            if (TaxYear >= 2025)
            {
                // When the claim is "YES", the amount is always written, even when it is zero or
                // negative. When the claim is anything else, the amount is written only when it is
                // positive.
                if (strs5994adiself.Trim().ToUpper() == "YES")
                {
                    // For example, a self claim of "Yes" with an amount of 0 writes
                    // s5994adiself="true" s5994adiamountself="0", so the amount always follows a
                    // true flag.
                    strCapitalGainsReturn1 += " s5994adiself=\"true\"";
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
                else
                {
                    strCapitalGainsReturn1 += " s5994adiself=\"false\"";
                    // For example, a claim of "No" with an amount of 1200 still writes
                    // s5994adiamountself="1200" after the false flag, while an amount of 0 adds
                    // nothing.
                    if (dbls5994adiamountself > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
                // The spouse pair is handled apart from the self pair, so one claim can be true
                // while the other is false.
                if (strs5994adispouse.Trim().ToUpper() == "YES")
                {
                    strCapitalGainsReturn1 += " s5994adispouse=\"true\"";
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " s5994adiamountspouse=\"" + dbls5994adiamountspouse.ToString() + "\"";
                }
                else
                {
                    strCapitalGainsReturn1 += " s5994adispouse=\"false\"";
                    // With the spouse claim not "YES" and dbls5994adiamountspouse at -10, only
                    // s5994adispouse="false" is written.
                    if(dbls5994adiamountspouse>0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " s5994adiamountspouse=\"" + dbls5994adiamountspouse.ToString() + "\"";
                }
            }

            // Unlike the 2015 and 2025 flags, the orgacq flags are written for every tax year.
            if (strorgacqself.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " orgacqself=\"true\"";
            else
                strCapitalGainsReturn1 += " orgacqself=\"false\"";

            // The spouse flag is the last DisposalDetails attribute, so both branches close the
            // element.
            if (strorgacqspouse.Trim().ToUpper() == "YES")
                strCapitalGainsReturn1 += " orgacqspouse=\"true\"/>";
            else
                strCapitalGainsReturn1 += " orgacqspouse=\"false\"/>";
            // Reconciles each chargeable gain total with its band parts before the total is
            // written. For 2016 the self sum leaves out the A rezone part but keeps the B rezone
            // part, and the spouse sum leaves out both rezone parts. For 2015 and earlier every
            // part is counted. For 2017 and later no reconciliation is done and the stored totals
            // are written unchanged. For example, a stored total of 250 with parts of 100 and 200
            // is replaced by 300.
            if (TaxYear > 2015)
            {
                // This inner test leaves only 2016. The total is replaced whenever it differs from
                // the sum, so it always ends up equal to the sum of the listed parts. For example,
                // with dblchargegainamidrtself 100, dblchargegainbhighrtself 50,
                // dblchargearezoneself 30 and dblchargebrezoneself 20, the sum is 100 + 50 + 20 =
                // 170, because the A rezone part is left out, and 170 is stored.
                if (TaxYear < 2017)
                {
                    //for declaration in 2016-17 not allowed to have arezone field
                    if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself +
                        dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself +
                        dblchargebcpoself + dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself)
                    {
                            dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself
                            + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself
                            + dblchargebcpoself + dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself;
                    }
                    // With the same figures in the spouse fields the 2016 spouse sum is 150,
                    // because both dblchargearezonespouse and dblchargebrezonespouse are left out.
                    if (dblchargeablegainspouse != dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse +
                        dblchargeacpospouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse +
                        dblchargebcpospouse + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse)
                    {
                            // The assignment repeats the summed expression, so both copies must
                            // list the same parts; otherwise the stored total would not match the
                            // sum that decided to replace it.
                            dblchargeablegainspouse = dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse
                            + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse;
                    }
                }
            }
            else
            {
                // This branch covers 2015 and every earlier year. With every part counted,
                // dblchargegainamidrtself 100 and dblchargearezoneself 40, with all other parts 0,
                // give a stored total of 140, whatever total was held before.
                if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargearezoneself
                + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself
                + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself)
                {
                        dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargearezoneself
                    + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself
                    + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself;
                }
                // The recomputed totals stay in the fields after this method returns, so later
                // reads of dblchargeablegainself or dblchargeablegainspouse on this instance see
                // the sum rather than the value first set.
                if (dblchargeablegainspouse != dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargearezonespouse
                + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargebrezonespouse
                + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse)
                {
                        // For 2015 and earlier both rezone parts count for the spouse as well, so
                        // the self and spouse sums match part for part.
                        dblchargeablegainspouse = dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargearezonespouse
                    + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargebrezonespouse
                    + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse;
                }
            }

            //Generate Acquisition charge and gain

            if (dblchargeablegainself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
            else
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <AcquisitionDetails ";
            // Like the self total above, this is tested after the recomputation, so for 2016 and
            // earlier a sum of parts that is zero or negative leaves the attribute out even when a
            // positive total was set.
            if (dblchargeablegainspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeablegainspouse=\"" + dblchargeablegainspouse.ToString() + "\"";
            // Convert.ToDateTime(null) gives DateTime.MinValue, so an unset date is taken to be
            // MinValue. A date is written only when it has been set.
            if (dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeacpodatedisposalself=\"" + dtchargeacpodatedisposalself.ToShortDateString() + "\"";
            // Set dates are written before any amount, and a set date here also forces
            // chargeacpospouse below to appear.
            if (dtchargeacpodatedisposalspouse != Convert.ToDateTime(null))
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeacpodatedisposalspouse=\"" + dtchargeacpodatedisposalspouse.ToShortDateString() + "\"";


            // When no positive amount is held but a disposal date is set, the amount is written as
            // "0" so that the date still has an amount with it. With neither a positive amount nor
            // a date, the attribute is left out.
            if (dblchargeacpoself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeacpoself=\"" + dblchargeacpoself.ToString() + "\"";
            else if(dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                strCapitalGainsReturn1 += " chargeacpoself=\"0\"";

            // For example, a set spouse disposal date with an amount of -50 writes
            // chargeacpospouse="0"; the negative amount itself is never written.
            if (dblchargeacpospouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeacpospouse=\"" + dblchargeacpospouse.ToString() + "\"";
            else if (dtchargeacpodatedisposalspouse != Convert.ToDateTime(null))
                strCapitalGainsReturn1 += " chargeacpospouse=\"0\"";

            // The rezone amounts are written only before 2015. In 2015 they still count toward the
            // reconciled total above, but they are not written as attributes of their own.
            if (TaxYear < 2015)
            {
                // In 2016 dblchargearezoneself and dblchargearezonespouse are neither written here
                // nor added into the recomputed totals.
                if (dblchargearezoneself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargearezoneself=\"" + dblchargearezoneself.ToString() + "\"";

                if (dblchargearezonespouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargearezonespouse=\"" + dblchargearezonespouse.ToString() + "\"";
            }

            // The B dates use the same set test as the A dates above, and a set B date again
            // forces the matching B amount below to be written, as "0" when no positive amount is
            // held.
            if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebcpodatedisposalself=\"" + dtchargebcpodatedisposalself.ToShortDateString() + "\"";
            if (dtchargebcpodatedisposalspouse != Convert.ToDateTime(null))
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebcpodatedisposalspouse=\"" + dtchargebcpodatedisposalspouse.ToShortDateString() + "\"";


            if (dblchargebcpoself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebcpoself=\"" + dblchargebcpoself.ToString() + "\"";
            else if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                strCapitalGainsReturn1 += " chargebcpoself=\"0\"";

            // For example, dblchargebcpospouse 0 with no B spouse date writes nothing, but the
            // same 0 with that date set writes chargebcpospouse="0".
            if (dblchargebcpospouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebcpospouse=\"" + dblchargebcpospouse.ToString() + "\"";
            else if (dtchargebcpodatedisposalspouse != Convert.ToDateTime(null))
                strCapitalGainsReturn1 += " chargebcpospouse=\"0\"";
            // The B rezone amounts follow the same rule as the A rezone amounts: they are written
            // only before 2015.
            if (TaxYear < 2015)
            {
                // In 2016 dblchargebrezoneself still counts in the recomputed self total but is
                // not written here, and dblchargebrezonespouse counts in neither.
                if (dblchargebrezoneself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebrezoneself=\"" + dblchargebrezoneself.ToString() + "\"";

                if (dblchargebrezonespouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebrezonespouse=\"" + dblchargebrezonespouse.ToString() + "\"";
            }
            // The band amounts from here up to the medium rate block have no year test. They are
            // written for every year whenever they are positive, in the fixed order ahighrt,
            // alowrt, amidrt, bhighrt, blowrt, bmidrt, with self before spouse.
            if (dblchargegainahighrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
            if (dblchargegainahighrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainahighrtspouse=\"" + dblchargegainahighrtspouse.ToString() + "\"";

            if (dblchargegainalowrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
            if (dblchargegainalowrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainalowrtspouse=\"" + dblchargegainalowrtspouse.ToString() + "\"";

            if (dblchargegainamidrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainamidrtself=\"" + dblchargegainamidrtself.ToString() + "\"";
            if (dblchargegainamidrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainamidrtspouse=\"" + dblchargegainamidrtspouse.ToString() + "\"";

            if (dblchargegainbhighrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
            if (dblchargegainbhighrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbhighrtspouse=\"" + dblchargegainbhighrtspouse.ToString() + "\"";

            if (dblchargegainblowrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
            if (dblchargegainblowrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainblowrtspouse=\"" + dblchargegainblowrtspouse.ToString() + "\"";

            if (dblchargegainbmidrtself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbmidrtself=\"" + dblchargegainbmidrtself.ToString() + "\"";
            if (dblchargegainbmidrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbmidrtspouse=\"" + dblchargegainbmidrtspouse.ToString() + "\"";
            // The medium rate B amounts are written only for 2011 and 2012. The 2016
            // reconciliation above still adds them into the total.
            if (TaxYear > 2010 && TaxYear < 2013)
            {
                // For example, dblchargegainbmediumrtself 80 is written for 2011 or 2012 and left
                // out for 2010 or 2013.
                if (dblchargegainbmediumrtself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbmediumrtself=\"" + dblchargegainbmediumrtself.ToString() + "\"";
                if (dblchargegainbmediumrtspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbmediumrtspouse=\"" + dblchargegainbmediumrtspouse.ToString() + "\"";
            }
            if (TaxYear >= 2016)
            {
                // For 2016 and 2017 the business asset amounts are written under their disposal
                // business asset names. From 2018 on, the same four values are written under the
                // entre attribute names instead. Both sets are never written together.
                if (TaxYear < 2018)
                {
                    // For 2016 these four values are also part of the recomputed totals; for 2017
                    // they are written without any recomputation.
                    if (dblchargeadisposalbusinessassetself > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeadisposalbusinessassetself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeadisposalbusinessassetspouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetself > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebdisposalbusinessassetself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetspouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargebdisposalbusinessassetspouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
                else
                {
                    // For example, for 2019 dblchargeadisposalbusinessassetself 500 is written as
                    // chargegainaentreself="500". For 2015 and earlier none of the four values is
                    // written under either name, although they still count in the recomputed
                    // totals.
                    if (dblchargeadisposalbusinessassetself > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainaentreself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainaentrespouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetself > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbentreself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetspouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainbentrespouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
            }
            // The exemption values have no year test and are written whenever positive.
            if (dblexemptionself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " exemptionself=\"" + dblexemptionself.ToString() + "\"";
            if (dblexemptionspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " exemptionspouse=\"" + dblexemptionspouse.ToString() + "\"";
            // The foreign life band values are written for every year and are kept apart from the
            // foreignlife values in AssetDescription.
            if (dblforeignlifeaself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
            if (dblforeignlifeaspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifeaspouse=\"" + dblforeignlifeaspouse.ToString() + "\"";
            if (dblforeignlifebself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";
            if (dblforeignlifebspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifebspouse=\"" + dblforeignlifebspouse.ToString() + "\"";
            // The self attribute here is named foreignlifehighrt with no self suffix, while the
            // spouse attribute has one.
            if (dblforeignlifehighrt > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
            if (dblforeignlifehighrtspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " foreignlifehighrtspouse=\"" + dblforeignlifehighrtspouse.ToString() + "\"";
            // The gain is always written, and zero or negative values are written as "0". The
            // spouse gain below follows the same rule.
            if (dblgainself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainself=\"" + dblgainself.ToString() + "\"";
            else
                strCapitalGainsReturn1 += " gainself=\"0\"";
            // For example, dblgainspouse 40 gives gainspouse="40", while -20 and 0 both give
            // gainspouse="0".
            if (dblgainspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainspouse=\"" + dblgainspouse.ToString() + "\"";
            else
                strCapitalGainsReturn1 += " gainspouse=\"0\"";
            // These loss attributes do not depend on one another or on the gains, and a negative
            // value is left out rather than written as "0".
            if (dbllosscarriedforwardself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
            // dbllosscarriedforwardself and dbllossforwardself are separate fields with separate
            // attributes, and both can be written together.
            if (dbllosscarriedforwardspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " losscarriedforwardspouse=\"" + dbllosscarriedforwardspouse.ToString() + "\"";
            if (dbllossforwardself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
            if (dbllossforwardspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossforwardspouse=\"" + dbllossforwardspouse.ToString() + "\"";
            if (dbllossself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossself=\"" + dbllossself.ToString() + "\"";
            if (dbllossspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossspouse=\"" + dbllossspouse.ToString() + "\"";
            // Section 604A relieved gains are written only from 2018 on.
            if (TaxYear > 2017)
            {
                // For example, dblgainrelievedunders604a 1000 is written for 2018 but not for
                // 2017; the FarmRestructuringClaim element at the end starts from the same year.
                if (dblgainrelievedunders604a > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainrelievedunders604a=\"" + dblgainrelievedunders604a.ToString() + "\"";
                if (dblgainrelievedunders604aspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainrelievedunders604aspouse=\"" + dblgainrelievedunders604aspouse.ToString() + "\"";
            }
            // Earlier entre gains are written only from 2020 on.
            if (TaxYear > 2019)
            {
                if (dblchargegainaentrepreviousself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainaentrepreviousself=\"" + dblchargegainaentrepreviousself.ToString() + "\"";
                if (dblchargegainaentrepreviousspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargegainaentrepreviousspouse=\"" + dblchargegainaentrepreviousspouse.ToString() + "\"";
            }
            // Prior year loss carry-forward values are written only from 2021 on.
            if (TaxYear > 2020)
            {
                if (dblcurlossprioryearcarriedfwself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " curlossprioryearcarriedfwself=\"" + dblcurlossprioryearcarriedfwself.ToString() + "\"";
                if (dblcurlossprioryearcarriedfwspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " curlossprioryearcarriedfwspouse=\"" + dblcurlossprioryearcarriedfwspouse.ToString() + "\"";
                // The curloss and unusedloss values are tested separately, and for 2020 even
                // positive values are left out.
                if (dblunusedlossprioryearcarriedfwself > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " unusedlossprioryearcarriedfwself=\"" + dblunusedlossprioryearcarriedfwself.ToString() + "\"";
                if (dblunusedlossprioryearcarriedfwspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " unusedlossprioryearcarriedfwspouse=\"" + dblunusedlossprioryearcarriedfwspouse.ToString() + "\"";
            }

            // The self and spouse rollover values are tested separately; with the spouse value at
            // 0 the element is closed by the plain "/>" branch even when the self value was
            // written.
            if (dblpreviousgainsrolledoverself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"";
            // The spouse rollover value is the last AcquisitionDetails attribute, so both branches
            // close the element.
            if (dblpreviousgainsrolledoverspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " previousgainsrolledoverspouse=\"" + dblpreviousgainsrolledoverspouse.ToString() + "\"/>";
            else strCapitalGainsReturn1 += "/>";

            // Reliefs
            if (dblamountconsiderationself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
            else
                strCapitalGainsReturn1 += " <Reliefs ";

            // The retirement relief dates and the deferred gain details are written only from 2025
            // on.
            if (TaxYear >= 2025)
            {
                // A date counts as set when it differs from DateTime.MinValue, the same test used
                // for the CPO dates; before 2025 these dates are not written even when set.
                if (dtretirementrelieffamilydate != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementrelieffamilydate=\"" + dtretirementrelieffamilydate.ToShortDateString() + "\"";
                if (dtretirementrelieffamilydatespouse != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementrelieffamilydatespouse=\"" + dtretirementrelieffamilydatespouse.ToShortDateString() + "\"";
                if (dtretirementreliefotheramountdate != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementreliefotheramountdate=\"" + dtretirementreliefotheramountdate.ToShortDateString() + "\"";
                if (dtretirementreliefotheramountdatespouse != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementreliefotheramountdatespouse=\"" + dtretirementreliefotheramountdatespouse.ToShortDateString() + "\"";

                // The deferred amounts are written only when positive and do not depend on the
                // deferred dates or descriptions, so an amount can appear without a date and a
                // date without an amount.
                if (dbldefcgamount > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgamount=\"" + dbldefcgamount.ToString() + "\"";
                if (dbldefcgamountspouse > 0 )
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgamountspouse=\"" + dbldefcgamountspouse.ToString() + "\"";
                if (dtdefcgdate != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgdate=\"" + dtdefcgdate.ToShortDateString() + "\"";
                if (dtdefcgdatespouse != Convert.ToDateTime(null))
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgdatespouse=\"" + dtdefcgdatespouse.ToShortDateString() + "\"";
                // The emptiness test uses the trimmed text, but ChangeText receives the untrimmed
                // value and the field is left unchanged, unlike the otherspecify texts below; a
                // field holding only spaces writes nothing.
                if (strdefcgdesc.Trim().Length > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgdesc=\"" + GlobalFunction.ChangeText(strdefcgdesc) + "\"";
                if (strdefcgdescspouse.Trim().Length > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " defcgdescspouse=\"" + GlobalFunction.ChangeText(strdefcgdescspouse) + "\"";
            }


            // The yearly gain and loss totals are written only from 2017 on.
            if (TaxYear > 2016)
            {
                // For example, dblchargeablegainsyear 2500 is written for 2017 but not for 2016,
                // and these year totals are never compared with the recomputed chargeable gain
                // totals.
                if (dblchargeablegainsyear > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeablegainsyear=\"" + dblchargeablegainsyear.ToString() + "\"";
                if (dbllossesinyear > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossesinyear=\"" + dbllossesinyear.ToString() + "\"";
                if (dblchargeablegainsyearspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeablegainsyearspouse=\"" + dblchargeablegainsyearspouse.ToString() + "\"";
                if (dbllossesinyearspouse > 0)
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " lossesinyearspouse=\"" + dbllossesinyearspouse.ToString() + "\"";

            }
            // The spouse consideration is written here rather than next to the self consideration
            // that opens the element, and it has no year test.
            if (dblamountconsiderationspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " amountconsiderationspouse=\"" + dblamountconsiderationspouse.ToString() + "\"";
            // The disposalsitechild values have no year test and are written whenever positive.
            if (dbldisposalsitechildself > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";
            if (dbldisposalsitechildspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " disposalsitechildspouse=\"" + dbldisposalsitechildspouse.ToString() + "\"";
            // Null is turned into an empty string before Trim, so a missing value leaves the
            // attribute out instead of throwing an exception.
            if (strotherspecify == null)
                strotherspecify = "";
            // The escaped text is stored back into the field. Calling this method again on the
            // same instance applies ChangeText to text that has already been through it.
            strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());
            if (strotherspecify != "")
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " otherspecify=\"" + strotherspecify + "\"";
            // The spouse text goes through the same steps as the self text: null becomes empty,
            // then trim, ChangeText and store back into the field.
            if (strotherspecifyspouse == null)
                strotherspecifyspouse = "";
            strotherspecifyspouse = GlobalFunction.ChangeText(strotherspecifyspouse.Trim());
            if (strotherspecifyspouse != "")
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " otherspecifyspouse=\"" + strotherspecifyspouse + "\"";
            // The resident and retirement relief amounts below have no year test, while the
            // retirement dates are written only from 2025, in the block above.
            if (dblresidentreliefamount > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
            if (dblresidentreliefspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " residentreliefspouse=\"" + dblresidentreliefspouse.ToString() + "\"";
            if (dblretirementrelieffamilyamount > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
            if (dblretirementrelieffamilyamountspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementrelieffamilyamountspouse=\"" + dblretirementrelieffamilyamountspouse.ToString() + "\"";
            // dblretirementreliefotheramount is written for every year, although its date appears
            // only from 2025.
            if (dblretirementreliefotheramount > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"";
            // The spouse retirement relief amount is the last Reliefs attribute, so both branches
            // close the element.
            if (dblretirementreliefotheramountspouse > 0)
                strCapitalGainsReturn1 = strCapitalGainsReturn1 + " retirementreliefotheramountspouse=\"" + dblretirementreliefotheramountspouse.ToString() + "\"/>";
            else strCapitalGainsReturn1 += "/>";

            // From 2017 on, the connected persons markup is added straight after Reliefs is
            // closed, so it forms sibling elements rather than attributes. A new helper instance
            // is created on every call.
            if (TaxYear > 2016)
            {
                // DTBLConnectedPerson is passed straight through with the tax year, and whatever
                // string ReturnConnectedPerson returns is appended as it is; for 2016 and earlier
                // the table is not read.
                clsPTAXConnectedPerson clsPTAXConnectedPerson = new clsPTAXConnectedPerson();
                strCapitalGainsReturn1 += clsPTAXConnectedPerson.ReturnConnectedPerson(DTBLConnectedPerson, TaxYear);
            }

            // For 2012 and earlier the table is not touched, so it can be null then; from 2013 a
            // null table throws when Rows is read.
            if (TaxYear >= 2013)
            {
                // One DoubleTaxationRelief element is written per row. An empty table writes none,
                // and a row whose values are all blank or zero still writes an empty element. The
                // table must contain every column named here, or the indexer throws an exception.
                foreach (System.Data.DataRow DTRW in DTBLCapitalGainsTaxation.Rows)
                {
                    // SetString converts the cell before the length test, and the same conversion
                    // is done again for the value written; only the country text goes through
                    // ChangeText, while amounts are written with ToString.
                    if (GlobalFunction.SetString(DTRW["countryself"]).Length > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <DoubleTaxationRelief countryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(DTRW["countryself"])) + "\"";
                    else
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <DoubleTaxationRelief ";
                    // The spouse country is tested after the opener has been written, so a row
                    // with only a spouse country still produces a complete tag.
                    if (GlobalFunction.SetString(DTRW["countryspouse"]).Length > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " countryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(DTRW["countryspouse"])) + "\"";

                    // For example, a row with blank countries and amountofgainself 300 writes
                    // <DoubleTaxationRelief  amountofgainself="300"/>, and a row with no countries
                    // and all four amounts at 0 writes <DoubleTaxationRelief />.
                    if (GlobalFunction.SetDoubleValue(DTRW["amountofgainself"]) > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " amountofgainself=\"" + GlobalFunction.SetDoubleValue(DTRW["amountofgainself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(DTRW["amountofgainspouse"]) > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " amountofgainspouse=\"" + GlobalFunction.SetDoubleValue(DTRW["amountofgainspouse"]).ToString() + "\"";

                    // Each amount is read with SetDoubleValue, so whatever that helper returns for
                    // the cell decides whether the attribute appears.
                    if (GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefself"]) > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " amountforeigntaxreliefself=\"" + GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefself"]).ToString() + "\"";

                    if (GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefspouse"]) > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " amountforeigntaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefspouse"]).ToString() + "\"";

                    // Closes this row's element on its own, so each row is a complete element.
                    strCapitalGainsReturn1 += "/>";
                }
            }

            //s604a
            if (TaxYear > 2017)
            {
                // The FarmRestructuringClaim element is written only when at least one claim value
                // is positive. If none are, nothing is added at all, not even an empty element.
                if (intyearOfClaimSelf > 0 || intyearOfClaimSpouse > 0 || dblconsiderationPaidWhenAcquiredSelf > 0 || dblconsiderationPaidWhenAcquiredSpouse > 0 ||
                dblconsiderationOnSaleSelf > 0 || dblconsiderationOnSaleSpouse > 0 || dblconsiderationOtherQualifyingLandSelf > 0 || dblconsiderationOtherQualifyingLandSpouse > 0 ||
                dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueSpouse > 0 ||
                dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse > 0 ||
                dblincidentalCostsAcquisitionQualifyingLandSelf > 0 || dblincidentalCostsAcquisitionQualifyingLandSpouse > 0 || dblincidentalCostsSaleQualifyingLandSelf > 0 ||
                dblincidentalCostsSaleQualifyingLandSpouse > 0 || dblincidentalCostsExchangeQualifyingLandSelf > 0 || dblincidentalCostsExchangeQualifyingLandSpouse > 0 ||
                dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0 || dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0 ||
                dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0 || dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0 ||
                dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0 || dblgainRelievedUnderS604bSelf > 0 ||
                dblgainRelievedUnders604bSpouse > 0 || dblchargeableGainNetOfS604bReliefSelf > 0 || dblchargeableGainNetOfS604bReliefSpouse > 0)
                {
                    // The opening tag is written before any attributes are known; it is closed at
                    // the end of the block.
                    strCapitalGainsReturn1 = strCapitalGainsReturn1 + " <FarmRestructuringClaim ";
                    // The year of claim is an int, so 2019 is written as "2019"; 0 or a negative
                    // year leaves it out.
                    if (intyearOfClaimSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " yearOfClaimSelf=\"" + intyearOfClaimSelf.ToString() + "\"";
                    if (intyearOfClaimSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " yearOfClaimSpouse=\"" + intyearOfClaimSpouse.ToString() + "\"";
                    if (dblconsiderationPaidWhenAcquiredSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationPaidWhenAcquiredSelf=\"" + dblconsiderationPaidWhenAcquiredSelf.ToString() + "\"";
                    if (dblconsiderationPaidWhenAcquiredSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationPaidWhenAcquiredSpouse=\"" + dblconsiderationPaidWhenAcquiredSpouse.ToString() + "\"";
                    if (dblconsiderationOnSaleSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationOnSaleSelf=\"" + dblconsiderationOnSaleSelf.ToString() + "\"";
                    if (dblconsiderationOnSaleSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationOnSaleSpouse=\"" + dblconsiderationOnSaleSpouse.ToString() + "\"";
                    if (dblconsiderationOtherQualifyingLandSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationOtherQualifyingLandSelf=\"" + dblconsiderationOtherQualifyingLandSelf.ToString() + "\"";
                    if (dblconsiderationOtherQualifyingLandSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " considerationOtherQualifyingLandSpouse=\"" + dblconsiderationOtherQualifyingLandSpouse.ToString() + "\"";
                    // The exchange market values do not depend on the consideration values, and
                    // any mix of them can be written.
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " caseOfExchangeOfQualifyingLandMarketValueSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSelf.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " caseOfExchangeOfQualifyingLandMarketValueSpouse=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSpouse.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString() + "\"";
                    // The attribute name written here ends in "Sp", not "Spouse", so the output
                    // name does not match the field name.
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSp=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsAcquisitionQualifyingLandSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsAcquisitionQualifyingLandSelf=\"" + dblincidentalCostsAcquisitionQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsAcquisitionQualifyingLandSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsAcquisitionQualifyingLandSpouse=\"" + dblincidentalCostsAcquisitionQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsSaleQualifyingLandSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsSaleQualifyingLandSelf=\"" + dblincidentalCostsSaleQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsSaleQualifyingLandSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsSaleQualifyingLandSpouse=\"" + dblincidentalCostsSaleQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsExchangeQualifyingLandSelf > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsExchangeQualifyingLandSelf=\"" + dblincidentalCostsExchangeQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsExchangeQualifyingLandSpouse > 0)
                        strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsExchangeQualifyingLandSpouse=\"" + dblincidentalCostsExchangeQualifyingLandSpouse.ToString() + "\"";
                    // This condition always holds here, because the enclosing block already
                    // requires a year after 2017.
                    if (TaxYear >= 2018)
                    {
                        // The flag block further down tests only the ten values in this block. For
                        // example, a claim with only intyearOfClaimSelf 2019 set writes
                        // <FarmRestructuringClaim  yearOfClaimSelf="2019"/> with no yes/no flags
                        // at all.
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString() + "\"";
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString() + "\"";
                        if (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString() + "\"";
                        if (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString() + "\"";
                        if (dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString() + "\"";
                        if (dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString() + "\"";
                        // The self and spouse relieved gain fields differ in case (UnderS604b and
                        // Unders604b), and the attribute names written keep that difference.
                        if (dblgainRelievedUnderS604bSelf > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainRelievedUnderS604bSelf=\"" + dblgainRelievedUnderS604bSelf.ToString() + "\"";
                        if (dblgainRelievedUnders604bSpouse > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " gainRelievedUnders604bSpouse=\"" + dblgainRelievedUnders604bSpouse.ToString() + "\"";
                        if (dblchargeableGainNetOfS604bReliefSelf > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeableGainNetOfS604bReliefSelf=\"" + dblchargeableGainNetOfS604bReliefSelf.ToString() + "\"";
                        if (dblchargeableGainNetOfS604bReliefSpouse > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " chargeableGainNetOfS604bReliefSpouse=\"" + dblchargeableGainNetOfS604bReliefSpouse.ToString() + "\"";

                        // The four yes/no flags are written only when at least one of the later
                        // claim values is positive. With none set, they are left out, not written
                        // as false.
                        if ((dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0) || (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0) ||
                            (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0) || (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0) ||
                            dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0 || dblgainRelievedUnderS604bSelf > 0 ||
                            dblgainRelievedUnders604bSpouse > 0 || dblchargeableGainNetOfS604bReliefSelf > 0 || dblchargeableGainNetOfS604bReliefSpouse > 0)
                        {
                            // Once this block is entered, every flag is written, as true only for
                            // a trimmed, upper-cased "YES". For example,
                            // dblgainRelievedUnderS604bSelf 100 with all four texts empty writes
                            // all four flags as false.
                            if (strtransactionOccuredWithin24mPeriodSelf.Trim().ToUpper() == "YES")
                                strCapitalGainsReturn1 += " transactionOccuredWithin24mPeriodSelf=\"true\"";
                            else
                                strCapitalGainsReturn1 += " transactionOccuredWithin24mPeriodSelf=\"false\"";
                            if (strtransactionOccuredWithin24mPeriodSpouse.Trim().ToUpper() == "YES")
                                strCapitalGainsReturn1 += " transactionOccuredWithin24mPeriodSpouse=\"true\"";
                            else
                                strCapitalGainsReturn1 += " transactionOccuredWithin24mPeriodSpouse=\"false\"";
                            if (strfarmRestructuringCertificateIssuedSelf.Trim().ToUpper() == "YES")
                                strCapitalGainsReturn1 += " farmRestructuringCertificateIssuedSelf=\"true\"";
                            else
                                strCapitalGainsReturn1 += " farmRestructuringCertificateIssuedSelf=\"false\"";
                            if (strfarmRestructuringCertificateIssuedSpouse.Trim().ToUpper() == "YES")
                                strCapitalGainsReturn1 += " farmRestructuringCertificateIssuedSpouse=\"true\"";
                            else
                                strCapitalGainsReturn1 += " farmRestructuringCertificateIssuedSpouse=\"false\"";

                        }

                        // The reference numbers are written trimmed but otherwise exactly as
                        // stored.
                        if (strfarmRestructuringCertificateReferenceNumberSelf.Trim().Length > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " farmRestructuringCertificateReferenceNumberSelf=\"" + strfarmRestructuringCertificateReferenceNumberSelf.Trim() + "\"";
                        // A reference number on its own never makes this element appear, because
                        // the outer test looks only at the year and amount values. Once inside, a
                        // reference is written even when no flags were written, and unlike the
                        // description texts it does not go through ChangeText.
                        if (strfarmRestructuringCertificateReferenceNumberSpouse.Trim().Length > 0)
                            strCapitalGainsReturn1 = strCapitalGainsReturn1 + " farmRestructuringCertificateReferenceNumberSpouse=\"" + strfarmRestructuringCertificateReferenceNumberSpouse.Trim() + "\"";
                    }
                    
                    // Closes FarmRestructuringClaim whatever attributes were written above.
                    strCapitalGainsReturn1 += "/>";
                }
            }

            // AssetDescription, DisposalDetails, AcquisitionDetails and Reliefs are written on
            // every path, so the result is never empty; it begins with a space and holds several
            // sibling elements with no common root.
            return strCapitalGainsReturn1;
        }
    }
}
