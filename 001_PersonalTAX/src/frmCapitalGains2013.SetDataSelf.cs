/*
 * Copies the taxpayer's own capital gains figures from the 2013 form controls into business
 * objects and writes them to the database. SetDataSelf reads each text box, check box and date
 * control into objCapitalGains and sets nearly every spouse field on that object to 0, "No" or an
 * empty string. It then fills one foreign-taxation entry from the form and appends it to the
 * shared arCapitalGainsTaxation list unless an identical entry is already there. SaveDataSelf
 * calls SetDataSelf first, stamps the client and tax-year ids, saves the main record, then saves
 * each non-blank list entry for the current client and year and empties the list.
 */
using System;


using System.Windows.Forms;



namespace Personal_TAX

{
    public partial class frmCapitalGains2013 : frm_Master

    {

        /// <summary>
        /// Fills objCapitalGains and one taxation entry from the form without touching the
        /// database, so it can run repeatedly before a save. Each field is overwritten on every
        /// call, so nothing left over from an earlier call survives except the election flags when
        /// the tax year is 2014 or earlier.
        /// </summary>
        public void SetDataSelf()

        {

            // Every numeric field goes through SetDoubleValue on the trimmed text of its matching
            // _cy control, so surrounding spaces never reach the conversion.
            objCapitalGains.agriaggconsid=SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());

            objCapitalGains.agricultural=SetDoubleValue(txt_agricultural_cy.Text.Trim());

            objCapitalGains.agriculturalacreage=SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());

            objCapitalGains.amountconsiderationself=SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());

            // Spouse counterparts on objCapitalGains get fixed values here instead of being read
            // from the form, so any spouse figure the object held before this call is replaced by
            // 0.
            objCapitalGains.amountconsiderationspouse=0;

            objCapitalGains.chargeablegainself=SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());

            objCapitalGains.chargeablegainspouse=0;

            objCapitalGains.chargegainahighrtself=SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());

            objCapitalGains.chargegainahighrtspouse=0;

            objCapitalGains.chargegainalowrtself=SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());

            objCapitalGains.chargegainalowrtspouse=0;

            objCapitalGains.chargegainbhighrtself=SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());

            objCapitalGains.chargegainbhighrtspouse=0;

            objCapitalGains.chargegainblowrtself=SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());

            objCapitalGains.chargegainblowrtspouse=0;

            objCapitalGains.commercial=SetDoubleValue(txt_commercial_cy.Text.Trim());

            objCapitalGains.commercialaggconsid=SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());

            objCapitalGains.devaggconsid=SetDoubleValue(txt_devaggconsid_cy.Text.Trim());

            objCapitalGains.developmentland=SetDoubleValue(txt_developmentland_cy.Text.Trim());

            objCapitalGains.developmentlandacreage=SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());

            // Check boxes are stored as the strings "Yes" or "No", not as booleans, so code
            // reading these fields must compare strings.
            if(chk_disposalconnectpartiesself.Checked)

            {

                objCapitalGains.disposalconnectpartiesself="Yes";

            }

            else

            {

                objCapitalGains.disposalconnectpartiesself="No";

            }

            // The spouse flag is always set to "No", whatever was stored there before.
            objCapitalGains.disposalconnectpartiesspouse="No";

            objCapitalGains.disposalsitechildself=SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());

            objCapitalGains.disposalsitechildspouse=0;

            objCapitalGains.exemptionself=SetDoubleValue(txt_exemptionself_cy.Text.Trim());

            objCapitalGains.exemptionspouse=0;

            objCapitalGains.foreignlife=SetDoubleValue(txt_foreignlife_cy.Text.Trim());

            objCapitalGains.foreignlifeaggconsid=SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());

            objCapitalGains.foreignlifeaself=SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());

            objCapitalGains.foreignlifeaspouse=0;

            objCapitalGains.foreignlifebself=SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());

            objCapitalGains.foreignlifebspouse=0;

            objCapitalGains.foreignlifehighrt=SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());

            objCapitalGains.foreignlifehighrtspouse=0;

            objCapitalGains.gainself=SetDoubleValue(txt_gainself_cy.Text.Trim());

            objCapitalGains.gainspouse=0;

            objCapitalGains.losscarriedforwardself=SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());

            objCapitalGains.losscarriedforwardspouse=0;

            objCapitalGains.lossforwardself=SetDoubleValue(txt_lossforwardself_cy.Text.Trim());

            objCapitalGains.lossforwardspouse=0;

            objCapitalGains.lossself=SetDoubleValue(txt_lossself_cy.Text.Trim());

            objCapitalGains.lossspouse=0;

            if(chk_mktacqself.Checked)

            {

                objCapitalGains.mktacqself="Yes";

            }

            else

            {

                objCapitalGains.mktacqself="No";

            }

            objCapitalGains.mktacqspouse="No";

            objCapitalGains.offshorefundshighrt=SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());

            objCapitalGains.offshorefundshighrtaggconsid=SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());

            if(chk_orgacqself.Checked)

            {

                objCapitalGains.orgacqself="Yes";

            }

            else

            {

                objCapitalGains.orgacqself="No";

            }

            objCapitalGains.orgacqspouse="No";

            objCapitalGains.otherassets=SetDoubleValue(txt_otherassets_cy.Text.Trim());

            objCapitalGains.otherassetsaggconsid=SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());

            // The free-text description is the only text field on objCapitalGains taken from the
            // form. It is trimmed, and its spouse counterpart is cleared to an empty string.
            objCapitalGains.otherspecify=medit_otherspecify_cy.Text.Trim();

            objCapitalGains.otherspecifyspouse="";

            objCapitalGains.previousgainsrolledoverself=SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());

            objCapitalGains.previousgainsrolledoverspouse=0;

            objCapitalGains.residential=SetDoubleValue(txt_residential_cy.Text.Trim());

            objCapitalGains.residentialaggconsid=SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());

            objCapitalGains.residentreliefamount=SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());

            objCapitalGains.residentreliefspouse=0;

            objCapitalGains.retirementrelieffamilyamount=SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());

            objCapitalGains.retirementrelieffamilyamountspouse=0;

            objCapitalGains.retirementreliefotheramount=SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());

            objCapitalGains.retirementreliefotheramountspouse=0;

            objCapitalGains.sharesexchanged=SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());

            objCapitalGains.sharesexchangedaggconsid=SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());

            objCapitalGains.sharesquotedaggconsid=SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());

            objCapitalGains.sharesunquotedaggconsid=SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());

            objCapitalGains.totalconsid=SetDoubleValue(txt_totalconsid_cy.Text.Trim());

            objCapitalGains.venturefuncapaggconsid=SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());

            objCapitalGains.chargegainamidrtself=SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());

            objCapitalGains.chargegainamidrtspouse=0;

            objCapitalGains.chargegainbmidrtself=SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());

            objCapitalGains.chargegainbmidrtspouse=0;

            objCapitalGains.chargegainbmediumrtself=SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());

            objCapitalGains.chargegainbmediumrtspouse=0;

            objCapitalGains.chargeacpoself=SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());

            objCapitalGains.chargeacpospouse=0;

            objCapitalGains.chargearezoneself=SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());

            objCapitalGains.chargearezonespouse=0;

            objCapitalGains.chargebcpoself=SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());

            objCapitalGains.chargebcpospouse=0;

            objCapitalGains.chargebrezoneself=SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());

            objCapitalGains.chargebrezonespouse=0;

            // A disposal date is copied only when the date control shows some non-blank text.
            // Taking .Date drops any time of day, so a value of 14:30 on a given day is stored as
            // midnight of that day.
            if(dt_chargeacpodatedisposalself_cy.Text.Trim().Length>0)

            {

                objCapitalGains.chargeacpodatedisposalself =dt_chargeacpodatedisposalself_cy.DateTime.Date;

            }

            else

            {

                // Convert.ToDateTime with null returns DateTime.MinValue, so a blank date control
                // stores that value instead of leaving the previous date in place.
                objCapitalGains.chargeacpodatedisposalself=Convert.ToDateTime(null);

            }

            if(dt_chargebcpodatedisposalself_cy.Text.Trim().Length>0)

            {

                objCapitalGains.chargebcpodatedisposalself=dt_chargebcpodatedisposalself_cy.DateTime.Date;

            }

            else

            {

                objCapitalGains.chargebcpodatedisposalself=Convert.ToDateTime(null);

            }

            // The election flags are written only when TaxYear is greater than 2014. For 2015 both
            // flags are set from their check boxes. For 2013 or 2014 both fields keep whatever
            // value they already had. This is the one place where a spouse flag on objCapitalGains
            // comes from the form.
            if(BriteRel.TaxYear>2014)

            {

                if(chk_eleccgtself.Checked)

                {

                    objCapitalGains.eleccgtself="Yes";

                }

                else

                {

                    objCapitalGains.eleccgtself="No";

                }

                if(chk_eleccgtspouse.Checked)

                {

                    objCapitalGains.eleccgtspouse="Yes";

                }

                else

                {

                    objCapitalGains.eleccgtspouse="No";

                }

            }

            objCapitalGains.chargeadisposalbusinessassetself=SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());

            objCapitalGains.chargeadisposalbusinessassetspouse=0;

            objCapitalGains.chargebdisposalbusinessassetself=SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());

            objCapitalGains.chargebdisposalbusinessassetspouse=0;

            if(objCapitalGainsTaxation!=null)

            {

                objCapitalGainsTaxation=new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

            }

            // Unlike objCapitalGains, the taxation entry takes both the self and the spouse
            // country and amounts straight from the form.
            objCapitalGainsTaxation.countryself=txt_countryself_cy.Text.Trim();

            objCapitalGainsTaxation.countryspouse=txt_countryspouse_cy.Text.Trim();

            objCapitalGainsTaxation.amountofgainself=SetDoubleValue(txt_amountofgainself_cy.Text.Trim());

            objCapitalGainsTaxation.amountofgainspouse=SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());

            objCapitalGainsTaxation.amountforeigntaxreliefself=SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());

            objCapitalGainsTaxation.amountforeigntaxreliefspouse=SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());

            // The entry is stamped with the current TaxationNo, client and tax-year ids, because
            // both the duplicate check below and the filter in SaveDataSelf match on the client
            // and year.
            objCapitalGainsTaxation.TaxationNo=intTaxationNo;

            objCapitalGainsTaxation.ClientID=BriteRel.ClientID;

            objCapitalGainsTaxation.PTaxYearID=BriteRel.PTaxYearID;

            // An entry counts as already present only if the client, year, both countries and all
            // four amounts match. The loop scans the whole list without stopping early, but the
            // outcome is the same. For example, if the list holds an entry with the same ids,
            // countries "X" and "", and amounts 500, 0, 50 and 0, then pressing save again with
            // unchanged fields adds nothing.
            bool blnFound=false;

            for(int i=0; i<this.arCapitalGainsTaxation.Count;i++)

            {

                if(((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).ClientID==BriteRel.ClientID && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).PTaxYearID==BriteRel.PTaxYearID && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryself==objCapitalGainsTaxation.countryself && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryspouse==objCapitalGainsTaxation.countryspouse && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainself==objCapitalGainsTaxation.amountofgainself && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainspouse==objCapitalGainsTaxation.amountofgainspouse && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefself==objCapitalGainsTaxation.amountforeigntaxreliefself && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse==objCapitalGainsTaxation.amountforeigntaxreliefspouse)

                {

                    blnFound=true;

                }

            }

            // The entry is added only when no match was found, so the list gains at most one entry
            // per call.
            if(!blnFound)

            {

                this.arCapitalGainsTaxation.Add(objCapitalGainsTaxation);

            }

        }

        /// <summary>
        /// Persists everything the form holds for the taxpayer. The main capital gains record is
        /// saved first, then the collected taxation entries.
        /// </summary>
        public void SaveDataSelf()

        {

            // SetDataSelf must run first. Otherwise objCapitalGains and the taxation list would
            // still hold values from before the latest edits.
            SetDataSelf();

            // The ids are set after SetDataSelf and before the save, so the record written always
            // carries the current client and tax year.
            objCapitalGains.ClientID=BriteRel.ClientID;

            objCapitalGains.PTaxYearID=BriteRel.PTaxYearID;

            // The tax year and connection string are passed alongside the object, and the database
            // layer decides how they are used.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, 

                BriteRel.TaxYear,

                BriteRel.ConnectionString);

            // This local variable has the same name as the form field and hides it for the rest of
            // the method, so the loop never changes the field.
            PT_BusinessLayer.clsPTaxCapitalGainsTaxation objCapitalGainsTaxation=null;

            for(int i=0;i<arCapitalGainsTaxation.Count;i++)

            {

                // Only entries for the current client and tax year are saved. Entries for any
                // other client or year are skipped here and then discarded by the Clear at the
                // end.
                if(((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID==BriteRel.ClientID && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID==BriteRel.PTaxYearID)

                {

                    // An entry is skipped when both countries are empty and all four amounts are
                    // 0. For example, countries "" and "" with amounts 0, 0, 0 and 0 is not saved,
                    // while the same entry with a self gain of 100 is saved.
                    if(((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself!="" || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse!="" || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself!=0 || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse!=0 || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself!=0 || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse!=0 )

                    {

                        // A new object is built for each entry and filled field by field. The list
                        // element itself is never passed to the database layer, and the object is
                        // released to null after its save.
                        objCapitalGainsTaxation=new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

                        objCapitalGainsTaxation.ClientID=BriteRel.ClientID;

                        objCapitalGainsTaxation.PTaxYearID=BriteRel.PTaxYearID;

                        objCapitalGainsTaxation.countryself=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;

                        objCapitalGainsTaxation.countryspouse=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;

                        objCapitalGainsTaxation.amountofgainself=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;

                        objCapitalGainsTaxation.amountofgainspouse=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;

                        objCapitalGainsTaxation.amountforeigntaxreliefself=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;

                        objCapitalGainsTaxation.amountforeigntaxreliefspouse=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;

                        objCapitalGainsTaxation.TaxationNo=((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;

                        // TaxationNo is passed both inside the object and as a separate argument.
                        // Each entry keeps the number it was given when SetDataSelf created it.
                        objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objCapitalGainsTaxation, objCapitalGainsTaxation.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                        objCapitalGainsTaxation=null;

                    }

                }

            }

            // Emptying the list after saving means a later save starts from only what SetDataSelf
            // adds then. Without it, the same entries would be saved again, along with any
            // leftovers for other clients or years.
            arCapitalGainsTaxation.Clear();

        }

    }

}
