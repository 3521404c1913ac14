/*
 * Runs a fixed-size dialog that adds or edits one PTAXWORKFLOW row for a client and tax year,
 * holding a staff member, task text, status, completion date and notes. A constructor stores the
 * mode and IDs and fills the status list and staff lookup. On Load, "Edit" mode reads the existing
 * row into the controls, and "Add" mode preselects the current user's staff row. OK and the
 * Closing prompt both validate, copy control values into the Task* fields, then run an UPDATE or
 * INSERT in a transaction. Every query uses the shared connection BriteRel.Conn, closing it first
 * if open and reopening it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;


namespace Personal_TAX
{
    /// <summary>
    /// Edit handlers set boolChanged, and the Closing handler uses it to offer a save, so every
    /// control change passes through that one flag.
    /// </summary>
    public class frmTaskDlg : frm_Master
    {

        #region Variables

        /// <summary>
        /// Container for designer components; Dispose releases it when non-null.
        /// </summary>
        private IContainer components;
        bool boolPopcmbStaff = false;
        /// <summary>
        /// Convert.ToDateTime(null) yields DateTime.MinValue (year 1), the "no date" marker;
        /// FilingNotesAddDateParameter sends any year-1 value as NULL.
        /// </summary>
        DateTime dtNuLL = System.Convert.ToDateTime(null);
        /// <summary>
        /// Set by the TextChanged/EditValueChanged handlers and cleared after Load and after a
        /// successful save; frmTaskDlg_Closing prompts only while it is true.
        /// </summary>
        bool boolChanged;
        /// <summary>
        /// Compared exactly against "Add" and "Edit"; with any other value, including the null left
        /// by the parameterless constructor, OK does nothing and Load fills neither path.
        /// </summary>
        string strOperationMode;
        /// <summary>
        /// Staff display text in the same "code    name" form as the lookup's CodeName column;
        /// LoadData and the Leave handler set it, LookUpEditPopulate reselects from it.
        /// </summary>
        string strStaff = "";
        int intClientID;
        /// <summary>
        /// The Task* fields stage values between the controls and the SQL: TaskGetValueFromControls
        /// fills them, TaskInsertData/TaskUpdateData read them, and TaskInsertData writes the new
        /// row ID back into TaskintID.
        /// </summary>
        int intPTaxYearID, intFilingNotesID, TaskintID, TaskintClientID, TaskPTaxYearID, TaskintStaffID;
        string TaskstrTask, TaskstrStatus, TaskstrNarration;
        DateTime TaskdtCompleted, TaskdtLastChangedOn;
        int TaskintUserID;
        /// <summary>
        /// Holds the SqlException message from the last failed insert or update, which the caller
        /// shows.
        /// </summary>
        string TaskstrErrMsg;

        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.MemoEdit txt_Narration;
        private DevExpress.XtraEditors.DateEdit dtp_CompleteDate;
        private System.Windows.Forms.Label lbl_Status;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Status;
        private DevExpress.XtraEditors.TextEdit txt_Task;
        private System.Windows.Forms.Label lbl_Task;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.Label lbl_Narration;
        private System.Windows.Forms.Label lbl_Staff;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.LookUpEdit lkpedit_Staff;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves the mode null and all IDs at 0, so only the controls and staff list are set up.
        /// </summary>
        public frmTaskDlg()
        {
         
            InitializeComponent();
            populatecombo();

            // When BriteRel.CheckOut is "Yes" the form becomes view-only: controls are made
            // read-only, OK is hidden and Cancel becomes Close.
            if (BriteRel.CheckOut == "Yes") { RelateFunctions.MakeReadOnly(this); btn_OK.Visible = false; btn_Cancel.Text = "Close"; } 
        
        }

        /// <summary>
        /// Add-mode constructor; the row ID is 0 because no PTAXWORKFLOW row exists yet.
        /// </summary>
        public frmTaskDlg(string strMode, int intClient, int intPTaxYear)
        {
        
            InitializeComponent();

            strOperationMode = strMode;
            intClientID = intClient;
            intPTaxYearID = intPTaxYear;
            intFilingNotesID = 0;


            populatecombo();
            boolChanged = false;
           
            if (BriteRel.CheckOut == "Yes") { RelateFunctions.MakeReadOnly(this); btn_OK.Visible = false; btn_Cancel.Text = "Close"; }
        
        }

        /// <summary>
        /// Edit-mode constructor; intID is the PTAXWORKFLOW row ID that LoadData reads and the
        /// UPDATE targets.
        /// </summary>
        public frmTaskDlg(string strMode, int intClient, int intPTaxYear, int intID)
        {
           
            InitializeComponent();

            strOperationMode = strMode;
            intClientID = intClient;
            intPTaxYearID = intPTaxYear;
            intFilingNotesID = intID;
            populatecombo();
            boolChanged = false;

            if (BriteRel.CheckOut == "Yes") { RelateFunctions.MakeReadOnly(this); btn_OK.Visible = false; btn_Cancel.Text = "Close"; } 
          
          }

        /// <summary>
        /// The three status strings are matched exactly elsewhere: "Completed" drives the date
        /// rules, and LoadData selects by IndexOf, so a stored status not in this list gives -1 and
        /// no selection.
        /// </summary>
        private void populatecombo()
        {
            cmb_Status.Properties.Items.Clear();
            cmb_Status.Properties.Items.Add("Not Started");
            cmb_Status.Properties.Items.Add("Completed");
            cmb_Status.Properties.Items.Add("In Progress");
            // Run once per instance: populatestaff adds a data binding on EditValue, and Windows
            // Forms throws if the same property is bound twice.
            PopulateLookUpEdit();
            RelateFunctions.SetFocus(lkpedit_Staff);
        
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
			
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Tab order runs staff, task, status, date, notes, OK, Cancel; Cancel carries
        /// DialogResult.Cancel, so in a modal dialog it closes the form and still goes through the
        /// Closing save prompt.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.lkpedit_Staff = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Narration = new DevExpress.XtraEditors.MemoEdit();
            this.dtp_CompleteDate = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.cmb_Status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Task = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Task = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Narration = new System.Windows.Forms.Label();
            this.lbl_Staff = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpedit_Staff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Narration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_CompleteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Task.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.lkpedit_Staff);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_OK);
            this.pnl_Body.Controls.Add(this.txt_Narration);
            this.pnl_Body.Controls.Add(this.dtp_CompleteDate);
            this.pnl_Body.Controls.Add(this.lbl_Status);
            this.pnl_Body.Controls.Add(this.cmb_Status);
            this.pnl_Body.Controls.Add(this.txt_Task);
            this.pnl_Body.Controls.Add(this.lbl_Task);
            this.pnl_Body.Controls.Add(this.lbl_Date);
            this.pnl_Body.Controls.Add(this.lbl_Narration);
            this.pnl_Body.Controls.Add(this.lbl_Staff);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(568, 293);
            this.pnl_Body.TabIndex = 0;
            // 
            // lkpedit_Staff
            // 
            this.lkpedit_Staff.EnterMoveNextControl = true;
            this.lkpedit_Staff.Location = new System.Drawing.Point(88, 8);
            this.lkpedit_Staff.Name = "lkpedit_Staff";
            this.lkpedit_Staff.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpedit_Staff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpedit_Staff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 23),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "Code & Name", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpedit_Staff.Properties.NullText = "";
            this.lkpedit_Staff.Properties.PopupWidth = 180;
            this.lkpedit_Staff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpedit_Staff.Size = new System.Drawing.Size(192, 20);
            this.lkpedit_Staff.TabIndex = 0;
            this.lkpedit_Staff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpedit_Staff_KeyDown);
            this.lkpedit_Staff.TextChanged += new System.EventHandler(this.lkpedit_Staff_TextChanged);
            this.lkpedit_Staff.Leave += new System.EventHandler(this.lkpedit_Staff_Leave);
            this.lkpedit_Staff.Enter += new System.EventHandler(this.lkpedit_Staff_Enter);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(485, 264);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "&Cancel";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(405, 264);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Narration
            // 
            this.txt_Narration.EditValue = "";
            this.txt_Narration.EnterMoveNextControl = true;
            this.txt_Narration.Location = new System.Drawing.Point(88, 107);
            this.txt_Narration.Name = "txt_Narration";
            this.txt_Narration.Properties.AcceptsReturn = false;
            this.txt_Narration.Size = new System.Drawing.Size(472, 152);
            this.txt_Narration.TabIndex = 4;
            this.txt_Narration.TextChanged += new System.EventHandler(this.txt_Narration_TextChanged);
            // 
            // dtp_CompleteDate
            // 
            this.dtp_CompleteDate.EditValue = new System.DateTime(2005, 9, 30, 12, 1, 39, 709);
            this.dtp_CompleteDate.EnterMoveNextControl = true;
            this.dtp_CompleteDate.Location = new System.Drawing.Point(88, 82);
            this.dtp_CompleteDate.Name = "dtp_CompleteDate";
            this.dtp_CompleteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_CompleteDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtp_CompleteDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_CompleteDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtp_CompleteDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_CompleteDate.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dtp_CompleteDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtp_CompleteDate.Properties.Mask.PlaceHolder = '\0';
            this.dtp_CompleteDate.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dtp_CompleteDate.Properties.MinValue = new System.DateTime(1755, 1, 1, 0, 0, 0, 0);
            this.dtp_CompleteDate.Size = new System.Drawing.Size(88, 20);
            this.dtp_CompleteDate.TabIndex = 3;
            this.dtp_CompleteDate.EditValueChanged += new System.EventHandler(this.dtp_CompleteDate_EditValueChanged);
            this.dtp_CompleteDate.Leave += new System.EventHandler(this.dtp_CompleteDate_Leave);
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Status.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Status.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Status.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Status.Location = new System.Drawing.Point(8, 59);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(34, 16);
            this.lbl_Status.TabIndex = 75;
            this.lbl_Status.TabStop = true;
            this.lbl_Status.Text = "Status";
            // 
            // cmb_Status
            // 
            this.cmb_Status.EnterMoveNextControl = true;
            this.cmb_Status.Location = new System.Drawing.Point(88, 58);
            this.cmb_Status.Name = "cmb_Status";
            this.cmb_Status.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_Status.Properties.Appearance.Options.UseFont = true;
            this.cmb_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_Status.Size = new System.Drawing.Size(192, 19);
            this.cmb_Status.TabIndex = 2;
            this.cmb_Status.TextChanged += new System.EventHandler(this.cmb_Status_TextChanged);
            this.cmb_Status.Leave += new System.EventHandler(this.cmb_Status_Leave);
            // 
            // txt_Task
            // 
            this.txt_Task.EditValue = "";
            this.txt_Task.EnterMoveNextControl = true;
            this.txt_Task.Location = new System.Drawing.Point(88, 33);
            this.txt_Task.Name = "txt_Task";
            this.txt_Task.Size = new System.Drawing.Size(192, 20);
            this.txt_Task.TabIndex = 1;
            this.txt_Task.TextChanged += new System.EventHandler(this.txt_Task_TextChanged);
            // 
            // lbl_Task
            // 
            this.lbl_Task.AutoSize = true;
            this.lbl_Task.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Task.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Task.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Task.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Task.Location = new System.Drawing.Point(8, 35);
            this.lbl_Task.Name = "lbl_Task";
            this.lbl_Task.Size = new System.Drawing.Size(27, 16);
            this.lbl_Task.TabIndex = 74;
            this.lbl_Task.TabStop = true;
            this.lbl_Task.Text = "Task";
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Date.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Date.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Date.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Date.Location = new System.Drawing.Point(8, 84);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(27, 16);
            this.lbl_Date.TabIndex = 73;
            this.lbl_Date.TabStop = true;
            this.lbl_Date.Text = "Date";
            // 
            // lbl_Narration
            // 
            this.lbl_Narration.AutoSize = true;
            this.lbl_Narration.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Narration.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Narration.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Narration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Narration.Location = new System.Drawing.Point(8, 107);
            this.lbl_Narration.Name = "lbl_Narration";
            this.lbl_Narration.Size = new System.Drawing.Size(49, 16);
            this.lbl_Narration.TabIndex = 72;
            this.lbl_Narration.TabStop = true;
            this.lbl_Narration.Text = "Notes";
            // 
            // lbl_Staff
            // 
            this.lbl_Staff.AutoSize = true;
            this.lbl_Staff.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Staff.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Staff.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Staff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Staff.Location = new System.Drawing.Point(8, 10);
            this.lbl_Staff.Name = "lbl_Staff";
            this.lbl_Staff.Size = new System.Drawing.Size(27, 16);
            this.lbl_Staff.TabIndex = 71;
            this.lbl_Staff.TabStop = true;
            this.lbl_Staff.Text = "Staff";
            // 
            // frmTaskDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(568, 293);
            this.Controls.Add(this.pnl_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaskDlg";
            this.Text = "Task";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTaskDlg_Closing);
            this.Load += new System.EventHandler(this.frmTaskDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpedit_Staff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Narration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_CompleteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Task.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Validation & Populate

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, showing a message, focusing the
        /// field and returning false.
        /// </summary>
        private bool IsValidData()
        {
            
            if (lkpedit_Staff.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Staff ");
                RelateFunctions.SetFocus(lkpedit_Staff);
                return false;
            }
            
            if (cmb_Status.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Status");
                RelateFunctions.SetFocus(cmb_Status);
                return false;
            }
            // The blank check runs first so an empty field gets the "enter" message rather than
            // "does not exist".
            if (!RelateFunctions.IsValidLookUpEditTextEntry(lkpedit_Staff))
            {
                RelateMessage.MsgInformation("This staff does not exist");
                RelateFunctions.SetFocus(lkpedit_Staff);
                return false;
            }


            // The date is required only when the status text is exactly "Completed".
            if (cmb_Status.Text == "Completed" && RelateFunctions.IsBlankDate(dtp_CompleteDate.DateTime))
            {
                RelateMessage.MsgEnter("Complete Date");
                RelateFunctions.SetFocus(dtp_CompleteDate);
                return false;
            }

            return true;
            
        }

        private void PopulateLookUpEdit()
        {
            
            populatestaff();

         }

        /// <summary>
        /// Loads every staff row with its left-joined address into an all-string DataTable and
        /// binds it to the lookup. CodeName is code + four spaces + name, the same key Load and the
        /// Enter handler build to find the current user's row.
        /// </summary>
        private void populatestaff()
        {

            DataTable dtStaff = new DataTable();
            string strSql = "select staff.id, staff.code, staff.name, Addr.Addr11,  Addr.Addr12,  addr.Addr13,  addr.Addr14  from staff left join address as addr on staff.addrid1 = addr.id ";

            SqlConnection SqlConn = BriteRel.Conn;
            SqlCommand SqlCmd = new SqlCommand(strSql, SqlConn);

            // The connection is shared, so it is closed first; Open throws on a connection that is
            // already open.
            if (SqlCmd.Connection.State != ConnectionState.Closed)
            {
                SqlCmd.Connection.Close();
            }
            SqlCmd.Connection.Open();
            SqlDataReader dRead;
            dRead = SqlCmd.ExecuteReader();

            dtStaff.Columns.Add("id", System.Type.GetType("System.String"));
            dtStaff.Columns.Add("Code", System.Type.GetType("System.String"));
            dtStaff.Columns.Add("Name", System.Type.GetType("System.String"));
            dtStaff.Columns.Add("Address", System.Type.GetType("System.String"));
            dtStaff.Columns.Add("CodeName", System.Type.GetType("System.String"));
            string strAdd = "";

            // Non-null address parts are joined with two spaces, e.g. "1 High St", NULL, "Town",
            // NULL gives "1 High St  Town"; a NULL first part with a later part present leaves two
            // leading spaces.
            while (dRead.Read())
            {
                strAdd = "";
                if (!System.Convert.IsDBNull(dRead["Addr11"]))
                { strAdd = dRead["Addr11"].ToString().Trim(); }
                if (!System.Convert.IsDBNull(dRead["Addr12"]))
                { strAdd = strAdd + "  " + dRead["Addr12"].ToString().Trim(); }
                if (!System.Convert.IsDBNull(dRead["Addr13"]))
                { strAdd = strAdd + "  " + dRead["Addr13"].ToString().Trim(); }
                if (!System.Convert.IsDBNull(dRead["Addr14"]))
                { strAdd = strAdd + "  " + dRead["Addr14"].ToString().Trim(); }

                dtStaff.Rows.Add(new object[] { dRead["id"].ToString(), dRead["code"].ToString(), dRead["name"].ToString(), strAdd, dRead["code"].ToString() + "    " + dRead["name"].ToString() });
            }

            // EditValue is cleared before the binding so no earlier value carries over into the
            // bound lookup.
            lkpedit_Staff.EditValue = null;
            lkpedit_Staff.DataBindings.Add("EditValue", dtStaff, "id");

            lkpedit_Staff.Properties.DataSource = dtStaff;
            // The popup shows the combined CodeName text while Code is the value member.
            lkpedit_Staff.Properties.DisplayMember = "CodeName";
            lkpedit_Staff.Properties.ValueMember = "Code";


            dRead.Close();
            SqlCmd.Dispose();
        }
        /// <summary>
        /// Reselects the staff row whose CodeName equals strStaff; a miss returns -1, which selects
        /// no row, and an empty strStaff clears the lookup.
        /// </summary>
        private void LookUpEditPopulate()
        {
            if (strStaff != "")
            {
                lkpedit_Staff.ItemIndex = lkpedit_Staff.Properties.GetDataSourceRowIndex("CodeName", strStaff);
            }
            else
            {
                lkpedit_Staff.EditValue = null;
            }
        }

        #endregion

        #region Events

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            ProcessOnSaveCloseClick();
        }

        /// <summary>
        /// "Edit" validates inside SaveData, and "Add" validates here before AddData; any other
        /// mode does nothing.
        /// </summary>
        private void ProcessOnSaveCloseClick()
        {
            if (strOperationMode == "Edit")
            {

                if (SaveData())
                {
                    // The flag is cleared before Close because Close raises frmTaskDlg_Closing,
                    // which would otherwise ask to save a second time.
                    boolChanged = false;
                    this.Close();
                }

            }
            if (strOperationMode == "Add")
            {
                if (IsValidData())
                {
                    if (AddData())
                    {
                        boolChanged = false;
                        this.Close();
                    }

                }
            }

        }
        /// <summary>
        /// Validates, stages control values and updates the row; on a database failure it shows the
        /// error and returns false, so callers keep the form open.
        /// </summary>
        private bool SaveData()
        {
            bool boolResult = false;


            if (IsValidData())
            {
                TaskGetValueFromControls();
                boolResult = TaskUpdateData();

                if (boolResult)
                {
                    boolChanged = false;
                }
                else
                {
                    RelateMessage.ShowException("Save a Task", TaskstrErrMsg);
                }


            }


            return boolResult;


        }

        /// <summary>
        /// Runs one UPDATE on row intFilingNotesID inside a transaction; CreatedBy/CreatedOn are
        /// left untouched. Only SqlException is caught, so other exceptions reach the caller with
        /// the transaction uncommitted.
        /// </summary>
        private bool TaskUpdateData()
        {

            SqlConnection SqlConn; SqlCommand SqlCmd = null; SqlTransaction SqlTran = null;
            SqlConn = new SqlConnection();
            SqlConn = BriteRel.Conn;

            try
            {
                // Closing an open shared connection first lets Open succeed and the transaction
                // start cleanly.
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();
                SqlTran = SqlConn.BeginTransaction();
                SqlCmd = new SqlCommand();

                SqlCmd.Transaction = SqlTran;
                SqlCmd.Connection = SqlConn;

                SqlCmd.CommandText = "UPDATE PTAXWORKFLOW Set StaffID=@StaffID, Completed = @Completed, Task=@task, Status=@status, Narration = @Narration,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn  Where ID = @ID";



                FilingNotesAddIntParameter(SqlCmd, "@ID", intFilingNotesID);
                FilingNotesAddIntParameter(SqlCmd, "@StaffID", TaskintStaffID);
                // A cleared completion date arrives as year 1 and is stored as NULL.
                FilingNotesAddDateParameter(SqlCmd, "@Completed", TaskdtCompleted);
                FilingNotesAddCharParameter(SqlCmd, "@task", TaskstrTask);
                FilingNotesAddCharParameter(SqlCmd, "@status", TaskstrStatus);
                FilingNotesAddCharParameter(SqlCmd, "@Narration", TaskstrNarration);
                FilingNotesAddIntParameter(SqlCmd, "@LastChangedBy", TaskintUserID);
                FilingNotesAddDateParameter(SqlCmd, "@LastChangedOn", TaskdtLastChangedOn);


                SqlCmd.ExecuteNonQuery();
                SqlCmd.Parameters.Clear();

                SqlTran.Commit();
                SqlConn.Close();
                SqlCmd.Dispose();


                return true;
            }

            catch (SqlException ex)
            {
                TaskstrErrMsg = ex.Message.ToString();
                if (SqlTran != null) SqlTran.Rollback();
                if (SqlCmd != null) SqlCmd.Dispose();

                SqlConn.Close();

                return false;
            }



        } 

        /// <summary>
        /// Resets the staging fields and copies the controls, then sets the user to 0 and the
        /// timestamp to Today (midnight), replacing the Now set by TaskGetValueFromControls; that
        /// value fills both CreatedOn and LastChangedOn. Callers validate before calling.
        /// </summary>
        private bool AddData()
        {
            bool boolResult = false;
            TaskInitDatabaseFields();
            TaskGetValueFromControls();
            TaskintUserID = 0;
            TaskdtLastChangedOn = System.DateTime.Today;

            if (TaskInsertData())
            {
                boolChanged = false;
                boolResult = true;
            }
            else
            {
                RelateMessage.ShowException("Save a Task", TaskstrErrMsg);
                return false;
            }

            // Reached only on success, so this leaves the flag false.
            boolChanged = !boolResult;
            return boolResult;

        }

        /// <summary>
        /// Sends the INSERT and a SELECT of the new identity in one batch inside a transaction, and
        /// stores the returned ID in TaskintID; intFilingNotesID is not changed here.
        /// </summary>
        private bool TaskInsertData()
        {

            SqlConnection SqlConn; SqlCommand SqlCmd = null; SqlTransaction SqlTran = null;
            SqlConn = new SqlConnection();
            SqlConn = BriteRel.Conn;

            try
            {
                SqlDataReader MyReader = null;

                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();
                SqlTran = SqlConn.BeginTransaction();
                SqlCmd = new SqlCommand();

                SqlCmd.Transaction = SqlTran;
                SqlCmd.Connection = SqlConn;

                SqlCmd.CommandText = "INSERT INTO PTAXWORKFLOW (ClientID, PTaxYearID, StaffID, Completed, Narration, Task, Status, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@ClientID, @PTaxYearID,   @StaffID, @Completed, @Narration, @Task, @Status, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";
              

                FilingNotesAddIntParameter(SqlCmd, "@ClientID", TaskintClientID);
                FilingNotesAddIntParameter(SqlCmd, "@PTaxYearID", TaskPTaxYearID);
                FilingNotesAddIntParameter(SqlCmd, "@StaffID", TaskintStaffID);
                FilingNotesAddDateParameter(SqlCmd, "@Completed", TaskdtCompleted);
                FilingNotesAddCharParameter(SqlCmd, "@Narration", TaskstrNarration);
                FilingNotesAddCharParameter(SqlCmd, "@Task", TaskstrTask);
                FilingNotesAddCharParameter(SqlCmd, "@Status", TaskstrStatus);
                FilingNotesAddIntParameter(SqlCmd, "@CreatedBy", TaskintUserID);
                FilingNotesAddDateParameter(SqlCmd, "@CreatedOn", TaskdtLastChangedOn);
                FilingNotesAddIntParameter(SqlCmd, "@LastChangedBy", TaskintUserID);
                FilingNotesAddDateParameter(SqlCmd, "@LastChangedOn", TaskdtLastChangedOn );


                // The INSERT returns no result set, so the first row read comes from the SELECT.
                MyReader = SqlCmd.ExecuteReader();

                if (MyReader.Read())
                {
                    TaskintID = Convert.ToInt32( MyReader["ID"]);

                }
                SqlCmd.Parameters.Clear();

                // The reader is closed before Commit, because the connection cannot complete the
                // transaction while a reader is still open.
                MyReader.Close();
                SqlTran.Commit();
                SqlConn.Close();
                SqlCmd.Dispose();


                return true;
            }

            catch (SqlException ex)
            {
                TaskstrErrMsg = ex.Message.ToString();
                if (SqlTran != null) SqlTran.Rollback();
                if (SqlCmd != null) SqlCmd.Dispose();

                SqlConn.Close();

                return false;
            }


        }

        /// <summary>
        /// Dates with Year &gt; 1 are sent as given; year-1 values such as dtNuLL become DBNull, so
        /// a missing date is stored as NULL rather than a far-past date.
        /// </summary>
        private void FilingNotesAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Empty text is sent as an empty string, never NULL; the VarChar size is not set, so it
        /// follows the value's length.
        /// </summary>
        private void FilingNotesAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }

        /// <summary>
        /// Ints are sent as they are, so 0 is stored as 0 and not NULL.
        /// </summary>
        private void FilingNotesAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Resets every staging field to 0, "" or the MinValue marker, so no value from an earlier
        /// save carries into an insert.
        /// </summary>
        private void TaskInitDatabaseFields()
        {
            int iNull = 0;
            DateTime dtNull = dtNuLL;
            string strNull = "";

            TaskintID = iNull;

            TaskintClientID = iNull;
            TaskPTaxYearID = iNull;
            TaskintStaffID = iNull;
            TaskstrNarration = strNull;
            TaskstrStatus = strNull;
            TaskstrTask = strNull;
            TaskdtCompleted = dtNull;
            TaskintUserID = iNull;
            TaskdtLastChangedOn = dtNull;
            TaskstrErrMsg = strNull;

        }

        /// <summary>
        /// The staff ID comes from RelateFunctions.GetCodeDescID applied to the lookup's display
        /// text; status, task and notes are trimmed text.
        /// </summary>
        private void TaskGetValueFromControls()
        {
            TaskintClientID = intClientID;
            TaskPTaxYearID = intPTaxYearID;
            TaskintStaffID = RelateFunctions.GetCodeDescID("Staff", "Code", "Name", lkpedit_Staff.Text.ToString().Trim());
            TaskstrNarration = txt_Narration.Text.ToString().Trim();
            TaskstrTask = txt_Task.Text.ToString().Trim();
            TaskstrStatus = cmb_Status.Text.ToString().Trim();

            TaskdtCompleted = dtp_CompleteDate.DateTime;

            TaskintUserID = 0;
            TaskdtLastChangedOn = System.DateTime.Now;

        }
        #endregion

        /// <summary>
        /// The date text is cleared first. Edit mode loads the row, reselects its staff and stages
        /// the values; Add mode preselects the current user's row. The flag is reset last because
        /// filling the controls raises the TextChanged handlers that set it.
        /// </summary>
        private void frmTaskDlg_Load(object sender, System.EventArgs e)
        {
            pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder  ;
            dtp_CompleteDate.Text = "";
            if (strOperationMode== "Edit")
            {
                
                LoadData();
                LookUpEditPopulate();
                TaskGetValueFromControls();
                RelateFunctions.SetFocus(lkpedit_Staff);

            }
            if (strOperationMode == "Add")
            {
                lkpedit_Staff.ItemIndex = lkpedit_Staff.Properties.GetDataSourceRowIndex("CodeName", BriteRel.StaffCode + "    " + BriteRel.StaffName);
                RelateFunctions.SetFocus(lkpedit_Staff);
            }
            boolChanged = false;
        }

        /// <summary>
        /// Reads one row by intFilingNotesID; if none is found the controls keep their defaults.
        /// The staff ID is turned into display text in strStaff, and the lookup is selected later
        /// by LookUpEditPopulate.
        /// </summary>
        private void LoadData()
        {
            SqlDataReader MyReader = null;
            SqlCommand MyCommand = null;
            int i=0;

            string strSQL = "SELECT  Task.completed , Task.StaffID, Task.Narration, Task.Task, Task.Status " +
                            "FROM PTAXWORKFLOW as Task  " +
                            "WHERE Task.ID = @id ";

	
            if (BriteRel.Conn.State != ConnectionState.Closed) 
            {
                BriteRel.Conn.Close();    
           }
        

            MyCommand = new SqlCommand(strSQL, BriteRel.Conn); 
            MyCommand.Parameters.Add (new SqlParameter("@id", System.Data.SqlDbType.Int));
            MyCommand.Parameters["@id"].Value = intFilingNotesID;
        
           try 
           {
                BriteRel.Conn.Open();
                MyReader = MyCommand.ExecuteReader();


                if (MyReader.Read ()) 
                {
                    if (MyReader["StaffID"] != System.DBNull.Value)
                    {
                        strStaff = RelateFunctions.GetDescComboText("Staff", "Code", "Name", Convert.ToInt32( MyReader["StaffID"].ToString()), "");                       
                    }
                    else
                    {
                        strStaff = "";
                    }
                    // Setting the status raises cmb_Status_TextChanged, which sets the date to now
                    // or clears it, so the stored date must be loaded after this line.
                    cmb_Status.SelectedIndex = cmb_Status.Properties.Items.IndexOf ( MyReader["Status"].ToString());
                    txt_Narration.Text = MyReader["Narration"].ToString().Trim();
                    txt_Task.Text =  MyReader["Task"].ToString().Trim();
                    // A NULL completed column becomes "", Convert.ToDateTime("") throws, and the
                    // catch leaves the date blank.
                    try
                    {
                       dtp_CompleteDate.EditValue = Convert.ToDateTime (MyReader["completed"].ToString());
                    
                    }
                    catch 
                    {
                        dtp_CompleteDate.Text = "";
                    }
                      
                 }
                MyReader.Close(); 
                MyCommand.Dispose();
                
                // Keeps the date editable only for completed tasks, matching
                // cmb_Status_TextChanged.
                if (cmb_Status.Text != "Completed") 
                { dtp_CompleteDate.Enabled = false; }
            }
        
           catch (SqlException e) 
           {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in opening Task Data " +e.Message);
           }
        }

        private void cmb_Status_Leave(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// "Completed" enables the date, defaults it to now and focuses it; any other status
        /// disables and clears it, so leaving "Completed" discards the entered date.
        /// </summary>
        private void cmb_Status_TextChanged(object sender, EventArgs e)
        {
            if (cmb_Status.Text == "Completed") 
            {
                dtp_CompleteDate.Enabled = true;
                dtp_CompleteDate.DateTime = DateTime.Now;
                RelateFunctions.SetFocus(dtp_CompleteDate);
            }
            else
            {
                dtp_CompleteDate.Enabled = false;
                dtp_CompleteDate.Text = "";
                RelateFunctions.SetFocus(txt_Narration);
            }
             boolChanged = true;
        }

        /// <summary>
        /// Turns blank date text into a null EditValue; if EditValue is already null, ToString
        /// throws and the empty catch ignores it.
        /// </summary>
        private void dtp_CompleteDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtp_CompleteDate.EditValue.ToString().Trim() == "")
                {
                     dtp_CompleteDate.EditValue = null;
                }
            }
            catch 
            {
            }

       }

        private void cmb_Staff_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_Task_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void dtp_CompleteDate_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        private void txt_Narration_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Prompts only when there are unsaved edits. Yes saves (Edit) or validates and inserts
        /// (any other mode) and keeps the form open on any failure; Cancel keeps it open; any other
        /// answer closes without saving.
        /// </summary>
        private void frmTaskDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (boolChanged)
            {
                System.Windows.Forms.DialogResult dlgResult;
                dlgResult = RelateMessage.MsgSaveChanges();

                if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                {
                    if (strOperationMode == "Edit")
                    {
                        if (SaveData())
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        if (IsValidData())
                        {
                            if (AddData())
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }

                    }
                }

                else if (dlgResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;

                }

                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Any text change in the lookup counts as an edit, including changes made by code.
        /// </summary>
        private void lkpedit_Staff_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Delete clears the staff selection, which IsValidData then reports as missing.
        /// </summary>
        private void lkpedit_Staff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lkpedit_Staff.EditValue = null;
            }
        }

        /// <summary>
        /// Edit mode reselects strStaff. In Add mode the first entry selects the current user's row
        /// and remembers its text, and later entries reselect what was last left in the field.
        /// </summary>
        private void lkpedit_Staff_Enter(object sender, EventArgs e)
       {
            bool boolWasChanged = boolChanged;
            if (strOperationMode == "Edit")
            {
                LookUpEditPopulate();
            }
            else
            {
                if (strStaff == "")
                {
                    lkpedit_Staff.ItemIndex = lkpedit_Staff.Properties.GetDataSourceRowIndex("CodeName", BriteRel.StaffCode + "    " + BriteRel.StaffName);
                    strStaff = lkpedit_Staff.Text.Trim().ToString();
                }
                else
                {
                    LookUpEditPopulate();
                }
            }
            // Selecting the staff row on entry raises TextChanged, which sets the flag; restoring
            // its earlier value keeps merely entering the field from counting as a change.
            boolChanged = boolWasChanged;
        }

        /// <summary>
        /// Remembers the text on leaving so the next Enter, or LookUpEditPopulate, can reselect the
        /// same row.
        /// </summary>
        private void lkpedit_Staff_Leave(object sender, EventArgs e)
        {
            strStaff = lkpedit_Staff.Text.Trim().ToString();
        }
    }
}
