/*
 * Loads one mortgage interest record into an entry panel when a grid row is double-clicked, and
 * marks the form changed when any certificate date picker is edited. The double-click path runs in
 * a fixed order: clear the panel, fetch the record by the row's key, copy its Yes/No flags into
 * checkboxes and its amounts and day counts into text boxes, then decide whether the panel may be
 * edited. A locked return stops after the fields are filled. An editable one goes on to set the
 * buttons and the spouse fields. Every handler shares the form-level flag boolChange. The
 * double-click handler also shares objPTaxMortgageInterest, isEditMortgageInterestDetails and
 * boolMortgageInterestDetails with the rest of the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2024:frm_Master
	{
        /// <summary>
        /// Loads the record on the focused grid row into the entry panel. A locked return still
        /// shows the values but leaves the panel read-only.
        /// </summary>
        private void gvw_MortgageInterestTaxCredit_DoubleClick(object sender, System.EventArgs e)
        {
            // The panel is switched on before anything else runs. On a locked return, the status
            // check further down turns it off again, so this line only decides the panel's state
            // for the editable path.
            pnl_MortgageInterestTaxCreditEntry.Enabled = true;
            // Clearing first means no value from the record edited before can stay in a field that
            // this record leaves alone.
            this.clearMortgageInterestTaxCredit();
            // This resets the object held before the fetch. Two steps later the field is pointed
            // at a new object, so none of these reset values reach the controls filled below.
            objPTaxMortgageInterest.initialValue();
            // Reset after clearing, so this edit starts with no pending change.
            boolChange = false;

            // Set before the lock check and never cleared in this method, so the flag is true
            // after a double-click on a locked return as well as on an editable one.
            this.isEditMortgageInterestDetails = true;
            // The key comes from gridColumn7 of the focused row. The fetched object replaces the
            // one reset above, so every field shown below comes from this fetch.
            objPTaxMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Only the exact, case-sensitive string "Yes" ticks a box. Null, "yes" or any other
            // value leaves it unticked. The same rule holds for each flag below.
            if (objPTaxMortgageInterest.soleresidenceself == "Yes")
            {
                this.chk_soleresidenceself.Checked = true;
            }
            else
            {
                this.chk_soleresidenceself.Checked = false;
            }
            if (objPTaxMortgageInterest.soleresidencespouse == "Yes")
            {
                this.chk_soleresidencespouse.Checked = true;
            }
            else
            {
                this.chk_soleresidencespouse.Checked = false;
            }
            if (objPTaxMortgageInterest.formerseparatedself == "Yes")
            {
                this.chk_formerseparatedself.Checked = true;
            }
            else
            {
                this.chk_formerseparatedself.Checked = false;
            }
            if (objPTaxMortgageInterest.formerseparatedspouse == "Yes")
            {
                this.chk_formerseparatedspouse.Checked = true;
            }
            else
            {
                this.chk_formerseparatedspouse.Checked = false;
            }
            if (objPTaxMortgageInterest.dependentrelativeself == "Yes")
            {
                this.chk_dependentrelativeself.Checked = true;
            }
            else
            {
                this.chk_dependentrelativeself.Checked = false;
            }
            if (objPTaxMortgageInterest.dependentrelativespouse == "Yes")
            {
                this.chk_dependentrelativespouse.Checked = true;
            }
            else
            {
                this.chk_dependentrelativespouse.Checked = false;
            }

            // Shown with plain ToString, so it gets no thousands separator or digit padding,
            // unlike the amounts and day counts below.
            this.txt_lptid.Text = objPTaxMortgageInterest.lptid.ToString();
            if (objPTaxMortgageInterest.qualifyingproperty == "Yes")
            {
                this.chk_qualifyingproperty.Checked = true;
            }
            else
            {
                this.chk_qualifyingproperty.Checked = false;
            }
            // The format shows a thousands separator from the current culture and always at least
            // one digit, so 1234567 shows as "1,234,567" and 0 as "0". If an amount has a
            // fraction, it is rounded to whole units on screen.
            this.txt_loanvalueprevyearself.Text = objPTaxMortgageInterest.loanvalueprevyearself.ToString("#,###,###,##0");
            // A single-section format keeps the sign, so a negative amount such as -1500 shows as
            // "-1,500".
            this.txt_loanvalueprevyearspouse.Text = objPTaxMortgageInterest.loanvalueprevyearspouse.ToString("#,###,###,##0");
            this.txt_interestpaidcurrentyearself.Text = objPTaxMortgageInterest.interestpaidcurrentyearself.ToString("#,###,###,##0");
            this.txt_interestpaidcurrentyearspouse.Text = objPTaxMortgageInterest.interestpaidcurrentyearspouse.ToString("#,###,###,##0");
            this.txt_interestyoucurrentyearself.Text = objPTaxMortgageInterest.interestyoucurrentyearself.ToString("#,###,###,##0");
            this.txt_interestyoucurrentyearspouse.Text = objPTaxMortgageInterest.interestyoucurrentyearspouse.ToString("#,###,###,##0");
            // Day counts use no separator. 365 shows as "365" and 0 as "0".
            this.txt_daysintpaidcurrentyearself.Text = objPTaxMortgageInterest.daysintpaidcurrentyearself.ToString("##0");
            // The "##0" pattern never drops integer digits, so a count above 999 still shows in
            // full: 1200 shows as "1200", with no separator.
            this.txt_daysintpaidcurrentyearspouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearspouse.ToString("##0");

            // Each block below repeats the same four-field shape: self and spouse amounts in the
            // money format, then self and spouse day counts in the day format. A field added to a
            // block should follow the same pairing.
            this.txt_intpaidcurrentyearother2self.Text = objPTaxMortgageInterest.intpaidcurrentyearother2self.ToString("#,###,###,##0");
            this.txt_intpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother2spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidcurrentyearother2self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2self.ToString("##0");
            this.txt_daysintpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse.ToString("##0");

            this.txt_intpaidcurrentyearother3self.Text = objPTaxMortgageInterest.intpaidcurrentyearother3self.ToString("#,###,###,##0");
            this.txt_intpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother3spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidcurrentyearother3self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3self.ToString("##0");
            this.txt_daysintpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse.ToString("##0");

            // The previous-year blocks mirror the current-year ones field for field, and use the
            // same two formats.
            this.txt_interestpaidprevyearself.Text = objPTaxMortgageInterest.interestpaidprevyearself.ToString("#,###,###,##0");
            this.txt_interestpaidprevyearspouse.Text = objPTaxMortgageInterest.interestpaidprevyearspouse.ToString("#,###,###,##0");
            this.txt_interestyouprevyearself.Text = objPTaxMortgageInterest.interestyouprevyearself.ToString("#,###,###,##0");
            this.txt_interestyouprevyearspouse.Text = objPTaxMortgageInterest.interestyouprevyearspouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearself.Text = objPTaxMortgageInterest.daysintpaidprevyearself.ToString("##0");
            this.txt_daysintpaidprevyearspouse.Text = objPTaxMortgageInterest.daysintpaidprevyearspouse.ToString("##0");

            this.txt_intpaidprevyearother2self.Text = objPTaxMortgageInterest.intpaidprevyearother2self.ToString("#,###,###,##0");
            this.txt_intpaidprevyearother2spouse.Text = objPTaxMortgageInterest.intpaidprevyearother2spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearother2self.Text = objPTaxMortgageInterest.daysintpaidprevyearother2self.ToString("##0");
            this.txt_daysintpaidprevyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother2spouse.ToString("##0");

            this.txt_intpaidprevyearother3self.Text = objPTaxMortgageInterest.intpaidprevyearother3self.ToString("#,###,###,##0");
            this.txt_intpaidprevyearother3spouse.Text = objPTaxMortgageInterest.intpaidprevyearother3spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearother3self.Text = objPTaxMortgageInterest.daysintpaidprevyearother3self.ToString("##0");
            this.txt_daysintpaidprevyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother3spouse.ToString("##0");
			
            // A return that is submitted, assessed or checked out is view only. The fields are
            // filled before this check so the record can still be read.
            if ((BriteRel.Status == "Submitted")
                || (BriteRel.Status == "Assessment Received")
                || (BriteRel.CheckOutStatus == "Yes"))
			{
				// The flags are cleared and the method returns early. The buttons and the spouse
				// field states set below are therefore left as they were.
				this.pnl_MortgageInterestTaxCreditEntry.Enabled = false;
                boolChange = false;
				this.boolMortgageInterestDetails = false;
				// isEditMortgageInterestDetails stays true on this path, and the spouse fields
				// keep whatever Enabled state the record shown before them left.
				return;
			}

            // Only reached for an editable return.
            this.chk_soleresidenceself.Focus();
			this.pnl_MortgageInterestTaxCreditEntry.Enabled = true;			
			// This flag ends true only on the editable path and false on the locked one, while
			// boolChange is false on both paths once this method returns.
			this.boolMortgageInterestDetails = true;
			// Add, Edit and Delete stay off while an entry is open. Only Save or Cancel can end
			// it.
			this.btn_MortgageInterestTax_Add.Enabled = false;
			this.btn_MortgageInterestTax_Edit.Enabled = false;
            this.btn_MortgageInterestTax_Delete.Enabled = false;
            // Save is enabled even though boolChange was just reset, so the record can be saved
            // again without any field being changed.
            this.btn_MortgageInterestTax_Save.Enabled = true;			
			this.btn_MortgageInterestTax_Cancel.Enabled = true;

        // A status of 0 locks every spouse field. Any other value unlocks them. Both branches are
        // needed because a control keeps its Enabled state from the record or client shown before.
        // A spouse field added to one list must be added to the other.
        if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
        {
            // Values loaded above still show in these disabled fields.
            this.chk_soleresidencespouse.Enabled = false;
            this.chk_formerseparatedspouse.Enabled = false;
            this.chk_dependentrelativespouse.Enabled = false;
            // After the three spouse checkboxes come fifteen spouse text boxes, in the order they
            // were filled above. No self field is touched by either branch, so self fields keep
            // whatever Enabled state they already had.
            this.txt_loanvalueprevyearspouse.Enabled = false;
            this.txt_interestpaidcurrentyearspouse.Enabled = false;
            this.txt_interestyoucurrentyearspouse.Enabled = false;
            this.txt_daysintpaidcurrentyearspouse.Enabled = false;
            this.txt_intpaidcurrentyearother2spouse.Enabled = false;
            this.txt_daysintpaidcurrentyearother2spouse.Enabled = false;
            this.txt_intpaidcurrentyearother3spouse.Enabled = false;
            this.txt_daysintpaidcurrentyearother3spouse.Enabled = false;
            this.txt_interestpaidprevyearspouse.Enabled = false;
            this.txt_interestyouprevyearspouse.Enabled = false;
            this.txt_daysintpaidprevyearspouse.Enabled = false;
            this.txt_intpaidprevyearother2spouse.Enabled = false;
            this.txt_daysintpaidprevyearother2spouse.Enabled = false;
            this.txt_intpaidprevyearother3spouse.Enabled = false;
            this.txt_daysintpaidprevyearother3spouse.Enabled = false;
        }
        else
        {
            // Any nonzero status takes this branch, so both 1 and -1 unlock the spouse fields. The
            // status is fetched again on every double-click that reaches here, and is never
            // fetched on the locked path.
            this.chk_soleresidencespouse.Enabled = true;
            this.chk_formerseparatedspouse.Enabled = true;
            this.chk_dependentrelativespouse.Enabled = true;
            this.txt_loanvalueprevyearspouse.Enabled = true;
            this.txt_interestpaidcurrentyearspouse.Enabled = true;
            this.txt_interestyoucurrentyearspouse.Enabled = true;
            this.txt_daysintpaidcurrentyearspouse.Enabled = true;
            this.txt_intpaidcurrentyearother2spouse.Enabled = true;
            this.txt_daysintpaidcurrentyearother2spouse.Enabled = true;
            this.txt_intpaidcurrentyearother3spouse.Enabled = true;
            this.txt_daysintpaidcurrentyearother3spouse.Enabled = true;
            this.txt_interestpaidprevyearspouse.Enabled = true;
            this.txt_interestyouprevyearspouse.Enabled = true;
            this.txt_daysintpaidprevyearspouse.Enabled = true;
            this.txt_intpaidprevyearother2spouse.Enabled = true;
            this.txt_daysintpaidprevyearother2spouse.Enabled = true;
            this.txt_intpaidprevyearother3spouse.Enabled = true;
            this.txt_daysintpaidprevyearother3spouse.Enabled = true;
        }
        }
        

    #region Payment Detail

        /// <summary>
        /// The certificate date handlers below all follow this one. When the text is cleared,
        /// EditValue is set to null, so an empty picker holds no date rather than the last one
        /// shown.
        /// </summary>
        private void dt_certdateself1_EditValueChanged(object sender, EventArgs e)
        {
            // A failure inside the try is shown to the user and the handler carries on, so an
            // error never stops the change flag at the end from being set.
            try
            {
                // The test is an exact match on an empty string. Text made only of spaces is not
                // empty here, so EditValue is left as the editor holds it.
                if (dt_certdateself1.Text == "")
                {
                    dt_certdateself1.EditValue = null;
                    // The same flag is set again after the try block, so this line leaves the form
                    // in the same final state whether or not the branch runs.
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                // Any error is shown in full as a message. The form is still marked changed below.
                RelateMessage.MsgInformation(e1.ToString());
            }
            // Every change marks the form as changed, whether or not the date was cleared.
            boolChange = true;
        }

        /// <summary>
        /// Same rule as dt_certdateself1: cleared text becomes a null date, and the form is marked
        /// changed.
        /// </summary>
        private void dt_certdateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only this handler's own picker is read or cleared. A cleared date in one picker
                // never nulls another picker's value.
                if (dt_certdateself2.Text == "")
                {
                    dt_certdateself2.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// Third of ten self handlers, each bound by name to its own picker. A new picker needs its
        /// own copy of this pattern, with the control name changed in all three places.
        /// </summary>
        private void dt_certdateself3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself3.Text == "")
                {
                    dt_certdateself3.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                // The shown text comes from e1.ToString(), so it holds the exception type, its
                // message and the stack trace, not a short user message.
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        private void dt_certdateself4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself4.Text == "")
                {
                    dt_certdateself4.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// Same steps as the first self handler. Only the control name differs.
        /// </summary>
        private void dt_certdateself5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself5.Text == "")
                {
                    dt_certdateself5.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdateself6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself6.Text == "")
                {
                    dt_certdateself6.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Identical in shape to the handlers above, with the same exact-empty-text test and the
        /// same change flag at the end.
        /// </summary>
        private void dt_certdateself7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself7.Text == "")
                {
                    dt_certdateself7.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdateself8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself8.Text == "")
                {
                    dt_certdateself8.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdateself9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself9.Text == "")
                {
                    dt_certdateself9.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Last of the self handlers. The spouse handlers that follow repeat the same three steps.
        /// </summary>
        private void dt_certdateself10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself10.Text == "")
                {
                    dt_certdateself10.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// The spouse date pickers follow the same rule as the self ones: cleared text becomes a
        /// null date, and the form is marked changed.
        /// </summary>
        private void dt_certdatespouse1_EditValueChanged(object sender, EventArgs e)
        {
            // The spouse pickers are not in either enable list of the double-click handler. Their
            // Enabled state is not set there, whatever the marital status.
            try
            {
                // As on the self side, only an exactly empty Text clears the date. Any other text,
                // valid or not, is left for the editor to handle.
                if (dt_certdatespouse1.Text == "")
                {
                    dt_certdatespouse1.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        private void dt_certdatespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse2.Text == "")
                {
                    dt_certdatespouse2.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                // The error is reported the same way as on the self side, and the form is still
                // marked changed afterwards.
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdatespouse3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse3.Text == "")
                {
                    dt_certdatespouse3.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        private void dt_certdatespouse4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse4.Text == "")
                {
                    dt_certdatespouse4.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// Fifth spouse handler. It touches only dt_certdatespouse5.
        /// </summary>
        private void dt_certdatespouse5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse5.Text == "")
                {
                    dt_certdatespouse5.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdatespouse6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse6.Text == "")
                {
                    dt_certdatespouse6.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Same pattern as the rest: a cleared text nulls the value, and every change sets
        /// boolChange.
        /// </summary>
        private void dt_certdatespouse7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse7.Text == "")
                {
                    dt_certdatespouse7.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdatespouse8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse8.Text == "")
                {
                    dt_certdatespouse8.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        private void dt_certdatespouse9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse9.Text == "")
                {
                    dt_certdatespouse9.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Last spouse handler. Each of the twenty date handlers is one independent copy, so a
        /// change to the rule must be made in every one of them.
        /// </summary>
        private void dt_certdatespouse10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse10.Text == "")
                {
                    dt_certdatespouse10.EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception e1)
            {
                // A failure while clearing this picker shows its full exception text, then falls
                // through to the change flag like all the other handlers.
                RelateMessage.MsgInformation(e1.ToString());
            }
            boolChange = true;
        }
        #endregion

    }
}
