using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    // Members the pieces of the base-year form (2007, 2008) call and none holds: fields as the later
    // years declare them, constructors in the manner of frmCapitalGains2013, and the first two section
    // checks as 2013 has them.
    public partial class frmCapitalGains
    {
        private System.ComponentModel.IContainer components = null;
        public int count;
        public bool boolHome;
        private frmPTaxDetails objPTaxDetails;
        public bool boolChange;
        int intself, intspouse;
        public PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();

        /// <summary>
        /// Builds the section for the current return, in the order the later years use: last-year
        /// figures, this year's figures, the section markers, the spouse columns, then the change
        /// flag is cleared and a submitted or checked-out return is locked.
        /// </summary>
        public frmCapitalGains(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;

            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            CheckTheme();

            if (BriteRel.LastYearDetails == true)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
                EnabledLastYearDetails();
            }
            else
            {
                DisabledLastYearDetails();
            }

            GetData();
            CallCheckStatus();

            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            boolChange = false;

            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
        }

        /// <summary>
        /// Used by the personal details screens, which only save the self figures through
        /// SaveDataSelf: loads this year's record and nothing else.
        /// </summary>
        public frmCapitalGains()
        {
            InitializeComponent();
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            GetData();
        }

        /// <summary>
        /// Shows pic1 when the details-of-assets part holds data. Most amounts count from 1 upward,
        /// so values between 0 and 1 do not count. Ticking any connected-party or acquisition check
        /// box for self or spouse also counts. Whenever pic1 is shown, pic11 is hidden. When
        /// nothing is entered, only pic1 is hidden and pic11 keeps its state.
        /// </summary>
        void CheckStatus1()
        {
            // Only current-year (_cy) fields are tested. Last-year figures never turn the icon on.
            // The residential amount has to be above 1, while the others need at least 1.
            if (SetValue(txt_agricultural_cy.Text.Trim()) >= 1 || SetValue(txt_developmentland_cy.Text.Trim()) >= 1 || SetValue(txt_foreignlife_cy.Text.Trim()) >= 1 || SetValue(txt_offshorefundshighrt_cy.Text.Trim()) >= 1 || SetValue(txt_commercial_cy.Text.Trim()) >= 1 ||
                SetValue(txt_residential_cy.Text.ToString()) > 1 || SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                pic1.Visible = true; pic11.Visible = false;
            }
            else if (chk_disposalconnectpartiesself.Checked == true || chk_orgacqself.Checked == true || chk_mktacqself.Checked == true || chk_disposalconnectpartiesspouse.Checked == true || chk_orgacqspouse.Checked == true || chk_mktacqspouse.Checked == true)
            {
                pic1.Visible = true; pic11.Visible = false;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// This check never changes any icon, whatever the field values are.
        /// </summary>
        void CheckStatus2()
        {
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementreliefotheramount_cy) <= 1 && SetValue(txt_disposalsitechildself_cy.Text.Trim()) <= 0 && SetValue(txt_amountconsiderationself_cy.Text.Trim()) <= 0 && medit_otherspecify_cy.Text.Trim().Length > 0)
            {
            }
        }

    }
}
