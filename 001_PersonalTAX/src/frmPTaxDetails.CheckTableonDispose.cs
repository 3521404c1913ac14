/*
 * Sets the status image of each section in the tax details form's navigation bar from whether the
 * current client has saved data for that section. CheckTableonDispose takes one section name, or
 * "All", and works out the previous tax year's ID from the current year's label. For each
 * requested section it asks RelateFunctions.IsDataExist about one or more tables, first for the
 * current year and then for the previous year. It then sets the item's SmallImageIndex to 0 (data
 * this year), 7 (data only last year) or -1 (neither). Both methods share the static BriteRel
 * values: the SizeChanged handler writes this window's client, year and settings into them, and
 * CheckTableonDispose reads ClientID, PTaxYearID and TaxYear from them.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using System.Data.OleDb;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Pass one section name to refresh one navigation item, or "All" to refresh every item. A
        /// name that matches no block changes nothing. The previous-year lookup still runs first on
        /// every call, so a bad year label throws even then.
        /// </summary>
        public void CheckTableonDispose(string strTableName)
        {
            // The current year's label is expected in the form "Tax Year NNNN"; the prefix "Tax
            // Year " is nine characters, so index 9 is where the year digits start.
            string strTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // For example, "Tax Year 2016" gives "2016". A label shorter than 13 characters makes
            // Substring throw, and non-digit text makes Convert.ToInt32 throw a FormatException.
            strTaxYear = strTaxYear.Substring(9, 4);
            int intTaxYear = Convert.ToInt32(strTaxYear);
            // The year is decremented and formatted back into a label, so 2016 becomes "Tax Year
            // 2015", which is then used to look up last year's ID.
            intTaxYear--;
            strTaxYear = "Tax Year " + intTaxYear.ToString();
            // This single ID is used by every "last year" fallback check below. The method does
            // not use BriteRel.LastYrPTaxYearID.
            int intLastPTaxYear = RelateFunctions.GetLastPTAXYearID(BriteRel.ClientID, strTaxYear);


            // Each section is a separate if rather than an else-if, so "All" passes every test and
            // refreshes all items in turn. The comparisons trim the argument but stay
            // case-sensitive. The requested name does not have to equal the table queried: here it
            // is PTaxPersonalDetailsBoth, but the table checked is PTaxPersonalInfo.
            if (strTableName.Trim() == "PTaxPersonalDetailsBoth" || strTableName.Trim() == "All")
            {
                // Every check treats a result greater than zero as "data exists"; zero or a
                // negative result falls through to the next test.
                if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // Index 0 is used whenever current-year data is found; this is checked before
                    // the previous year, so current-year data always takes precedence.
                    navBarItem1.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxPersonalInfo",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    // Index 7 is reached only when the current year has nothing but the previous
                    // year's ID has rows.
                    navBarItem1.SmallImageIndex = 7;
                }
                else
                {
                    // -1 selects no image, so the item shows no status when neither year has data.
                    navBarItem1.SmallImageIndex = -1;
                }
            }

            if (strTableName.Trim() == "PTaxChargeableAssets" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem14.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem14.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem14.SmallImageIndex = -1;
                }
            }

            // The item for rental income also counts rows in PTaxRRPRInfoList for the current
            // year.
            if (strTableName.Trim() == "PTaxIrishRentalIncome" || strTableName.Trim() == "All")
            {
                // Either table having rows this year gives index 0. The previous-year fallback
                // below checks only PTaxIrishRentalIncome, so a client whose only last-year data
                // is in PTaxRRPRInfoList gets -1.
                if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome",BriteRel.ClientID, BriteRel.PTaxYearID) > 0
                        || RelateFunctions.IsDataExist("PTaxRRPRInfoList", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem3.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem3.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem3.SmallImageIndex = -1;
                }
            }
            if (strTableName.Trim() == "PTaxIrishOtherIncome" || strTableName.Trim() == "All")
            {
                // Three tables count towards the current year. As with rental income, only
                // PTaxIrishOtherIncome is tested for the previous year.
                if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome",BriteRel.ClientID, BriteRel.PTaxYearID) > 0
                        || RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",BriteRel.ClientID,BriteRel.PTaxYearID)>0
                        || RelateFunctions.IsDataExist("PTAXRealEstateFunds",BriteRel.ClientID,BriteRel.PTaxYearID)>0 )
                {
                    navBarItem6.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem6.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem6.SmallImageIndex = -1;
                }

            }
            // The exempt income item follows the plain pattern: one table, current year, then
            // previous year.
            if (strTableName.Trim() == "PTaxExemptIncome" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxExemptIncome",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem7.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxExemptIncome",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem7.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem7.SmallImageIndex = -1;
                }

            }
            // The self-employed income item also checks a single table for each year.
            if (strTableName.Trim() == "PTaxSelfEmployedIncome" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem2.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem2.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem2.SmallImageIndex = -1;
                }

            }

            // The block also runs when "PTAXEmployments" is passed, so saving an employment
            // refreshes the PAYE items too.
            if (strTableName.Trim() == "PTaxPAYEBIKPensions" || strTableName.Trim() == "All" ||
                 strTableName.Trim() == "PTAXEmployments")
            {
                // BriteRel.TaxYear selects the layout. For 2015 and earlier, navBarItem4 alone
                // reflects four employment-related tables and navBarItem19 is not touched. From
                // 2016 on, navBarItem4 reflects PTAXEmployments and navBarItem19 takes over the
                // PAYE group.
                if (BriteRel.TaxYear <= 2015)
                {
                    // The chain tries all four tables for the current year before any
                    // previous-year test. For example, data only in PTaxDirectorships this year
                    // still gives 0, even if PTaxPayeBikPensions had rows last year.
                    if (RelateFunctions.IsDataExist("PTaxPayeBikPensions",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem4.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDirectorships",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem4.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem4.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxElectionSection2008",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem4.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxPayeBikPensions",BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem4.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDirectorships",BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem4.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008",BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem4.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxElectionSection2008",BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem4.SmallImageIndex = 7;
                    }
                    else
                    {
                        navBarItem4.SmallImageIndex = -1;
                    }
                }
                else
                {
                    // After 2015 the employments item depends on PTAXEmployments alone.
                    if (RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem4.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem4.SmallImageIndex = 7;
                    }
                    else
                    {
                        navBarItem4.SmallImageIndex = -1;
                    }

                    // The current-year PAYE test uses IsDataExistPayBIK2 instead of IsDataExist.
                    // The previous-year PAYE test below still uses IsDataExist. This chain also
                    // adds PTaxForeignEarningDeduction to the tables checked for both years.
                    if (RelateFunctions.IsDataExistPayBIK2("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem19.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem19.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem19.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem19.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxForeignEarningDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                    {
                        navBarItem19.SmallImageIndex = 0;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem19.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem19.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem19.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem19.SmallImageIndex = 7;
                    }
                    else if (RelateFunctions.IsDataExist("PTaxForeignEarningDeduction", BriteRel.ClientID, intLastPTaxYear) > 0)
                    {
                        navBarItem19.SmallImageIndex = 7;
                    }
                    else
                    {
                        navBarItem19.SmallImageIndex = -1;
                    }
                }



            }
            // Six foreign tables are tried for the current year, then the same six for the
            // previous year. Any current-year hit stops the chain at 0.
            if (strTableName.Trim() == "PTaxForeignIncome" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxForeignIncome",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignAccounts",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxOffShoreFunds",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxOtherOffShoreFunds",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignEmpTransBorder", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem5.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignIncome",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignAccounts",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxOffShoreFunds",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxOtherOffShoreFunds",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxForeignEmpTransBorder", BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem5.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem5.SmallImageIndex = -1;
                }
            }
            // Unlike the other sections, the current-year test here starts with a parameterless
            // call, so it does not take the client and year IDs passed to the other checks.
            if (strTableName.Trim() == "PTaxChargesandDeductions" || strTableName.Trim() == "All")
            {
                // A true result from IsBlankChargesANDDeduction sets index 0 at once, and no table
                // is checked for it here.
                if (RelateFunctions.IsBlankChargesANDDeduction())
                {
                    navBarItem8.SmallImageIndex = 0;
                }
                else if ( RelateFunctions.IsDataExist("PTaxInterestPaidTaxDeduction",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem8.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem8.SmallImageIndex = 7;
                }
                else if (RelateFunctions.IsDataExist("PTaxInterestPaidTaxDeduction", BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem8.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem8.SmallImageIndex = -1;
                }
            }
            if (strTableName.Trim() == "PTaxCapitalGains" || strTableName.Trim() == "All")
            {
                // Rows in PTAXConnectedPerson count as current-year capital gains data, but only
                // PTaxCapitalGains is tested for the previous year.
                if (RelateFunctions.IsDataExist("PTaxCapitalGains",BriteRel.ClientID, BriteRel.PTaxYearID) > 0
                        || RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem13.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxCapitalGains",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem13.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem13.SmallImageIndex = -1;
                }

            }
            // The requested name is PTaxPropertyBasedIncome, while the table queried is
            // PTaxPropertyBasedIncentive.
            if (strTableName.Trim() == "PTaxPropertyBasedIncome" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem15.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem15.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem15.SmallImageIndex = -1;
                }

            }
            // The requested name is compared case-sensitively as "PTaxRestrictionOfReliefs", while
            // the table name is passed to IsDataExist as "PTaxRestrictionofReliefs".
            if (strTableName.Trim() == "PTaxRestrictionOfReliefs" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem10.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem10.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem10.SmallImageIndex = -1;
                }

            }
            // The personal tax credits item follows the plain pattern: one table, current year,
            // then previous year.
            if (strTableName.Trim() == "PTaxPersonalTaxCredits" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem9.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem9.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem9.SmallImageIndex = -1;
                }

            }
            // The short-notice request item follows the plain pattern: one table, current year,
            // then previous year.
            if (strTableName.Trim() == "PTaxRequestForShortNotice" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem12.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem12.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem12.SmallImageIndex = -1;
                }

            }
            // The capital acquisitions item follows the plain pattern: one table, current year,
            // then previous year.
            if (strTableName.Trim() == "PTaxCapitalAcquisitions" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem16.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem16.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem16.SmallImageIndex = -1;
                }

            }
            // PTaxSelfAssessment and PTaxSelfAssessmentCGT have separate items.
            // "PTaxSelfAssessment" does not match "PTaxSelfAssessmentCGT" exactly, so each name
            // refreshes only its own item.
            if (strTableName.Trim() == "PTaxSelfAssessment" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxSelfAssessment",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem17.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxSelfAssessment",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem17.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem17.SmallImageIndex = -1;
                }

            }
            // This is the last section; with "All", every item above has been set before this one.
            if (strTableName.Trim() == "PTaxSelfAssessmentCGT" || strTableName.Trim() == "All")
            {
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT",BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    navBarItem18.SmallImageIndex = 0;
                }
                else if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT",BriteRel.ClientID, intLastPTaxYear) > 0)
                {
                    navBarItem18.SmallImageIndex = 7;
                }
                else
                {
                    navBarItem18.SmallImageIndex = -1;
                }
            }


        }

        /// <summary>
        /// Copies this form's client and year fields back into the shared BriteRel each time
        /// the window is resized. Other code reads these statics, so this puts them back to this
        /// window's session after another window may have changed them.
        /// </summary>
        private void frmPTaxDetails_SizeChanged(object sender, System.EventArgs e)
        {
            // The client and year IDs restored here are the values CheckTableonDispose passes to
            // each IsDataExist call.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = intPTaxYearID;
            BriteRel.ClientName = strClientName1;
            BriteRel.Status = strStatus1;
            BriteRel.CheckOutStatus = strCheckOutStatus;
            // TaxYear is restored as well, because CheckTableonDispose uses it to choose between
            // the pre-2016 and later employment item layouts.
            BriteRel.TaxYear = intTaxYear;
            // The last-year ID is restored for other readers; CheckTableonDispose works out its
            // own previous-year ID from the year label.
            BriteRel.LastYrPTaxYearID = intPTaxLastYearID;
            // These two settings are not copied from form fields. They are fetched again from
            // RelateFunctions on every resize.
            BriteRel.OpenRosWebPage = RelateFunctions.ShowOpenRosWebPage();
            BriteRel.HideEmptySection = RelateFunctions.GetHideEmptySection();
            
        }

        

    }

}
