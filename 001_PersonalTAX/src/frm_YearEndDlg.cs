/*
 * Rolls one client's personal-tax data forward into a new tax year from a modal dialog. The
 * constructor pins BriteRel's client and year IDs to the source year, builds the prompt text, and
 * makes the form read-only when CheckOut is "Yes". On OK, SaveDataNew inserts the new
 * PTAXAccountingYear row in its own transaction. Once that commits, SaveDataOther reads the source
 * year's sections while BriteRel.PTaxYearID still points at it and runs the schedule imports. It
 * then switches BriteRel.PTaxYearID to the new year and writes blank copies keyed to it, so the
 * new year stays selected in the shared state after a successful rollover.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
	/// <summary>
	/// Rollover dialog that creates the next tax year for one client and carries selected records
	/// into it. It reads and rewrites the shared BriteRel state, so the order of the steps
	/// below matters.
	/// </summary>
	public class frm_YearEndDlg : frm_Master
	{
		#region  Windows Form Designer generated code 
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
		/// <summary>
		/// Only btn_Ok_Click moves this bar: to 2 before the save and to 100 once SaveDataNew
		/// reports success, with no steps in between.
		/// </summary>
		private DevExpress.XtraEditors.ProgressBarControl pbr_Progress;
		private DevExpress.XtraEditors.LabelControl label1;
		private System.ComponentModel.IContainer components;
		private string strSQLComm;
		private string strVersion;
		/// <summary>
		/// Filled from BriteRel.Conn through the write-only Connection property; SaveDataNew opens
		/// its own connection from BriteRel.ConnectionString instead of using this one.
		/// </summary>
		private SqlConnection sqlConn;
        /// <summary>
        /// Connection, transaction and command are built fresh by each SaveDataNew call. The
        /// Add*Parameter overloads without a command argument write into objCommand, so they only
        /// work while SaveDataNew has it set up.
        /// </summary>
        private System.Data.SqlClient.SqlConnection objConnection;
        private System.Data.SqlClient.SqlDataAdapter objAdapter;
        private System.Data.SqlClient.SqlDataReader objReader;
        private System.Data.SqlClient.SqlCommand objCommand;
        private System.Data.SqlClient.SqlTransaction objTransaction;
        public int intAccount;

		bool boolChangeVersion;
		string strAuditorFirmDesc = "";
		string strAuditorStatus = "";
		string strAuditorPartner = "";
		string strAuditorManager = "";
		string strAuditorSenior = "";
		string strTaxDepartment = "";
		string strPricActivity = "";

		int intClientID;
		int intPTaxYearID;
		int intMaxYearID;
		/// <summary>
		/// Result of the last SaveDataNew call. As a field it keeps its value between clicks, and
		/// btn_Ok_Click reads it after the prompt whatever the answer was.
		/// </summary>
		bool boolSuccess; 
		/// <summary>
		/// Base registry path; the rollover flag lives in its Data\RolloverTaxYear subkey under
		/// HKEY_CURRENT_USER.
		/// </summary>
		string strRegPath = BriteRel.REG_KEY;
		string strStatus = "";
		/// <summary>
		/// Highest year ID for the client, read at the start of SaveDataNew before the new row is
		/// inserted. SaveDataOtherAll adds one to it to address the new year, so it only has a
		/// useful value after SaveDataNew has run.
		/// </summary>
		int intYearID;

		/// <summary>
		/// Section record objects, one per table. The save methods reset them, refill them from the
		/// source year and re-key them to the new year, so they are reused rather than recreated on
		/// each call.
		/// </summary>
		clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
		clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
		clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
		clsPTaxDirectorships objDirectorships = new clsPTaxDirectorships();
		clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
		clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();
		clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
		clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
		clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
		clsPTaxIrishRentalIncome objIrishRentalIncome = new clsPTaxIrishRentalIncome();
		clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
		clsPTaxOtherOffShoreFunds objOtherOffshoreFunds = new clsPTaxOtherOffShoreFunds();
		clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
		clsPTaxPersonalTaxCredits objPersonalTaxCredit = new clsPTaxPersonalTaxCredits();
		clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
		clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
		clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
		/// <summary>
		/// Eight slots for the self-employed income records numbered 1 to 8; the slot number
		/// matches the record number passed to the fetch and save calls.
		/// </summary>
		clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
		clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();

        /// <summary>
        /// Data-layer objects that perform the per-section fetches and saves, each given
        /// BriteRel.ConnectionString on every call.
        /// </summary>
        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
		PTaxForeignIncomeDBL objForeignIncomeDBL = new PTaxForeignIncomeDBL();
		PTaxDirectorshipsDBL objDirectorshipDBL = new PTaxDirectorshipsDBL();
		clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();
		PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PTaxIrishOtherIncomeDBL();
		PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
		PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
		PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
		PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();
		PTaxExemptIncomeDBL objExemptIncomeDBL = new PTaxExemptIncomeDBL();
		PTaxChargesDeductionDBL objChargesDeductionDBL = new PTaxChargesDeductionDBL();
		PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();
		PTaxCapitalGainsDBL objCapitalGainsDBL = new PTaxCapitalGainsDBL();
		PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PTaxChargeableAssetsDBL();
		PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PTaxRequestForShortNoticeDBL();
		PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL = new PTaxOtherOffShoreFundsDBL();
		PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PTaxPropertyBasedIncentiveDBL();
		PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PTaxOffShoreFundsDBL();
		PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PTaxForeignLifePoliciesDBL();

		string strProfitCode = "";


		#endregion

		#region  Web Form Designer generated code 
		/// <summary>
		/// Takes the client, the source year ID and a status string, and writes the first two into
		/// BriteRel at once. The shared state therefore already names this client and source year,
		/// even if the dialog is later cancelled.
		/// </summary>
		public frm_YearEndDlg(int intClientID, int intPTaxYearID, string strStatus)
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.intClientID = intClientID;
			this.intPTaxYearID = intPTaxYearID;
			BriteRel.ClientID = intClientID;
			BriteRel.PTaxYearID = intPTaxYearID;
			this.strStatus = strStatus;
			strValue = "";
            this.Connection = BriteRel.Conn;
			// Reads BriteRel.ClientCode and BriteRel.TaxYear, which the caller must already have
			// set for the same year; for TaxYear 2023 the text ends "2023 Tax Year to 2024."
			label1.Text = "Rollover for [" + BriteRel.ClientCode + "] " + RelateFunctions.GetClientname(BriteRel.ClientID) + " " + BriteRel.TaxYear + " Tax Year to " + (BriteRel.TaxYear + 1) + ".";
			label1.Text += " This will create a new tax year and will leave " + BriteRel.TaxYear + " so that you can go back into it at any time.";
			// A checked-out data set gets a view-only dialog: controls are locked, and OK is
			// hidden so SaveDataNew cannot be reached from this form, while Cancel becomes Close.
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_Ok.Visible = false;
				btn_Cancel.Text = "Close";
			}
			// Order matters: CreateRegKey makes sure the subkey exists first, so IsKeyExist
			// normally finds it and loads strValue.
			CreateRegKey();
			IsKeyExist();
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose( bool disposing )
		{
			// components is only released on an explicit Dispose (disposing true), not when called
			// from a finalizer.
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Write-only; assigning it has no effect other than storing the connection in sqlConn.
        /// </summary>
        private System.Data.SqlClient.SqlConnection Connection
        {
            set { sqlConn = value; }
        }


		//Required by the Windows Form Designer
		#endregion
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.pbr_Progress = new DevExpress.XtraEditors.ProgressBarControl();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbr_Progress.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.label1);
			this.panelControl1.Controls.Add(this.pbr_Progress);
			this.panelControl1.Controls.Add(this.btn_Cancel);
			this.panelControl1.Controls.Add(this.btn_Ok);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(368, 158);
			this.panelControl1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.label1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.label1.Appearance.Options.UseBackColor = true;
			this.label1.Appearance.Options.UseFont = true;
			this.label1.Appearance.Options.UseTextOptions = true;
			this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label1.Location = new System.Drawing.Point(20, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(328, 73);
			this.label1.TabIndex = 71;
			this.label1.Text = "labelControl1";
			// 
			// pbr_Progress
			// 
			this.pbr_Progress.Location = new System.Drawing.Point(16, 96);
			this.pbr_Progress.Name = "pbr_Progress";
			this.pbr_Progress.Properties.PercentView = false;
			this.pbr_Progress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			this.pbr_Progress.Size = new System.Drawing.Size(338, 10);
			this.pbr_Progress.TabIndex = 69;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btn_Cancel.Appearance.Options.UseFont = true;
			this.btn_Cancel.Location = new System.Drawing.Point(187, 123);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 68;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btn_Ok.Appearance.Options.UseFont = true;
			this.btn_Ok.Location = new System.Drawing.Point(106, 123);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(75, 23);
			this.btn_Ok.TabIndex = 67;
			this.btn_Ok.Text = "&OK";
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// frm_YearEndDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(368, 158);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_YearEndDlg";
			this.Text = "Rollover";
			this.Load += new System.EventHandler(this.frm_YearEndDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbr_Progress.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Creates HKCU\&lt;REG_KEY&gt;\Data\RolloverTaxYear with RolloverTaxYear = "Yes" only when
		/// the subkey is missing; an existing subkey keeps whatever value it already holds.
		/// </summary>
		private void CreateRegKey()
		{
			RegistryKey rkey1 = Registry.CurrentUser;
			RegistryKey rkey2 = rkey1.OpenSubKey(strRegPath + "\\Data\\RolloverTaxYear");
			if (rkey2 == null)
			{
				rkey2 = rkey1.CreateSubKey(strRegPath + "\\Data\\RolloverTaxYear");
				rkey2.SetValue("RolloverTaxYear", "Yes");
			}
			rkey2.Close();
		}
		private void SaveRegKey()
		{
			RegistryKey rkey1 = Registry.CurrentUser;
			RegistryKey rkey2 = rkey1.OpenSubKey(strRegPath + "\\Data\\RolloverTaxYear", true);
		}
		string strValue = "";
		/// <summary>
		/// Opens the subkey read-only and copies the RolloverTaxYear value, as a string, into
		/// strValue. When the subkey is absent, strValue keeps the empty string the constructor
		/// set.
		/// </summary>
		private void IsKeyExist()
		{
			RegistryKey rkey1 = Registry.CurrentUser;
			RegistryKey rkey2 = rkey1.OpenSubKey(strRegPath + "\\Data\\RolloverTaxYear");
			if (rkey2 != null)
			{
				strValue = rkey2.GetValue("RolloverTaxYear").ToString();
				rkey2.Close();
			}
		}
		/// <summary>
		/// Any date in year 1, such as default(DateTime), counts as "no date" and is sent as SQL
		/// NULL; a date like 1 Jan 2024 is sent as is.
		/// </summary>
		private void AddDateParameter(string strParameterName, DateTime dtValue)
		{
			this.objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			this.objCommand.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}
		/// <summary>
		/// Null becomes an empty string and other text is trimmed, so "  abc " is stored as "abc"
		/// and whitespace-only input as "". Parameters are added to objCommand by name, so the
		/// collection is cleared between statements to avoid repeating names.
		/// </summary>
		private void AddCharParameter(string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				this.objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				this.objCommand.Parameters[strParameterName].Value = "";
				return;
			}
			strValue = strValue.Trim();
			this.objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			this.objCommand.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}
		/// <summary>
		/// Integers go as SqlDbType.Int and doubles as Float, with no null mapping, so 0 is sent as
		/// 0.
		/// </summary>
		private void AddIntParameter(string strParameterName, int intValue)
		{
			this.objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			this.objCommand.Parameters[strParameterName].Value = intValue;
		}
		private void AddDblParameter(string strParameterName, double dblValue)
		{
			this.objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			this.objCommand.Parameters[strParameterName].Value = dblValue;
		}
		/// <summary>
		/// Same mappings as the objCommand overloads, but written into a command supplied by the
		/// caller.
		/// </summary>
		private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}
			strValue.Trim();
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}
		private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}
		private void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}
		private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}

		/// <summary>
		/// Closing this way does not hand DialogResult.OK to the caller, and the BriteRel IDs set
		/// in the constructor are not restored.
		/// </summary>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs only after a Yes to the confirmation. Refresh and Update repaint the form before
		/// the long synchronous save blocks the UI thread.
		/// </summary>
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			if (RelateMessage.MsgConfirmation("Continue with Rollover Procedure?") == DialogResult.Yes)
			{
				this.Refresh();
				this.Update();
				Cursor.Current = Cursors.WaitCursor;
				pbr_Progress.Visible = true;
				pbr_Progress.Update();
				pbr_Progress.Position = 2;
				pbr_Progress.Update();
				boolSuccess = SaveDataNew();
				if (boolSuccess == true)
				{
					pbr_Progress.Position = 100;
					pbr_Progress.Update();
					SaveRegKey();
				}
			}
			// The cursor is reset on every path, including a No answer.
			Cursor.Current = Cursors.Default;
			// Setting DialogResult on a modal form closes it; after a failed save the dialog stays
			// open for another try.
			if (boolSuccess == true)
				this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Creates the next year's PTAXAccountingYear row in one transaction, then calls
		/// SaveDataOther to carry section data across. Returns false only when the insert fails,
		/// after rolling back and showing the exception text. Otherwise returns true, whatever
		/// SaveDataOther does short of throwing.
		/// </summary>
		public bool SaveDataNew()
		{
			bool bitReturnValue = false;
			// Taken before the insert, so it is the highest existing year ID; the new row gets
			// this plus one, and SaveDataOtherAll relies on the same arithmetic.
			intYearID = RelateFunctions.GetMaxYearID(intClientID);
			// The new period is the calendar year after BriteRel.TaxYear. For TaxYear 2023,
			// intTemp is 2024, the title is "Tax Year 2024" and the period runs from 01/01/2024 to
			// 31/12/2024.
			int intTemp = BriteRel.TaxYear;
			intTemp += 1;
			// Convert.ToDateTime parses with the current culture, so these day-first strings need
			// a culture that reads dd/MM. Under a month-first culture, "31/12/..." has no month 31
			// and throws before the try block is entered.
			DateTime dtFrom = Convert.ToDateTime("01/01/" + intTemp);
			DateTime dtTo = Convert.ToDateTime("31/12/" + intTemp);
			string strTitle = "Tax Year " + intTemp;
			try
			{
                // A dedicated connection and transaction; only the single INSERT below runs inside
                // it.
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                objReader = null;
                objCommand.Parameters.Clear();

				objCommand.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password, ShowHint) ";
				objCommand.CommandText += "VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint)";

				AddIntParameter("@ClientID", intClientID);
				// Computed again here rather than reusing intYearID; both reads happen before the
				// INSERT.
				AddIntParameter("@PTaxYearID", RelateFunctions.GetMaxYearID(intClientID) + 1);
				AddCharParameter("@PTAXDescription", strTitle);
				AddDateParameter("@PeriodFrom", dtFrom);
				// Status and DateFinalised start as empty strings and ShowHint as "Yes" for the
				// new year.
				AddCharParameter("@Status", "");
				AddCharParameter("@Staff", BriteRel.StaffCode);
				AddCharParameter("@DateFinalised", "");
				AddDateParameter("@PeriodTo", dtTo);
				AddIntParameter("@StaffID", BriteRel.StaffID);
				// The password is read from the year being rolled over, because
				// BriteRel.PTaxYearID still points at the source year at this point.
				if (RelateFunctions.GetDataSetPassword(intClientID, BriteRel.PTaxYearID).Trim() == "")
					AddCharParameter("@Password", "");
				else
					AddCharParameter("@Password", RelateFunctions.GetDataSetPassword(intClientID, BriteRel.PTaxYearID));
				AddCharParameter("@ShowHint", "Yes");

				// Parameters are cleared straight after execution so objCommand holds no stale
				// names.
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				
				// Committed before any section data is copied, so the new year row remains even if
				// later copying fails.
				objTransaction.Commit();
				bitReturnValue = true;

			}
			catch (Exception ex)
			{
				// Only the insert is undone; the full exception text is shown and the method
				// returns false without calling SaveDataOther.
				objTransaction.Rollback();
				RelateMessage.MsgInformation(ex.ToString());
				objConnection.Close();
				objConnection.Dispose();
				return false;
			}

			// Closed here because SaveDataOther works through the data-layer objects and
			// BriteRel.ConnectionString, not through this connection.
			objConnection.Close();
			objConnection.Dispose();
			objCommand.Dispose();

			// Must follow the commit, because SaveDataOther asks RelateFunctions.GetYearID for the
			// ID of TaxYear + 1, the year this row was inserted for. It runs outside the try
			// block, so its exceptions are not turned into a false return.
			SaveDataOther();

			return bitReturnValue;
		}
		/// <summary>
		/// Full-copy variant: reads each section of the source year, switches BriteRel.PTaxYearID
		/// to intYearID + 1, saves the records with the regular Save*Records methods, then runs the
		/// schedule, dividend and rental-schedule imports. Depends on intYearID having been set by
		/// SaveDataNew.
		/// </summary>
		private void SaveDataOtherAll()
		{
			// Each section follows the same pattern: reset the object, count the source year's
			// rows, and fetch only when the count qualifies. A section whose fetch is skipped is
			// also skipped when saving.
			objCapitalGains.InitDatabaseField();
			int intCount1 = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount1 >= 1)
			{
				objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objChargeableAssets.InitDatabaseField();
			int intCount2 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount2 == 1)
			{
				objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			

			objChargesDeduction.InitDatabaseField();
			int intCount4 = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount4 == 1)
			{
				objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objDirectorships.InitDatabaseField();
			int intCount5 = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount5 == 1)
			{
				objDirectorships = objDirectorshipDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objExemptIncome.InitDatabaseField();
			int intCount7 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount7 == 1)
			{
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			PTaxForeignAccountsDBL objForeignAccountsDBL = new PTaxForeignAccountsDBL();
			objForeignAccounts.InitDatabaseField();
			int intCount8 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount8 == 1)
			{
				objForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 0);
			}

			objForeignIncome.InitDatabaseField();
			int intCount9 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount9 == 1)
			{
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignLifePolicies.InitDatabaseField();
			int intCount10 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount10 == 1)
			{
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objIrishOtherIncome.InitDatabaseField();
			int intCount11 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount11 == 1)
			{
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}

			PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
			objIrishRentalIncome.InitDatabaseField();
			int intCount12 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount12 == 1)
			{
				objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOffShoreFunds.InitDatabaseField();
			int intCount13 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount13 == 1)
			{
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOtherOffshoreFunds.InitDatabaseField();
			int intCount14 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount14 == 1)
			{
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();
			objPayeBikPensions.InitDatabaseField();
			int intCount16 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount16 == 1)
			{
				objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPersonalTaxCredit.InitDatabaseField();
			int intCount17 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount17 == 1)
			{
                objPersonalTaxCredit = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPropertyBasedIncentive.InitDatabaseField();
			int intCount18 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount18 == 1)
			{
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objRestrictionofReliefs.InitDatabaseField();
			int intCount19 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount19 == 1)
			{
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objSelfEmployedIncome1.InitDatabaseField();
			objSelfEmployedIncome2.InitDatabaseField();
			objSelfEmployedIncome3.InitDatabaseField();
			int intCount20 = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount20 >= 1)
			{
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
			}

			objRequestForShortNotice.InitDatabaseField();
			int intCount21 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount21 == 1)
			{
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPersonalInfo.InitDatabaseField();
			int intCount22 = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount22 == 1)
			{
				PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			// Switch point: everything above reads the source year and everything below writes to
			// intYearID + 1. For example, with a highest ID of 7 before the insert, the records
			// are re-keyed to year ID 8.
			BriteRel.PTaxYearID = intYearID + 1;

			// ClientID and PTaxYearID are overwritten on each object so the saved rows attach to
			// the new year rather than to the source year they were fetched from.
			objDirectorships.ClientID = BriteRel.ClientID;
			objDirectorships.PTaxYearID = BriteRel.PTaxYearID;

			objRestrictionofReliefs.ClientID = BriteRel.ClientID;
			objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;

			objCapitalGains.ClientID = BriteRel.ClientID;
			objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;

			if (intCount1 == 1)
				objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

			if (intCount2 == 1)
			{
				objChargeableAssets.ClientID = BriteRel.ClientID;
				objChargeableAssets.PTaxYearID = BriteRel.PTaxYearID;
				objChargeableAssetsDBL.SaveChargeableAssetsRecords(objChargeableAssets, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount4 == 1)
			{
				objChargesDeduction.ClientID = BriteRel.ClientID;
				objChargesDeduction.PTaxYearID = BriteRel.PTaxYearID;
                objChargesDeductionDBL.SaveChargesDeductionRecords(objChargesDeduction, BriteRel.TaxYear, BriteRel.ConnectionString);
			}

			if (intCount5 == 1)
			{
				objDirectorshipDBL.SaveDirectorshipsRecords(objDirectorships, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount7 == 1)
			{
				objExemptIncome.ClientID = BriteRel.ClientID;
				objExemptIncome.PTaxYearID = BriteRel.PTaxYearID;
                objExemptIncomeDBL.SaveExemptIncomeRecords(objExemptIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount8 == 1)
			{
				objForeignAccounts.ClientID = BriteRel.ClientID;
				objForeignAccounts.PTaxYearID = BriteRel.PTaxYearID;
                objForeignAccountsDBL.SaveForeignAccountsRecords(objForeignAccounts, BriteRel.ConnectionString, 0, BriteRel.TaxYear);
			}

			if (intCount9 == 1)
			{
				objForeignIncome.ClientID = BriteRel.ClientID;
				objForeignIncome.PTaxYearID = BriteRel.PTaxYearID;
                objForeignIncomeDBL.SaveForeignIncomeRecords(objForeignIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount10 == 1)
			{
				objForeignLifePolicies.ClientID = BriteRel.ClientID;
				objForeignLifePolicies.PTaxYearID = BriteRel.PTaxYearID;
                objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objForeignLifePolicies, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount11 == 1)
			{
				objIrishOtherIncome.ClientID = BriteRel.ClientID;
				objIrishOtherIncome.PTaxYearID = BriteRel.PTaxYearID;
                objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords(objIrishOtherIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount12 == 1)
			{
				objIrishRentalIncome.ClientID = BriteRel.ClientID;
				objIrishRentalIncome.PTaxYearID = BriteRel.PTaxYearID;
				objIrishRentalIncomeDBL.SaveIrishRentalIncomeRecords(objIrishRentalIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount13 == 1)
			{
				objOffShoreFunds.ClientID = BriteRel.ClientID;
				objOffShoreFunds.PTaxYearID = BriteRel.PTaxYearID;
				objOffShoreFundsDBL.SaveOffShoreFundsRecords_2007(objOffShoreFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount14 == 1)
			{
				objOtherOffshoreFunds.ClientID = BriteRel.ClientID;
				objOtherOffshoreFunds.PTaxYearID = BriteRel.PTaxYearID;
				objOtherOffShoreFundsDBL.SaveOtherOffShoreFundsRecords_2007(objOtherOffshoreFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount16 == 1)
			{
				objPayeBikPensionsDBL.ImportSavePayeBikPensionsRecords(BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount22 == 1)
			{
				PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
				objPersonalInfo.ClientID = BriteRel.ClientID;
				objPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalInfoDBL.SavePersonalInfoRecords(objPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount17 == 1)
			{
				objPersonalTaxCredit.ClientID = BriteRel.ClientID;
				objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount18 == 1)
			{
				objPropertyBasedIncentive.ClientID = BriteRel.ClientID;
				objPropertyBasedIncentive.PTaxYearID = BriteRel.PTaxYearID;
				objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords(objPropertyBasedIncentive, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount21 == 1)
			{
				objRequestForShortNotice.ClientID = BriteRel.ClientID;
				objRequestForShortNotice.PTaxYearID = BriteRel.PTaxYearID;
				objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objRequestForShortNotice, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount19 == 1)
			{
				objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount20 == 1)
			{
				objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
				objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;

				objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
				objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;

				objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
				objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;

				objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
				if (intCount20 == 2)
				{
                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
				}
				else if (intCount20 == 3)
				{
                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
				}
			}

			// After the switch, PTaxYearID - 1 is used to test the source year, which matches only
			// when the new ID is exactly one above the source ID. These imports run while BriteRel
			// already names the new year.
			if (RelateFunctions.IsDataExist("PTaxSchedule", BriteRel.ClientID, BriteRel.PTaxYearID - 1) > 0)
			{
				RelateFunctions.ImportSchedule();
			}
			if (RelateFunctions.IsDataExist("PTaxDividends", BriteRel.ClientID, BriteRel.PTaxYearID - 1) > 0)
			{
				RelateFunctions.ImportDividends();
			}
			if (RelateFunctions.IsDataExist("PTaxIrishRentalSchedule", BriteRel.ClientID, BriteRel.PTaxYearID - 1) > 0)
			{
				RelateFunctions.ImportIrishRentalSchedule();
			}
		}
		/// <summary>
		/// Called by SaveDataNew after the commit. Counts each section in the source year but
		/// fetches only directorships, foreign income, Irish rental income, self-employed income
		/// and personal info. It then runs the imports, switches BriteRel.PTaxYearID to the new
		/// year and writes copies through the Save*RecordsBlank methods.
		/// </summary>
		void SaveDataOther()
		{
			objCapitalGains.InitDatabaseField();
			// BriteRel.PTaxYearID still holds the source year ID here, as set in the constructor,
			// so every count and fetch up to the switch reads the year being rolled over.
			int intCount1 = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);

			objChargeableAssets.InitDatabaseField();
			int intCount2 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

			objChargesDeduction.InitDatabaseField();
			int intCount4 = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);

			objDirectorships.InitDatabaseField();
			int intCount5 = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Fetched only when exactly one row exists; zero or several rows leave the freshly
			// initialised object in place and skip the blank save below.
			if (intCount5 == 1)
			{
				objDirectorships = objDirectorshipDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objExemptIncome.InitDatabaseField();
			int intCount7 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

			objForeignAccounts.InitDatabaseField();
			int intCount8 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);

			objForeignIncome.InitDatabaseField();
			int intCount9 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount9 == 1)
			{
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignLifePolicies.InitDatabaseField();
			int intCount10 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);

			objIrishOtherIncome.InitDatabaseField();
			int intCount11 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

			PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
			objIrishRentalIncome.InitDatabaseField();
			int intCount12 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount12 == 1)
			{
				objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOffShoreFunds.InitDatabaseField();
			int intCount13 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

			objOtherOffshoreFunds.InitDatabaseField();
			int intCount14 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

			objPayeBikPensions.InitDatabaseField();
			int intCount16 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

			objPersonalTaxCredit.InitDatabaseField();
			int intCount17 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

			objPropertyBasedIncentive.InitDatabaseField();
			int intCount18 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);

			objRestrictionofReliefs.InitDatabaseField();
			int intCount19 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);

			objSelfEmployedIncome1.InitDatabaseField();
			objSelfEmployedIncome2.InitDatabaseField();
			objSelfEmployedIncome3.InitDatabaseField();
			objSelfEmployedIncome5.InitDatabaseField();
			objSelfEmployedIncome5.InitDatabaseField();
			objSelfEmployedIncome6.InitDatabaseField();
			objSelfEmployedIncome7.InitDatabaseField();
			objSelfEmployedIncome8.InitDatabaseField();
			int intCount20 = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Any count of one or more fetches all eight numbered records, however many exist; the
			// save below uses the count to decide how many are written.
			if (intCount20 >= 1)
			{
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear); 
			}

			objRequestForShortNotice.InitDatabaseField();
			int intCount21 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);

			objPersonalInfo.InitDatabaseField();
			int intCount22 = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (intCount22 == 1)
			{
				PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}


			// These imports run before the switch, while BriteRel.PTaxYearID still names the
			// source year. Each runs only if the source year has rows in the matching table; bank
			// interest is checked through IsPTaxBankInterestDataExist with an extra "Yes"
			// argument.
			if (RelateFunctions.IsDataExist("PTaxIrishRentalSchedule", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				RelateFunctions.ImportIrishRentalSchedule();
			}
			if (RelateFunctions.IsDataExist("PTaxDividends", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				RelateFunctions.ImportDividends();
			}
			if (RelateFunctions.IsDataExist("PTaxCapitalAllowancesSchedule", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				RelateFunctions.ImportPTaxCapitalAllowancesSchedule();
			}
			if (RelateFunctions.IsPTaxBankInterestDataExist("PTaxSecheduleBankInterest", "Yes", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				RelateFunctions.ImportSecheduleBankInterest();
			}
			if (RelateFunctions.IsDataExist("PTaxResedentCountry", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				RelateFunctions.ImportPTaxResedentCountry();
			}

			// From here on BriteRel names the new year. Its ID is looked up by client and TaxYear
			// + 1, but BriteRel.TaxYear itself is not changed, so the blank saves below still
			// receive the source tax year number. For TaxYear 2023 this finds the 2024 row
			// inserted by SaveDataNew.
			BriteRel.PTaxYearID = RelateFunctions.GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1);

			objDirectorships.ClientID = BriteRel.ClientID;
			objDirectorships.PTaxYearID = BriteRel.PTaxYearID;

			// Same exactly-one rule as the fetch: directorships are written for the new year only
			// when the source year had one row.
			if (intCount5 == 1)
				objDirectorshipDBL.SaveDirectorshipsRecordsBlank(objDirectorships, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Foreign income and personal info follow the same exactly-one rule as directorships,
			// using the counts taken before the switch.
			if (intCount9 == 1)
			{
				objForeignIncome.ClientID = BriteRel.ClientID;
				objForeignIncome.PTaxYearID = BriteRel.PTaxYearID;
                objForeignIncomeDBL.SaveForeignIncomeRecordsBlank(objForeignIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			if (intCount22 == 1)
			{
				PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
				objPersonalInfo.ClientID = BriteRel.ClientID;
				objPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalInfoDBL.SavePersonalInfoRecordsBlank(objPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			// All eight self-employed objects are re-keyed, even though only the first intCount20
			// of them are saved.
			objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;

			objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;

			objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;
			
			objSelfEmployedIncome4.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;
			
			objSelfEmployedIncome5.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;
			
			objSelfEmployedIncome6.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;
			
			objSelfEmployedIncome7.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;
			
			objSelfEmployedIncome8.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;

            // Record numbers 1 to intCount20 are saved, so a count of 3 writes records 1, 2 and 3;
            // a count of 0 or above 8 writes none.
            if (intCount20 == 1)
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
            else if (intCount20 == 2)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
            }
            else if (intCount20 == 3)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
            }
            else if (intCount20 == 4)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
            }
            else if (intCount20 == 5)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
            }
            else if (intCount20 == 6)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
            }
            else if (intCount20 == 7)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
            }
            else if (intCount20 == 8)
            {
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome8, BriteRel.ConnectionString, 8, BriteRel.TaxYear);
            }
		}

		private double SetDoubleValue(object Val)
		{
			double dblValue = 0;
			try
			{
				dblValue = Convert.ToDouble(Val);
			}
			catch
			{
			}
			return dblValue;
		}
		/// <summary>
		/// Returns the trimmed text before the first space, so "ABC Some description" gives "ABC".
		/// Blank input is returned unchanged, whitespace included. Non-blank text needs a space,
		/// because IndexOf returns -1 otherwise and Substring throws.
		/// </summary>
		private string GetCodeFromCodeDesc(string strText)
		{
			string strReturnValue = "";

			if (strText.Trim() == "")
				return strText;
			
			strReturnValue = strText.Substring(0, strText.IndexOf(" ")).Trim();
			return strReturnValue;
		}

		

		private void cmb_ProfAc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		private int GetMaxID(string strFieldName)
		{
			return 0;
		}

		private bool ValidData()
		{
			bool boolReturnValue = true;

			return boolReturnValue;
		}

		private void frm_YearEndDlg_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Reads RetainProfitCont for each Partner contact of the current BriteRel client, ordered
		/// by id, with one list entry per row; NULL becomes an empty string.
		/// </summary>
		ArrayList GetCode()
		{
			ArrayList Return = new ArrayList();
			// A new connection for each call, separate from objConnection and sqlConn, closed
			// again before returning.
			SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand Comm = new SqlCommand();
			SqlDataReader ReturnReader = null;
			string strSql = "";
			strSql = "select RetainProfitCont from contact where contacttype='Partner' and refid=@RefID order by id";
			if (Conn.State == ConnectionState.Closed)
				Conn.Open();
			Comm.Connection = Conn;
			Comm.CommandText = strSql;
			Comm.Parameters.Add(new SqlParameter("@RefID", SqlDbType.Int));
			Comm.Parameters["@RefID"].Value = BriteRel.ClientID;
			ReturnReader = Comm.ExecuteReader();
			while (ReturnReader.Read())
			{
				if(!Convert.IsDBNull(ReturnReader["RetainProfitCont"]))
					Return.Add(ReturnReader["RetainProfitCont"].ToString());
				else
					Return.Add("");
			}
			ReturnReader.Close();
			Conn.Close();
			Comm.Dispose();

			return Return;
		}
		/// <summary>
		/// Same query shape as GetCode but for CurrentShare. Non-null values are parsed to double
		/// through their string form, and NULL adds 0.
		/// </summary>
		ArrayList GetPercent()
		{
			ArrayList Return = new ArrayList();
			SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand Comm = new SqlCommand();
			SqlDataReader ReturnReader = null;
			string strSql = "";
			strSql = "select CurrentShare from contact where contacttype='Partner' and refid=@RefID order by id";
			if (Conn.State == ConnectionState.Closed)
				Conn.Open();
			Comm.Connection = Conn;
			Comm.CommandText = strSql;
			Comm.Parameters.Add(new SqlParameter("@RefID", SqlDbType.Int));
			Comm.Parameters["@RefID"].Value = BriteRel.ClientID;
			ReturnReader = Comm.ExecuteReader();
			while (ReturnReader.Read())
			{
				if(!Convert.IsDBNull(ReturnReader["CurrentShare"]))
					Return.Add(Convert.ToDouble(ReturnReader["CurrentShare"].ToString()));
				else
					Return.Add(0);
			}
			ReturnReader.Close();
			Conn.Close();
			Comm.Dispose();

			return Return;
		}
		private void cmb_ProfAc_Leave(object sender, System.EventArgs e)
		{
		}
	}
}
