/*
 * Rolls personal tax returns forward into a new tax year from a WinForms dialog that offers three
 * modes: the current client only, every client for the prior schema year, or every client into a
 * preliminary return for the year after the schema year. btn_Ok_Click picks the mode from the
 * radio group. Each mode first inserts a PTAXAccountingYear row in its own transaction, then
 * copies selected return sections from the source year id to the new year id through the
 * data-layer classes. The global BriteRel object carries the client, the year ids and the
 * connection string between steps, and the save methods rewrite BriteRel.ClientID and
 * BriteRel.PTaxYearID partway through, so call order matters. A registry value under the current
 * user hive is created when missing and read into strValue when the dialog opens.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data;

namespace Personal_TAX
{
	/// <summary>
	/// Dialog that rolls tax returns over to the next tax year.
	/// </summary>
	public class frmNewYearEndDlg : frm_Master
	{
        #region Controls

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        /// <summary>
        /// Shows coarse progress only. btn_Ok_Click moves it to 2 before the chosen rollover starts
        /// and to 100 when that rollover reports success, with no steps in between, so a long
        /// roll-all run shows the bar near empty until it finishes.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl pbr_Progress;
        /// <summary>
        /// Index 0 rolls the current client's year forward through SaveDataNew, index 1 rolls every
        /// client through SaveDataAll, and index 2 rolls every client into a preliminary year
        /// through SaveDataAllPriLim. The constructor sets the item captions, and
        /// rdg_RollOver_SelectedIndexChanged uses the same index to set the form title.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdg_RollOver;
        /// <summary>
        /// When ticked, the bulk modes pass true to the RelateFunctions list loaders, and
        /// SaveDataNew refuses a source return whose status is not Submitted or Assessment
        /// Received. Selecting index 0 clears and disables it, so in the single-client mode it is
        /// unticked when OK is pressed.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_Completed;
         private System.ComponentModel.IContainer components;

        #endregion

        #region String Variable

        private string strSQLComm;
        private string strVersion;
        private string strAuditorFirmDesc = "";
        private string strAuditorStatus = "";
        private string strAuditorPartner = "";
        private string strAuditorManager = "";
        private string strAuditorSenior = "";
        private string strTaxDepartment = "";
        private string strPricActivity = "";
        /// <summary>
        /// Base registry path taken from BriteRel.REG_KEY. CreateRegKey, SaveRegKey and IsKeyExist
        /// each append \Data\RolloverTaxYear to it and open it under the current user hive.
        /// </summary>
        private string strRegPath = BriteRel.REG_KEY;
        /// <summary>
        /// Status of the source return passed to the constructor. SaveDataNew compares it with the
        /// exact values Submitted and Assessment Received when chk_Completed is ticked.
        /// </summary>
        private string strStatus = "";

        #endregion
        
        #region Sql Related Variable

        private SqlConnection sqlConn;
        SqlConnection objConnection;
        SqlDataAdapter objAdapter;
        SqlDataReader objReader;
        /// <summary>
        /// objConnection, objCommand and objTransaction are shared by the three methods that insert
        /// a PTAXAccountingYear row, and each of them replaces them with fresh instances before
        /// use. The parameter helpers that take no command argument write into objCommand, so they
        /// work only after objCommand has been assigned and its Parameters cleared for the current
        /// statement.
        /// </summary>
        SqlCommand objCommand;
        SqlTransaction objTransaction;

        #endregion

        #region Public variable
        
        public int intAccount;

        #endregion

        #region Boolean Variable

        private bool boolChangeVersion;

        #endregion

        #region Integer Variable

        private int intClientID;
        private int intPTaxYearID;
        private int intMaxYearID;
        /// <summary>
        /// intYearID holds the client's highest year id as read at the start of SaveDataNew.
        /// SaveDataOtherAll uses intYearID + 1 as its target year and intYearID as the source for
        /// the schedule path copy, so it depends on SaveDataNew having run first.
        /// </summary>
        private int intYearID;

        #endregion

        #region Bool Variable

        /// <summary>
        /// Outcome of the last rollover run. Because it is a field, it keeps its value between
        /// clicks of OK, and btn_Ok_Click reads it after the switch whether or not a mode ran on
        /// the current click.
        /// </summary>
        private bool boolSuccess;

        #endregion


        #region SQL Connection
        /// <summary>
        /// Write-only property. The constructor stores BriteRel.Conn through it into sqlConn.
        /// </summary>
        private SqlConnection Connection
        {
            set { sqlConn = value; }
        }
        #endregion

        #region Object variables

        /// <summary>
        /// Section models shared by the save methods. Each is reset with InitDatabaseField and then
        /// replaced by the fetched record when its table has data, so in the roll-all loop the same
        /// fields hold one client's data at a time and are overwritten for the next client.
        /// </summary>
        private clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
        private clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
        private clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
        private clsPTaxDirectorships objDirectorships = new clsPTaxDirectorships();
        private clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
        private clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();
        private clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
        private clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
        private clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
        private clsPTaxIrishRentalIncome objIrishRentalIncome = new clsPTaxIrishRentalIncome();
        private clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
        private clsPTaxOtherOffShoreFunds objOtherOffshoreFunds = new clsPTaxOtherOffShoreFunds();
        private clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
        private clsPTaxPersonalTaxCredits objPersonalTaxCredit = new clsPTaxPersonalTaxCredits();
        private clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
        private clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
        private clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
        /// <summary>
        /// Eight self-employed slots that match record numbers 1 to 8, which are passed to
        /// FetchSelfEmployedIncomeRecord and to the save calls. SaveDataOtherAll uses slots 1 to 3
        /// only, while SaveDataOther and SaveAllDataOther use all eight.
        /// </summary>
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();        

        #endregion

        #region DBL variables

        /// <summary>
        /// Data-layer objects that fetch a section record for a client and year id and write it
        /// back. Each is created once with the form and reused for every client in the bulk modes.
        /// </summary>
        private PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        private clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();
        private PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();
        private PTaxForeignIncomeDBL objForeignIncomeDBL = new PTaxForeignIncomeDBL();
        private PTaxDirectorshipsDBL objDirectorshipDBL = new PTaxDirectorshipsDBL();
        private PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PTaxIrishOtherIncomeDBL();
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        private PTaxExemptIncomeDBL objExemptIncomeDBL = new PTaxExemptIncomeDBL();
        private PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();
        private PTaxChargesDeductionDBL objChargesDeductionDBL = new PTaxChargesDeductionDBL();
        private PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();
        private PTaxCapitalGainsDBL objCapitalGainsDBL = new PTaxCapitalGainsDBL();
        private PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PTaxChargeableAssetsDBL();
        private PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PTaxRequestForShortNoticeDBL();
        private PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL = new PTaxOtherOffShoreFundsDBL();
        private PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PTaxPropertyBasedIncentiveDBL();
        private PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PTaxOffShoreFundsDBL();
        private PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PTaxForeignLifePoliciesDBL();

        #endregion

        #region Variables

        private string strProfitCode = "";
        /// <summary>
        /// Holds the RolloverTaxYear registry value once IsKeyExist has run. The constructor
        /// empties it first, so it stays empty when the key cannot be opened.
        /// </summary>
        private string strValue = "";

        #endregion

		/// <summary>
		/// Takes the client, the source year id and that return's status. It copies the client and
		/// year into BriteRel before anything else reads them, captions the radio items from
		/// BriteRel.TaxYear and BriteRel.SchemaYear, and switches to read-only when
		/// BriteRel.CheckOut is Yes. Last, it makes sure the registry key exists and reads its
		/// value.
		/// </summary>
		public frmNewYearEndDlg(int intClientID, int intPTaxYearID, string strStatus)
		{

			//
			// Required for Windows Form Designer support
			//
			
			
			InitializeComponent();

            // The title comes from the schema year: SchemaYear 2013 gives Rollover 2012 details to
            // 2013 Routine. rdg_RollOver_SelectedIndexChanged builds the title from TaxYear for
            // index 0, so the two differ whenever TaxYear is not SchemaYear - 1.
            Text = "Rollover " + (BriteRel.SchemaYear - 1).ToString() + " details to " + (BriteRel.SchemaYear).ToString() + " Routine";

            this.intClientID = intClientID;
            this.intPTaxYearID = intPTaxYearID;

            // The save methods and the RelateFunctions import calls read these globals, so they
            // are set here for the client this dialog was opened for. The roll-all methods later
            // overwrite them client by client, and they are not restored afterwards.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = intPTaxYearID;
            this.strStatus = strStatus;
            strValue = "";

            Connection = BriteRel.Conn;            
            // Only the first caption names one client, and it uses TaxYear: TaxYear 2012 gives
            // 2012 Tax Year to 2013. The other two use SchemaYear, so with SchemaYear 2013 item 1
            // reads Rollover All 2012 returns and item 2 names 2013 and 2014.
            rdg_RollOver.Properties.Items[0].Description = "Rollover for " + RelateFunctions.GetClientname(BriteRel.ClientID) + " " + BriteRel.TaxYear.ToString() + " Tax Year to " + (BriteRel.TaxYear + 1).ToString() + ".";
            rdg_RollOver.Properties.Items[1].Description = "Rollover All " + (BriteRel.SchemaYear - 1).ToString() + " returns.";
            rdg_RollOver.Properties.Items[2].Description = "Rollover All " + (BriteRel.SchemaYear).ToString() + " to Preliminary Tax returns " + (BriteRel.SchemaYear + 1).ToString() + ".";
            rdg_RollOver.SelectedIndex = 0;
            // The index was set to 0 on the line above, so this test takes the first branch here,
            // and chk_Completed is cleared and disabled when the dialog opens.
            if (rdg_RollOver.SelectedIndex == 0)
            {
                chk_Completed.Checked = false;
                chk_Completed.Enabled = false;
            }
            else
            {
                chk_Completed.Enabled = true;
            }
            if (BriteRel.CheckOut == "Yes")
			{
				// A checked-out return gives a view-only dialog. Controls are made read-only, OK
				// is hidden so no rollover can start, and Cancel becomes Close.
				RelateFunctions.MakeReadOnly(this);
				btn_Ok.Visible = false;
				btn_Cancel.Text = "Close";
			}

            // Order matters here: the key is created first so that IsKeyExist finds it and loads
            // strValue.
            CreateRegKey();
            IsKeyExist();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chk_Completed = new DevExpress.XtraEditors.CheckEdit();
            this.rdg_RollOver = new DevExpress.XtraEditors.RadioGroup();
            this.pbr_Progress = new DevExpress.XtraEditors.ProgressBarControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Completed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdg_RollOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbr_Progress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.chk_Completed);
            this.panelControl1.Controls.Add(this.rdg_RollOver);
            this.panelControl1.Controls.Add(this.pbr_Progress);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_Ok);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(462, 189);
            this.panelControl1.TabIndex = 0;
            // 
            // chk_Completed
            // 
            this.chk_Completed.Location = new System.Drawing.Point(30, 109);
            this.chk_Completed.Name = "chk_Completed";
            this.chk_Completed.Properties.Caption = "Only Rollover Returns with Status of \"Submitted\" or \"Assessment Received\".";
            this.chk_Completed.Size = new System.Drawing.Size(392, 19);
            this.chk_Completed.TabIndex = 71;
            // 
            // rdg_RollOver
            // 
            this.rdg_RollOver.Location = new System.Drawing.Point(19, 11);
            this.rdg_RollOver.Name = "rdg_RollOver";
            this.rdg_RollOver.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdg_RollOver.Properties.Appearance.Options.UseBackColor = true;
            this.rdg_RollOver.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdg_RollOver.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.rdg_RollOver.Size = new System.Drawing.Size(431, 68);
            this.rdg_RollOver.TabIndex = 70;
            this.rdg_RollOver.SelectedIndexChanged += new System.EventHandler(this.rdg_RollOver_SelectedIndexChanged);
            // 
            // pbr_Progress
            // 
            this.pbr_Progress.Location = new System.Drawing.Point(25, 135);
            this.pbr_Progress.Name = "pbr_Progress";
            this.pbr_Progress.Properties.PercentView = false;
            this.pbr_Progress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbr_Progress.Size = new System.Drawing.Size(403, 10);
            this.pbr_Progress.TabIndex = 69;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Appearance.Options.UseFont = true;
            this.btn_Cancel.Location = new System.Drawing.Point(229, 156);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 68;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.Appearance.Options.UseFont = true;
            this.btn_Ok.Location = new System.Drawing.Point(148, 156);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 67;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // frmNewYearEndDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(462, 189);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewYearEndDlg";
            this.Text = "Rollover 2012 details to 2013 Routine";
            this.Load += new System.EventHandler(this.frm_YearEndDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Completed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdg_RollOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbr_Progress.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Opens strRegPath\Data\RolloverTaxYear under the current user hive. The key is created,
        /// and its RolloverTaxYear value set to Yes, only when it is missing, so an existing value
        /// is left unchanged.
        /// </summary>
        private void CreateRegKey()
        {
            //********************************************************************//
            //**************** Check whether the registry exists, if not create one
            //********************************************************************//
            RegistryKey rkLocalMachine = Registry.CurrentUser;
            RegistryKey rkApp1 = rkLocalMachine.OpenSubKey(strRegPath + @"\Data\RolloverTaxYear");

            if ((rkApp1 == null))
            {
                //Create Data SubKey
                rkApp1 = rkLocalMachine.CreateSubKey(strRegPath + @"\Data\RolloverTaxYear");
                rkApp1.SetValue("RolloverTaxYear", "Yes");
            }
            // The key closed here is either the one opened above or the one just created.
            rkApp1.Close();

        }
        /// <summary>
        /// btn_Ok_Click calls this after each successful mode. It opens the rollover key with write
        /// access.
        /// </summary>
        private void SaveRegKey()
        {
            RegistryKey rkLocalMachine = Registry.CurrentUser;
            RegistryKey rkApp1 = rkLocalMachine.OpenSubKey(strRegPath + @"\Data\RolloverTaxYear", true);

        }
        /// <summary>
        /// Loads the RolloverTaxYear value into strValue when the key exists. If the key is absent,
        /// strValue keeps its prior value. If the key exists without that value, GetValue returns
        /// null and ToString throws NullReferenceException.
        /// </summary>
        private void IsKeyExist()
        {
            RegistryKey objKey = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Data\RolloverTaxYear");
            if (objKey != null)
            {
                strValue = objKey.GetValue("RolloverTaxYear").ToString();
                objKey.Close();
            }
        }
		
		/// <summary>
		/// Closes without writing anything. For a checked-out return this button is captioned
		/// Close.
		/// </summary>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
            Close();
		}
        /// <summary>
        /// Adds a DateTime parameter to the shared objCommand. A default DateTime has year 1
        /// (0001-01-01) and is stored as DBNull; any year from 2 up, for example 2013-01-01, is
        /// stored as given.
        /// </summary>
        private void AddDateParameter(string strParameterName, DateTime dtValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCommand.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : System.Convert.DBNull;
        }
        /// <summary>
        /// Adds a VarChar parameter to objCommand. Null becomes an empty string and other text is
        /// trimmed, so "  AB " becomes "AB" and "   " becomes "". This helper therefore never sends
        /// a database NULL.
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue = strValue.Trim();
                objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
            }
        }
        /// <summary>
        /// Adds an Int parameter to objCommand. Callers clear objCommand.Parameters before building
        /// the set for each INSERT, because the helpers look a parameter up by name right after
        /// adding it.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// SqlDbType.Float is the SQL Server 8-byte float, which matches a .NET double, so the
        /// value is passed without narrowing.
        /// </summary>
        private void AddDblParameter(string strParameterName, double dblValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCommand.Parameters[strParameterName].Value = dblValue;
        }
        /// <summary>
        /// The overloads from here on take the command explicitly. GetCode and GetPercent use them
        /// with their own local SqlCommand rather than the shared objCommand. Null and blank text
        /// are handled the same way as in the objCommand versions.
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue = strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
            }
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
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : System.Convert.DBNull;
        }
		/// <summary>
		/// Runs the selected rollover on the UI thread after a Yes confirmation. Each branch sets
		/// boolSuccess from its save method and, on success, fills the progress bar and calls
		/// SaveRegKey. A success result then sets DialogResult to OK, which closes the dialog when
		/// it is shown modally.
		/// </summary>
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{

            // Declining skips every write. The code below still resets the cursor and reads
            // boolSuccess.
            if (RelateMessage.MsgConfirmation("Are you sure to continue with Rollover Procedure?") == DialogResult.Yes)
            {
                // Refresh and Update repaint the form before the long synchronous work starts. No
                // messages are pumped while the save methods run, so without this the dialog would
                // show stale content.
                Refresh();
                Update();
                Cursor.Current = Cursors.WaitCursor;

                pbr_Progress.Visible = true;
                pbr_Progress.Update();
                pbr_Progress.Position = 2;
                pbr_Progress.Update();
                switch (rdg_RollOver.SelectedIndex)
                {
                    case 0://Rollover for One Client
                        boolSuccess = SaveDataNew();
                        if (boolSuccess)
                        {
                            pbr_Progress.Position = 100;
                            pbr_Progress.Update();
                            SaveRegKey();
                        }
                        break;
                    case 1://Rollover for All
                        // Both bulk modes require the Year End All right for the current access
                        // group. Without it the handler shows a message and returns before any row
                        // is written.
                        if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Year End All"))
                        {
                            RelateMessage.MsgInformation("You do not have sufficient Access Rights to Rollover All Client's Tax Return");
                            return;
                        }
                        boolSuccess = SaveDataAll();
                        if (boolSuccess)
                        {
                            pbr_Progress.Position = 100;
                            pbr_Progress.Update();
                            SaveRegKey();
                        }
                        break;
                    case 2://Rollover All to Preliminary Tax
                        if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Year End All"))
                        {
                            RelateMessage.MsgInformation("You do not have sufficient Access Rights to Rollover All Client's Tax Return");
                            return;
                        }
                        boolSuccess = SaveDataAllPriLim();
                        if (boolSuccess)
                        {
                            pbr_Progress.Position = 100;
                            pbr_Progress.Update();
                            SaveRegKey();
                        }
                        break;
                }

            }
            Cursor.Current = Cursors.Default;
            // boolSuccess is false after a failed mode, so the dialog stays open for another
            // attempt or for Cancel.
            if (boolSuccess)
            {
                DialogResult = DialogResult.OK;
            }

		}

        /// <summary>
        /// Rolls every client returned by the loaders into the schema year. The client table and
        /// the max-year table are paired by row index, so both must list the same clients in the
        /// same order. A shorter max-year table throws when indexed, which ends the loop and
        /// returns false.
        /// </summary>
        public bool SaveDataAll()
        {
            System.Data.DataTable dtClients = new System.Data.DataTable();
            System.Data.DataTable dtMaxyrs = new System.Data.DataTable();
            // A ticked chk_Completed passes true to both loaders; the checkbox caption ties that
            // to returns with status Submitted or Assessment Received.
            if (chk_Completed.Checked)
            {
                dtClients = RelateFunctions.FillAllClientForCurrentYear(true);
                dtMaxyrs = RelateFunctions.FillClientMaxTaxYear(true);
            }
            else
            {
                dtClients = RelateFunctions.FillAllClientForCurrentYear(false);
                dtMaxyrs = RelateFunctions.FillClientMaxTaxYear(false);
            }
            try
            {
                // Clients run one by one, with no transaction around the whole run.
                // SaveDataAllClient shows and handles a failed year insert itself, so the loop
                // goes on. Any other exception ends the loop and returns false without showing its
                // message, while clients already handled keep their committed rows and copied
                // sections.
                for (int i = 0; i < dtClients.Rows.Count; i++)
                {
                    SaveDataAllClient(Convert.ToInt32(dtClients.Rows[i]["ClientID"].ToString()), dtClients.Rows[i]["Password"].ToString(), Convert.ToInt32(dtMaxyrs.Rows[i]["MaxYearID"].ToString()));
                }
            }
            catch (Exception exp)
            {
                string strMsg = exp.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Preliminary-tax counterpart of SaveDataAll that uses the PriLim loaders. The two tables
        /// are paired by index in the same way, and any exception ends the loop and returns false
        /// without a message.
        /// </summary>
        public bool SaveDataAllPriLim()
        {
            System.Data.DataTable dtClients = new System.Data.DataTable();
            System.Data.DataTable dtMaxyrs = new System.Data.DataTable();
            if (chk_Completed.Checked)
            {
                dtClients = RelateFunctions.FillAllClientForCurrentYearPriLim(true);
                dtMaxyrs = RelateFunctions.FillClientMaxTaxYearPriLim(true);                
            }
            else
            {
                dtClients = RelateFunctions.FillAllClientForCurrentYearPriLim(false);
                dtMaxyrs = RelateFunctions.FillClientMaxTaxYearPriLim(false);
                
            }
            try
            {
                for (int i = 0; i < dtClients.Rows.Count; i++)
                {
                    SaveDataAllClientPriLim(Convert.ToInt32(dtClients.Rows[i]["ClientID"].ToString()), dtClients.Rows[i]["Password"].ToString(), Convert.ToInt32(dtMaxyrs.Rows[i]["MaxYearID"].ToString()));
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Adds a year row for one client in the roll-all mode, then copies sections through
        /// SaveAllDataOther. The third argument is replaced at once by GetMaxYearID, so the new row
        /// gets that id + 1: with a highest id of 7 the row is 8, and SaveAllDataOther copies from
        /// 7 to 8.
        /// </summary>
        public void SaveDataAllClient(int intClientID, string strPasswrod, int intPTaxYearID)
        {
            intPTaxYearID = RelateFunctions.GetMaxYearID(intClientID);
            // The period dates are built as day/month/year text, for example 01/01/2013 and
            // 31/12/2013 for SchemaYear 2013. Convert.ToDateTime parses them with the current
            // culture, so 31/12 parses only where the day comes first; a month-first culture
            // throws FormatException before the try block.
            DateTime dtPeriodFrom = Convert.ToDateTime("01/01/" + (BriteRel.SchemaYear).ToString());
            DateTime dtPeriodTo = Convert.ToDateTime("31/12/" + (BriteRel.SchemaYear).ToString());
            string strPTaxDesc = "Tax Year " + (BriteRel.SchemaYear).ToString();
            //*********************************************************************************/
            //************Insert Year *********************************************************/
            //*********************************************************************************/
            try
            {
                //Open the connection
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                //Start the transaction
                objTransaction = objConnection.BeginTransaction();
                //Set the Command Component
                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                //Create Command Text
                objReader = null;
                //Save Accounting Year
                objCommand.Parameters.Clear();
                // A single INSERT creates the year row. Status is empty and ShowHint is Yes, so
                // the new year starts with no status. DateFinalised goes through the VarChar
                // helper as an empty string rather than as a date.
                objCommand.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password, ShowHint) VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint)";
                AddIntParameter("@ClientID", (int)intClientID);
                AddIntParameter("@PTaxYearID", (int)(intPTaxYearID + 1));
                AddCharParameter("@PTAXDescription", (string)strPTaxDesc);
                AddDateParameter("@PeriodFrom", (DateTime)dtPeriodFrom);
                AddCharParameter("@Status", "");
                AddCharParameter("@Staff", BriteRel.StaffCode);
                AddCharParameter("@DateFinalised", "");
                AddDateParameter("@PeriodTo", dtPeriodTo);
                AddIntParameter("@StaffID", (int)BriteRel.StaffID);
                // The password comes from the client-list row. A DBNull in that column becomes an
                // empty string through ToString before trimming.
                AddCharParameter("@Password", Convert.ToString(strPasswrod.Trim()));
                AddCharParameter("@ShowHint", "Yes");
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                //Commit the transaction
                objTransaction.Commit();
            }
            catch (Exception exp)
            {
                //Abort the transaction
                objTransaction.Rollback();
                // After a failed insert the error is shown, the connection is released, and
                // the section copy below is skipped for this client.
                RelateMessage.MsgInformation(exp.ToString());
                objConnection.Close();
                objConnection.Dispose();
                return;
            }
            // Reached only after a commit. The connection is closed and disposed before
            // SaveAllDataOther runs, because the section copy goes through the data-layer objects
            // with BriteRel.ConnectionString rather than through this transaction. The year row
            // therefore stays committed even if a later copy fails.
            objConnection.Close();
            objConnection.Dispose();
            objCommand.Dispose();
            //***************************************************************************//
            //*****************************Save Others***********************************//
            //****************************************************************************//
            SaveAllDataOther(intClientID, intPTaxYearID);
        }
        /// <summary>
        /// Works like SaveDataAllClient, but the new row is a preliminary year for SchemaYear + 1.
        /// A client that already has that next year is skipped with no insert and no copy.
        /// </summary>
        public void SaveDataAllClientPriLim(int intClientID, string strPasswrod, int intPTaxYearID)
        {            
            intPTaxYearID = RelateFunctions.GetMaxYearID(intClientID);
            DateTime dtPeriodFrom = Convert.ToDateTime("01/01/" + (BriteRel.SchemaYear).ToString());
            DateTime dtPeriodTo = Convert.ToDateTime("31/12/" + (BriteRel.SchemaYear).ToString());
            string strPTaxDesc = "Tax Year " + (BriteRel.SchemaYear).ToString();

            // The default dates above are replaced only when IsNextTaxYearExist returns false. For
            // SchemaYear 2013 the row then becomes 01/01/2014 to 31/12/2014 with description Tax
            // Year 2014. If it returns true, the method returns at once and leaves the client
            // untouched.
            if (!RelateFunctions.IsNextTaxYearExist(intClientID, BriteRel.SchemaYear))
            {
                dtPeriodFrom = Convert.ToDateTime("01/01/" + (BriteRel.SchemaYear + 1).ToString());
                dtPeriodTo = Convert.ToDateTime("31/12/" + (BriteRel.SchemaYear + 1).ToString());
                strPTaxDesc = "Tax Year " + (BriteRel.SchemaYear + 1).ToString();
            }
            else
            {
                return;
            }
            //*********************************************************************************/
            //************Insert Year *********************************************************/
            //*********************************************************************************/
            try
            {
                //Open the connection
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                //Start the transaction
                objTransaction = objConnection.BeginTransaction();
                //Set the Command Component
                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                //Create Command Text
                objReader = null;
                //Save Accounting Year
                objCommand.Parameters.Clear();
                objCommand.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password, ShowHint) VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint)";
                AddIntParameter("@ClientID",(int)intClientID);
                // As in the schema-year path, the id is GetMaxYearID + 1, while the period is
                // SchemaYear + 1. Id and period are not linked here: a client whose highest id is
                // 9 gets row 10, dated for the year after the schema year.
                AddIntParameter("@PTaxYearID", (int)(intPTaxYearID + 1));
                AddCharParameter("@PTAXDescription", (string)strPTaxDesc);
                AddDateParameter("@PeriodFrom", (DateTime)dtPeriodFrom);
                AddCharParameter("@Status", "");
                AddCharParameter("@Staff", BriteRel.StaffCode);
                AddCharParameter("@DateFinalised", "");
                AddDateParameter("@PeriodTo", dtPeriodTo);
                AddIntParameter("@StaffID", (int)BriteRel.StaffID);
                AddCharParameter("@Password", strPasswrod.Trim());
                AddCharParameter("@ShowHint", "Yes");
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                //Commit the transaction
                objTransaction.Commit();
            }
            catch (Exception exp)
            {
                //Abort the transaction
                objTransaction.Rollback();
                // A failure shows the full exception text and leaves this client without a new
                // year or copied sections. The caller's loop then moves to the next client.
                RelateMessage.MsgInformation(exp.ToString());
                objConnection.Close();
                objConnection.Dispose();
                return;
            }
            objConnection.Close();
            objConnection.Dispose();
            objCommand.Dispose();
            //***************************************************************************//
            //*****************************Save Others***********************************//
            //****************************************************************************//
            SaveAllDataOther(intClientID, intPTaxYearID);
        }
        /// <summary>
        /// Single-client mode. It records the client's highest year id in intYearID, builds the
        /// target period from BriteRel.TaxYear + 1 and inserts that year row in its own
        /// transaction. It then calls SaveDataOther, which finds the new row by tax year. Returns
        /// false on a refused status or a failed insert, and true otherwise.
        /// </summary>
        public bool SaveDataNew()
        {
            bool isRecordAvailable = false;
            intYearID = RelateFunctions.GetMaxYearID(intClientID);
            int itTaxYear = BriteRel.TaxYear;
            itTaxYear = itTaxYear + 1;
            // Example: TaxYear 2012 gives itTaxYear 2013, PeriodFrom 01/01/2013, PeriodTo
            // 31/12/2013 and the description Tax Year 2013. The same day-first parsing applies as
            // in the bulk methods.
            DateTime dtPeriodFrom = Convert.ToDateTime("01/01/" + (itTaxYear).ToString());
            DateTime dtPeriodTo = Convert.ToDateTime("31/12/" + (itTaxYear).ToString());
            string strPTaxDesc = "Tax Year " + (itTaxYear).ToString();
            // With chk_Completed ticked, only a source status of exactly Submitted or Assessment
            // Received passes. Any other value, including an empty status, stops here before a
            // connection is opened.
            if (chk_Completed.Checked && strStatus != "Submitted" && strStatus != "Assessment Received")
            {
                RelateMessage.MsgInformation("Selected Tax Year is not submitted, you cannot proceed for Rollover");
                return false;
            }
            //*********************************************************************************/
            //************Insert Year *********************************************************/
            //*********************************************************************************/
            try
            {
                //Open the connection
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                //Start the transaction
                objTransaction = objConnection.BeginTransaction();
                //Set the Command Component
                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                //Create Command Text
                objReader = null;
                //Save Accounting Year
                objCommand.Parameters.Clear();
                objCommand.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password, ShowHint) VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint)";
                AddIntParameter("@ClientID", (int)intClientID);
                // The id is read again here instead of taken from intYearID. Both calls query the
                // same client before the insert, so with a highest id of 7 both give 7 and the new
                // row is 8.
                AddIntParameter("@PTaxYearID", (int)(RelateFunctions.GetMaxYearID(intClientID) + 1));
                AddCharParameter("@PTAXDescription", (string)strPTaxDesc);
                AddDateParameter("@PeriodFrom", (DateTime)dtPeriodFrom);
                AddCharParameter("@Status", "");
                AddCharParameter("@Staff", BriteRel.StaffCode);
                AddCharParameter("@DateFinalised", "");
                AddDateParameter("@PeriodTo", dtPeriodTo);
                AddIntParameter("@StaffID", (int)BriteRel.StaffID);
                // The password is copied from the year set in BriteRel.PTaxYearID, which is
                // the source year set by the constructor. A blank password is stored as an empty
                // string.
                if (RelateFunctions.GetDataSetPassword(intClientID, BriteRel.PTaxYearID).Trim() == "")
                {
                    AddCharParameter("@Password", "");
                }
                else
                {
                    AddCharParameter("@Password", RelateFunctions.GetDataSetPassword(intClientID, BriteRel.PTaxYearID));
                }
                    AddCharParameter("@ShowHint", "Yes");
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                //Commit the transaction
                objTransaction.Commit();
                // Only a committed insert reports success. SaveDataOther below runs only after a
                // committed insert.
                isRecordAvailable = true;
            }
            catch (Exception exp)
            {
                //Abort the transaction
                objTransaction.Rollback();
                // A failed insert shows the exception and returns false, so SaveDataOther is not
                // reached and btn_Ok_Click leaves the dialog open.
                RelateMessage.MsgInformation(exp.ToString());
                objConnection.Close();
                objConnection.Dispose();
                return false;
            }
            objConnection.Close();
            objConnection.Dispose();
            objCommand.Dispose();
            //***************************************************************************//
            //*****************************Save Others***********************************//
            //****************************************************************************//
            SaveDataOther();
            // Exceptions raised by SaveDataOther are not caught here. They pass up into
            // btn_Ok_Click after the year row has already been committed.
            return isRecordAvailable;
        }
        
        /// <summary>
        /// Copies full section records, not the Blank variants, from BriteRel.PTaxYearID to
        /// intYearID + 1. All sections are fetched first, while BriteRel still points at the source
        /// year. BriteRel.PTaxYearID is then moved to the target, and sections whose flags pass
        /// their tests are saved with the new ids. Schedules, dividends and rental schedules are
        /// imported afterwards by checking the year before the target.
        /// </summary>
        private void SaveDataOtherAll()
        {
            objCapitalGains.InitDatabaseField();
            // The IsDataExist results decide both the fetch and the matching save. Most sections
            // go ahead only on a result of exactly 1; directorships and self-employed income go
            // ahead on 1 or more.
            int intCapitalGainFlag = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCapitalGainFlag == 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Chargeable Assets Record
            objChargeableAssets.InitDatabaseField();
            int intChargeAssFlag = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargeAssFlag == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Charges Deduction Record
            objChargesDeduction.InitDatabaseField();
            int intChargeDedFlag = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargeDedFlag == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Directorships Record  FetchPTaxDirectorshipsRecord
            objDirectorships.InitDatabaseField();
            int intDirectorFlag = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectorFlag >= 1)
            {
                objDirectorships = objDirectorshipDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Exempt Income Record
            objExemptIncome.InitDatabaseField();
            int intExeptIncomeFlag = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intExeptIncomeFlag == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Foreign Accounts Record
            PTaxForeignAccountsDBL objForeignAccountsDBL = new PTaxForeignAccountsDBL();
            objForeignAccounts.InitDatabaseField();
            int intForeignAccFlag = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignAccFlag == 1)
            {
                // Foreign accounts pass a trailing 0 both to this fetch and to the later save, so
                // both calls use the same value.
                objForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 0);
            }

            // Foreign Income Record
            objForeignIncome.InitDatabaseField();
            int intForeignIncomeFlag = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignIncomeFlag == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Foreign Life Policies Record
            objForeignLifePolicies.InitDatabaseField();
            int intForeignLifePoliciesFlag = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignLifePoliciesFlag == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
           
            // Irish Other Income Record
            objIrishOtherIncome.InitDatabaseField();
            int intIrishIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishIncomeFlag == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            // Irish Rental Income Record
            PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
            objIrishRentalIncome.InitDatabaseField();
            int intIrishRentIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            
            // OffShore Funds Record            
            objOffShoreFunds.InitDatabaseField();
            int intOffShoreFundFlag = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intOffShoreFundFlag == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            // Other OffShore Funds Record
            objOtherOffshoreFunds.InitDatabaseField();
            int intOtherOffShoreFundFlag = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtOtherFunds = new System.Data.DataTable();
            if (intOtherOffShoreFundFlag == 1)
            {
                objOtherOffshoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // PAYE BIK Record
            objPayeBikPensions.InitDatabaseField();
            int intPayeOfficeFlag = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPayeOfficeFlag == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Personal Tax Credit Record FetchPersonalTaxCreditsRecord
            objPersonalTaxCredit.InitDatabaseField();
            int intPersonalTaxCredit = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPersonalTaxCredit == 1)
            {
                objPersonalTaxCredit = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }         

            // Property based Incentive Record
            objPropertyBasedIncentive.InitDatabaseField();
            int intIncentiveFlag = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIncentiveFlag == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Restiction Relief Record
            objRestrictionofReliefs.InitDatabaseField();
            int intRelifeFlag = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRelifeFlag == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // self Employed Record
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            int intSelfIncomeFlag = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This method fetches slots 1 to 3 only; slots 4 to 8 keep whatever they held.
            if (intSelfIncomeFlag >= 1)
            {
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
            }


            
            objRequestForShortNotice.InitDatabaseField();
            int intShortNoticeAssFlag = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intShortNoticeAssFlag == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Personal Info Record
            objPersonalInfo.InitDatabaseField();
            int intPInfoFlag = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPInfoFlag == 1)
            {
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            //Now save all data for next year        
            BriteRel.PTaxYearID = intYearID + 1;
            // From here on BriteRel.PTaxYearID holds the target year. Every save below
            // writes to intYearID + 1.
            objRestrictionofReliefs.ClientID = BriteRel.ClientID;
            // Restriction of reliefs gets the target ids whatever its flag, though it is saved
            // only when its flag is 1. Capital gains likewise gets its ids before its flag test.
            objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;

            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            if (intCapitalGainFlag == 1)
            {
                objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            if (intChargeAssFlag == 1)
            {
                objChargeableAssets.ClientID = BriteRel.ClientID;
                objChargeableAssets.PTaxYearID = BriteRel.PTaxYearID;
                objChargeableAssetsDBL.SaveChargeableAssetsRecords(objChargeableAssets, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intChargeDedFlag == 1)
            {
                objChargesDeduction.ClientID = BriteRel.ClientID;
                objChargesDeduction.PTaxYearID = BriteRel.PTaxYearID;
                objChargesDeductionDBL.SaveChargesDeductionRecords(objChargesDeduction, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            if (intDirectorFlag >= 1)
            {
                objDirectorships.ClientID = BriteRel.ClientID;
                objDirectorships.PTaxYearID = BriteRel.PTaxYearID;
                objDirectorshipDBL.SaveDirectorshipsRecords(objDirectorships, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intExeptIncomeFlag == 1)
            {
                objExemptIncome.ClientID = BriteRel.ClientID;
                objExemptIncome.PTaxYearID = BriteRel.PTaxYearID;
                objExemptIncomeDBL.SaveExemptIncomeRecords(objExemptIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intForeignAccFlag == 1)
            {
                objForeignAccountsDBL = new PTaxForeignAccountsDBL();
                objForeignAccounts.ClientID = BriteRel.ClientID;
                objForeignAccounts.PTaxYearID = BriteRel.PTaxYearID;
                objForeignAccountsDBL.SaveForeignAccountsRecords(objForeignAccounts, BriteRel.ConnectionString, 0, BriteRel.TaxYear);
            }
            if (intForeignIncomeFlag == 1)
            {
                objForeignIncome.ClientID = BriteRel.ClientID;
                objForeignIncome.PTaxYearID = BriteRel.PTaxYearID;
                objForeignIncomeDBL.SaveForeignIncomeRecords(objForeignIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intForeignLifePoliciesFlag == 1)
            {
                objForeignLifePolicies.ClientID = BriteRel.ClientID;
                objForeignLifePolicies.PTaxYearID = BriteRel.PTaxYearID;
                objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objForeignLifePolicies, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intIrishIncomeFlag == 1)
            {
                objIrishOtherIncome.ClientID = BriteRel.ClientID;
                objIrishOtherIncome.PTaxYearID = BriteRel.PTaxYearID;
                objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords(objIrishOtherIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome.ClientID = BriteRel.ClientID;
                objIrishRentalIncome.PTaxYearID = BriteRel.PTaxYearID;
                objIrishRentalIncomeDBL.SaveIrishRentalIncomeRecords(objIrishRentalIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intOffShoreFundFlag == 1)
            {
                objOffShoreFunds.ClientID = BriteRel.ClientID;
                objOffShoreFunds.PTaxYearID = BriteRel.PTaxYearID;
                objOffShoreFundsDBL.SaveOffShoreFundsRecords_2007(objOffShoreFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intOtherOffShoreFundFlag == 1)
            {
                objOtherOffshoreFunds.ClientID = BriteRel.ClientID;
                objOtherOffshoreFunds.PTaxYearID = BriteRel.PTaxYearID;
                objOtherOffShoreFundsDBL.SaveOtherOffShoreFundsRecords_2007(objOtherOffshoreFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //***********************************************************//
            //*****************Save PAYE BIK pension Start **************//
            //***********************************************************//

            if (intPayeOfficeFlag == 1)
            {

                // if "Taxable PAYE Income" is non empty then add records of "PAYE Office" and "BIK" 
                objPayeBikPensionsDBL.ImportSavePayeBikPensionsRecords(BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //***********************************************************//
            //***************** Save PAYE BIK pension End ***************//
            //***********************************************************//
            if (intPInfoFlag == 1)
            {
                // Personal info is saved here with the full save method, whereas SaveDataOther and
                // SaveAllDataOther use SavePersonalInfoRecordsBlank.
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo.ClientID = BriteRel.ClientID;
                objPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalInfoDBL.SavePersonalInfoRecords(objPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intPersonalTaxCredit == 1)
            {
                objPersonalTaxCredit.ClientID = BriteRel.ClientID;
                objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intIncentiveFlag == 1)
            {
                objPropertyBasedIncentive.ClientID = BriteRel.ClientID;
                objPropertyBasedIncentive.PTaxYearID = BriteRel.PTaxYearID;
                objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords(objPropertyBasedIncentive, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intShortNoticeAssFlag == 1)
            {
                objRequestForShortNotice.ClientID = BriteRel.ClientID;
                objRequestForShortNotice.PTaxYearID = BriteRel.PTaxYearID;
                objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objRequestForShortNotice, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intRelifeFlag == 1)
            {
                objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intSelfIncomeFlag == 1)
            {
                objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
                objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
                objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
                objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;
                objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
                objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                switch (intSelfIncomeFlag)
                {
                    case 2:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        break;
                    case 3:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        break;
                }
            }
            // By this point BriteRel.PTaxYearID holds the target, so PTaxYearID - 1 is the year
            // before it: with intYearID 7 the target is 8 and these checks look at year 7. The
            // imports take no arguments and run with BriteRel already set to the target.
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
            
            // Schedule paths are copied from intYearID to the target, for example from 7 to 8.
            RelateFunctions.InsertSchedulePathForRollOver(BriteRel.ClientID, intYearID, BriteRel.PTaxYearID);
        }
        
        /// <summary>
        /// Single-client rollover of the sections that carry forward. It reads the source year from
        /// BriteRel.PTaxYearID, then writes "Blank" variants to the year found for TaxYear +
        /// 1, so the new year row must already exist.
        /// </summary>
        private void SaveDataOther()
        {
            int intthisyear = 0;
            // The source id is kept here because BriteRel.PTaxYearID is overwritten with
            // the target id before the schedule path copy at the end.
            intthisyear = BriteRel.PTaxYearID;
            // Capital Gain Record
            objCapitalGains.InitDatabaseField();
            // Sections are checked against the source year id still held in BriteRel.PTaxYearID.
            // All fetches in this method happen before that global is moved to the target.
            int intCapitalGainFlag = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Chargeable Assets Record
            objChargeableAssets.InitDatabaseField();
            int intChargeAssFlag = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Charges Deduction Record
            objChargesDeduction.InitDatabaseField();
            int intChargeDedFlag = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Directorships Record  FetchPTaxDirectorshipsRecord
            objDirectorships.InitDatabaseField();
            int intDirectorFlag = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Directorships are the one section in this method saved with the full save method
            // rather than a Blank variant.
            if (intDirectorFlag >= 1)
            {
                objDirectorships = objDirectorshipDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Exempt Income Record
            objExemptIncome.InitDatabaseField();
            int intExeptIncomeFlag = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            

            // Foreign Accounts Record
            objForeignAccounts.InitDatabaseField();
            int intForeignAccFlag = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Foreign Income Record
            objForeignIncome.InitDatabaseField();
            int intForeignIncomeFlag = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignIncomeFlag == 1)
            {
                
                    // Foreign income is read in full here but written later through
                    // SaveForeignIncomeRecordsBlank.
                    objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                
            }

            // Foreign Life Policies Record
            objForeignLifePolicies.InitDatabaseField();
            int intForeignLifePoliciesFlag = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            
            // Irish Other Income Record
            objIrishOtherIncome.InitDatabaseField();
            int intIrishIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Irish Rental Income Record
            PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
            objIrishRentalIncome.InitDatabaseField();
            int intIrishRentIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // OffShore Funds Record            
            objOffShoreFunds.InitDatabaseField();
            int intOffShoreFundFlag = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);



            // Other OffShore Funds Record
            objOtherOffshoreFunds.InitDatabaseField();
            int intOtherOffShoreFundFlag = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            // PAYE BIK Record
            objPayeBikPensions.InitDatabaseField();
            int intPayeOfficeFlag = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Personal Tax Credit Record FetchPersonalTaxCreditsRecord
            objPersonalTaxCredit.InitDatabaseField();
            // Year 1, month 1, day 1 equals DateTime.MinValue, which is also what
            // Convert.ToDateTime(null) returns. The tests further down therefore read this default
            // as no spouse death date.
            DateTime dtSpouseDeath = new DateTime(1, 1, 1);

            int intPersonalTaxCredit = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

            // if rollover now store sopsuedeath value in Variable so that it will used later to create New Year with same value
            if (intPersonalTaxCredit == 1)
            {
                // The filter is built from two integers, for example where ClientID=42 AND
                // PTaxYearID=7. The date is read only when the flag is exactly 1. A flag of 2
                // leaves the MinValue default, so the later update falls back to dateofdeath1.
                dtSpouseDeath = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalTaxCredits", "spousedeath", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            }         

            // Property based Incentive Record
            objPropertyBasedIncentive.InitDatabaseField();
            int intIncentiveFlag = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Restiction Relief Record
            objRestrictionofReliefs.InitDatabaseField();
            int intRelifeFlag = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);

            // self Employed Record
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            int intSelfIncomeFlag = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Any positive flag fetches all eight slots, whatever the count. How many are written
            // later depends on the flag value.
            if (intSelfIncomeFlag >= 1)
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


            // Request for short notice 
            objRequestForShortNotice.InitDatabaseField();
            int intShortNoticeAssFlag = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);


            // Personal Info Record
            objPersonalInfo.InitDatabaseField();
            int intPInfoFlag = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPInfoFlag == 1)
            {
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Personal Dividends and Deposit Interest Record
            if (RelateFunctions.IsDataExist("PTaxIrishRentalSchedule", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                // These imports take no arguments and run while BriteRel.PTaxYearID still holds
                // the source year, before the switch to the target below. Moving them after that
                // switch would hand them the target id instead.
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
            // Bank interest uses its own existence check, with the extra argument Yes, instead of
            // IsDataExist.
            if (RelateFunctions.IsPTaxBankInterestDataExist("PTaxSecheduleBankInterest", "Yes", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                RelateFunctions.ImportSecheduleBankInterest();
            }
            if (RelateFunctions.IsDataExist("PTaxResedentCountry", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                RelateFunctions.ImportPTaxResedentCountry();
            }
            //Now save all data for next year        
            BriteRel.PTaxYearID = RelateFunctions.GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1);

            // BriteRel.PTaxYearID now holds the id found for TaxYear + 1, for example the 2013 row
            // that SaveDataNew inserted when TaxYear is 2012. All eight slots get the target ids,
            // including slots that are not saved below.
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

            if (intDirectorFlag >= 1)
            {
                objDirectorships.ClientID = BriteRel.ClientID;
                objDirectorships.PTaxYearID = BriteRel.PTaxYearID;
                objDirectorshipDBL.SaveDirectorshipsRecords(objDirectorships, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intForeignIncomeFlag == 1)
            {
                objForeignIncome.ClientID = BriteRel.ClientID;
                objForeignIncome.PTaxYearID = BriteRel.PTaxYearID;
                // Blank variants write a row for the target year from the fetched record; the data
                // layer decides which fields carry over.
                objForeignIncomeDBL.SaveForeignIncomeRecordsBlank(objForeignIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intPInfoFlag == 1)
            {
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo.ClientID = BriteRel.ClientID;
                objPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalInfoDBL.SavePersonalInfoRecordsBlank(objPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

              

                //***********************************/
                // Update Spose Death Date from Rollover Year *********/
                //***********************************/
                try
                {
                    // The spouse death date carries over only inside the personal info branch. A
                    // spousedeath from the source credits that is not MinValue wins and is copied
                    // as is. Failing that, a dateofdeath1 from personal info that is not MinValue
                    // is used. With neither, nothing is updated. Any exception in the update is
                    // swallowed and the rollover continues.
                    if ((intPersonalTaxCredit > 0) && (dtSpouseDeath != Convert.ToDateTime(null)))
                    {
                        objPersonalTaxCredit.InitDatabaseField();
                        objPersonalTaxCredit.ClientID = BriteRel.ClientID;
                        objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objPersonalTaxCredit.spousedeath = dtSpouseDeath;
                        objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
                        objPersonalTaxCreditsDBL.UpdateSposeDeath(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
                        objPersonalTaxCreditsDBL = null;

                    }
                    else if (objPersonalInfo.dateofdeath1 != Convert.ToDateTime(null))
                    {
                        objPersonalTaxCredit.InitDatabaseField();
                        objPersonalTaxCredit.ClientID = BriteRel.ClientID;
                        objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objPersonalTaxCredit.spousedeath = objPersonalInfo.dateofdeath1;
                        objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
                        objPersonalTaxCreditsDBL.UpdateSposeDeath(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
                        objPersonalTaxCreditsDBL = null;
                    }

                }
                catch
                { }
            }
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome.ClientID = BriteRel.ClientID;
                objIrishRentalIncome.PTaxYearID = BriteRel.PTaxYearID;
                // Irish rental income goes through a Blank save made for rollover.
                objIrishRentalIncomeDBL.SaveIrishRentalIncomeRecordsBlankForRollOver(objIrishRentalIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (intSelfIncomeFlag >= 1)
            {
                // The flag is read as the number of self-employed records: a value of n writes
                // slots 1 to n, so 3 writes slots 1, 2 and 3. Values above 8 match no case and
                // write no slots.
                switch (intSelfIncomeFlag)
                {
                    case 1:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        break;
                    case 2:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        break;
                    case 3:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        break;
                    case 4:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        break;
                    case 5:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        break;
                    case 6:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        break;
                    case 7:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
                        break;
                    case 8:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome8, BriteRel.ConnectionString, 8, BriteRel.TaxYear);
                        break;
                }
            }

            // intthisyear still holds the source id captured at the top, so paths are copied from
            // source to target even though the global now names the target.
            RelateFunctions.InsertSchedulePathForRollOver(BriteRel.ClientID, intthisyear, BriteRel.PTaxYearID);
        }

        /// <summary>
        /// Bulk counterpart of SaveDataOther, used by both roll-all paths. It reads directorships,
        /// foreign income, Irish rental income, personal info and self-employed records for
        /// intPTaxYearID and runs the imports that take no arguments. It then writes the records to
        /// intPTaxYearID + 1, which is the id the caller just inserted, because the caller takes
        /// intPTaxYearID from GetMaxYearID.
        /// </summary>
        private void SaveAllDataOther(int intClientID, int intPTaxYearID)
        {   
            // BriteRel carries the client and year for the rest of this method, including
            // the calls that take no arguments. In the roll-all loop these values change for each
            // client.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = intPTaxYearID;
            // Directorships Record  FetchPTaxDirectorshipsRecord
            objDirectorships.InitDatabaseField();
            // objDirectorships is reset before the flag test, so a client without directorships
            // does not keep the previous client's record.
            int intDirectorFlag = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectorFlag >= 1)
            {
                objDirectorships = objDirectorshipDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Foreign Income Record
            objForeignIncome.InitDatabaseField();
            int intForeignIncomeFlag = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignIncomeFlag == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            
            // Irish Rental Income Record
            PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
            objIrishRentalIncome.InitDatabaseField();
            int intIrishRentIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Personal Tax Credit Record FetchPersonalTaxCreditsRecord
            objPersonalTaxCredit.InitDatabaseField();
            DateTime dtSpouseDeath = new DateTime(1, 1, 1);

            // The spouse death date is read from the source year only for a flag of exactly 1;
            // otherwise the MinValue default stays.
            int intPersonalTaxCredit = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

            // if rollover now store sopsuedeath value in Variable so that it will used later to create New Year with same value
            if (intPersonalTaxCredit == 1)
            {
                dtSpouseDeath = RelateFunctions.GetDateTimeFieldValue("PTaxPersonalTaxCredits", "spousedeath", "where ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            }         

            // self Employed Record
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            int intSelfIncomeFlag = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // All eight slots are fetched for any positive flag; the switch below decides how many
            // are written.
            if (intSelfIncomeFlag >= 1)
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

            // Personal Info Record
            objPersonalInfo.InitDatabaseField();
            int intPInfoFlag = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPInfoFlag == 1)
            {
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo = objPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Personal Dividends and Deposit Interest Record
            if (RelateFunctions.IsDataExist("PTaxIrishRentalSchedule", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                // These import calls take no arguments. They run while BriteRel holds this client
                // and its source year, before the switch to the target below.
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
   
            // The target id is simply source + 1, so 7 becomes 8. This matches the row inserted by
            // SaveDataAllClient or SaveDataAllClientPriLim, which both use GetMaxYearID + 1.
            BriteRel.PTaxYearID = intPTaxYearID+1;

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

            // Directorship ids are set before the flag test here, but the record is written only
            // for a flag of 1 or more.
            objDirectorships.ClientID = BriteRel.ClientID;
            objDirectorships.PTaxYearID = BriteRel.PTaxYearID;
            if (intDirectorFlag >= 1)
            {
                objDirectorshipDBL.SaveDirectorshipsRecords(objDirectorships, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (intForeignIncomeFlag == 1)
            {
                objForeignIncome.ClientID = BriteRel.ClientID;
                objForeignIncome.PTaxYearID = BriteRel.PTaxYearID;
                objForeignIncomeDBL.SaveForeignIncomeRecordsBlank(objForeignIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }            

            if (intPInfoFlag == 1)
            {
                PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                objPersonalInfo.ClientID = BriteRel.ClientID;
                objPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalInfoDBL.SavePersonalInfoRecordsBlank(objPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

               //***********************************/
                // Update Spose Death Date from Rollover Year *********/
                //***********************************/
                try
                {
                    // Same order of precedence as the single-client path: spousedeath from the
                    // source credits first, then dateofdeath1. Exceptions are swallowed so that
                    // the client's rollover continues.
                    if ((intPersonalTaxCredit > 0) && (dtSpouseDeath != Convert.ToDateTime(null)))
                    {
                        objPersonalTaxCredit.InitDatabaseField();
                        objPersonalTaxCredit.ClientID = BriteRel.ClientID;
                        objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objPersonalTaxCredit.spousedeath = dtSpouseDeath;
                        objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
                        objPersonalTaxCreditsDBL.UpdateSposeDeath(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
                        objPersonalTaxCreditsDBL = null;

                    }
                    else if (objPersonalInfo.dateofdeath1 != Convert.ToDateTime(null))
                    {
                        objPersonalTaxCredit.InitDatabaseField();
                        objPersonalTaxCredit.ClientID = BriteRel.ClientID;
                        objPersonalTaxCredit.PTaxYearID = BriteRel.PTaxYearID;
                        objPersonalTaxCredit.spousedeath = objPersonalInfo.dateofdeath1;
                        objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
                        objPersonalTaxCreditsDBL.UpdateSposeDeath(objPersonalTaxCredit, BriteRel.ConnectionString, BriteRel.TaxYear);
                        objPersonalTaxCreditsDBL = null;
                    }

                }
                catch
                { }
            }
            
            // Writes n slots for a flag of n, from 1 to 8, so a flag of 5 writes slots 1 to 5.
            if (intSelfIncomeFlag >= 1)
            {
                switch (intSelfIncomeFlag)
                {
                    case 1:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        break;
                    case 2:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        break;
                    case 3:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        break;
                    case 4:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        break;
                    case 5:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        break;
                    case 6:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        break;
                    case 7:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
                        break;
                    case 8:
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome1, BriteRel.ConnectionString, 1, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome2, BriteRel.ConnectionString, 2, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome3, BriteRel.ConnectionString, 3, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome4, BriteRel.ConnectionString, 4, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome5, BriteRel.ConnectionString, 5, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome6, BriteRel.ConnectionString, 6, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome7, BriteRel.ConnectionString, 7, BriteRel.TaxYear);
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecordsBlank(objSelfEmployedIncome8, BriteRel.ConnectionString, 8, BriteRel.TaxYear);
                        break;
                }
            }
            if (intIrishRentIncomeFlag == 1)
            {
                objIrishRentalIncome.ClientID = BriteRel.ClientID;
                objIrishRentalIncome.PTaxYearID = BriteRel.PTaxYearID;
                objIrishRentalIncomeDBL.SaveIrishRentalIncomeRecordsBlankForRollOver(objIrishRentalIncome, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Schedule paths are copied from the source id given as the argument to the target now
            // held in BriteRel.PTaxYearID.
            RelateFunctions.InsertSchedulePathForRollOver(BriteRel.ClientID, intPTaxYearID, BriteRel.PTaxYearID);
        }
        /// <summary>
        /// Converts any object to double and returns 0 when the conversion fails. Null gives 0,
        /// "12.5" gives 12.5 under a culture with a dot as decimal separator, and "abc" throws
        /// FormatException inside, which is discarded so that 0 is returned.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double dblValue = 0;
            try
            {
                dblValue = Convert.ToDouble(Val);
            }
            catch
            { }
            return dblValue;
        }
        /// <summary>
        /// Returns the text before the first space, trimmed: "A12 Trading" gives "A12". Empty or
        /// all-space input is returned unchanged. Text with no space makes IndexOf return -1, and
        /// Substring then throws ArgumentOutOfRangeException. A leading space gives an empty string
        /// because the first space is at index 0.
        /// </summary>
        private string GetCodeFromCodeDesc(string strText)
        {
            if (strText.Trim() == "")
            {
                return strText;
            }
            else
            {
                return strText.Substring(0, strText.IndexOf(" ")).Trim();
            }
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
			return true;
		}

		private void frm_YearEndDlg_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Lists RetainProfitCont for the current client's Partner contacts in id order, one entry
		/// per contact row. DBNull is stored as an empty string, so the list length equals the row
		/// count.
		/// </summary>
		private ArrayList GetCode()
		{
			ArrayList arrCode  = new ArrayList();
			SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand Command = new SqlCommand();
			SqlDataReader dr = null;
			string strQuery = "";
			strQuery="select RetainProfitCont from contact where contacttype='Partner' and refid=@refid order by id" ;
			// The connection was created just above and is therefore Closed here, so this test
			// always leads to Open.
			if (Conn.State == ConnectionState.Closed)
				Conn.Open();

			Command.Connection =Conn; 
			Command.CommandText = strQuery;
			// refid comes from BriteRel.ClientID, so the result follows whichever client the
			// globals hold when this runs.
			AddIntParameter(Command, "@refid", BriteRel.ClientID);
			dr = Command.ExecuteReader();
			while(dr.Read())
			{
				if (!Convert.IsDBNull(dr["RetainProfitCont"]))
				{
					arrCode.Add(dr["RetainProfitCont"].ToString());
				}
					else
						arrCode.Add("");				
			}
			dr.Close();
			Conn.Close();
			Command.Dispose();

			return arrCode;
		}

		/// <summary>
		/// Lists CurrentShare for the same contacts, in the same id order as GetCode, so index i in
		/// both lists refers to the same contact when the rows do not change between the two
		/// queries. Values are boxed doubles, but DBNull adds a boxed int 0, so callers reading the
		/// entries must allow for either type.
		/// </summary>
		private ArrayList GetPercent()
		{
			ArrayList arrCode  = new ArrayList();
			SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand Command = new SqlCommand();
			SqlDataReader dr = null;
			string strQuery = "";
			strQuery="select CurrentShare from contact where contacttype='Partner' and refid=@refid order by id" ;
			if (Conn.State == ConnectionState.Closed)
				Conn.Open();

			Command.Connection =Conn; 
			Command.CommandText = strQuery;
			AddIntParameter(Command, "@refid", BriteRel.ClientID);
			dr = Command.ExecuteReader();
			while(dr.Read())
			{
				if (!Convert.IsDBNull(dr["CurrentShare"]))
				{
                    // The value goes through ToString and back with the current culture on both
                    // sides, so 25.5 comes back as 25.5.
                    arrCode.Add(Convert.ToDouble(dr["CurrentShare"].ToString()));
				}
				else
						arrCode.Add(0);				
			}
			dr.Close();
			Conn.Close();
			Command.Dispose();

			return arrCode;
		}
		
		private void cmb_ProfAc_Leave(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Keeps the title and the checkbox in step with the mode. Index 0 clears and disables the
        /// checkbox and builds the title from TaxYear, so TaxYear 2012 gives Rollover 2012 details
        /// to 2013 Routine. Indexes 1 and 2 enable the checkbox without changing its tick and build
        /// the title from SchemaYear.
        /// </summary>
        private void rdg_RollOver_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (rdg_RollOver.SelectedIndex == 0)
            {
                chk_Completed.Checked = false;
                chk_Completed.Enabled = false;
                Text = "Rollover " + (BriteRel.TaxYear).ToString() + " details to " + (BriteRel.TaxYear + 1).ToString() + " Routine";
            }
            else if (rdg_RollOver.SelectedIndex == 1)
            {
                chk_Completed.Enabled = true;
                Text = "Rollover All " + (BriteRel.SchemaYear - 1).ToString() + " returns.";
            }
            else if (rdg_RollOver.SelectedIndex == 2)
            {
                chk_Completed.Enabled = true;
                Text = "Rollover All " + BriteRel.SchemaYear.ToString() + " to Preliminary Tax returns " + (BriteRel.SchemaYear + 1).ToString() + ".";
            }            
        }
	}
}
