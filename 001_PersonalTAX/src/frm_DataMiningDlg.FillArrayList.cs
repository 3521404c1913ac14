/*
 * Builds the list of selectable field codes for the dialog and handles the dialog's tree, lookup,
 * tax-year and lifecycle events. FillArrayList writes field codes and their category labels into
 * the shared two-column array arrFill, choosing a short list when strTableName is "Staff" and a
 * long client list otherwise. populateLookUpComboBox reads arrFill, so it must run after
 * FillArrayList; it turns every non-blank row into a row of the lookup's data table. When the
 * lookup changes, its pending value is kept in strCmbVal and the new choice is committed straight
 * to the current row of grdVew_QryBuider. On load the form restores its saved parameters through
 * SaveFrmDimensions and saves them again on close, and closing with boolChange set asks whether to
 * save, validate, discard or stay.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frm_DataMiningDlg : frm_Master
    {
        /// <summary>
        /// First fill multi dimensional array 
        /// since in future new column(fields) may be added 
        /// in rather than second time coding and multiple change
        /// every time loop set till array dimension 
        /// empty value check while fill in the combo.
        /// Make them all Zero that is Blank
        /// </summary>

        private void FillArrayList()
        {
            // A new array is allocated on every call, so entries from an earlier table choice
            // never survive. intMAXFill must be at least the number of entries the chosen branch
            // writes, 13 for Staff and 189 for the client list, or the writes below throw
            // IndexOutOfRangeException.
            arrFill = new string[intMAXFill, 2];
            int j;
            // Sets both columns of every row to the string "0", the blank marker that
            // populateLookUpComboBox skips. Any rows left after the last real entry therefore keep
            // "0" and never reach the lookup.
            for (j = 0 ; j <intMAXFill  ; j++)
            {
                arrFill[j, 0] = "0";
                arrFill[j, 1] = "0";
            }
            // From here j is both the index of the next free row and, once a branch ends, the
            // count of rows written.
            j = 0;

            // The comparison is exact and case-sensitive. Only the string "Staff" takes the short
            // list, and every other value, including null, falls through to the client list.
            if(strTableName == "Staff")
            {
                #region Staff
                // Each entry puts the field code in column 0 and its category label in column 1,
                // then advances j. The order of the rows here becomes the order of the lookup rows
                // and their ID numbers.
                arrFill[j, 0] = "Code";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Name";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address3";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address4";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_City";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_County";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_PostCode";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Country";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Phone1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Fax";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Email1";
                arrFill[j, 1] = "General Details";
                j++;

                #endregion
            }
            else
            {
                #region Client
                // The client list starts with the same Code and Name entries as the staff list, so
                // those two fields come first whichever table is chosen.
                arrFill[j, 0] = "Code";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Name";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Title";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "FirstName";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "MiddleName";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "LastName";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Suffix";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Gender";
                arrFill[j, 1] = "General Details";
                j++;

                arrFill[j, 0] = "FormalSalutation";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Informalsalutation";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "ClientType";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "EntityType";
                arrFill[j, 1] = "General Details";
                j++;



                // Addresses come in three blocks of eight fields, First_, Second_ and Third_. Each
                // block has four address lines followed by city, county, post code and country.
                arrFill[j, 0] = "First_Address1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address3";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Address4";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_City";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_County";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_PostCode";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "First_Country";
                arrFill[j, 1] = "General Details";
                j++;

                arrFill[j, 0] = "Second_Address1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_Address2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_Address3";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_Address4";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_City";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_County";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_PostCode";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Second_Country";
                arrFill[j, 1] = "General Details";
                j++;

                arrFill[j, 0] = "Third_Address1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_Address2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_Address3";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_Address4";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_City";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_County";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_PostCode";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Third_Country";
                arrFill[j, 1] = "General Details";
                j++;

                // The whole text, semicolon included, is stored as one code, so the lookup lists
                // it as a single item and the grid receives that exact text as its value.
                arrFill[j, 0] = "Phone1;Phone2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Mobile1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Mobile2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Fax";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Email1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Email2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Web";
                arrFill[j, 1] = "General Details";
                j++;

                arrFill[j, 0] = "Other1";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Other2";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "OtherRef";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Reason";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "OfficeDescription";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "ClientPartner";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "ClientManager";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "ClientLeadStaff";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "BusinessType";
                arrFill[j, 1] = "General Details";
                j++;

                //Self Employed
                arrFill[j, 0] = "Self";
                // The category label changes here. The first 52 client rows, everything written
                // before this point, carry General Details, and the 38 Self Employed rows that
                // follow take the count to 90.
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Spouse";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Trade_Description";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Net_Profit";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Turnover";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Adjusted_Net_Profit";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Adjusted_Net_Loss";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Assessable_Profit";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Balancing_Charge";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Unused_Capital_Allowance";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "ACs_From_Date";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "ACs_To_Date";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Sales";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Receipts_from_Govt_Agency";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "OtherIncome";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Purchase";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Gross_Trading_Profits";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Sub_Contractors";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Consultancy";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Motor";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Repairs_Renewals";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Depreciation";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Bad_Debts";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Other_Expenses";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Cash_Introduced";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Drawings";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Stock";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Debtors";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Client_Account_Debit";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Client_Account_Credit";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Creditors";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Tax_Creditors";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Net_Asset_Positive";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Net_Asset_Negative";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Donations";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Light_Heat_and_phone";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Net_Gain_On_Asset";
                arrFill[j, 1] = "Self Employed";
                j++;
                arrFill[j, 0] = "Net_Loss_On_Assets";
                arrFill[j, 1] = "Self Employed";
                j++;
                //Irish Rental Income
                arrFill[j, 0] = "Claim_for_Relief_Made_Self";
                // Irish Rental Income adds 10 rows, taking the count to 100. Its last code, Other,
                // appears again under PAYE, so only the Category column tells those two rows
                // apart.
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Claim_for_Relief_Made_Spouse";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Area";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Repair";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Interest";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Early_Farm_Retirement_Scheme";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Other";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "No_of_Properties";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Gross_Rent";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                arrFill[j, 0] = "Net_Rent";
                arrFill[j, 1] = "Irish Rental Income";
                j++;
                //PAYE
                arrFill[j, 0] = "Income_Irish_Employment";
                // The PAYE block writes 22 rows, taking the count from 100 to 122.
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Income_Foreign_Employment";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "PRSAs";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Shares";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Other";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Illness_Occupational_Jobseeker";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Carers_Allowance";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Other_Social_Welfare";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Early_Farm_Retirement_Pension";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Employment_Pension";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "RAC";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Total_PAYE_Deducted";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "PAYE_Refunded";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "PAYE_Underpaid";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Share_Options_Chargeable_Amount";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Top_Slicing";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Public_Sector_Employment";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Employment_Income_not_Subject_to_Tax";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "Other_Income_Amount_Chargeable_to_Tax";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "RTSO";
                arrFill[j, 1] = "PAYE";
                j++;
                // Employment_Pension is written a second time within PAYE, so the lookup lists two
                // rows with the same code and category that differ only in ID.
                arrFill[j, 0] = "Employment_Pension";
                arrFill[j, 1] = "PAYE";
                j++;
                arrFill[j, 0] = "PPS_No;";
                arrFill[j, 1] = "PAYE";
                j++;

                //Foreign Income
                arrFill[j, 0] = "Great_Britain_NI_Divi_Net_Amount";
                // The Foreign Income block writes 19 rows, taking the count from 122 to 141.
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "UK_Pensions_Gross_Amount";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "EU_Deposit_Interest";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Savings_Directive";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Tax";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "EU_Other_Interest";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Employments";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Tax_Deducted";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Transborder_Relief";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "US_Dividends";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Canadian_Dividends";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Trade_with_no_Tax_Deducted";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Trade_with_Tax_Deducted";
                arrFill[j, 1] = "Foreign Income";
                j++;
                // Foreign_Tax_Deducted is written three times in this category, after the
                // employment, trade and rental entries. Because the lookup's value member is Code,
                // choosing any of the three gives the grid the same value.
                arrFill[j, 0] = "Foreign_Tax_Deducted";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Rents";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Net_Profit_from_Foreign_Rents";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Tax_Deducted";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Money_in_Foreign_Bank_Accounts";
                arrFill[j, 1] = "Foreign Income";
                j++;
                arrFill[j, 0] = "Foreign_Life_Policies_Relevant_Payment";
                arrFill[j, 1] = "Foreign Income";
                j++;
                //Other Income

                arrFill[j, 0] = "Income_From_Fees";
                // The rows from here carry the label Irish Other Income and add 12 rows, taking
                // the count to 153.
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Irish_Govt_Stocks";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Irish_Exchequer_Bills";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Irish_Credit_Union_Divis";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Other_Loans";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Total_Irish_Untaxed_Income";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Gross_Interest_with_Dirt";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Gross_Interest_without_Dirt";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Special_Savings";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Divis_from_Irish_Companies_with_Withholding";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Divis_from_Irish_Companies_without";
                arrFill[j, 1] = "Irish Other Income";
                j++;
                arrFill[j, 0] = "Tax_Payable";
                arrFill[j, 1] = "Irish Other Income";
                j++;

                //Personal Tax Credits
                arrFill[j, 0] = "Personal_Tax_Credit_Amount";
                // Most credits here come as separate Self and Spouse codes, so each person's
                // amount is its own selectable field. The block adds 21 rows, taking the count to
                // 174.
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Widowed_Parent_Tax_Credit_Amount";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Home_Carer_Tax_Credit_Amount";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Age_Tax_Credit_Amount";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Dependent_Relative_Tax_Credit_Amount_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Dependent_Relative_Tax_Credit_Amount_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Employing_Carer_To_Care_Amount_Claimed_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Employing_Carer_To_Care_Amount_Claimed_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Permanent_Health_Benifit_Amount_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Permanent_Health_Benifit_Amount_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Qualifying_Tution_Fees_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Qualifying_Tution_Fees_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Incapacitated_Child_Tax_Credit_Amount_Claimed";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Medical_Insurance_Gross_Premium_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Medical_Insurance_Gross_Premium_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Purchase_of_New_Shares_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Purchase_of_New_Shares_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Net_Amount_of_Approved_Nurshing_Home";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Net_Amount_of_Other_Health_Expenses";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Film_Relief_Amount_Self";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                arrFill[j, 0] = "Film_Relief_Amount_Spouse";
                arrFill[j, 1] = "Personal Tax Credits";
                j++;
                //Client Payment

                arrFill[j, 0] = "Previous_Tax_Liability";
                // Capital gains tax has two numbered sets of Liability, Paid and Balance codes.
                // Client Payment adds 12 rows, taking the count to 186, and the single Client Task
                // entry that follows makes 187.
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Preliminary_Tax_Paid";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Current_Tax_Liability";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Balance_Due";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Balance_Paid";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Pension_Paid";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax1_Liability";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax1_Paid";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax1_Balance";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax2_Liability";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax2_Paid";
                arrFill[j, 1] = "Client Payment";
                j++;
                arrFill[j, 0] = "Capital_Gain_Tax2_Balance";
                arrFill[j, 1] = "Client Payment";
                j++;
                //Client Task

                arrFill[j, 0] = "Narration";
                arrFill[j, 1] = "Client Task";
                j++;


                // These last two entries go back to the General Details label after all the other
                // categories, so rows with the same label are not always next to each other and
                // grouping has to use column 1, not position. They fill indexes 187 and 188, which
                // makes 189 client rows in all.
                arrFill[j, 0] = "Spouse Gender";
                arrFill[j, 1] = "General Details";
                j++;
                arrFill[j, 0] = "Date of marriage";
                arrFill[j, 1] = "General Details";
                j++;


                #endregion
            }
        }

        /// <summary>
        /// Event for display of respective check box 
        /// based on data in cell.
        /// </summary>
        private void grd_Fields_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Leaf nodes get the check box editor in the Applicable column. Nodes with children
            // get a plain text editor there, and columns other than Applicable keep their default
            // editor in both cases.
            if (e.Node.HasChildren == false)
            {

                if (e.Column.FieldName == "Applicable")
                {
                    e.RepositoryItem = rpchk_Applicable;
                }
            }
            else
            {
                if (e.Column.FieldName == "Applicable")
                {
                    e.RepositoryItem = rpTextEdit;
                }
            }
        }

        /// <summary>
        /// Expand all the cells
        /// </summary>
        private void tbn_ExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BeginUpdate holds back redrawing, so expanding many nodes repaints once at EndUpdate
            // rather than once per node. Keep the calls paired, because the tree does not redraw
            // while an update is open.
            grd_Fields.BeginUpdate();
            grd_Fields.ExpandAll();
            grd_Fields.Refresh();
            grd_Fields.EndUpdate();
        }

        /// <summary>
        /// Collapse all the cells
        /// </summary>
        private void tbn_CollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same paired update as expand all, so collapsing every node costs a single
            // repaint.
            grd_Fields.BeginUpdate();
            grd_Fields.CollapseAll();
            grd_Fields.Refresh();
            grd_Fields.EndUpdate();
        }

        /// <summary>
        /// Fill the lookup from the array, skipping the blank entries.
        /// </summary>
        private void populateLookUpComboBox()
        {
            int intFillCount;
            // Builds a three-column table of ID, Code and Category that becomes the lookup's data
            // source.
            DataTable dtPopul = new DataTable();
            dtPopul.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtPopul.Columns.Add("Code", System.Type.GetType("System.String"));
            dtPopul.Columns.Add("Category", System.Type.GetType("System.String"));
            string strValue="";
            string strCategory = "";
            // id counts only the rows that are kept, so IDs run 1, 2, 3 with no gaps however many
            // blank rows are skipped. With the Staff list, indexes 0 to 12 hold real codes and the
            // rest hold "0", which gives 13 lookup rows with IDs 1 to 13.
            int id = 0;
            // Reads arrFill, so FillArrayList must have run first. If arrFill is still null,
            // indexing it throws NullReferenceException.
            for (intFillCount = 0; intFillCount < intMAXFill; intFillCount++)
            {
                // A row is skipped only when its code is exactly "0", the marker set in
                // FillArrayList. The category column is not checked.
                if (arrFill[intFillCount, 0] != "0")
                {
                    id = id + 1;
                    strValue = arrFill[intFillCount, 0];
                    strCategory = arrFill[intFillCount, 1];
                    dtPopul.Rows.Add(id, strValue, strCategory);
                }
            }
            // Code is both the displayed text and the stored value, so the grid cell receives the
            // field code text, not the ID. Duplicate codes therefore give identical cell values.
            repcmb_Field1.DataSource = dtPopul;
            repcmb_Field1.DisplayMember = "Code";
            repcmb_Field1.ValueMember = "Code";
        }

        /// <summary>
        /// Keeps the new value of the lookup while it is changing.
        /// </summary>
        private void repcmb_Field1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // strCmbVal is cleared first, so a null new value leaves it null rather than holding
            // the previous choice.
            strCmbVal = null;
            if (e.NewValue != null)
            {
                // Stores the trimmed text of the pending value. This runs while the value is still
                // changing, before EditValueChanged fires.
                strCmbVal = (e.NewValue).ToString().Trim();
            }
        }

        private void repcmb_Field1_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the lookup's value into the current cell, then UpdateCurrentRow
            // ends the row edit. The grid's data source sees the new field choice at once rather
            // than when focus leaves the row. Posting must come first, or the row would be
            // committed with the old cell value.
            grdVew_QryBuider.PostEditor();
            grdVew_QryBuider.UpdateCurrentRow();
        }

        private void frm_DataMiningDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires only when closing was not cancelled, so this second save runs only
            // for a close that went through. FormClosing has already saved once on the same
            // attempt.
            SaveFrmDimensions objSaves = new SaveFrmDimensions();
            objSaves.SaveParameters(this);
        }

        private void frm_DataMiningDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Called first on every close attempt, before the boolChange check and the save
            // prompt, including attempts the prompt later cancels.
            CancelEditingValue();

            // Parameters are saved here on every close attempt, even when the prompt below keeps
            // the form open.
            SaveFrmDimensions objSaves = new SaveFrmDimensions();
            objSaves.SaveParameters(this);
            // With no pending change there is no prompt, and e.Cancel is left as it arrived, so
            // the form closes unless something else cancelled it.
            if (boolChange == true)
            {
                System.Windows.Forms.DialogResult msgTest;
                msgTest = RelateMessage.MsgSaveChanges();
                if (msgTest == System.Windows.Forms.DialogResult.Yes)
                {
                    // If validation fails, the form stays open and SaveData is skipped so the user
                    // can correct the data. The return skips the remaining checks, which could not
                    // match a Yes result anyway.
                    if (ValidateData() == false)
                    {
                        e.Cancel = true;
                        return ;
                    }
                    SaveData();
                    e.Cancel = false;
                }
                // No discards the changes: the form closes without calling SaveData.
                if (msgTest == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = false;
                }
                // Cancel keeps the form open with its changes intact. Any other dialog result
                // leaves e.Cancel as it was.
                if (msgTest == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

        }

        private void frm_DataMiningDlg_Load(object sender, EventArgs e)
        {
            // Restores the parameters that SaveParameters stored when the form last closed. It is
            // the counterpart of the saves in FormClosing and FormClosed.
            SaveFrmDimensions objSaves = new SaveFrmDimensions();
            objSaves.GetParameters(this);
        }

        /// <summary>
        /// After closing year combo box changing select value and populate fields
        /// </summary>
        private void cmb_TaxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // boolFromTaxYear is true only for the length of this one PopulateTableFields call, so
            // that call can tell it came from a year change. Without a finally block, the flag is
            // reset only if PopulateTableFields returns normally.
            boolFromTaxYear = true;
            PopulateTableFields();
            boolFromTaxYear = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call and only when
            // components is not null. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
