/*
 * Builds the personal tax return window for one client and return. It stores the IDs in the form
 * and in the shared BriteRel state, takes the accounting year from the return's year text, and
 * uses that year to set the title, the year-dependent navigation items and the previous year's
 * return ID. Personal details load only after this shared state is filled. Navigation clicks are
 * passed to InvokeOption.
 */
using System;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Sets up the open return and publishes client, year, status and check-out state through
        /// BriteRel, so later sections read these shared values rather than the form's
        /// fields.
        /// </summary>
        public frmPTaxDetails(frmMain FM, int ClientID, int PTaxYearID, string ClientName,
                              string strSkinName, string strStatus, string strCheckOutStatus)
        {
            this.FM = FM;
            InitializeComponent();
            // BriteRel.TaxYear may still be 0 here, since it is filled only further down, so the
            // year looked up for this return also decides.
            if (BriteRel.TaxYear > 2009 || RelateFunctions.GetTaxYear(ClientID, PTaxYearID) > 2009)
            {
                navBarItem16.Visible = true;
            }
            else
            {
                navBarItem16.Visible = false;
            }
            intClientID = ClientID;
            intPTaxYearID = PTaxYearID;
            strClientName1 = ClientName;
            strStatus1 = strStatus;
            // These are published before RelateFunctions.GetClientCode(BriteRel.ClientID) builds
            // the title below.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = intPTaxYearID;
            BriteRel.OpenRosWebPage = RelateFunctions.ShowOpenRosWebPage();
            BriteRel.HideEmptySection = RelateFunctions.GetHideEmptySection();
            intTaxYear = BriteRel.TaxYear;
            connStr = BriteRel.ConnectionString;
            this.strSkinName = strSkinName;
            this.strStatus = strStatus;
            BriteRel.Status = this.strStatus;
            this.strCheckOutStatus = strCheckOutStatus;
            BriteRel.CheckOutStatus = strCheckOutStatus;
            ChangeThemeStatus(strSkinName);
            string strPTaxYear = "";
            int intLastYear = 0;
            this.strAccountingYear = RelateFunctions.GetCurrentPTAXYear(ClientID, PTaxYearID);
            // Keeps the last four characters, so "Tax Year 2017" becomes "2017"; text shorter than
            // four characters throws here.
            this.strAccountingYear = this.strAccountingYear.Substring(this.strAccountingYear.Length - 4).ToString();
            // When no tax year is set yet, the accounting year is used and shared, so later year
            // checks see it.
            if (intTaxYear == 0)
            {
                intTaxYear = Convert.ToInt32(this.strAccountingYear);
                BriteRel.TaxYear = intTaxYear;
            }
            if (BriteRel.TaxYear >= 2016)
            {
                navBarItem4.Caption = "PAYE/BIK/Pensions (1)";
                navBarItem19.Visible = true;
            }
            else
            {
                navBarItem4.Caption = "PAYE/BIK/Pensions";
                navBarItem19.Visible = false;
            }
            // For accounting year 2017 this gives 2016, and the lookup text becomes "Tax Year
            // 2016".
            intLastYear = Convert.ToInt32(this.strAccountingYear.ToString()) - 1;

            this.Text = RelateFunctions.GetClientCode(BriteRel.ClientID) + " " + ClientName + " Tax Return " + this.strAccountingYear.Trim();

            // A schema year older than the tax year marks the title as preliminary.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                this.Text = RelateFunctions.GetClientCode(BriteRel.ClientID) + " " + ClientName + " Tax Return " + this.strAccountingYear.Trim() + " (Preliminary)";
            }

            strPTaxYear = "Tax Year " + intLastYear.ToString();
            // A result of zero or below is stored as 0, meaning no earlier return was found.
            if (RelateFunctions.GetLastPTAXYearID(ClientID, strPTaxYear) > 0)
            {
                BriteRel.LastYrPTaxYearID = RelateFunctions.GetLastPTAXYearID(ClientID, strPTaxYear);
            }
            else
            {
                BriteRel.LastYrPTaxYearID = 0;
            }
            intPTaxLastYearID = BriteRel.LastYrPTaxYearID;
            strClientName = ClientName;
            lbl_StatusClientName.Caption = this.Text;
            InvokePersonalDetailsBoth();
            CheckTable();
            // Users whose access group lacks the "Create F11" right cannot use the submit button.
            if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Create F11") == false)
            {
                bbtn_Submit.Enabled = false;
            }
        }

        private void navBarControl1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            InvokeOption(e.Link.Item);
        }
    }
}
