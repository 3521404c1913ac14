/*
 * Manages the list of SCI investment records on the 2021 personal tax credits form, working
 * against the objSCIinvestmentsDBL data layer. GetSCIinvestments loads the records into
 * grd_SCIinvestments and sets which buttons are enabled. The Add and Edit clicks open
 * pnl_SCIinvestments_Entry for a new or existing record, btnSCIinvestmentsAdd_Click validates and
 * saves it, and the Cancel and Delete clicks end or remove it. The editor handlers share two dirty
 * flags: boolChange for the form and boolSCIinvestmentsChange for this section. Saving only goes
 * ahead when the section flag is set. isEditSCIData and objSCIinvestments carry the edit state
 * from Edit to Save.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Windows.Forms;
using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2021 : frm_Master
	{
		/// <summary>
		/// Reloads the SCI rows for the current client and tax year, binds them to the grid and
		/// sets the buttons from the row count. With 0 rows, Add is on and Edit and Delete are off.
		/// With 3 rows, all of them are on. With 10 or more rows, boolMorethan10 becomes true and
		/// both btn_SCIinvestments_Add and btnSCIinvestmentsAdd are turned off. The section dirty
		/// flag is cleared at the end, so a freshly loaded list counts as unchanged.
		/// </summary>
		public void GetSCIinvestments()
		{
			DataTable dtItemName = new DataTable();
			dtItemName = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			grd_SCIinvestments.DataSource = dtItemName;

			// Edit and Delete act on the focused grid row, so they are only enabled when at least
			// one row exists.
			if (dtItemName.Rows.Count > 0)
			{
				btn_SCIinvestments_Add.Enabled = true;
				btn_SCIinvestments_Edit.Enabled = true;
				btn_SCIinvestments_Delete.Enabled = true;
				btnSCIinvestmentsAdd.Enabled = true;
			}
			else
			{
				btn_SCIinvestments_Add.Enabled = true;
				btn_SCIinvestments_Edit.Enabled = false;
				btn_SCIinvestments_Delete.Enabled = false;
				btnSCIinvestmentsAdd.Enabled = true;
			}

            // Runs after the enable block above, so at 10 rows it overrides the Add settings made
            // there.
            if (dtItemName.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SCIinvestments_Add.Enabled = false;
                btnSCIinvestmentsAdd.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
			boolSCIinvestmentsChange = false;

		}

		/// <summary>
		/// Swallows the minus key so a negative sign cannot be typed into this editor. Every
		/// KeyPress handler in this file uses the same pattern.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		/// <summary>
		/// Marking the spin as handled stops the editor from changing its value through spin input.
		/// Every Spin handler in this file does the same.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		/// <summary>
		/// Each TextChanged handler sets both the form-wide flag and the SCI section flag.
		/// btnSCIinvestmentsAdd_Click only saves when the section flag is set.
		/// </summary>
		private void txt_SCI_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amteligiblesharesspouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_companynameself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_companynameself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_companynameself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_companynamespouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_companynamespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_taxreferenceself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_taxreferenceself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_taxreferencespouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_taxreferencespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		/// <summary>
		/// When the date text is cleared, EditValue is also set to null so the editor holds no
		/// stale date. Any exception is reported in an information message rather than thrown. The
		/// dirty flags are set whether or not the text was empty.
		/// </summary>
		private void dt_SCI_statequalydateself_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (dt_SCI_statequalydateself.Text == "")
				{
					dt_SCI_statequalydateself.EditValue = null;
                    boolChange = true;
                    boolSCIinvestmentsChange = true;
                }
			}
			catch (Exception excep)
			{
				RelateMessage.MsgInformation(excep.ToString());
			}
			
			boolChange = true;
			boolSCIinvestmentsChange = true;

		}

		private void dt_SCI_statequalydateself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void dt_SCI_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void dt_SCI_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
                if (dt_SCI_statequalydatespouse.Text == "")
                {
					dt_SCI_statequalydatespouse.EditValue = null;
					boolChange = true;
					boolSCIinvestmentsChange = true;
				}
			}
			catch (Exception excep)
			{
				RelateMessage.MsgInformation(excep.ToString());
			}
			
			boolChange = true;
			boolSCIinvestmentsChange = true;

		}

		private void dt_SCI_statequalydatespouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void dt_SCI_statequalydatespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amtinvestunder502aself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;

			if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0.0)
			{
				double decAmt = Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim());
				txt_SCI_amtdeductionunder502aself.Text = decAmt.ToString("#,###,###,##0");

				txt_SCI_amttobecarriedfwdself.Text = 
					(System.Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aself.Text.Trim()))-System.Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");

			}
			else
			{
				txt_SCI_amtdeductionunder502aself.Text = "0";
				txt_SCI_amttobecarriedfwdself.Text = "0";
			}
		}

		private void txt_SCI_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amtinvestunder502aspouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		/// <summary>
		/// Spouse counterpart of the self handler above, with the same derivation into the spouse
		/// deduction and carried-forward boxes.
		/// </summary>
		private void txt_SCI_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;

			if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0.0)
			{
				double decAmt = Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim());
				txt_SCI_amtdeductionunder502aspouse.Text = decAmt.ToString("#,###,###,##0");
				txt_SCI_amttobecarriedfwdspouse.Text =
					(System.Math.Floor(Convert.ToDouble(txt_SCI_amtinvestunder502aspouse.Text.Trim())) - System.Math.Floor(Convert.ToDouble(txt_SCI_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");

			}
			else
			{
				txt_SCI_amtdeductionunder502aspouse.Text = "0";
				txt_SCI_amttobecarriedfwdspouse.Text = "0";
			}

		}

		private void txt_SCI_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amtdeductionunder502aself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amtdeductionunder502aspouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amttobecarriedfwdself_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		private void txt_SCI_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") { e.Handled = true; }
		}

		private void txt_SCI_amttobecarriedfwdspouse_Spin(object sender, SpinEventArgs e)
		{
            e.Handled = true;
		}

		private void txt_SCI_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
			boolSCIinvestmentsChange = true;
		}

		/// <summary>
		/// Starts entry of a new record. If more than 10 rows are already stored, it shows a
		/// message and leaves the form unchanged. An exception from that fetch is ignored, and
		/// entry opens anyway.
		/// </summary>
		private void btn_SCIinvestments_Add_Click(object sender, EventArgs e)
		{
			PT_BusinessLayer.clsPTaxSCIinvestments objNewSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
            try {
                DataTable dt = new DataTable();
                dt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dt.Rows.Count > 10) {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return ;
                }
            }
            catch {

            }
			pnl_SCIinvestments_Entry.Enabled = true;
			clearSCIinvestments();

			// Initialises the local objNewSCIinvestments. The objSCIinvestments field that Save
			// passes to the data layer is not touched here.
			objNewSCIinvestments.initialValue();

			// A marital status of 0 disables all seven spouse editors. Any other value enables
			// them.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				txt_SCI_amteligiblesharesspouse.Enabled = false;
				txt_SCI_companynamespouse.Enabled = false;
				txt_SCI_taxreferencespouse.Enabled = false;
				dt_SCI_statequalydatespouse.Enabled = false;
				txt_SCI_amtinvestunder502aspouse.Enabled = false;
				txt_SCI_amtdeductionunder502aspouse.Enabled = false;
				txt_SCI_amttobecarriedfwdspouse.Enabled = false;			
			}
			else
			{
				txt_SCI_amteligiblesharesspouse.Enabled = true;
				txt_SCI_companynamespouse.Enabled = true;
				txt_SCI_taxreferencespouse.Enabled = true;
				dt_SCI_statequalydatespouse.Enabled = true;
				txt_SCI_amtinvestunder502aspouse.Enabled = true;
				txt_SCI_amtdeductionunder502aspouse.Enabled = true;
				txt_SCI_amttobecarriedfwdspouse.Enabled = true;
			}

			// While a record is open, the grid's Add, Edit and Delete buttons are off. Only Save
			// (btnSCIinvestmentsAdd) and Cancel stay available.
			btn_SCIinvestments_Add.Enabled = false;
			btn_SCIinvestments_Edit.Enabled = false;
			btn_SCIinvestments_Delete.Enabled = false;
			btnSCIinvestmentsAdd.Enabled = true;
			btn_CancelSCIinvestments.Enabled = true;

			// Reset after clearSCIinvestments, so any TextChanged raised while clearing does not
			// leave the form flagged.
			boolChange = false;
		}

		/// <summary>
		/// Opens the focused grid row for editing. It reads that row's col_SCI_OrderNo value and
		/// fetches the record by that key into objSCIinvestments, replacing the freshly initialised
		/// instance. isEditSCIData marks the open record as an edit for the Save click.
		/// </summary>
		private void btn_SCIinvestments_Edit_Click(object sender, EventArgs e)
		{
			pnl_SCIinvestments_Entry.Enabled = true;
			clearSCIinvestments();

			objSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
			objSCIinvestments.initialValue();

			boolChange = false;
			isEditSCIData = true;

			objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Amounts are shown with group separators and no decimals, for example 12500 becomes
			// "12,500".
			txt_SCI_amteligiblesharesself.Text = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
			txt_SCI_amteligiblesharesspouse.Text = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
			txt_SCI_companynameself.Text = objSCIinvestments.companynameself;
			txt_SCI_companynamespouse.Text = objSCIinvestments.companynamespouse;
			txt_SCI_taxreferenceself.Text = objSCIinvestments.taxnumberself;
			txt_SCI_taxreferencespouse.Text = objSCIinvestments.taxnumberspouse;

			// Convert.ToDateTime(null) is DateTime.MinValue, so a record whose date was never set
			// shows an empty date box.
			if (objSCIinvestments.dateofqualificationself != Convert.ToDateTime(null))
			{
				dt_SCI_statequalydateself.Text = objSCIinvestments.dateofqualificationself.ToShortDateString();
			}
			else
			{
				dt_SCI_statequalydateself.Text = "";
			}

			if (objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime(null))
			{
				dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse.ToShortDateString();
			}
			else
			{
				dt_SCI_statequalydatespouse.Text = "";
			}

			// The investment boxes are filled before the deduction and carried-forward boxes. If
			// their TextChanged handlers recompute the derived boxes, the stored values written
			// next replace the recomputed ones.
			txt_SCI_amtinvestunder502aself.Text = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
			txt_SCI_amtinvestunder502aspouse.Text = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
			txt_SCI_amtdeductionunder502aself.Text = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
			txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
			txt_SCI_amttobecarriedfwdself.Text = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
			txt_SCI_amttobecarriedfwdspouse.Text = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");

			txt_SCI_amteligiblesharesself.Focus();

			btn_SCIinvestments_Add.Enabled = false;
			btn_SCIinvestments_Edit.Enabled = false;
			btn_SCIinvestments_Delete.Enabled = false;
            btnSCIinvestmentsAdd.Enabled = true;
            btn_CancelSCIinvestments.Enabled = true;

			// Same spouse-field rule as in the Add click, applied after the fields are filled.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				txt_SCI_amteligiblesharesspouse.Enabled = false;
				txt_SCI_companynamespouse.Enabled = false;
				txt_SCI_taxreferencespouse.Enabled = false;
				dt_SCI_statequalydatespouse.Enabled = false;
				txt_SCI_amtinvestunder502aspouse.Enabled = false;
				txt_SCI_amtdeductionunder502aspouse.Enabled = false;
				txt_SCI_amttobecarriedfwdspouse.Enabled = false;			
			}
			else
			{
				txt_SCI_amteligiblesharesspouse.Enabled = true;
				txt_SCI_companynamespouse.Enabled = true;
				txt_SCI_taxreferencespouse.Enabled = true;
				dt_SCI_statequalydatespouse.Enabled = true;
				txt_SCI_amtinvestunder502aspouse.Enabled = true;
				txt_SCI_amtdeductionunder502aspouse.Enabled = true;
				txt_SCI_amttobecarriedfwdspouse.Enabled = true;
			}
		}

		/// <summary>
		/// Deletes the focused row, keyed by its col_SCI_OrderNo, after a Yes confirmation. It then
		/// reloads the grid so the button states follow the new row count. objSCIinvestments is
		/// reset before the prompt, even if the user answers No.
		/// </summary>
		private void btn_SCIinvestments_Delete_Click(object sender, EventArgs e)
		{
			objSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
			objSCIinvestments.initialValue();
			
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				objSCIinvestmentsDBL.DeletePTaxSCIinvestments(SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				GetSCIinvestments();
			}
		}

		/// <summary>
		/// Saves the open record. The focused row is captured first so focus can be restored after
		/// GetSCIinvestments rebinds the grid.
		/// </summary>
		private void btnSCIinvestmentsAdd_Click(object sender, EventArgs e)
		{
			int intRow = grdView_SCIinvestments.FocusedRowHandle;

			// ValidateSCI sets ValidateAll; a true value stops the save.
			ValidateSCI();

			if (ValidateAll == true)
			{
				return;
			}

			// With no change recorded since loading, opening or the last save, the click does
			// nothing and the panel stays open.
			if (boolSCIinvestmentsChange == true)
			{
				SetSCInvestment();

                // Both branches call SavePTaxSCIinvestments with objSCIinvestments and its
                // OrderNo. The edit branch also clears isEditSCIData so the next record starts as
                // new.
                if (isEditSCIData != true)
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditSCIData = false;
                }

				// After saving, the form clears the entry fields, reloads the list, restores focus
				// to the captured row and locks the panel. Clearing the section flag last undoes
				// any flags set by the clear.
				clearSCIinvestments();
				objSCIinvestments.initialValue();
				GetSCIinvestments();
                grdView_SCIinvestments.FocusedRowHandle = intRow;

				pnl_SCIinvestments_Entry.Enabled = false;

				boolSCIinvestmentsChange = false;
			}
		}

		/// <summary>
		/// Drops the open record without saving. It reloads the grid to restore the button states,
		/// locks the panel and resets both the section flag and the edit mode.
		/// </summary>
		private void btnSCIinvestmentsCancel_Click(object sender, EventArgs e)
		{
			clearSCIinvestments();
			GetSCIinvestments();
			pnl_SCIinvestments_Entry.Enabled = false;

			boolSCIinvestmentsChange = false;
			isEditSCIData = false;
		}

        /// <summary>
        /// The Leave handlers below have empty bodies, so leaving these editors has no effect.
        /// </summary>
        private void txt_SCI_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtoneyearbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtoneyearbeforespouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttwoyearsbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtfouryearsbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtsixyearsbeforeself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Holds the record currently being edited or saved. Edit fills it from the data layer,
        /// Delete replaces it, and Save writes it through SavePTaxSCIinvestments and then
        /// reinitialises it.
        /// </summary>
        private PT_BusinessLayer.clsPTaxSCIinvestments objSCIinvestments;
    }
}
