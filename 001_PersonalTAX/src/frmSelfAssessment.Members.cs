/*
 * Loads one income tax self-assessment record into the form and writes the edited record back. The
 * record is chosen by the client, year id and tax year in BriteRel. The constructor first loads
 * the record, then calls ControlOrder and clears the change flag. Only after that does it attach
 * the change handlers, and last it sets whether fields can be edited, based on the record's
 * status. GetData shows each stored figure as a whole number with thousands separators. SetData
 * turns that text back into numbers through SetDoubleValue, which gives zero for any text it
 * cannot parse. SaveData runs this round trip only while boolChange is set.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    // Members the income tax self-assessment pieces use and none holds, written as
    // frmSelfAssessmentCGT has them: the record is loaded through PTaxSelfAssessmentDBL for BriteRel's
    // client, year id and tax year, and SaveData writes every figure back when boolChange is set.
    public partial class frmSelfAssessment
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// GetData replaces this reference with the fetched record, so a reference taken before the
        /// load no longer sees the form's values after it.
        /// </summary>
        public PT_BusinessLayer.clsPTaxSelfAssessment objPTaxSelfAssessment;
        /// <summary>
        /// One data layer instance does both the fetch in GetData and the write in SaveData.
        /// </summary>
        private PT_WinDataLayer.PTaxSelfAssessmentDBL objSelfAssessmentDBL = new PT_WinDataLayer.PTaxSelfAssessmentDBL();
        /// <summary>
        /// Gates SaveData: while it is false a save writes nothing. The constructor clears it after
        /// the first load, and SaveData clears it after each write.
        /// </summary>
        public bool boolChange;

        public frmSelfAssessment()
        {
            InitializeComponent();
            // The object built and initialised here is replaced by GetData two lines later, so
            // later saves write the fetched record, not this one.
            this.objPTaxSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            objPTaxSelfAssessment.InitDatabaseField();
            this.GetData();
            ControlOrder();
            // The load fills the boxes, which must not count as an edit; the change handlers are
            // attached only afterwards.
            boolChange = false;
            TextChangedEvenattached();
            // These are exact, case-sensitive comparisons. A status of "Submitted" or "Assessment
            // Received", or a check-out of "Yes", makes the fields read-only. Any other spelling,
            // such as "submitted", leaves them editable.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisableEnableFields(false);
            }
            else
            {
                DisableEnableFields(true);
            }
        }

        /// <summary>
        /// Column A (revenue calculation) and column B (self assessment) figures, the agreement
        /// (index 1 is Yes, 0 is No, none chosen when blank), the declaration and the reason.
        /// </summary>
        public void GetData()
        {
            // The same ClientID and PTaxYearID are written back onto the record in SaveData just
            // before it is saved.
            this.objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The custom format drops the decimals and rounds to a whole number with group
            // separators. For example, 1234567.6 shows as "1,234,568", 0 shows as "0" and -1500
            // shows as "-1,500". A later save therefore writes the shown whole number back, not
            // the stored fraction.
            txt_cceamtincomeorprofit_R.Text = objPTaxSelfAssessment.cceamtincomeorprofit.ToString("#,###,###,##0");
            txt_cceincometaxcharge_R.Text = objPTaxSelfAssessment.cceincometaxcharge.ToString("#,###,###,##0");
            txt_cceusccharge_R.Text = objPTaxSelfAssessment.cceusccharge.ToString("#,###,###,##0");
            txt_cceuscchargespouse_R.Text = objPTaxSelfAssessment.cceuscchargespouse.ToString("#,###,###,##0");
            txt_cceprsicharge_R.Text = objPTaxSelfAssessment.cceprsicharge.ToString("#,###,###,##0");
            txt_cceprsichargespouse_R.Text = objPTaxSelfAssessment.cceprsichargespouse.ToString("#,###,###,##0");
            txt_ccetotaltaxcharge_R.Text = objPTaxSelfAssessment.ccetotaltaxcharge.ToString("#,###,###,##0");
            txt_ccetaxpayablebeforeinterimrefunds_R.Text = objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds.ToString("#,###,###,##0");
            txt_ccetaxoverpaidbeforeinterimrefunds_R.Text = objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds.ToString("#,###,###,##0");
            txt_cceinterimrefunds_R.Text = objPTaxSelfAssessment.cceinterimrefunds.ToString("#,###,###,##0");
            txt_Cceamttaxpayable_R.Text = objPTaxSelfAssessment.cceamttaxpayable.ToString("#,###,###,##0");
            txt_cceamttaxoverpaid_R.Text = objPTaxSelfAssessment.cceamttaxoverpaid.ToString("#,###,###,##0");
            txt_Cceamtsurchargedue_R.Text = objPTaxSelfAssessment.cceamtsurchargedue.ToString("#,###,###,##0");
            txt_Cceamtlptsurchargedue_R.Text = objPTaxSelfAssessment.cceamtlptsurchargedue.ToString("#,###,###,##0");
            txt_Cceamttaxpaiddirect_R.Text = objPTaxSelfAssessment.cceamttaxpaiddirect.ToString("#,###,###,##0");
            txt_Ccebalancetaxpayable_R.Text = objPTaxSelfAssessment.ccebalancetaxpayable.ToString("#,###,###,##0");
            txt_Ccebalancetaxoverpaid_R.Text = objPTaxSelfAssessment.ccebalancetaxoverpaid.ToString("#,###,###,##0");
            txt_cceamttaxdeferred_R.Text = objPTaxSelfAssessment.cceamttaxdeferred.ToString("#,###,###,##0");
            // From here on the boxes hold the second column. They use the same format as the
            // first, and their order matches the assignments in SetData.
            txt_Selfamtincomeorprofit.Text = objPTaxSelfAssessment.selfamtincomeorprofit.ToString("#,###,###,##0");
            txt_Selfincometaxcharge.Text = objPTaxSelfAssessment.selfincometaxcharge.ToString("#,###,###,##0");
            txt_Selfusccharge.Text = objPTaxSelfAssessment.selfusccharge.ToString("#,###,###,##0");
            txt_Selfuscchargespouse.Text = objPTaxSelfAssessment.selfuscchargespouse.ToString("#,###,###,##0");
            txt_Selfprsicharge.Text = objPTaxSelfAssessment.selfprsicharge.ToString("#,###,###,##0");
            txt_Selfprsichargespouse.Text = objPTaxSelfAssessment.selfprsichargespouse.ToString("#,###,###,##0");
            txt_Selftotaltaxcharge.Text = objPTaxSelfAssessment.selftotaltaxcharge.ToString("#,###,###,##0");
            txt_Selftaxpayablebeforeinterimrefunds.Text = objPTaxSelfAssessment.selftaxpayablebeforeinterimrefunds.ToString("#,###,###,##0");
            txt_Selftaxoverpaidbeforeinterimrefunds.Text = objPTaxSelfAssessment.selftaxoverpaidbeforeinterimrefunds.ToString("#,###,###,##0");
            txt_Selfinterimrefunds.Text = objPTaxSelfAssessment.selfinterimrefunds.ToString("#,###,###,##0");
            txt_Selfamttaxpayable.Text = objPTaxSelfAssessment.selfamttaxpayable.ToString("#,###,###,##0");
            txt_Selfamttaxoverpaid.Text = objPTaxSelfAssessment.selfamttaxoverpaid.ToString("#,###,###,##0");
            txt_Selfamtsurchargedue.Text = objPTaxSelfAssessment.selfamtsurchargedue.ToString("#,###,###,##0");
            txt_Selfamtlptsurchargedue.Text = objPTaxSelfAssessment.selfamtlptsurchargedue.ToString("#,###,###,##0");
            txt_Selfamttaxpaiddirect.Text = objPTaxSelfAssessment.selfamttaxpaiddirect.ToString("#,###,###,##0");
            txt_Selfbalancetaxpayable.Text = objPTaxSelfAssessment.selfbalancetaxpayable.ToString("#,###,###,##0");
            txt_Selfbalancetaxoverpaid.Text = objPTaxSelfAssessment.selfbalancetaxoverpaid.ToString("#,###,###,##0");
            txt_Selfamttaxdeferred.Text = objPTaxSelfAssessment.selfamttaxdeferred.ToString("#,###,###,##0");
            // Convert.ToString turns null into an empty string. Trim and ToUpper then let " yes",
            // "Yes" and "YES" all match.
            string strAgree = Convert.ToString(objPTaxSelfAssessment.agreewithfigures).Trim().ToUpper();
            // "YES" selects index 1 and "NO" selects index 0. Anything else, including empty or
            // null, gives -1, so no choice is shown.
            chk_Agreewithfigures.SelectedIndex = strAgree == "YES" ? 1 : (strAgree == "NO" ? 0 : -1);
            // The declaration is ticked only when the stored text, in any letter case, is exactly
            // "yes". Because it is not trimmed, " yes" leaves the box unticked, as do null and
            // "no".
            chk_Declareselfassessment.Checked = Convert.ToString(objPTaxSelfAssessment.declareselfassessment).ToUpper() == "YES";
            // A null reason shows as an empty box rather than throwing.
            medit_Reasonfordisagreeing.Text = Convert.ToString(objPTaxSelfAssessment.reasonfordisagreeing);
        }

        /// <summary>
        /// Copies every control back into objPTaxSelfAssessment, field for field in GetData's
        /// order, without touching the database. SaveData calls it right before the write.
        /// </summary>
        public void SetData()
        {
            // Formatted text parses back to its number: "1,234,568" becomes 1234568 and a blank
            // box becomes 0.
            objPTaxSelfAssessment.cceamtincomeorprofit = SetDoubleValue(txt_cceamtincomeorprofit_R.Text.Trim());
            objPTaxSelfAssessment.cceincometaxcharge = SetDoubleValue(txt_cceincometaxcharge_R.Text.Trim());
            objPTaxSelfAssessment.cceusccharge = SetDoubleValue(txt_cceusccharge_R.Text.Trim());
            objPTaxSelfAssessment.cceuscchargespouse = SetDoubleValue(txt_cceuscchargespouse_R.Text.Trim());
            objPTaxSelfAssessment.cceprsicharge = SetDoubleValue(txt_cceprsicharge_R.Text.Trim());
            objPTaxSelfAssessment.cceprsichargespouse = SetDoubleValue(txt_cceprsichargespouse_R.Text.Trim());
            objPTaxSelfAssessment.ccetotaltaxcharge = SetDoubleValue(txt_ccetotaltaxcharge_R.Text.Trim());
            objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds = SetDoubleValue(txt_ccetaxpayablebeforeinterimrefunds_R.Text.Trim());
            objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds = SetDoubleValue(txt_ccetaxoverpaidbeforeinterimrefunds_R.Text.Trim());
            objPTaxSelfAssessment.cceinterimrefunds = SetDoubleValue(txt_cceinterimrefunds_R.Text.Trim());
            objPTaxSelfAssessment.cceamttaxpayable = SetDoubleValue(txt_Cceamttaxpayable_R.Text.Trim());
            objPTaxSelfAssessment.cceamttaxoverpaid = SetDoubleValue(txt_cceamttaxoverpaid_R.Text.Trim());
            objPTaxSelfAssessment.cceamtsurchargedue = SetDoubleValue(txt_Cceamtsurchargedue_R.Text.Trim());
            objPTaxSelfAssessment.cceamtlptsurchargedue = SetDoubleValue(txt_Cceamtlptsurchargedue_R.Text.Trim());
            objPTaxSelfAssessment.cceamttaxpaiddirect = SetDoubleValue(txt_Cceamttaxpaiddirect_R.Text.Trim());
            objPTaxSelfAssessment.ccebalancetaxpayable = SetDoubleValue(txt_Ccebalancetaxpayable_R.Text.Trim());
            objPTaxSelfAssessment.ccebalancetaxoverpaid = SetDoubleValue(txt_Ccebalancetaxoverpaid_R.Text.Trim());
            objPTaxSelfAssessment.cceamttaxdeferred = SetDoubleValue(txt_cceamttaxdeferred_R.Text.Trim());
            objPTaxSelfAssessment.selfamtincomeorprofit = SetDoubleValue(txt_Selfamtincomeorprofit.Text.Trim());
            objPTaxSelfAssessment.selfincometaxcharge = SetDoubleValue(txt_Selfincometaxcharge.Text.Trim());
            objPTaxSelfAssessment.selfusccharge = SetDoubleValue(txt_Selfusccharge.Text.Trim());
            objPTaxSelfAssessment.selfuscchargespouse = SetDoubleValue(txt_Selfuscchargespouse.Text.Trim());
            objPTaxSelfAssessment.selfprsicharge = SetDoubleValue(txt_Selfprsicharge.Text.Trim());
            objPTaxSelfAssessment.selfprsichargespouse = SetDoubleValue(txt_Selfprsichargespouse.Text.Trim());
            objPTaxSelfAssessment.selftotaltaxcharge = SetDoubleValue(txt_Selftotaltaxcharge.Text.Trim());
            objPTaxSelfAssessment.selftaxpayablebeforeinterimrefunds = SetDoubleValue(txt_Selftaxpayablebeforeinterimrefunds.Text.Trim());
            objPTaxSelfAssessment.selftaxoverpaidbeforeinterimrefunds = SetDoubleValue(txt_Selftaxoverpaidbeforeinterimrefunds.Text.Trim());
            objPTaxSelfAssessment.selfinterimrefunds = SetDoubleValue(txt_Selfinterimrefunds.Text.Trim());
            objPTaxSelfAssessment.selfamttaxpayable = SetDoubleValue(txt_Selfamttaxpayable.Text.Trim());
            objPTaxSelfAssessment.selfamttaxoverpaid = SetDoubleValue(txt_Selfamttaxoverpaid.Text.Trim());
            objPTaxSelfAssessment.selfamtsurchargedue = SetDoubleValue(txt_Selfamtsurchargedue.Text.Trim());
            objPTaxSelfAssessment.selfamtlptsurchargedue = SetDoubleValue(txt_Selfamtlptsurchargedue.Text.Trim());
            objPTaxSelfAssessment.selfamttaxpaiddirect = SetDoubleValue(txt_Selfamttaxpaiddirect.Text.Trim());
            objPTaxSelfAssessment.selfbalancetaxpayable = SetDoubleValue(txt_Selfbalancetaxpayable.Text.Trim());
            objPTaxSelfAssessment.selfbalancetaxoverpaid = SetDoubleValue(txt_Selfbalancetaxoverpaid.Text.Trim());
            objPTaxSelfAssessment.selfamttaxdeferred = SetDoubleValue(txt_Selfamttaxdeferred.Text.Trim());
            // Writes lowercase "yes" or "no", or an empty string when nothing is chosen. GetData
            // reads these without regard to case, so the choice survives a save and reload.
            objPTaxSelfAssessment.agreewithfigures = chk_Agreewithfigures.SelectedIndex == 1 ? "yes" : (chk_Agreewithfigures.SelectedIndex == 0 ? "no" : "");
            objPTaxSelfAssessment.declareselfassessment = chk_Declareselfassessment.Checked ? "yes" : "no";
            // The reason is trimmed on save, so text that is only spaces is stored as an empty
            // string.
            objPTaxSelfAssessment.reasonfordisagreeing = medit_Reasonfordisagreeing.Text.Trim();
        }

        /// <summary>
        /// Writes to the database only when something changed since the load or the last save.
        /// </summary>
        public void SaveData()
        {
            if (boolChange == true)
            {
                this.SetData();
                // The ids are set from BriteRel at save time, so the record goes to the client and
                // year BriteRel holds at that moment.
                this.objPTaxSelfAssessment.ClientID = BriteRel.ClientID;
                this.objPTaxSelfAssessment.PTaxYearID = BriteRel.PTaxYearID;
                // The tax year and connection string also come from BriteRel, as in the fetch.
                this.objSelfAssessmentDBL.SaveSelfAssessmentRecords(objPTaxSelfAssessment, BriteRel.TaxYear, BriteRel.ConnectionString);
                // Clearing the flag makes a second SaveData with no new edits do nothing.
                boolChange = false;
            }
        }

        static double SetDoubleValue(object Val)
        {
            double retVal = 0;
            try
            {
                retVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch (Exception)
            {
            }
            // Returns 0 whenever parsing failed, so a bad entry is saved as zero rather than
            // stopping the save.
            return retVal;
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
        }
    }
}
