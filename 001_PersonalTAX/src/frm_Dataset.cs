/*
 * Provides a dialog that adds a tax year record for one client, or edits an existing one, in the
 * PTAXAccountingYear table. The constructor fills the entity type list, works out the next
 * PTaxYearID and preloads the year and password in Edit mode; the Load event then fills the
 * read-only client code and name. OK turns the chosen year into a description and a 1 January to
 * 31 December period, checks the input in IsValid, then runs SaveData (Add) or EditData (Edit).
 * The shared objConnection, objCommand and objTransaction fields are set up by whichever method is
 * running, and the parameter helpers without a command argument write into objCommand. boolChanged
 * tracks unsaved edits and boolStatus reports a successful save to the closing logic and the
 * caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Collections.Generic;
using PT_BusinessLayer;
using PT_WinDataLayer;


namespace Personal_TAX
{
	public class frm_Dataset : frm_Master
	{
		public bool boolUpdateDataset;
		/// <summary>
		/// Client whose tax years are read and written; fixed by the constructor and used in every
		/// query.
		/// </summary>
		int intClientID;
		/// <summary>
		/// Year id of the record being edited, or in Add mode the id the new record will get
		/// (highest existing id plus one).
		/// </summary>
		int intPTaxYearID;
		/// <summary>
		/// Holds the strAddEdit argument; only the exact text "Add" selects the insert path, and
		/// anything else is treated as an edit.
		/// </summary>
		string strMode;
		private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.PanelControl pnl_Dataset;
		private DevExpress.XtraEditors.TextEdit txtClientCode;
		private DevExpress.XtraEditors.TextEdit txtClientName;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private System.Windows.Forms.Label label6;
        const string SEPARATOR = "    ";
        /// <summary>
        /// Shared by SaveData, EditData and ShowData; each method creates a new connection and
        /// command here, so only one of them may use these fields at a time.
        /// </summary>
        private SqlTransaction objTransaction = null;
        private SqlConnection objConnection = null;
        private SqlCommand objCommand = null;
        private SqlDataReader objReader = null;
        /// <summary>
        /// Set by edit events on the password, name, entity type and tax year controls, and cleared
        /// at the end of ShowData and after a successful save; the FormClosing handler reads it to
        /// decide whether to offer saving.
        /// </summary>
        private bool boolChanged;
        
		/// <summary>
		/// Highest PTaxYearID found for the client when the form was built, or 0 when the client
		/// has none.
		/// </summary>
		private int intOldPTaxYearID = 0;
        private DevExpress.XtraEditors.ProgressBarControl CurrentpBar;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtConPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DriveEntityType;
        /// <summary>
        /// True only after btn_OK_Click finishes a successful save; the FormClosing handler uses it
        /// to decide whether closing may go ahead.
        /// </summary>
        public bool boolStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TaxYear;

        /// <summary>
        /// Builds the controls. The year list offers only the fixed entries 2007 to 2026 with text
        /// typing disabled, entity type, client code and client name are read-only, and
        /// txtClientName's EditValueChanged is wired to cmb_Version_SelectedValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Dataset = new DevExpress.XtraEditors.PanelControl();
            this.cmb_TaxYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_DriveEntityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtConPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.CurrentpBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txtClientName = new DevExpress.XtraEditors.TextEdit();
            this.txtClientCode = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Dataset)).BeginInit();
            this.pnl_Dataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TaxYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DriveEntityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentpBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Dataset
            // 
            this.pnl_Dataset.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Dataset.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Dataset.Appearance.Options.UseBackColor = true;
            this.pnl_Dataset.Controls.Add(this.cmb_TaxYear);
            this.pnl_Dataset.Controls.Add(this.cmb_DriveEntityType);
            this.pnl_Dataset.Controls.Add(this.label9);
            this.pnl_Dataset.Controls.Add(this.txtConPassword);
            this.pnl_Dataset.Controls.Add(this.label8);
            this.pnl_Dataset.Controls.Add(this.txtPassword);
            this.pnl_Dataset.Controls.Add(this.CurrentpBar);
            this.pnl_Dataset.Controls.Add(this.label6);
            this.pnl_Dataset.Controls.Add(this.btn_Cancel);
            this.pnl_Dataset.Controls.Add(this.btn_OK);
            this.pnl_Dataset.Controls.Add(this.txtClientName);
            this.pnl_Dataset.Controls.Add(this.txtClientCode);
            this.pnl_Dataset.Controls.Add(this.label5);
            this.pnl_Dataset.Controls.Add(this.label2);
            this.pnl_Dataset.Controls.Add(this.label1);
            this.pnl_Dataset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Dataset.Location = new System.Drawing.Point(0, 0);
            this.pnl_Dataset.Name = "pnl_Dataset";
            this.pnl_Dataset.Size = new System.Drawing.Size(538, 229);
            this.pnl_Dataset.TabIndex = 0;
            // 
            // cmb_TaxYear
            // 
            this.cmb_TaxYear.EditValue = "2015";
            this.cmb_TaxYear.Location = new System.Drawing.Point(122, 161);
            this.cmb_TaxYear.Name = "cmb_TaxYear";
            this.cmb_TaxYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TaxYear.Properties.Items.AddRange(new object[] {
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026"});
            this.cmb_TaxYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_TaxYear.Size = new System.Drawing.Size(72, 20);
            this.cmb_TaxYear.TabIndex = 6;
            this.cmb_TaxYear.EditValueChanged += new System.EventHandler(this.cmb_TaxYear_EditValueChanged);
            this.cmb_TaxYear.Leave += new System.EventHandler(this.cmb_TaxYear_Leave);
            // 
            // cmb_DriveEntityType
            // 
            this.cmb_DriveEntityType.Location = new System.Drawing.Point(122, 10);
            this.cmb_DriveEntityType.Name = "cmb_DriveEntityType";
            this.cmb_DriveEntityType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_DriveEntityType.Properties.Appearance.Options.UseFont = true;
            this.cmb_DriveEntityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DriveEntityType.Properties.ReadOnly = true;
            this.cmb_DriveEntityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_DriveEntityType.Size = new System.Drawing.Size(152, 20);
            this.cmb_DriveEntityType.TabIndex = 1;
            this.cmb_DriveEntityType.SelectedIndexChanged += new System.EventHandler(this.cmb_DriveEntityType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(8, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "Confirm Password";
            // 
            // txtConPassword
            // 
            this.txtConPassword.Location = new System.Drawing.Point(122, 130);
            this.txtConPassword.Name = "txtConPassword";
            this.txtConPassword.PasswordChar = '*';
            this.txtConPassword.Size = new System.Drawing.Size(112, 21);
            this.txtConPassword.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(8, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 111;
            this.label8.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(122, 100);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(112, 21);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // CurrentpBar
            // 
            this.CurrentpBar.Location = new System.Drawing.Point(11, 195);
            this.CurrentpBar.Name = "CurrentpBar";
            this.CurrentpBar.Properties.AllowFocused = false;
            this.CurrentpBar.Properties.PercentView = false;
            this.CurrentpBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.CurrentpBar.Size = new System.Drawing.Size(344, 14);
            this.CurrentpBar.TabIndex = 111;
            this.CurrentpBar.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 111;
            this.label6.Text = "Entity Type";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(450, 191);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(367, 191);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txtClientName
            // 
            this.txtClientName.EditValue = "";
            this.txtClientName.Location = new System.Drawing.Point(122, 70);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Properties.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(400, 20);
            this.txtClientName.TabIndex = 3;
            this.txtClientName.EditValueChanged += new System.EventHandler(this.cmb_Version_SelectedValueChanged);
            // 
            // txtClientCode
            // 
            this.txtClientCode.EditValue = "";
            this.txtClientCode.Location = new System.Drawing.Point(122, 40);
            this.txtClientCode.Name = "txtClientCode";
            this.txtClientCode.Properties.ReadOnly = true;
            this.txtClientCode.Size = new System.Drawing.Size(152, 20);
            this.txtClientCode.TabIndex = 2;
            this.txtClientCode.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "Tax Year";
            
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Business Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "Client Code";
            // 
            // frm_Dataset
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(538, 229);
            this.Controls.Add(this.pnl_Dataset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Dataset";
            this.Text = "Tax Year";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Dataset_FormClosing);
            this.Load += new System.EventHandler(this.frm_Dataset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Dataset)).EndInit();
            this.pnl_Dataset.ResumeLayout(false);
            this.pnl_Dataset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TaxYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DriveEntityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentpBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).EndInit();
            this.ResumeLayout(false);

		}

        
        private void txtPassword_TextChanged(object sender, System.EventArgs e)
        {
            // Any password edit marks the form dirty, including the programmatic fill in the
            // Edit-mode constructor; ShowData clears the flag again when the form loads.
            boolChanged = true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Only designer components are released here; the SQL objects in the fields are
            // disposed by the methods that create them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

#region Global

        public string strVersion = "";
        public string strMaster = "";
        /// <summary>
        /// Convert.ToDateTime on a null string yields DateTime.MinValue, whose Year is 1, so until
        /// a year is chosen AddDateParameter sends these dates as DBNull.
        /// </summary>
        private DateTime dtStartdate = Convert.ToDateTime(null);
        private DateTime dtEnddate = Convert.ToDateTime(null);
        /// <summary>
        /// Filled as "Tax Year " plus the chosen year by btn_OK_Click and cmb_TaxYear_Leave; it is
        /// written to PTAXDescription and used in the duplicate year check.
        /// </summary>
        private string strDescription = "";
        /// <summary>
        /// In Edit mode this keeps the year the record was loaded with, so IsValid runs the
        /// duplicate check only when the user picks a different year; in Add mode it stays empty,
        /// so the check runs whenever a year is chosen.
        /// </summary>
        private string strTaxYear = "";

        #endregion

        #region Add
        public frm_Dataset(string strAddEdit, int intClntID, int intAcID, DateTime dtStartDate, DateTime dtEndDate, string strChecked, string strSkinName)
		{
            InitializeComponent();

            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;
            
			strMode = strAddEdit;
            intClientID = intClntID;
            intPTaxYearID = intAcID;

            // The entity type list has to be filled before the IndexOf lookup below, or no entry
            // could be matched.
            PopulateCombo();
            intOldPTaxYearID = GetMaxPTaxYearID(intClientID);
            // Reads the client's EntityTypeID and then that type's Description, and selects the
            // list entry with the same text; if no entry matches, IndexOf returns -1 and nothing
            // is selected.
            cmb_DriveEntityType.SelectedIndex = cmb_DriveEntityType.Properties.Items.IndexOf(RelateFunctions.GetStringFieldValue("EntityType", "Description", " where id=" + RelateFunctions.GetIntFieldValue("Client", "EntityTypeID", " where id=" + intClientID.ToString()).ToString()));


            if (strMode == "Add")
            {
                // The new year gets the next id after the client's highest one: with ids 1 to 3
                // already present it becomes 4, and a client with none starts at 1.
                intPTaxYearID = intOldPTaxYearID + 1;
                RelateFunctions.IsBlankDate(dtStartDate);
                int x = BriteRel.SchemaYear;
                // Selects the list entry whose text equals BriteRel.SchemaYear; if no entry
                // matches, the designer default "2015" stays selected.
                for (int i = 0; i < cmb_TaxYear.Properties.Items.Count; i++)
                {
                    if (cmb_TaxYear.Properties.Items[i].ToString() == x.ToString())
                    {
                        cmb_TaxYear.SelectedIndex = i;
                    }
                }
            }
            else
            {
                // Once RelateFunctions.IsDataExist reports a positive count for PTaxPersonalInfo
                // with this client and year id, the year can no longer be changed.
                if (RelateFunctions.IsDataExist("PTaxPersonalInfo", intClntID, intAcID) > 0)
                    cmb_TaxYear.Enabled = false;
                
                
                cmb_TaxYear.Text = RelateFunctions.GetCurrentPTAXYear(intClientID, intPTaxYearID);
                // Keeps only the last four characters of the text read back, so a value such as
                // "Tax Year 2019" becomes "2019".
                cmb_TaxYear.Text = cmb_TaxYear.Text.Trim().Substring(cmb_TaxYear.Text.Length - 4); // take last 4 digit

                
				// The stored password goes into both boxes so that the password match check in
				// IsValid passes when the user does not touch them.
				txtPassword.Text= RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "Password", " where clientid=" + intClientID.ToString() + " and PTaxYearID=" + intPTaxYearID.ToString());
                txtConPassword.Text = txtPassword.Text;
                strTaxYear = cmb_TaxYear.Text.Trim();
            }

			// if a single user is updating dataset details, cannot be accessed by others.
			if ( BriteRel.CheckOut == "Yes" )
			{
				// When BriteRel.CheckOut is "Yes" the whole form is made read-only and only a
				// Close button remains.
				RelateFunctions.MakeReadOnly(this);
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}

			
			// This test runs after the CheckOut test, so its else branch sets the final visibility
			// of the OK button.
			if ( strChecked == "Yes" )
			{
                txtClientCode.Properties.ReadOnly = true;
				txtClientName.Properties.ReadOnly = true;
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}
			else
				btn_OK.Visible = true;

            RelateFunctions.SetFocus(cmb_TaxYear);
            // Reset so that a caller reading boolStatus sees false unless a save succeeds.
            boolStatus = false;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns the client's highest PTaxYearID, or 0 when it has no rows: MAX then returns
        /// DBNull, Convert.ToInt32 throws on it, and the inner catch turns that into 0.
        /// </summary>
        private int GetMaxPTaxYearID(int intClientID)
        {
            int intMaxPTaxYearID = 0;

            string strSQL = "SELECT MAX(PTaxYearID) as MAXPTaxYearID from PTAXAccountingYear where ClientID = " + intClientID.ToString();

            SqlConnection sqlConnection = new SqlConnection(BriteRel.ConnectionString);

            SqlCommand sqlCommand = new SqlCommand(strSQL, sqlConnection);

            sqlConnection.Open();

            SqlDataReader sqlReader = null;
            
            try
            {
                sqlReader = sqlCommand.ExecuteReader();

                if (sqlReader.Read())
                {
                    try
                    {
                        intMaxPTaxYearID = Convert.ToInt32(sqlReader["MAXPTaxYearID"]);
                    }
                    catch
                    {
                        intMaxPTaxYearID = 0;
                    }
                }

                sqlReader.Close();

                sqlReader = null;

                // The connection is closed here and opened again below so the same command object
                // can run the second query.
                sqlConnection.Close();

                string strTempPeriod;


                strSQL = "select periodto from PTAXAccountingYear where clientid=" + intClientID.ToString() + " and PTaxYearID = (SELECT MAX(PTaxYearID) as MAXPTaxYearID from PTAXAccountingYear where ClientID = " + intClientID.ToString() + ")";

                sqlCommand.CommandText = strSQL;

                sqlConnection.Open();

                sqlReader = sqlCommand.ExecuteReader();

                if (sqlReader.Read())
                {
                    try
                    {
                        strTempPeriod = sqlReader["periodto"].ToString();
                    }
                    catch
                    {
                    }


                  
                }
            }
            catch (Exception Ex)
            {
                // Errors from either query are only reported; the method still returns whatever id
                // it had read, 0 if the first query failed.
                RelateMessage.MsgInformation("An error has occured\n" + Ex.Message);
            }

            sqlConnection.Close();
            sqlConnection.Dispose();
            sqlCommand.Dispose();

            return intMaxPTaxYearID;
        }

        // Add

        private bool IsValid()
        {
            // Checks run in this order and stop at the first failure, which shows a message and
            // moves focus to the field concerned.
            bool blnStatus = true;

            if (strMode == "Add")
            {
                // Only new years are refused for a client that RelateFunctions.IsClosedClient
                // reports as closed; editing an existing year is still allowed.
                if (RelateFunctions.IsClosedClient(intClientID)) // Closed Client. Cannot add Tax Year
                {
                    RelateMessage.MsgInformation("Cannot Add Tax Year for Closed Client.");
                    return false;
                }
            }


            if (txtClientName.Text.Length == 0)
            {
                RelateMessage.MsgEnter("Client Name");
                RelateFunctions.SetFocus(txtClientName);
                return false;
            }

            // Plain text comparison, so two empty boxes count as matching and an empty password is
            // accepted.
            if (txtPassword.Text != txtConPassword.Text)
            {
                RelateMessage.MsgInformation("Password does not match with Confirmation Password");
                RelateFunctions.SetFocus(txtPassword);
                return false;
            }

            if (cmb_TaxYear.Text.Trim().Length ==0)
            {
                RelateMessage.MsgEnter("Tax Year");
                RelateFunctions.SetFocus(cmb_TaxYear);
                return false;
            }

            if (strTaxYear != cmb_TaxYear.Text.Trim())
            {
                // Looks the year up by its description text ("Tax Year 2019"), which is why
                // strDescription must be filled before IsValid runs.
                if (RelateFunctions.IsYearExist(intClientID, strDescription) > 0)
                {
                    RelateMessage.MsgInformation("This Tax Year has already been created for this Client");
                    RelateFunctions.SetFocus(cmb_TaxYear);
                    return false;
                }
            }

            return blnStatus;
        }


        /// <summary>
        /// Inserts the new year row inside a transaction, then updates the client through
        /// RelateFunctions.UpdatePTAXClient and commits. For any year after the first it also
        /// copies the previous year's personal details to the new year.
        /// </summary>
        private bool SaveData()
        {
            bool blnStatus = false;

            if (IsValid())
            {
                try
                {
                    objConnection = new SqlConnection(BriteRel.ConnectionString);

                    objConnection.Open();

                    objTransaction = objConnection.BeginTransaction();

                    objCommand = new SqlCommand();
                    objCommand.Transaction = objTransaction;
                    objCommand.Connection = objConnection;
                    objReader = null;

                    // Clearing first matters because the parameter helpers add by name, and adding
                    // a name that is already present would fail.
                    objCommand.Parameters.Clear();

                    objCommand.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password,ShowHint,CheckOut) VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint,@CheckOut)";

                    AddIntParameter("@ClientID", intClientID);
                    AddIntParameter("@PTaxYearID", intPTaxYearID);
                    AddCharParameter("@PTAXDescription", strDescription);
                    AddDateParameter("@PeriodFrom", dtStartdate);
                    // A new year starts with an empty Status and DateFinalised, ShowHint "Yes" and
                    // CheckOut "No".
                    AddCharParameter("@Status", "");
                    AddCharParameter("@Staff", BriteRel.StaffCode);
                    AddCharParameter("@DateFinalised", "");
                    AddDateParameter("@PeriodTo", dtEnddate);
                    AddIntParameter("@StaffID", BriteRel.StaffID);
                    AddCharParameter("@Password", txtPassword.Text);
                    AddCharParameter("@ShowHint", "Yes");
                    AddCharParameter("@CheckOut", "No");

                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();

                    RelateFunctions.UpdatePTAXClient(intClientID);

                    // The commit happens only after both the insert and the client update succeed;
                    // an exception in either leads to the rollback below.
                    objTransaction.Commit();

                    blnStatus = true;
                    boolChanged = false;
                   
                    // Details are copied only when an earlier year exists (id 2 or more) and that
                    // year's ppsnself holds at least seven characters after trimming.
                    if (intPTaxYearID > 1)
                    {
                        clsPTaxPersonalInfo objPTaxPerInf = new clsPTaxPersonalInfo();
                        objPTaxPerInf.InitDatabaseField();
                        BriteRel.ClientID = intClientID;
                        // Reads the record with id intPTaxYearID - 1, so for a new year 4 the
                        // details come from year 3 of the same client.
                        objPTaxPerInf = new PTaxPersonalInfoDBL().FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, intPTaxYearID - 1, BriteRel.TaxYear);
                        if (objPTaxPerInf.ppsnself.Trim().Length >= 7)
                        {
                            // BriteRel.PTaxYearID is pointed at the new year for the save and then
                            // set to the previous year's id, not restored to what it held before.
                            BriteRel.PTaxYearID = intPTaxYearID;
                            PTaxPersonalInfoDBL ptaxpersonlinfo = new PTaxPersonalInfoDBL();
                            objPTaxPerInf.ClientID = BriteRel.ClientID;
                            objPTaxPerInf.PTaxYearID = BriteRel.PTaxYearID;
                            ptaxpersonlinfo.SavePersonalInfoRecords(objPTaxPerInf, BriteRel.ConnectionString, BriteRel.TaxYear);

                            BriteRel.PTaxYearID = intPTaxYearID - 1;
                        }
                    }
                }
                catch (Exception earlier)
                {
                    objTransaction.Rollback();

                    RelateMessage.MsgInformation(earlier.ToString());
                }

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                // The steps below run only after a committed insert.
                if (blnStatus)
                {
                    if (intOldPTaxYearID > 0)
                    {
                       
                        CurrentpBar.Visible = true;
                       

                        CurrentpBar.Visible = false;
                    }

                    RelateFunctions.GetRecordCount("PTAXAccountingYear", "WHERE ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString() + " and AuditorName <>''");

                }
            }

            return blnStatus;
        }

        /// <summary>
        /// Returns seven address slots: the four address lines, the city, county and postcode
        /// joined with a space (or the postcode alone when the county is blank), and an empty
        /// seventh slot. Each part goes through RelateFunctions.DoubleAmpersand first, and blank
        /// parts stay as empty strings in their own slot.
        /// </summary>
        private string[] GetAddress(string strAddr1, string strAddr2, string strAddr3, string strAddr4, string strCity, string strCounty, string strPostCode)
        {
            string[] strData = new string[7];
            string[] strAddress = new string[7];
            for (int i = 0; i <= 6; i++) strAddress[i] = "";

            strData[0] = RelateFunctions.DoubleAmpersand(strAddr1);
            strData[1] = RelateFunctions.DoubleAmpersand(strAddr2);
            strData[2] = RelateFunctions.DoubleAmpersand(strAddr3);
            strData[3] = RelateFunctions.DoubleAmpersand(strAddr4);
            strData[4] = RelateFunctions.DoubleAmpersand(strCity);
            if (strCounty.Trim().Length > 0)
                strData[5] = (RelateFunctions.DoubleAmpersand(strCounty) + " " + RelateFunctions.DoubleAmpersand(strPostCode)).Trim();
            else
                strData[5] = RelateFunctions.DoubleAmpersand(strPostCode).Trim();
            strData[6] = "";

            int j = 0;
            for (int i = 0; i <= 6; i++)
            {
                if (strData[i] != "")
                {
                    strAddress[j] = strData[i];
                }
                else
                {
                    strAddress[j] = "";
                }
                j++;
            }
            return strAddress;
        }

        /// <summary>
        /// Reads the first Settings row on the shared BriteRel.Conn and passes its practice name,
        /// address id and the other three auditor fields to ClientUpdateData for the year id given;
        /// NULL columns become empty strings or address id 0.
        /// </summary>
        private void SaveAuditordata(int intAccounts)
        {
            string strName = "";
            string strNameofpropbody = "";
            string strAuditorFirmDesc="";
            string strAuditorStatus="";
            int intAddr = 0;

            SqlDataReader sqlReader = null;


            SqlCommand myCommand = null;
            string strSQL = "SELECT S.PracticeName, S.AddrID1, S.Nameofpropbody, S.AuditorFirmDesc, S.AuditorStatus   from Settings  as S ";

            // BriteRel.Conn is opened only when it is closed, so an already open shared connection
            // is reused as it is.
            if (BriteRel.Conn.State == ConnectionState.Closed)
                BriteRel.Conn.Open();

            myCommand = new SqlCommand(strSQL, BriteRel.Conn);
            try
            {
                sqlReader = myCommand.ExecuteReader();

                if (sqlReader.Read())
                {
                    if (!Convert.IsDBNull(sqlReader["PracticeName"]))
                    {
                        strName = sqlReader["PracticeName"].ToString();
                    }                    

                    if (!Convert.IsDBNull(sqlReader["AddrID1"]))
                    {
                        intAddr = Convert.ToInt32(sqlReader["AddrID1"].ToString());
                    }
                    else intAddr = 0;

                    if (!Convert.IsDBNull(sqlReader["Nameofpropbody"]))
                    {
                        strNameofpropbody = sqlReader["Nameofpropbody"].ToString();
                    }

                    if (!Convert.IsDBNull(sqlReader["AuditorFirmDesc"]))
                    {
                        strAuditorFirmDesc = sqlReader["AuditorFirmDesc"].ToString();
                    }

                    if (!Convert.IsDBNull(sqlReader["AuditorStatus"]))
                    {
                        strAuditorStatus = sqlReader["AuditorStatus"].ToString();
                    }

                }

                sqlReader.Close();

                sqlReader = null;

                // The reader is closed before this call because ClientUpdateData closes and
                // reopens the same shared connection.
                ClientUpdateData(intAccounts, strName, intAddr, strNameofpropbody, strAuditorFirmDesc, strAuditorStatus);
            }
            catch (Exception earlier)
            {
                RelateMessage.MsgInformation("An error has occured\n" + earlier.Message);
            }

        }

        /// <summary>
        /// Writes the auditor fields into one year row inside its own transaction on BriteRel.Conn
        /// and returns whether it succeeded. The intPTaxYearID parameter hides the field of the
        /// same name, so the row chosen is the passed year of the current client.
        /// </summary>
        private bool ClientUpdateData(int intPTaxYearID, string strName, int intAddr,string strNameofpropbody,string strAuditorFirmDesc,string strAuditorStatus)
        {
            SqlConnection objConnNew;
            SqlTransaction objTrans;

            objTrans = null;

            objConnNew = new SqlConnection();
            objConnNew = BriteRel.Conn;

            SqlCommand objcmd = null;


            try
            {
                // Any open state is reset by closing first, so the transaction starts on a freshly
                // opened connection.
                if (objConnNew.State == ConnectionState.Open)
                    objConnNew.Close();

                objConnNew.Open();

                objTrans = objConnNew.BeginTransaction();

                objcmd = new SqlCommand();
                objcmd.Transaction = objTrans;
                objcmd.Connection = objConnNew;

                objcmd.CommandText = "UPDATE PTAXAccountingYear Set AuditorName = @AuditorName ,   AuditorAddrID1 = @AuditorAddrID1, Nameofpropbody = @Nameofpropbody, AuditorFirmDesc = @AuditorFirmDesc, AuditorStatus = @AuditorStatus WHERE ClientID = @ClientID and PTaxYearID = @PTaxYearID";

                AddCharParameter(objcmd, "@AuditorName", strName);
                AddCharParameter(objcmd, "@Nameofpropbody", strNameofpropbody);
                AddCharParameter(objcmd, "@AuditorFirmDesc", strAuditorFirmDesc);
                AddCharParameter(objcmd, "@AuditorStatus", strAuditorStatus);

                AddIntParameter(objcmd, "@AuditorAddrID1", intAddr);
                AddIntParameter(objcmd, "@ClientID", intClientID);
                AddIntParameter(objcmd, "@PTaxYearID", intPTaxYearID);
                
                objcmd.ExecuteNonQuery();

                objcmd.Parameters.Clear();
                
                objTrans.Commit();

                objConnNew.Close();

                objcmd.Dispose();

                return true;
            }
            catch
            {
                objTrans.Rollback();

                objcmd.Dispose();

                objConnNew.Close();

                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter to the given command: null becomes an empty string and other
        /// text is trimmed, so "  abc " is sent as "abc".
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue = strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }

        /// <summary>
        /// Int parameter on the given command; unlike the overload further down, this one does not
        /// touch objCommand.
        /// </summary>
        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        // Edit

        private bool EditData()
        {
            bool blnStatus = false;

            if (IsValid())
            {
                try
                {
                    objConnection = new SqlConnection(BriteRel.ConnectionString);

                    objConnection.Open();

                    objCommand = new SqlCommand();

                    objCommand.Connection = objConnection;
                    
                    objCommand.Parameters.Clear();
                    objCommand.CommandText = "update PTAXAccountingYear set PTAXDescription = @PTAXDescription, Password = @Password, PeriodTo=@PeriodTo,PeriodFrom=@PeriodFrom, StaffID=@StaffID where clientid=@clientid and PTaxYearID=@PTaxYearID";

                    // These parameter helpers write into objCommand, so it has to be created just
                    // above before they are called.
                    AddIntParameter("@clientid", intClientID);
                    AddIntParameter("@PTaxYearID", intPTaxYearID);
                    AddCharParameter("@PTAXDescription", strDescription);
                    AddDateParameter("@PeriodFrom", dtStartdate);
                    AddDateParameter("@PeriodTo", dtEnddate);
                    AddCharParameter("@Password", txtPassword.Text);
                    AddIntParameter("@StaffID", BriteRel.StaffID);
                  

                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();

                   

                    RelateFunctions.UpdatePTAXClient(intClientID);

                    blnStatus = true;
                    boolChanged = false;
                    RelateFunctions.UpdatePTAXClient(intClientID);
                }
                catch (Exception error)
                {
                    RelateMessage.MsgInformation(error.ToString());
                }

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
              
            }
            return blnStatus;
        }


        /// <summary>
        /// Years at or below 1 (the DateTime.MinValue default) are sent as DBNull; any real date is
        /// sent as it is.
        /// </summary>
        private void AddDateParameter(string strParameterName, DateTime dtValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCommand.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Same trimming and null handling as the overload that takes a command, but it writes into
        /// the shared objCommand.
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";

                return;
            }

            strValue = strValue.Trim();
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }

        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        #endregion

        // --------------------------------------------------

        #region Default Event Handler

        private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		private void btn_OK_Click(object sender, System.EventArgs e)
		{
            // Builds the description and period from the chosen year: "2019" gives "Tax Year
            // 2019", 01/01/2019 and 31/12/2019. If no year is chosen, the previous values stay,
            // and IsValid then reports the missing year.
            if (cmb_TaxYear.Text.Trim().Length > 0)
            {
                string strFDescription = "01/01/" + cmb_TaxYear.Text.ToString();
                string strTDescription = "31/12/" + cmb_TaxYear.Text.ToString();
                strDescription = "Tax Year " + cmb_TaxYear.Text.ToString();
                dtStartdate = Convert.ToDateTime(strFDescription);
                dtEnddate = Convert.ToDateTime(strTDescription);
            }

			// On success boolStatus is set before Close, so the closing handler lets the form
			// close; on failure the form stays open with the error shown.
			if (strMode == "Add")
			{
                if (SaveData())
                {
                    boolStatus = true;
                    Close();
                }
			}
			else
			{
				if (EditData())
                {
                    boolStatus = true;
                    Close();
                }
			}
		}

		#endregion

		private void frm_Dataset_Load(object sender, System.EventArgs e)
		{
			// Runs after the constructor, so ShowData's final reset of boolChanged also clears the
			// flags set when the constructor filled the controls.
			ShowData();
		}

		
		private void ShowData()
		{
			    ///////////////////// GENERAL DATABASE /////////////////////
			    this.Text = strMode + " Tax Return";
                // Joins Client to Name to get the code and name; if no row matches, both boxes
                // stay empty and IsValid later refuses the empty name.
                string strSQL = "SELECT Client.Code, Name.Name from Client, Name WHERE Client.NameID = Name.ID AND Client.ID = " + intClientID.ToString();
                objConnection = new SqlConnection(BriteRel.ConnectionString);

                objCommand = new SqlCommand(strSQL, objConnection);

                objConnection.Open();

			    try
			    {
                    objReader = objCommand.ExecuteReader();

                    if (objReader.Read())
                    {
                        txtClientCode.Text = objReader["Code"].ToString();
                        // Filling the name fires the EditValueChanged handler, which is why
                        // boolChanged is cleared at the end of this method.
                        txtClientName.Text = objReader["Name"].ToString();
                    }

                    objReader.Close();
                    objReader = null;
			    }
                catch (Exception Ex)
                {
                    RelateMessage.MsgInformation("An error has occured\n" + Ex.Message);
                }


                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

			boolChanged = false;
		}


		/// <summary>
		/// Wired to the client name box's EditValueChanged event; it only marks the form as
		/// changed.
		/// </summary>
		private void cmb_Version_SelectedValueChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}
		
		private void cmb_DriveEntityType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The text read here is not used further; only the change flag matters.
			string strDriveEntityType = cmb_DriveEntityType.Text.ToString().Trim();
			boolChanged = true;
		}

		/// <summary>
		/// Fills the entity type list from the first column of each row in
		/// RelateFunctions.GetValidEntityType, keeping the table's row order.
		/// </summary>
		private void PopulateCombo()
		{
			cmb_DriveEntityType.Properties.Items.Clear();
			DataTable dtbl = RelateFunctions.GetValidEntityType();
			for (int i=0; i<dtbl.Rows.Count; i++)
			{
				cmb_DriveEntityType.Properties.Items.Add(dtbl.Rows[i][0].ToString());
			}
		}

        private void cmb_TaxYear_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }
        /// <summary>
        /// Repeats the description and date setup from btn_OK_Click, so strDescription and the
        /// period already match the chosen year once focus leaves the list.
        /// </summary>
        private void cmb_TaxYear_Leave(object sender, EventArgs e)
        {
            if (cmb_TaxYear.Text.Trim().Length > 0)
            {
                string strFDescription = "01/01/" + cmb_TaxYear.Text.ToString();
                string strTDescription = "31/12/" + cmb_TaxYear.Text.ToString();
                strDescription = "Tax Year " + cmb_TaxYear.Text.ToString();
                dtStartdate = Convert.ToDateTime(strFDescription);
                dtEnddate = Convert.ToDateTime(strTDescription);
                
            }
        }

        
        /// <summary>
        /// With unsaved changes the user is asked about saving. Yes runs the OK path and keeps the
        /// form open if that save failed, No closes without saving and clears boolStatus, and any
        /// other answer cancels the close.
        /// </summary>
        private void frm_Dataset_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!boolChanged)
			{
				Close();
			}
			else
			{
				if (boolChanged)
				{
					DialogResult response;
					response = RelateMessage.MsgSaveChanges();
					if (response == DialogResult.Yes)
					{
						btn_OK_Click(sender, e);
						// boolStatus is true only if btn_OK_Click saved, so a failed save leaves
						// e.Cancel true and the user's input is kept.
						e.Cancel = !boolStatus;
					}
					else
					{
                        if (response == DialogResult.No)
                        {
                            boolStatus = false;
                            e.Cancel = false;
                        }
                        else
						e.Cancel = true;
					}
				}
			}
                
		}
	}
}
