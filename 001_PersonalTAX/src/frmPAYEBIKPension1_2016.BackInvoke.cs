/*
 * Moves a pension, salary and benefit record between a database-backed business object and this
 * form's text boxes and check boxes. GetData fills the week-53 employment view, fetches the record
 * for the current client and tax year into objPayeBikPensions2010, and formats each field for
 * display. SetData reads the controls back into that same shared object, and SetDataSelf does the
 * same for the self columns while resetting the spouse fields it writes to zero, "No", empty
 * strings or a minimum date. BackInvoke handles backward navigation, either passing control to a
 * link-label handler or restoring the week-53 employment panel as the home view. The small helpers
 * turn text into numbers or dates and swallow any conversion error, returning a default instead.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2016 : frm_Master
    {

        /// <summary>
        /// Uses intUtag to choose where a back action goes. Tags 2 and 3 reuse the existing
        /// link-label click handlers and pass sender and e straight through. Any other tag rebuilds
        /// the home view in place.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            // Does nothing once the home view is showing. The default branch sets boolHome to
            // true, so repeated back actions are ignored until other code clears the flag.
            if (boolHome == false)
            {

                switch (intUtag)
                {
                    case 2:
                        linkLabel1_Click(sender, e);
                        break;
                    case 3:
                        linkLabel5_Click(sender, e);
                        break;
                    default:


                        // Every panel is hidden first so that only the week-53 employment panel is
                        // visible after the switch.
                        PanelVisibleFalse();
                        pnl_Week53Employment.Visible = true;
                        pnl_Week53Employment.Top = 18;

                        // The body is sized to fit the panel plus a 10-pixel bottom margin. For
                        // example, with Top 18 and a panel height of 200 the body becomes 228
                        // high. The width is the panel's right edge plus 2.
                        pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 10;
                        pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;

                        boolHome = true;
                        // Called on objPTaxDetails each time the home view is restored, so those
                        // buttons follow the home state rather than the previous panel.
                        objPTaxDetails.btnEnabledFalse();
                        // The label is only ever made visible here and never hidden. Once it has
                        // been shown it stays visible for the life of the form.
                        if (boolMorethan20)
                        {
                            lblMorethan20.Visible = true;
                        }
                        break;

                }




            }

        }

        /// <summary>
        /// The week-53 data is filled before the fetch. The fetch then replaces
        /// objPayeBikPensions2010 entirely, so anything written into the old object by SetData and
        /// not yet saved is discarded. Every control below reads from this freshly fetched object.
        /// </summary>
        public void GetData()
        {
           this.FillPTaxWeek53Employment();

            objPayeBikPensions2010 = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // "#,###,###,##0" groups thousands and rounds to a whole number, so 12345.6 shows as
            // "12,346" when the culture's group separator is a comma. The trailing ToString on the
            // resulting string has no effect.
            txt_annuitypensionself_cy.Text = objPayeBikPensions2010.annuitypensionself.ToString("#,###,###,##0").ToString();
            txt_annuitypensionspouse_cy.Text = objPayeBikPensions2010.annuitypensionspouse.ToString("#,###,###,##0").ToString();
            txt_farmretirementpensionself_cy.Text = objPayeBikPensions2010.farmretirementpensionself.ToString("#,###,###,##0").ToString(); 
            txt_farmretirementpensionspouse_cy.Text = objPayeBikPensions2010.farmretirementpensionspouse.ToString("#,###,###,##0").ToString();
            txt_foreignpayeself_cy.Text = objPayeBikPensions2010.foreignpayeself.ToString("#,###,###,##0").ToString();
            txt_foreignpayespouse_cy.Text = objPayeBikPensions2010.foreignpayespouse.ToString("#,###,###,##0").ToString();
            // The paid fields keep up to two decimals because "0.##" is used. For example, 1234.5
            // shows as "1,234.5" and 1234 shows as "1,234" with no decimal point.
            txt_paidself_cy.Text = objPayeBikPensions2010.paidself.ToString("#,###,###,###0.##").ToString();
            txt_paidspouse_cy.Text = objPayeBikPensions2010.paidspouse.ToString("#,###,###,###0.##").ToString();
            txt_payepensionself_cy.Text = objPayeBikPensions2010.payepensionself.ToString("#,###,###,##0").ToString();
            txt_payepensionspouse_cy.Text = objPayeBikPensions2010.payepensionspouse.ToString("#,###,###,##0").ToString();
            txt_publicofficeself_cy.Text = objPayeBikPensions2010.publicofficeself.ToString("#,###,###,##0").ToString();
            txt_publicofficespouse_cy.Text = objPayeBikPensions2010.publicofficespouse.ToString("#,###,###,##0").ToString();
            txt_salarypayeself_cy.Text = objPayeBikPensions2010.salarypayeself.ToString("#,###,###,##0").ToString();
            txt_salarypayespouse_cy.Text = objPayeBikPensions2010.salarypayespouse.ToString("#,###,###,##0").ToString();
            txt_dirsalaryself_cy.Text  = objPayeBikPensions2010.dirsalaryself.ToString("#,###,###,##0").ToString();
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
            txt_distminretirespouse_cy.Text   = objPayeBikPensions2010.distminretirespouse.ToString("#,###,###,##0").ToString();
            txt_distprsaretireself_cy.Text = objPayeBikPensions2010.distprsaretireself.ToString("#,###,###,##0").ToString();
            txt_distprsaretirespouse_cy.Text = objPayeBikPensions2010.distprsaretirespouse.ToString("#,###,###,##0").ToString();

            // The comparison goes through ToUpper, so "Yes", "yes" and "YES" all tick the box and
            // any other text clears it. The string must not be null, because ToUpper is called on
            // it.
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

            // Writes the same USC texts again from the same object, so the displayed values are
            // unchanged.
            txt_empincforuscself_cy.Text = objPayeBikPensions2010.empincforuscself.ToString("#,###,###,##0").ToString();
            txt_empincforuscspouse_cy.Text = objPayeBikPensions2010.empincforuscspouse.ToString("#,###,###,##0").ToString();
            txt_uscdeductedself_cy.Text = objPayeBikPensions2010.uscdeductedself.ToString("#,###,###,##0").ToString();
            txt_uscdeductedspouse_cy.Text = objPayeBikPensions2010.uscdeductedspouse.ToString("#,###,###,##0").ToString();

            txt_incomeinlieuself_cy.Text = objPayeBikPensions2010.incomeinlieuself.ToString("#,###,###,##0").ToString();
            txt_incomeinlieuspouse_cy.Text = objPayeBikPensions2010.incomeinlieuspouse.ToString("#,###,###,##0").ToString();

            // Relief years use the default ToString with no grouping. This keeps a year such as
            // 2014 as "2014" rather than "2,014", and lets SetData parse it back unchanged.
            txt_reliefyearself_cy.Text = objPayeBikPensions2010.reliefyearself.ToString();
            txt_reliefyearspouse_cy.Text = objPayeBikPensions2010.reliefyearspouse.ToString();

            // Reads the same case-insensitive "YES" convention as the residence check boxes above.
            // A null value here would also throw.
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
            
            // Employer names are shown exactly as stored, while registration numbers are trimmed
            // before display.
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
        /// The reverse of GetData: it copies every control back into objPayeBikPensions2010 and
        /// only updates that object in memory. Run GetData first so the object exists; otherwise
        /// the first assignment throws.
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
            // Reads the raw text here instead of trimming it, but double parsing allows leading
            // and trailing spaces, so the result matches the trimmed fields.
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





            // Check boxes are stored as "Yes" or "No". GetData reads these strings back
            // case-insensitively.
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

            // Sets the four USC fields again from the same text boxes as above, so the stored
            // values are the same.
            objPayeBikPensions2010.empincforuscself = SetDoubleValue(txt_empincforuscself_cy.Text.Trim());
            objPayeBikPensions2010.empincforuscspouse = SetDoubleValue(txt_empincforuscspouse_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedself = SetDoubleValue(txt_uscdeductedself_cy.Text.Trim());
            objPayeBikPensions2010.uscdeductedspouse = SetDoubleValue(txt_uscdeductedspouse_cy.Text.Trim());

            objPayeBikPensions2010.incomeinlieuself = SetDoubleValue(txt_incomeinlieuself_cy.Text.Trim());
            objPayeBikPensions2010.incomeinlieuspouse = SetDoubleValue(txt_incomeinlieuspouse_cy.Text.Trim());

            // Relief years are stored through the double helper, so a blank or non-numeric year is
            // saved as 0.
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

            // Names and registration numbers are stored as trimmed text, without numeric parsing.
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
        /// Used when only the taxpayer's own figures apply. Each self field is read exactly as in
        /// SetData, and the spouse counterpart is overwritten in the same step. This means spouse
        /// values left in the object from an earlier GetData are not carried into the saved record.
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
            // Convert.ToDateTime with a null string returns DateTime.MinValue, so the spouse
            // share-option date is reset to 01/01/0001.
            objPayeBikPensions2010.dateshareoptionexcercisedspouse =  Convert.ToDateTime((string)null);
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

            // The spouse flag is forced to "No" regardless of its check box.
            objPayeBikPensions2010.resnondom825bspouse = "No";
            // Repeats the USC assignments made above with the same sources and values.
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

            // The spouse USC refund is also cleared here, even though SetData does not write this
            // field at all.
            objPayeBikPensions2010.bankbonusspouse = "No";
            objPayeBikPensions2010.uscrefundedspouse = 0;

            objPayeBikPensions2010.fundsfromavcself = SetDoubleValue(txt_fundsfromavcself_cy.Text.Trim());
            objPayeBikPensions2010.fundsfromavcspouse = 0;

            objPayeBikPensions2010.namesofemployerself = txt_namesofemployerself.Text.Trim();
            objPayeBikPensions2010.namesofemployerspouse = "";

            // The registration number is stored without trimming here, unlike the employer name
            // above and unlike SetData. Surrounding spaces typed into the box are kept in the
            // stored value.
            objPayeBikPensions2010.regnumberofemployerself = txt_regnumberofemployerself.Text;
            objPayeBikPensions2010.regnumberofemployerspouse = "";

            objPayeBikPensions2010.relevantemolumentself =SetDoubleValue(txt_relevantemolumentself_cy.Text.Trim());
            objPayeBikPensions2010.relevantemolumentspouse = 0;


            objPayeBikPensions2010.rdcreditself = SetDoubleValue(txt_rdcreditself_cy.Text.Trim());
            objPayeBikPensions2010.rdcreditspouse = 0;

            objPayeBikPensions2010.rdunusedself = SetDoubleValue(txt_rdunusedself_cy.Text.Trim());
            objPayeBikPensions2010.rdunusedspouse = 0;

            // Both spouse s825c indicators are blanked. Like the USC refund field, SetData never
            // writes these.
            objPayeBikPensions2010.s825cIndicatorSpouseYes = "";
            objPayeBikPensions2010.s825cIndicatorSpouseNo = "";

        }

        private double SetDoubleValue(object Val)
        {
            double IntValue = 0;
            try
            {
                IntValue = Convert.ToDouble(Val);
            }
            catch
            {

            }

            return IntValue;
        }

        /// <summary>
        /// Falls back to 01/01/0001, which equals DateTime.MinValue, when conversion fails. A null
        /// argument gives that same date because Convert.ToDateTime maps a null object to MinValue.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime IntValue = new DateTime(1,1,1);
            try
            {
                IntValue = Convert.ToDateTime(Val);
            }
            catch
            {

            }

            return IntValue;
        }

        /// <summary>
        /// Commas are removed before parsing, so "1,234" becomes 1234. Decimal text such as "12.5",
        /// values outside the int range, and null all end up as 0. For null, Convert.ToString
        /// yields an empty string, which fails to parse and is caught.
        /// </summary>
        private static int SetValue(object Val)
        {
            int IntValue = 0;
            try
            {
                IntValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
                
            }

            return IntValue;
        }
    }
}
