/*
 * Loads one client's PAYE, benefit-in-kind and pension record for the current tax year into the
 * form's text boxes and check boxes, and copies the edited values back into that same record
 * object. The constructor builds the controls, fills the record through GetData and then loads
 * last year's employment, so the record field and the controls start with matching values. SetData
 * and SetDataSelf only assign fields of the record in memory; SetDataSelf also sets every spouse
 * field to zero, No or blank. Other methods switch which panels can be edited and route Next and
 * Back navigation by a numeric tag, falling back to the Week 53 employment panel as the home view.
 * Amounts are shown with group separators on load and parsed back leniently, so blank or
 * unreadable input becomes zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using PT_BusinessLayer;
using Word=Microsoft.Office.Interop.Word;
using System.Management;
using System.Net.Mail;
using System.Security.Principal;

using PT_WinDataLayer;
using System.Xml.Serialization;
using DesktopLicensing;
using DevExpress.XtraBars;
namespace Personal_TAX
{
    // ---------------------------------------------------
    // <summary>
    //  Class Name      :  frmPAYEBIKPension1_2023 
    //  
    //  Tables Used     : 	1.PTTRN_BIKPensions
    //                      
    //                      
    //  Purpose         : Frame for entering the PAYE, benefit in kind and pension details of the client
    // </summary>
    // --------------------------------------------------------

    public partial class frmPAYEBIKPension1_2023 : frm_Master
    {

        // ---------------------------------------------------
        // <summary>
        // Function Name     :DisabledCurrentYearDetails
        //       
        // Tables Used       : None
        // 
        // Purpose           :Disable the Employment,Social Welfare Type Payments,Irish Pensions Received,Withdrawal,"Distributions from Approved Retirement Funds/Approved Minimum Retirement Funds/PRSA Annuity Contracts",
        // Tax Deducted,Universal Social Charge,Self/Spouse Indicator & PAYE Number,Name of employer,Income tax amount,Income Type,Tax deducted / PAYE,Refund of overpaid tax,
        // USC deducted,"USC deducted, refund of overpaid USC",Payment of Directors renumeration,Payment frequency,"Indicator if employee received a Week 53 payment",
        // SARP,Bank Bonus Receiced,Director's Renumeration and Relief Details
        // </summary>      
        //--------------------------------------------------------
        private void DisabledCurrentYearDetails()
        {

            // Puts the current-year entry areas into a read-only state. Disabling a panel also
            // blocks input to every control inside it. Nothing in this method enables anything
            // again, so the controls stay locked until other code switches them back on.
            pnl_IrishEmployemntIncome.Enabled = false;
            pnl_RNDRelief.Enabled = false;
            pnl_SocialWelfareTypePayments.Enabled = false;
            pnl_IrishPensionsReceived.Enabled = false;
            pnlWithdrawl.Enabled = false;
            pnl_DistributionsFromApproved.Enabled = false;
            pnl_UniversalSocialCharge.Enabled = false;
            pnl_PAYETaxDeducted.Enabled = false;
            btn_Week53EmploymentAdd.Enabled = false; // Add button in the components Week 53 Payment received information.
            btn_Week53Employment_Edit.Enabled = false; // Edit button in the components Week 53 Payment received information.
            btn_Week53Employment_Delete.Enabled = false; // Delete button in the components Week 53 Payment received information.
            // Both cancel buttons, which the constructor switches on, are switched off again here.
            btnCancel1.Enabled = false;
            op_indicatorselforspouse.Enabled = false;
            txt_empp1number.Enabled = false;
            // The employer-name combo is disabled only for tax years 2017 and later; for 2016 or
            // earlier it keeps whatever enabled state it had. SpouseDisabled tests the same year
            // with a strict greater-than, so the year 2017 is treated differently there.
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
            cmb_nonrefundableforeigntaxcountry.Enabled = false;
            txt_amtofnonrefundabletaxwithheld.Enabled = false;
            btnAdd.Enabled = false;
            btnCancel.Enabled = false;

            // The prior-year and future-year amount boxes are disabled along with the current-year
            // ones, so none of the income, PAYE or USC split fields stays editable.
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
        // ---------------------------------------------------
        // <summary>
        // Function Name     :SpouseEnabled 
        //       
        // Tables Used       : 
        // 
        // Purpose           :Enable the Employment,Social Welfare Type Payments,Irish Pensions Received,Withdrawal,Approved Distributions,Tax Deducted,Universal Social Charge & Self/Spouse Indictor,
        //Name of employer,Tax Relief Unused spouse. 
        // </summary>      
        //--------------------------------------------------------

        private void SpouseEnabled()
        {
            // Switches the spouse input areas back on. It is the counterpart of SpouseDisabled for
            // the same eleven controls (eight panels and three text boxes), but it does not
            // restore the option that SpouseDisabled removes from op_indicatorselforspouse.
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
        // ---------------------------------------------------
        // <summary>
        // Function Name     :SpouseDisabled
        //       
        // Tables Used       : 
        // 
        // Purpose           :Disable the Employment,Social Welfare Type Payments,Irish Pensions Received,Withdrawal,Approved Distributions,Tax Deducted,Universal Social Charge.
        // </summary>      
        //--------------------------------------------------------
        private void SpouseDisabled()
        {
            // Locks the same eleven spouse controls that SpouseEnabled unlocks, so calling one
            // method after the other returns these controls to their earlier state.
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

            // For tax years after 2017, but not 2017 itself, the item at index 1 of the
            // self/spouse radio group is removed outright rather than disabled. Each call removes
            // whatever item sits at index 1 at that moment.
            if (BriteRel.TaxYear > 2017)
            {
                op_indicatorselforspouse.Properties.Items.RemoveAt(1);
            }
        }
        // ---------------------------------------------------
        // <summary>
        // Function Name     :frmPAYEBIKPension1_2023 
        //       
        // Tables Used       : 
        // 
        // Purpose           :Initilaize all the Component 
        // </summary>      
        //--------------------------------------------------------
        public frmPAYEBIKPension1_2023()
        {
            // The controls must exist before GetData writes into them, so InitializeComponent runs
            // first.
            InitializeComponent();
            
            // A fresh record is created and its fields are initialised, but GetData then replaces
            // this object with the one it fetches. The fetched record is therefore the one that
            // later SetData or SetDataSelf calls update.
            objPayeBikPensions2010 = new clsPTaxPayeBikPensions();
            objPayeBikPensions2010.InitDatabaseField();
            GetData();
            btn_Week53Employment_Edit.Text = "Edit";
            // The body panel is sized to end 100 pixels below the Week 53 employment panel. For
            // example, a panel at Top 50 with Height 300 gives a body height of 50 + 300 + 100 =
            // 450.
            pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
            // Both cancel buttons start enabled. DisabledCurrentYearDetails turns them off again.
            btnCancel.Enabled = true;
            btnCancel1.Enabled = true; 
            // Runs after GetData, so the current-year record and the Week 53 list are already
            // loaded when last year's employment is fetched.
            FetchLastYearEmployment();
        }

        //--------------------------------------------------------
        // 
        // Function Name     : NextInvoke
        //       
        // Tables Used       :None
        // 
        // Purpose           :Used to forward navigation 
        //--------------------------------------------------------
        public void NextInvoke(int intUtag,object sender,System.EventArgs e)
        {
            // Navigation acts only while boolHome is false. Once the default branch sets it,
            // further Next calls do nothing until boolHome is false again.
            if (!boolHome)
            {
                // intUtag selects the step: tag 1 moves forward through linkLabel5_Click, tag 2
                // through linkLabel9_Click, and any other value goes to the Week 53 home view.
                switch (intUtag)
                {
                    case 1:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 2:
                        {
                            linkLabel9_Click(sender, e);
                            break;
                        }
                    default:
                        {
                            // Home view: every panel is hidden through PanelVisibleFalse, then
                            // only the Week 53 employment panel is shown at Top 18.
                            PanelVisibleFalse();
                            pnl_Week53Employment.Visible = true;
                            pnl_Week53Employment.Top = 18;
                            
                            // The body is fitted to that panel. With Height 300, Left 5 and Width
                            // 700, the body becomes 18 + 300 + 10 = 328 high and 700 + 5 + 2 = 707
                            // wide.
                            pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 10;
                            pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;

                            // Setting boolHome here is what makes later NextInvoke and BackInvoke
                            // calls return without acting.
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            // lblMorethan20 is made visible only when boolMorethan20 is already
                            // set; this branch never hides the label.
                            if (boolMorethan20)
                            {
                                lblMorethan20.Visible = true;
                            }

                            break;
                        }
                }
            }
        }
        //--------------------------------------------------------
        // 
        // Function Name     : BackInvoke
        //       
        // Tables Used       : None
        // 
        // Purpose           :Used to back navigation 
        //--------------------------------------------------------
        public void BackInvoke(int intUtag,object sender,System.EventArgs e)
        {
            // Mirrors NextInvoke. It acts only while boolHome is false, and its default branch
            // builds the same home view and sets boolHome.
            if (!boolHome)
            {
                // Back from tag 2 calls linkLabel1_Click, and back from tag 3 calls
                // linkLabel5_Click, the same handler NextInvoke uses for tag 1. Tag 1 and any
                // other value fall through to the home view.
                switch (intUtag)
                {
                    case 2:
                        {
                            linkLabel1_Click(sender, e);
                           
                            break;
                        }
                    case 3:
                        {
                            linkLabel5_Click(sender, e);
                           
                            break;
                        }
                    default:
                        {
                            // Same layout steps as the home branch in NextInvoke. Both copies must
                            // stay alike for Next and Back to land on an identical screen.
                            PanelVisibleFalse();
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
                            break;
                        }
                }
  
            }
        }


        public void GetData()
        {
            // The Week 53 employment list is filled before the main record is read.
            FillPTaxWeek53Employment();


            // The fetched record replaces the object held in objPayeBikPensions2010, so any values
            // set on the earlier object are dropped. The lookup uses the client id and tax-year
            // id, and also passes the connection string and the tax year.
            objPayeBikPensions2010 = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The pattern shows whole numbers with the current culture's group separator and
            // rounds away any fraction. For example, 1234.56 shows as 1,235. A value of 0 shows as
            // 0 because the last 0 placeholder forces one digit. The trailing ToString returns the
            // same string.
            txt_annuitypensionself_cy.Text = objPayeBikPensions2010.annuitypensionself.ToString("#,###,###,##0").ToString();
            txt_annuitypensionspouse_cy.Text = objPayeBikPensions2010.annuitypensionspouse.ToString("#,###,###,##0").ToString();


            txt_farmretirementpensionself_cy.Text = objPayeBikPensions2010.farmretirementpensionself.ToString("#,###,###,##0").ToString();
            txt_farmretirementpensionspouse_cy.Text = objPayeBikPensions2010.farmretirementpensionspouse.ToString("#,###,###,##0").ToString();


            txt_foreignpayeself_cy.Text = objPayeBikPensions2010.foreignpayeself.ToString("#,###,###,##0").ToString();
            txt_foreignpayespouse_cy.Text = objPayeBikPensions2010.foreignpayespouse.ToString("#,###,###,##0").ToString();

            // Paid amounts keep up to two decimal places, and the # placeholders after the point
            // drop trailing zeros. For example, 1234.5 shows as 1,234.5, 1234.567 as 1,234.57, and
            // 10 as 10.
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

            // The stored flag is text. Yes in any casing ticks the box, and every other value
            // clears it. SetData writes back exactly Yes or No.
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

            txt_empincforuscself_cy.Text = objPayeBikPensions2010.empincforuscself.ToString("#,###,###,##0").ToString();
            txt_empincforuscspouse_cy.Text = objPayeBikPensions2010.empincforuscspouse.ToString("#,###,###,##0").ToString();

            txt_uscdeductedself_cy.Text = objPayeBikPensions2010.uscdeductedself.ToString("#,###,###,##0").ToString();
            txt_uscdeductedspouse_cy.Text = objPayeBikPensions2010.uscdeductedspouse.ToString("#,###,###,##0").ToString();

            txt_incomeinlieuself_cy.Text = objPayeBikPensions2010.incomeinlieuself.ToString("#,###,###,##0").ToString();
            txt_incomeinlieuspouse_cy.Text = objPayeBikPensions2010.incomeinlieuspouse.ToString("#,###,###,##0").ToString();


            // Relief years are shown with a plain ToString, so no group separator is added. For
            // example, 2021 shows as 2021, not 2,021 as the amount pattern would give.
            txt_reliefyearself_cy.Text = objPayeBikPensions2010.reliefyearself.ToString();
            txt_reliefyearspouse_cy.Text = objPayeBikPensions2010.reliefyearspouse.ToString();

            // Bank bonus flags follow the same Yes-matching rule as the 825B flags above.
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

            // Employer names are copied as stored. Registration numbers are trimmed of surrounding
            // spaces before display.
            txt_namesofemployerself.Text = objPayeBikPensions2010.namesofemployerself.ToString();
            txt_namesofemployerspouse.Text = objPayeBikPensions2010.namesofemployerspouse.ToString();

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
        /// Copies every control back into objPayeBikPensions2010. It only assigns fields in memory
        /// and makes no data-layer call, so whatever the record held for a field is overwritten by
        /// what the control shows.
        /// </summary>
        public void SetData()
        {
            // Each amount goes through SetDoubleValue. Text such as 1,234 becomes 1234 under a
            // culture that groups with commas. Blank or unreadable text becomes 0 instead of
            // raising an error.
            objPayeBikPensions2010.annuitypensionself = SetDoubleValue(txt_annuitypensionself_cy.Text.Trim());
            objPayeBikPensions2010.annuitypensionspouse = SetDoubleValue(txt_annuitypensionspouse_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionself = SetDoubleValue(txt_farmretirementpensionself_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionspouse = SetDoubleValue(txt_farmretirementpensionspouse_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayeself = SetDoubleValue(txt_foreignpayeself_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayespouse = SetDoubleValue(txt_foreignpayespouse_cy.Text.Trim());
            objPayeBikPensions2010.paidself = SetDoubleValue(txt_paidself_cy.Text.Trim());


            objPayeBikPensions2010.paidspouse = SetDoubleValue(txt_paidspouse_cy.Text.Trim());
            // This box is passed without Trim, but the number parse accepts white space before and
            // after the digits, so the stored value is the same.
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

            // Tick boxes are stored as the text Yes or No, which GetData reads back through its
            // upper-case comparison.
            if (chk_resnondom825bself_cy.Checked == true)
            {
                objPayeBikPensions2010.resnondom825bself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bself = "No";
            }

            if (chk_resnondom825bspouse_cy.Checked == true)
            {
                objPayeBikPensions2010.resnondom825bspouse = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bspouse = "No";
            }
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = SetDoubleValue(txt_empincforuscspouse_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = SetDoubleValue(txt_uscdeductedspouse_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuself = SetDoubleValue(txt_incomeinlieuself_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuspouse = SetDoubleValue(txt_incomeinlieuspouse_cy.Text.Trim());
            // Relief years are parsed as doubles like the amounts, so a blank box stores 0.
            objPayeBikPensions2010.reliefyearself = SetDoubleValue(txt_reliefyearself_cy.Text.Trim());
            objPayeBikPensions2010.reliefyearspouse = SetDoubleValue(txt_reliefyearspouse_cy.Text.Trim());
          
            if (chk_bankbonusself.Checked == true)
            {
                objPayeBikPensions2010.bankbonusself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusself = "No";
            }

            if (chk_bankbonusspouse.Checked == true)
            {
                objPayeBikPensions2010.bankbonusspouse = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusspouse = "No";
            }
            objPayeBikPensions2010.fundsfromavcself = SetDoubleValue(txt_fundsfromavcself_cy.Text.Trim());
            objPayeBikPensions2010.fundsfromavcspouse = SetDoubleValue(txt_fundsfromavcspouse_cy.Text.Trim());
            // Names and registration numbers are stored trimmed, which matches the trimmed
            // registration numbers that GetData displays.
            objPayeBikPensions2010.namesofemployerself = txt_namesofemployerself.Text.Trim();
            objPayeBikPensions2010.namesofemployerspouse = txt_namesofemployerspouse.Text.Trim();
            objPayeBikPensions2010.regnumberofemployerself = txt_regnumberofemployerself.Text.Trim();
            objPayeBikPensions2010.regnumberofemployerspouse = txt_regnumberofemployerspouse.Text.Trim();
            objPayeBikPensions2010.relevantemolumentself = SetDoubleValue(txt_relevantemolumentself_cy.Text.Trim());
            objPayeBikPensions2010.relevantemolumentspouse = SetDoubleValue(txt_relevantemolumentspouse_cy.Text.Trim());
    
           
            objPayeBikPensions2010.rdcreditself = SetDoubleValue(txt_rdcreditself_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditspouse = SetDoubleValue(txt_rdcreditspouse_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedself =SetDoubleValue( txt_rdunusedself_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedspouse = SetDoubleValue(txt_rdunusedspouse_cy.Text.Trim());
            
        }

        /// <summary>
        /// Used when only the client's own figures apply. Every self field is read from its control
        /// the same way as in SetData. Every spouse field is set to 0, No or an empty string,
        /// whatever the spouse controls show.
        /// </summary>
        public void SetDataSelf()
        {
            objPayeBikPensions2010.annuitypensionself = SetDoubleValue(txt_annuitypensionself_cy.Text.Trim());
            objPayeBikPensions2010.annuitypensionspouse = 0;
            objPayeBikPensions2010.farmretirementpensionself = SetDoubleValue(txt_farmretirementpensionself_cy.Text.Trim());
            objPayeBikPensions2010.farmretirementpensionspouse = 0;
            objPayeBikPensions2010.foreignpayeself = SetDoubleValue(txt_foreignpayeself_cy.Text.Trim());
            objPayeBikPensions2010.foreignpayespouse = 0;
            objPayeBikPensions2010.paidself = SetDoubleValue(txt_paidself_cy.Text.Trim());


            objPayeBikPensions2010.paidspouse = 0;
            objPayeBikPensions2010.payepensionself = SetDoubleValue(txt_payepensionself_cy.Text.ToString());
            objPayeBikPensions2010.payepensionspouse = 0;
            objPayeBikPensions2010.publicofficeself = SetDoubleValue(txt_publicofficeself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficespouse = 0;
            objPayeBikPensions2010.salarypayeself = SetDoubleValue(txt_salarypayeself_cy.Text.Trim());
            objPayeBikPensions2010.salarypayespouse = 0;

            // The spouse share-option date, which SetData does not touch, is set to
            // DateTime.MinValue, the value Convert.ToDateTime returns for null.
            objPayeBikPensions2010.dateshareoptionexcercisedspouse = Convert.ToDateTime(null);
            objPayeBikPensions2010.dirsalaryself = SetDoubleValue(txt_dirsalaryself_cy.Text.Trim());
            objPayeBikPensions2010.dirsalaryspouse = 0;
            objPayeBikPensions2010.distappretireself = SetDoubleValue(txt_distappretireself_cy.Text.Trim());
            objPayeBikPensions2010.distappretirespouse = 0;
            objPayeBikPensions2010.distminretireself = SetDoubleValue(txt_distminretireself_cy.Text.Trim());
            objPayeBikPensions2010.distminretirespouse = 0;


            objPayeBikPensions2010.distprsaretireself = SetDoubleValue(txt_distprsaretireself_cy.Text.Trim());
            objPayeBikPensions2010.distprsaretirespouse = 0;

            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = 0;
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = 0;
            objPayeBikPensions2010.publicofficeprsiself = SetDoubleValue(txt_publicofficeprsiself_cy.Text.Trim());
            objPayeBikPensions2010.publicofficeprsispouse = 0;

            if (chk_resnondom825bself_cy.Checked == true)
            {
                objPayeBikPensions2010.resnondom825bself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.resnondom825bself = "No";
            }
            // The spouse 825B flag is set to No even if its box is ticked.
            objPayeBikPensions2010.resnondom825bspouse = "No";

            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = 0;
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = 0;
            objPayeBikPensions2010.incomeinlieuself = SetDoubleValue(txt_incomeinlieuself_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuspouse = 0;
            objPayeBikPensions2010.reliefyearself = SetDoubleValue(txt_reliefyearself_cy.Text.Trim());
            objPayeBikPensions2010.reliefyearspouse = 0;

            if (chk_bankbonusself.Checked == true)
            {
                objPayeBikPensions2010.bankbonusself = "Yes";
            }
            else
            {
                objPayeBikPensions2010.bankbonusself = "No";
            }
            objPayeBikPensions2010.bankbonusspouse = "No";
            // uscrefundedspouse is set to zero here, although neither SetData nor GetData reads or
            // writes it.
            objPayeBikPensions2010.uscrefundedspouse =0;
            objPayeBikPensions2010.fundsfromavcself = SetDoubleValue(txt_fundsfromavcself_cy.Text.Trim());
            objPayeBikPensions2010.fundsfromavcspouse =0;
            objPayeBikPensions2010.namesofemployerself = txt_namesofemployerself.Text.Trim();
            objPayeBikPensions2010.namesofemployerspouse = "";
            // Unlike in SetData, the self registration number is stored without Trim, so spaces
            // typed around it are kept.
            objPayeBikPensions2010.regnumberofemployerself = txt_regnumberofemployerself.Text;
            objPayeBikPensions2010.regnumberofemployerspouse = "";
            objPayeBikPensions2010.relevantemolumentself = SetDoubleValue(txt_relevantemolumentself_cy.Text.Trim());
            objPayeBikPensions2010.relevantemolumentspouse = 0;


            objPayeBikPensions2010.rdcreditself = SetDoubleValue(txt_rdcreditself_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditspouse = 0;
            objPayeBikPensions2010.rdunusedself = SetDoubleValue(txt_rdunusedself_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedspouse = 0;

            // Both s825c spouse indicators are cleared to empty strings; SetData leaves them
            // unchanged.
            objPayeBikPensions2010.s825cIndicatorSpouseYes = "";
            objPayeBikPensions2010.s825cIndicatorSpouseNo = "";
        }


        #region "Function Convert"
        private double SetDoubleValue(object Val)
        {
            double DoubleValue = 0;
            try
            {
                DoubleValue = Convert.ToDouble(Val);
            }
            catch
            { }
            return DoubleValue;
        }
        /// <summary>
        /// Returns 1 January of year 1, the same value as DateTime.MinValue, when the value cannot
        /// be read as a date. A null argument also gives that value.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime DateTimeVal = new DateTime(1, 1, 1);
            try
            {
                DateTimeVal = Convert.ToDateTime(Val);
            }
            catch
            { }
            return DateTimeVal;

        }
        /// <summary>
        /// Commas are removed before parsing, so 1,234 gives 1234. Text with a decimal point such
        /// as 12.5, an empty value, null, or a number too large for Int32 all end in the catch and
        /// give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            System.Int32 Int32Val = 0;
            try
            {
                Int32Val = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            { }
            return Int32Val;
        }
        #endregion


    }
}
