/*
 * Runs the edit, delete, save and reload steps for a grid of share records kept per client and tax
 * year, with an entry panel that holds separate self and spouse values. Edit fetches the focused
 * row's record into a shared record object and shows it in the panel. Save validates it, writes
 * that object back through the data layer and reloads the grid. Delete removes the focused row
 * after a confirmation and then reloads. Every data-layer call takes the client, tax-year id,
 * connection string and tax year from BriteRel, and the reload step decides which buttons are
 * enabled.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2024 : frm_Master
	{
		/// <summary>
		/// Replaces the shared record object with the one fetched for the focused grid row, whose
		/// key is read from gridColumn24, and copies its fields into the panel. While editing, only
		/// Save and Cancel stay enabled, so Add, Edit or Delete cannot replace the object mid-edit.
		/// </summary>
		private void btn_EditSharesCurrentYears_Click(object sender, EventArgs e)
		{
			pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
			clearSharesissuedincurrentyearsheldminsevenyears();
			objSharesissuedincurrentyearsheldminsevenyears.initialValue();
			boolChange = false;
			// Save clears this flag again after it writes an edited record.
			isEditSharescurrentyearsheldminsevenyearData = true;
			objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(RuntimeHelpers.GetObjectValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24))), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// The "#,###,###,##0" format adds group separators, drops decimals and still shows
			// zero as "0". For example, 1234567 becomes "1,234,567" in a culture that uses commas.
			txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
			txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
			txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
			txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
			// Convert.ToDateTime on a null string gives DateTime.MinValue, so a date left at
			// MinValue is treated as unset and shown blank rather than as a real date. The same
			// test is repeated for the other three dates.
			if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != Convert.ToDateTime((string)null))
			{
				// ToShortDateString follows the current culture's short date pattern.
				dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
			}
			else
			{
				dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
			}
			if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != Convert.ToDateTime((string)null))
			{
				dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
			}
			else
			{
				dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
			}
			if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != Convert.ToDateTime((string)null))
			{
				dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
			}
			else
			{
				dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
			}
			if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != Convert.ToDateTime((string)null))
			{
				dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
			}
			else
			{
				dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
			}
			txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
			txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
			btn_AddSharesCurrentYears.Enabled = false;
			btn_EditSharesCurrentYears.Enabled = false;
			btn_DelSharesCurrentYears.Enabled = false;
			btn_SaveSharesCurrentYears.Enabled = true;
			btn_CanSharesCurrentYears.Enabled = true;
			// When MaritalStatus returns 0, all the spouse inputs in this list are disabled and
			// the method returns early. For any other value, the same inputs are enabled again, so
			// state left over from a previous client does not carry over.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = false;
				txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = false;
				txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = false;
				dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = false;
				dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = false;
				txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = false;
				txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = false;
				txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = false;
				return;
			}
			txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = true;
			txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = true;
			txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = true;
			dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = true;
			dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = true;
			txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = true;
			txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = true;
			txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = true;
		}

		/// <summary>
		/// The record object is reset before the prompt, so it is cleared even if the user answers
		/// No. On Yes, the row whose gridColumn24 value is focused is deleted and the grid is
		/// reloaded, which also resets the button states.
		/// </summary>
		private void btn_DelSharesCurrentYears_Click(object sender, EventArgs e)
		{
			objSharesissuedincurrentyearsheldminsevenyears.initialValue();
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{
				objSharesissuedincurrentyearsheldminsevenyearsDBL.DeletePTAXSharescurrentyearsheldminsevenyear(SetIntegerValue(RuntimeHelpers.GetObjectValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24))), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				GetSharesSharesCurrentYearsheldminSevenYear();
			}
		}

		/// <summary>
		/// Rebinds the grid to every row for the current client and year, then sets the buttons
		/// from the row count. With 0 rows, Add and Save are on and Edit and Delete are off. With 1
		/// to 9 rows, all four are on. At 10 or more rows, Add and Save are turned off and
		/// boolMorethan10 is set, so the flag turns on at exactly 10 rows.
		/// </summary>
		public void GetSharesSharesCurrentYearsheldminSevenYear()
		{
			DataTable dataTable = new DataTable();
			dataTable = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			grid_Sharescurrentyearsheldminsevenyear.DataSource = dataTable;
			if (dataTable.Rows.Count > 0)
			{
				btn_AddSharesCurrentYears.Enabled = true;
				btn_EditSharesCurrentYears.Enabled = true;
				btn_DelSharesCurrentYears.Enabled = true;
				btn_SaveSharesCurrentYears.Enabled = true;
			}
			else
			{
				btn_AddSharesCurrentYears.Enabled = true;
				btn_EditSharesCurrentYears.Enabled = false;
				btn_DelSharesCurrentYears.Enabled = false;
				btn_SaveSharesCurrentYears.Enabled = true;
			}
			if (dataTable.Rows.Count >= 10)
			{
				boolMorethan10 = true;
				btn_AddSharesCurrentYears.Enabled = false;
				btn_SaveSharesCurrentYears.Enabled = false;
			}
			else
			{
				boolMorethan10 = false;
			}
			// Reloading always clears the change flag, so Save does nothing until a new change
			// sets it.
			boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
		}

		/// <summary>
		/// The focused row handle is captured before the grid is reloaded so that focus can be put
		/// back on the same position afterwards.
		/// </summary>
		private void btn_SaveSharesCurrentYears_Click(object sender, EventArgs e)
		{
			int focusedRowHandle = grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle;
			// ValidateAll is true after a failed validation, and Save then stops before anything
			// is written.
			ValidateSharesCurrentYearsheldminSevenYear();
			if (ValidateAll)
			{
				return;
			}
			// If the change flag is false, nothing is written and the panel stays enabled.
			if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
			{
				// The record object is filled here before it is passed to the data layer. Both
				// branches make the same save call with the object's OrderNo; the edit branch also
				// clears the edit flag.
				SetSharesCurrentYearsheldminSevenYearData();
				if (!isEditSharescurrentyearsheldminsevenyearData)
				{
					objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
				}
				else
				{
					objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					isEditSharescurrentyearsheldminsevenyearData = false;
				}
				// After a write, the panel and record object are reset and the grid is reloaded.
				// Focus is returned to the old handle, which points to a grid position rather than
				// to a specific record, and the panel is locked until the next Edit.
				clearSharesissuedincurrentyearsheldminsevenyears();
				objSharesissuedincurrentyearsheldminsevenyears.initialValue();
				GetSharesSharesCurrentYearsheldminSevenYear();
				grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle = focusedRowHandle;
				pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
				boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
				grid_Sharescurrentyearsheldminsevenyear.Focus();
			}
		}


		/// <summary>
		/// True from an Edit click until a successful Save of that edit.
		/// </summary>
		public bool isEditSharescurrentyearsheldminsevenyearData;

		/// <summary>
		/// The single record object shared by Edit, Delete and Save. Edit replaces it with a
		/// freshly fetched instance, and Save passes it to the data layer.
		/// </summary>
		private PT_BusinessLayer.clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears;


		/// <summary>
		/// Gates Save. It is cleared by Save and by every reload.
		/// </summary>
		public bool boolSharesIssuedInCurrentYearSheldminsevenyearsChange;


		/// <summary>
		/// Enabled by Edit and disabled after a successful Save, so its inputs can only be changed
		/// during entry.
		/// </summary>
		private Panel pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears;

		private DateEdit dt_Sharescurrentyearsheldminsevenyeareii5datespouse;

		private DateEdit dt_Sharescurrentyearsheldminsevenyeareii5dateself;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynamespouse;

		private TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse;

		private DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse;

		private DateEdit dt_Sharescurrentyearsheldminsevenyearstatequalydateself;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself;

		private SimpleButton btn_CanSharesCurrentYears;

		private SimpleButton btn_SaveSharesCurrentYears;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself;

		private TextEdit txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself;


		private TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself;

		/// <summary>
		/// Created with the form. It carries out every fetch, save and delete for these records.
		/// </summary>
		private PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
	}
}
