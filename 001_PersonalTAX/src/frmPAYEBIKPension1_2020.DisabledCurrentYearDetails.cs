/*
 * Loads one client's PAYE, benefit-in-kind and pension record for the current tax year into this
 * DevExpress WinForms form, and copies the edited values back into the same business object. The
 * constructor builds the form, calls GetData to fetch the record for BriteRel's client, tax-year
 * id and connection, then loads last year's employment. GetData formats numbers into text boxes
 * and maps "YES" strings to check boxes; SetData reverses this for both people, while SetDataSelf
 * reads only the self columns and resets every spouse column. The parse helpers turn any text that
 * fails to convert into a default instead of raising. NextInvoke and BackInvoke share the boolHome
 * flag, so the week 53 employment panel is set up only once.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraCharts;
namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : Personal_TAX.frm_Master
    {

        #region Enable Disable Controls Panelwise


        /// <summary>
        /// Locks every current-year employment panel, its add, edit and cancel buttons, and each
        /// entry field, so the data can be viewed but not changed. Spouse panels are not touched
        /// here; SpouseDisabled handles those.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_IrishEmployemntIncome.Enabled = false;
            pnl_RNDRelief.Enabled = false;
            pnl_SocialWelfareTypePayments.Enabled = false;
            pnl_IrishPensionsReceived.Enabled = false;
            pnlWithdrawl.Enabled = false;
            pnl_DistributionsFromApproved.Enabled = false;
            pnl_UniversalSocialCharge.Enabled = false;
            pnl_PAYETaxDeducted.Enabled = false;
            btn_Week53EmploymentAdd.Enabled = false;
            btn_Week53Employment_Edit.Enabled = false;
            btn_Week53Employment_Delete.Enabled = false;
            btnCancel1.Enabled = false;
            op_indicatorselforspouse.Enabled = false;
            txt_empp1number.Enabled = false;
            // The employer combo is locked only from 2017 on. Before that year it keeps whatever
            // enabled state it already had.
            if (BriteRel.TaxYear >= 2017)
            {
                cmb_employername.Enabled = false;
            }
            txt_amtit.Enabled = false;
            cmb_typeincome.Enabled = false;
            txt_totalpayededucted.Enabled = false;
            chk_totalpayededisrefund.Enabled = false;
            txt_empincomeforusc.Enabled = false;
            txt_uscdeducted.Enabled = false;
            chk_uscdedisrefund.Enabled = false;
            chk_bankbonusreceived.Enabled = false;
            cmb_paymentfrequency.Enabled = false;
            opt_indicatorweek53.Enabled = false;
            pnl_SARP.Enabled = false;
            pnl_DirectorRenumeration.Enabled = false;         


            txt_rdcredit.Enabled = false;
            txt_rdunused.Enabled = false;



            txt_twss_cy.Enabled = false;

            txt_foreigntaxintreatystate.Enabled = false;
            txt_nonrefundableforeigntax.Enabled = false;

            btnAdd.Enabled = false;
            btnCancel.Enabled = false;

            txt_amtitincomeearnedprioryear.Enabled = false;
            txt_payedeductedearnedprioryear.Enabled = false;
            txt_empincomeforuscearnedprioryear.Enabled = false;
            txt_uscdeductedearnedprioryear.Enabled = false;
            txt_amtitincomeearnedfutureyear.Enabled = false;
            txt_payedeductedearnedfutureyear.Enabled = false;
            txt_empincomeforuscearnedfutureyear.Enabled = false;
            txt_uscdeductedearnedfutureyear.Enabled = false;
            txt_dtwss.Enabled = false;

        }

        /// <summary>
        /// Turns on the spouse panels and the three spouse fields that lie outside them. It is the
        /// exact mirror of SpouseDisabled, except that it does not put back the option that
        /// SpouseDisabled removes.
        /// </summary>
        private void SpouseEnabled()
        {
            panel4.Enabled = true;
            panel90.Enabled = true;
            panel86.Enabled = true;
            panel24.Enabled = true;
            panel47.Enabled = true;
            panel8.Enabled = true;
            panel82.Enabled = true;
            panel28.Enabled = true;
            txt_namesofemployerspouse.Enabled = true;
            txt_regnumberofemployerspouse.Enabled = true;
            txt_rdunusedspouse_cy.Enabled = true;
        }


        /// <summary>
        /// Locks the same spouse panels and fields that SpouseEnabled unlocks.
        /// </summary>
        private void SpouseDisabled()
        {
            panel4.Enabled = false;
            panel90.Enabled = false;
            panel86.Enabled = false;
            panel24.Enabled = false;
            panel47.Enabled = false;
            panel8.Enabled = false;
            panel82.Enabled = false;
            panel28.Enabled = false;
            txt_namesofemployerspouse.Enabled = false;
            txt_regnumberofemployerspouse.Enabled = false;
            txt_rdunusedspouse_cy.Enabled = false;

            // This check uses a strict greater-than, while DisabledCurrentYearDetails uses >=
            // 2017. So for 2017 itself the combo is locked there, but the option is kept here.
            // From 2018 on, each call removes whatever option is at index 1 at that moment, so
            // calling it a second time removes the next option along.
            if (BriteRel.TaxYear > 2017)
            {
                op_indicatorselforspouse.Properties.Items.RemoveAt(1);
            }
        }
        #endregion Enable Disable Controls Panelwise

        /// <summary>
        /// Order matters: InitializeComponent must run before GetData, which writes into the
        /// controls. GetData also reassigns objPayeBikPensions2010 to the record it fetches from
        /// the database.
        /// </summary>
        public frmPAYEBIKPension1_2020()
        {
            InitializeComponent();

            objPayeBikPensions2010 = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            // Prepares the new business object before GetData runs.
            objPayeBikPensions2010.InitDatabaseField();

            GetData();
            btn_Week53Employment_Edit.Text = "Edit";

            // Sizes the body panel so it reaches 100 pixels below the week 53 panel. For example,
            // Top 40 and Height 300 give a body height of 440.
            pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;

            btnCancel.Enabled = true;
            btnCancel1.Enabled = true;

            FetchLastYearEmployment();
        }

        /// <summary>
        /// Forward navigation. Tag 1 and tag 2 each jump to another section through a link handler
        /// and return at once. Any other tag shows the week 53 employment panel on its own. All of
        /// this happens only while boolHome is false.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                #region"Navigating Links"
                switch (intUtag)
                {
                    case 1:
                        linkLabel5_Click(sender, e);
                        return;
                    case 2:
                        linkLabel9_Click(sender, e);
                        return;
                }

                #endregion
                // Hides every section, then pins the week 53 panel near the top at y = 18 and fits
                // the body around it. The height is Top + Height + 10, so a 300-pixel panel gives
                // 328. The width is Width + Left + 2.
                this.PanelVisibleFalse();
                pnl_Week53Employment.Visible = true;
                pnl_Week53Employment.Top = 18;

                pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 10;
                pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;
                // Setting boolHome means every later NextInvoke or BackInvoke call does nothing
                // until something else clears the flag. The buttons of the owning details object
                // are disabled while this panel is shown.
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                // The warning label is only ever shown here, never hidden. It stays visible if it
                // was already on.
                if (boolMorethan20)
                {
                    lblMorethan20.Visible = true;
                }
            }
            return;
        }

        /// <summary>
        /// Backward navigation, built the same way as NextInvoke. Tag 2 and tag 3 jump through link
        /// handlers. Any other tag falls through to the week 53 panel and sets boolHome.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {

            if (boolHome == false)
            {
                #region"Navigating Links"
                switch (intUtag)
                {
                    case 2:
                        linkLabel1_Click(sender, e);
                        return;
                    case 3:
                        linkLabel5_Click(sender, e);
                        return;
                }

                #endregion
                this.PanelVisibleFalse();
                pnl_Week53Employment.Visible = true;
                pnl_Week53Employment.Top = 18;

                pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 10;
                pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                if (boolMorethan20)
                {
                    lblMorethan20.Visible = true;
                }
            }
            return;
        }

      
        /// <summary>
        /// FillPTaxWeek53Employment runs first. After that, the record for the current client and
        /// tax-year id replaces the field objPayeBikPensions2010, and every control is filled from
        /// it.
        /// </summary>
        public void GetData()
        {
            FillPTaxWeek53Employment();

            objPayeBikPensions2010 = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            // The format rounds to whole units and adds group separators. For example, 1234567.6
            // becomes "1,234,568", and 0 shows as "0" because of the final 0 placeholder.
            txt_annuitypensionself_cy.Text = objPayeBikPensions2010.annuitypensionself.ToString("#,###,###,##0").ToString();
            txt_annuitypensionspouse_cy.Text = objPayeBikPensions2010.annuitypensionspouse.ToString("#,###,###,##0").ToString();
            txt_farmretirementpensionself_cy.Text = objPayeBikPensions2010.farmretirementpensionself.ToString("#,###,###,##0").ToString();
            txt_farmretirementpensionspouse_cy.Text = objPayeBikPensions2010.farmretirementpensionspouse.ToString("#,###,###,##0").ToString();
            txt_foreignpayeself_cy.Text = objPayeBikPensions2010.foreignpayeself.ToString("#,###,###,##0").ToString();
            txt_foreignpayespouse_cy.Text = objPayeBikPensions2010.foreignpayespouse.ToString("#,###,###,##0").ToString();
            // The amount paid keeps up to two decimals with this format. For example, 1234.5 shows
            // as "1,234.5" and 1234 shows as "1,234". This is the only pair shown with cents.
            txt_paidself_cy.Text = objPayeBikPensions2010.paidself.ToString("#,###,###,###0.##").ToString();
            txt_paidspouse_cy.Text = objPayeBikPensions2010.paidspouse.ToString("#,###,###,###0.##").ToString();
            txt_payepensionself_cy.Text = objPayeBikPensions2010.payepensionself.ToString("#,###,###,##0").ToString();
            txt_payepensionspouse_cy.Text = objPayeBikPensions2010.payepensionspouse.ToString("#,###,###,##0").ToString();
            txt_publicofficeself_cy.Text = objPayeBikPensions2010.publicofficeself.ToString("#,###,###,##0").ToString();
            txt_publicofficespouse_cy.Text = objPayeBikPensions2010.publicofficespouse.ToString("#,###,###,##0").ToString();
            txt_salarypayeself_cy.Text = objPayeBikPensions2010.salarypayeself.ToString("#,###,###,##0").ToString();
            txt_salarypayespouse_cy.Text = objPayeBikPensions2010.salarypayespouse.ToString("#,###,###,##0").ToString();
            txt_dirsalaryself_cy.Text = objPayeBikPensions2010.dirsalaryself.ToString("#,###,###,##0").ToString();
            txt_dirsalaryspouse_cy.Text = objPayeBikPensions2010.dirsalaryspouse.ToString("#,###,###,##0").ToString();
            txt_empincforuscself_cy.Text = objPayeBikPensions2010.empincforuscself.ToString("#,###,###,##0").ToString();
            txt_empincforuscspouse_cy.Text = objPayeBikPensions2010.empincforuscspouse.ToString("#,###,###,##0").ToString();
            txt_uscdeductedself_cy.Text = objPayeBikPensions2010.uscdeductedself.ToString("#,###,###,##0").ToString();
            txt_uscdeductedspouse_cy.Text = objPayeBikPensions2010.uscdeductedspouse.ToString("#,###,###,##0").ToString();
            txt_publicofficeprsiself_cy.Text = objPayeBikPensions2010.publicofficeprsiself.ToString("#,###,###,##0").ToString();
            txt_publicofficeprsispouse_cy.Text = objPayeBikPensions2010.publicofficeprsispouse.ToString("#,###,###,##0").ToString();
            txt_distappretireself_cy.Text = objPayeBikPensions2010.distappretireself.ToString("#,###,###,##0").ToString();
            txt_distappretirespouse_cy.Text = objPayeBikPensions2010.distappretirespouse.ToString("#,###,###,##0").ToString();
            txt_distminretireself_cy.Text = objPayeBikPensions2010.distminretireself.ToString("#,###,###,##0").ToString();
            txt_distminretirespouse_cy.Text = objPayeBikPensions2010.distminretirespouse.ToString("#,###,###,##0").ToString();
            txt_distprsaretireself_cy.Text = objPayeBikPensions2010.distprsaretireself.ToString("#,###,###,##0").ToString();
            txt_distprsaretirespouse_cy.Text = objPayeBikPensions2010.distprsaretirespouse.ToString("#,###,###,##0").ToString();

            // The text is upper-cased before comparing, so "Yes", "yes" and "YES" all tick the
            // box. Any other text, such as "No" or an empty string, clears it. SetData writes back
            // "Yes" or "No".
            if (objPayeBikPensions2010.resnondom825bself.ToUpper() == "YES")
            {
                chk_resnondom825bself_cy.Checked = true;
            }
            else
            {
                chk_resnondom825bself_cy.Checked = false;
            }
            if (objPayeBikPensions2010.resnondom825bspouse.ToUpper() == "YES")
            {
                chk_resnondom825bspouse_cy.Checked = true;
            }
            else
            {
                chk_resnondom825bspouse_cy.Checked = false;
            }

            // These four USC fields are written again with the same values and format as above, so
            // the text boxes end up the same either way.
            txt_empincforuscself_cy.Text = objPayeBikPensions2010.empincforuscself.ToString("#,###,###,##0").ToString();
            txt_empincforuscspouse_cy.Text = objPayeBikPensions2010.empincforuscspouse.ToString("#,###,###,##0").ToString();
            txt_uscdeductedself_cy.Text = objPayeBikPensions2010.uscdeductedself.ToString("#,###,###,##0").ToString();
            txt_uscdeductedspouse_cy.Text = objPayeBikPensions2010.uscdeductedspouse.ToString("#,###,###,##0").ToString();

            txt_incomeinlieuself_cy.Text = objPayeBikPensions2010.incomeinlieuself.ToString("#,###,###,##0").ToString();
            txt_incomeinlieuspouse_cy.Text = objPayeBikPensions2010.incomeinlieuspouse.ToString("#,###,###,##0").ToString();
            // The relief year is shown with a plain ToString and no grouping, so 2019 shows as
            // "2019" and not "2,019".
            txt_reliefyearself_cy.Text = objPayeBikPensions2010.reliefyearself.ToString();
            txt_reliefyearspouse_cy.Text = objPayeBikPensions2010.reliefyearspouse.ToString();
            if (objPayeBikPensions2010.bankbonusself.ToUpper() == "YES")
            {
                chk_bankbonusself.Checked = true;
            }
            else
            {
                chk_bankbonusself.Checked = false;
            }
            if (objPayeBikPensions2010.bankbonusspouse.ToUpper() == "YES")
            {
                chk_bankbonusspouse.Checked = true;
            }
            else
            {
                chk_bankbonusspouse.Checked = false;
            }
            txt_fundsfromavcself_cy.Text = objPayeBikPensions2010.fundsfromavcself.ToString("#,###,###,##0").ToString();
            txt_fundsfromavcspouse_cy.Text = objPayeBikPensions2010.fundsfromavcspouse.ToString("#,###,###,##0").ToString();
            txt_namesofemployerself.Text = objPayeBikPensions2010.namesofemployerself.ToString();
            txt_namesofemployerspouse.Text = objPayeBikPensions2010.namesofemployerspouse.ToString();
            // The registration numbers are trimmed on load. SetData trims them again on save, so
            // padding never builds up across a round trip.
            txt_regnumberofemployerself.Text = objPayeBikPensions2010.regnumberofemployerself.ToString().Trim();
            txt_regnumberofemployerspouse.Text = objPayeBikPensions2010.regnumberofemployerspouse.ToString().Trim();
            txt_relevantemolumentself_cy.Text = objPayeBikPensions2010.relevantemolumentself.ToString("#,###,###,##0").ToString();
            txt_relevantemolumentspouse_cy.Text = objPayeBikPensions2010.relevantemolumentspouse.ToString("#,###,###,##0").ToString();
            txt_rdcreditself_cy.Text = objPayeBikPensions2010.rdcreditself.ToString("#,###,###,##0").ToString();
            txt_rdcreditspouse_cy.Text = objPayeBikPensions2010.rdcreditspouse.ToString("#,###,###,##0").ToString();
            txt_rdunusedself_cy.Text = objPayeBikPensions2010.rdunusedself.ToString("#,###,###,##0").ToString();
            txt_rdunusedspouse_cy.Text = objPayeBikPensions2010.rdunusedspouse.ToString("#,###,###,##0").ToString();

        }



        /// <summary>
        /// Copies every control back into objPayeBikPensions2010 for both self and spouse, and does
        /// not save anything itself. Grouped text such as "1,234" converts back to 1234 through
        /// SetDoubleValue. Blank or non-numeric text is stored as 0, and no error is reported.
        /// </summary>
        public void SetData()
        {
            objPayeBikPensions2010.annuitypensionself = SetDoubleValue(txt_annuitypensionself_cy.Text.Trim());
            objPayeBikPensions2010.annuitypensionspouse = SetDoubleValue(txt_annuitypensionspouse_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionself = SetDoubleValue(txt_farmretirementpensionself_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionspouse = SetDoubleValue(txt_farmretirementpensionspouse_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayeself = SetDoubleValue(txt_foreignpayeself_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayespouse = SetDoubleValue(txt_foreignpayespouse_cy.Text.Trim());
            objPayeBikPensions2010.paidself = SetDoubleValue(txt_paidself_cy.Text.Trim());
            objPayeBikPensions2010.paidspouse = SetDoubleValue(txt_paidspouse_cy.Text.Trim());
            objPayeBikPensions2010.payepensionself = SetDoubleValue(txt_payepensionself_cy.Text.ToString());
            objPayeBikPensions2010.payepensionspouse = SetDoubleValue(txt_payepensionspouse_cy.Text.Trim());
            objPayeBikPensions2010.publicofficeself = SetDoubleValue(txt_publicofficeself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficespouse = SetDoubleValue(txt_publicofficespouse_cy.Text.Trim());
            objPayeBikPensions2010.salarypayeself = SetDoubleValue(txt_salarypayeself_cy.Text.Trim());
            objPayeBikPensions2010.salarypayespouse = SetDoubleValue(txt_salarypayespouse_cy.Text.Trim());
            objPayeBikPensions2010.dirsalaryself = SetDoubleValue(txt_dirsalaryself_cy.Text.Trim());
            objPayeBikPensions2010.dirsalaryspouse = SetDoubleValue(txt_dirsalaryspouse_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = SetDoubleValue(txt_empincforuscspouse_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = SetDoubleValue(txt_uscdeductedspouse_cy.Text.Trim());
            objPayeBikPensions2010.publicofficeprsiself = SetDoubleValue(txt_publicofficeprsiself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficeprsispouse = SetDoubleValue(txt_publicofficeprsispouse_cy.Text.Trim());
            objPayeBikPensions2010.distappretireself = SetDoubleValue(txt_distappretireself_cy.Text.Trim());
            objPayeBikPensions2010.distappretirespouse = SetDoubleValue(txt_distappretirespouse_cy.Text.Trim());
            objPayeBikPensions2010.distminretireself = SetDoubleValue(txt_distminretireself_cy.Text.Trim());
            objPayeBikPensions2010.distminretirespouse = SetDoubleValue(txt_distminretirespouse_cy.Text.Trim());
            objPayeBikPensions2010.distprsaretireself = SetDoubleValue(txt_distprsaretireself_cy.Text.Trim());
            objPayeBikPensions2010.distprsaretirespouse = SetDoubleValue(txt_distprsaretirespouse_cy.Text.Trim());
            // Check boxes are stored as the strings "Yes" and "No", which GetData reads back
            // without regard to case.
            if (chk_resnondom825bself_cy.Checked)
            {
                objPayeBikPensions2010.resnondom825bself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bself = "No";
            }
            if (chk_resnondom825bspouse_cy.Checked)
            {
                objPayeBikPensions2010.resnondom825bspouse = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bspouse = "No";
            }

            // The USC fields are converted a second time from the same text boxes, which leaves
            // the same values.
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = SetDoubleValue(txt_empincforuscspouse_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = SetDoubleValue(txt_uscdeductedspouse_cy.Text.Trim());

            objPayeBikPensions2010.incomeinlieuself = SetDoubleValue(txt_incomeinlieuself_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuspouse = SetDoubleValue(txt_incomeinlieuspouse_cy.Text.Trim());
            objPayeBikPensions2010.reliefyearself = SetDoubleValue(txt_reliefyearself_cy.Text.Trim());
            objPayeBikPensions2010.reliefyearspouse = SetDoubleValue(txt_reliefyearspouse_cy.Text.Trim());
            if (chk_bankbonusself.Checked)
            {
                objPayeBikPensions2010.bankbonusself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusself = "No";
            }
            if (chk_bankbonusspouse.Checked)
            {
                objPayeBikPensions2010.bankbonusspouse = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusspouse = "No";
            }
            objPayeBikPensions2010.fundsfromavcself = SetDoubleValue(txt_fundsfromavcself_cy.Text.Trim());
            objPayeBikPensions2010.fundsfromavcspouse = SetDoubleValue(txt_fundsfromavcspouse_cy.Text.Trim());
            objPayeBikPensions2010.namesofemployerself = txt_namesofemployerself.Text.Trim();
            objPayeBikPensions2010.namesofemployerspouse = txt_namesofemployerspouse.Text.Trim();
            objPayeBikPensions2010.regnumberofemployerself = txt_regnumberofemployerself.Text.Trim();
            objPayeBikPensions2010.regnumberofemployerspouse = txt_regnumberofemployerspouse.Text.Trim();
            objPayeBikPensions2010.relevantemolumentself = SetDoubleValue(txt_relevantemolumentself_cy.Text.Trim());
            objPayeBikPensions2010.relevantemolumentspouse = SetDoubleValue(txt_relevantemolumentspouse_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditself = SetDoubleValue(txt_rdcreditself_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditspouse = SetDoubleValue(txt_rdcreditspouse_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedself = SetDoubleValue(txt_rdunusedself_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedspouse = SetDoubleValue(txt_rdunusedspouse_cy.Text.Trim());
        }
        /// <summary>
        /// Saves only the taxpayer's own figures. Every spouse amount is set to 0, the spouse
        /// Yes/No flags to "No", and the spouse names and numbers to empty strings. Whatever the
        /// spouse controls hold is ignored, so a record saved this way loses any earlier spouse
        /// figures.
        /// </summary>
        public void SetDataSelf()
        {
            objPayeBikPensions2010.annuitypensionself = SetDoubleValue(txt_annuitypensionself_cy.Text.Trim());
            objPayeBikPensions2010.annuitypensionspouse = 0.0;
            objPayeBikPensions2010.farmretirementpensionself = SetDoubleValue(txt_farmretirementpensionself_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionspouse = 0.0;
            objPayeBikPensions2010.foreignpayeself = SetDoubleValue(txt_foreignpayeself_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayespouse = 0.0;
            objPayeBikPensions2010.paidself = SetDoubleValue(txt_paidself_cy.Text.Trim());
            objPayeBikPensions2010.paidspouse = 0.0;
            objPayeBikPensions2010.payepensionself = SetDoubleValue(txt_payepensionself_cy.Text.ToString());
            objPayeBikPensions2010.payepensionspouse = 0.0;
            objPayeBikPensions2010.publicofficeself = SetDoubleValue(txt_publicofficeself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficespouse = 0.0;
            objPayeBikPensions2010.salarypayeself = SetDoubleValue(txt_salarypayeself_cy.Text.Trim());
            objPayeBikPensions2010.salarypayespouse = 0.0;
            // Convert.ToDateTime on a null string returns DateTime.MinValue, so the spouse
            // exercise date is reset to 1 January 0001.
            objPayeBikPensions2010.dateshareoptionexcercisedspouse = Convert.ToDateTime((string)null);
            objPayeBikPensions2010.dirsalaryself = SetDoubleValue(txt_dirsalaryself_cy.Text.Trim());
            objPayeBikPensions2010.dirsalaryspouse = 0.0;
            objPayeBikPensions2010.distappretireself = SetDoubleValue(txt_distappretireself_cy.Text.Trim());
            objPayeBikPensions2010.distappretirespouse = 0.0;
            objPayeBikPensions2010.distminretireself = SetDoubleValue(txt_distminretireself_cy.Text.Trim());
            objPayeBikPensions2010.distminretirespouse = 0.0;
            objPayeBikPensions2010.distprsaretireself = SetDoubleValue(txt_distprsaretireself_cy.Text.Trim());
            objPayeBikPensions2010.distprsaretirespouse = 0.0;
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = 0.0;
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = 0.0;
            objPayeBikPensions2010.publicofficeprsiself = SetDoubleValue(txt_publicofficeprsiself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficeprsispouse = 0.0;

            if (chk_resnondom825bself_cy.Checked)
            {
                objPayeBikPensions2010.resnondom825bself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bself = "No";
            }
            objPayeBikPensions2010.resnondom825bspouse = "No";

            // These lines repeat the self USC values and the spouse zeros set a few lines above,
            // and the outcome does not change.
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = 0.0D;
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());

            objPayeBikPensions2010.uscdeductedspouse = 0.0D;
            objPayeBikPensions2010.incomeinlieuself = SetDoubleValue(txt_incomeinlieuself_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuspouse = 0.0;
            objPayeBikPensions2010.reliefyearself = SetDoubleValue(txt_reliefyearself_cy.Text.Trim());
            objPayeBikPensions2010.reliefyearspouse = 0.0;
            if (chk_bankbonusself.Checked)
            {
                objPayeBikPensions2010.bankbonusself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusself = "No";
            }

            objPayeBikPensions2010.bankbonusspouse = "No";
            // This method also clears these spouse fields. GetData and SetData do not touch them.
            objPayeBikPensions2010.uscrefundedspouse = 0.0;
            objPayeBikPensions2010.fundsfromavcself = SetDoubleValue(txt_fundsfromavcself_cy.Text.Trim());
            objPayeBikPensions2010.fundsfromavcspouse = 0.0;
            objPayeBikPensions2010.namesofemployerself = txt_namesofemployerself.Text.Trim();
            objPayeBikPensions2010.namesofemployerspouse = "";
            // Unlike SetData, the self registration number is stored here without trimming.
            objPayeBikPensions2010.regnumberofemployerself = txt_regnumberofemployerself.Text;
            objPayeBikPensions2010.regnumberofemployerspouse = "";
            objPayeBikPensions2010.relevantemolumentself = SetDoubleValue(txt_relevantemolumentself_cy.Text.Trim());
            objPayeBikPensions2010.relevantemolumentspouse = 0.0;
            objPayeBikPensions2010.rdcreditself = SetDoubleValue(txt_rdcreditself_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditspouse = 0.0;
            objPayeBikPensions2010.rdunusedself = SetDoubleValue(txt_rdunusedself_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedspouse = 0.0;
            // Both spouse section 825C indicators are cleared to empty strings, not set to "No".
            objPayeBikPensions2010.s825cIndicatorSpouseYes = "";
            objPayeBikPensions2010.s825cIndicatorSpouseNo = "";
        }
        private double SetDoubleValue(object Val)
        {
            double D = 0;
            try
            {
                D = Convert.ToDouble(Val);
            }
            catch
            {

            }
            return D;
        }
        private static DateTime SetDateTimeValue(object Val)
        {
            // DateTime(1, 1, 1) is DateTime.MinValue, which is what failed or unparseable input
            // returns.
            DateTime D = new DateTime(1, 1, 1);
            try
            {
                // Convert.ToDateTime parses strings with the current culture, and a null object
                // also yields DateTime.MinValue.
                D = Convert.ToDateTime(Val);
            }
            catch
            {

            }
            return D;
        }

        /// <summary>
        /// Integer version of the helper. The value is turned into a string and every comma is
        /// removed before Convert.ToInt32. For example, "1,234" gives 1234. Text with a decimal
        /// point such as "12.5", or a value outside the int range, throws and returns 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int D = 0;
            try
            {
                D = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return D;
        }
    }
}
