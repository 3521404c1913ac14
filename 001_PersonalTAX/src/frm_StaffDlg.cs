/*
 * Shows a modal dialog for one staff record and works through a Staff object passed in by the
 * caller. The constructor first fills the access group list from the database. In Edit mode it
 * then loads the row and copies it into the editors; in any other mode it resets the object and
 * sets defaults on the editors. On OK the code and name must be filled in and the code must be
 * unused by other rows. The editor values are then copied back onto the shared object and saved,
 * and only a successful save closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Adds ("Add") or edits ("Edit") one Staff row through the browse's Staff object, which reads
    /// and writes the row (FetchData, InsertData, UpdateData). After an add the object's ID is the
    /// new row's.
    /// </summary>
    public class frm_StaffDlg : frm_Master
    {
        /// <summary>
        /// Static, so every instance of this dialog shares one look-and-feel component, and each
        /// constructor overwrites its style and skin name with the skin passed in.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tbl_Fields;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_FirstName;
        private DevExpress.XtraEditors.TextEdit txt_LastName;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_StaffType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_AccessGroup;
        private DevExpress.XtraEditors.TextEdit txt_Phone1;
        private DevExpress.XtraEditors.TextEdit txt_Mobile1;
        private DevExpress.XtraEditors.TextEdit txt_Email1;
        private TextBox txt_Password;
        private DevExpress.XtraEditors.CheckEdit chk_TaxUser;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// Compared only with "Edit"; any other value, including null, takes the Add path in the
        /// constructor, in CodeExists and in btn_OK_Click.
        /// </summary>
        private string strMode;
        private int intStaffID;
        private frm_StaffBrw objStaffBrw;
        private Staff objStaffData;
        private string strPageName;

        public frm_StaffDlg(string strEntryMode, int iID, frm_StaffBrw objBrw, Staff objStaff, string strPage, string strSkinName)
        {
            // Must come first, because PopulateAccessGroups, ShowData and the Add defaults all
            // write to editors that are created here.
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            strMode = strEntryMode;
            intStaffID = iID;
            objStaffBrw = objBrw;
            objStaffData = objStaff;
            strPageName = strPage;

            PopulateAccessGroups();
            if (strMode == "Edit")
            {
                this.Text = "Edit Staff";
                objStaffData.ID = intStaffID;
                // A failed fetch only shows the message; ShowData still runs and fills the editors
                // from whatever the object then holds.
                if (!objStaffData.FetchData())
                {
                    RelateMessage.ShowException("Read Staff", objStaffData.ErrorMsg);
                }
                ShowData();
            }
            else
            {
                this.Text = "Add Staff";
                // The object is reset and given ID 0 here, but the defaults below go only into the
                // editors; they reach the object when OK copies the editors across.
                objStaffData.InitDatabaseFields();
                objStaffData.ID = 0;
                cmb_StaffType.Text = "Staff";
                chk_TaxUser.Checked = true;
            }
            // Runs after either mode has filled the form, so a checked-out user still sees the
            // data; the renamed Cancel button keeps DialogResult.Cancel and just closes the
            // dialog.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                btn_OK.Visible = false;
                btn_Cancel.Text = "Close";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With two columns the TableLayoutPanel places added controls row by row, so each label
        /// lands in column 0 and its editor in column 1. The order of the AddField calls is the
        /// order of the rows, and the empty caption for the check box still fills the label cell,
        /// which keeps the pairs aligned.
        /// </summary>
        private void AddField(string strCaption, Control objEditor)
        {
            Label lbl = new Label();
            lbl.Text = strCaption;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            objEditor.Dock = DockStyle.Fill;
            tbl_Fields.Controls.Add(lbl);
            tbl_Fields.Controls.Add(objEditor);
        }

        private void InitializeComponent()
        {
            this.tbl_Fields = new TableLayoutPanel();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_FirstName = new DevExpress.XtraEditors.TextEdit();
            this.txt_LastName = new DevExpress.XtraEditors.TextEdit();
            this.cmb_StaffType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_AccessGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Phone1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mobile1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new TextBox();
            this.chk_TaxUser = new DevExpress.XtraEditors.CheckEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.tbl_Fields.ColumnCount = 2;
            this.tbl_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tbl_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl_Fields.Location = new Point(12, 12);
            this.tbl_Fields.Size = new Size(380, 300);
            this.txt_Code.Properties.MaxLength = 10;
            this.txt_Password.PasswordChar = '*';
            this.cmb_StaffType.Properties.Items.AddRange(new object[] { "Partner", "Manager", "Staff" });
            this.cmb_StaffType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chk_TaxUser.Properties.Caption = "Personal Tax user";
            AddField("Code", this.txt_Code);
            AddField("Name", this.txt_Name);
            AddField("First Name", this.txt_FirstName);
            AddField("Last Name", this.txt_LastName);
            AddField("Staff Type", this.cmb_StaffType);
            AddField("Access Group", this.cmb_AccessGroup);
            AddField("Phone", this.txt_Phone1);
            AddField("Mobile", this.txt_Mobile1);
            AddField("E-Mail", this.txt_Email1);
            AddField("Password", this.txt_Password);
            AddField("", this.chk_TaxUser);

            this.btn_OK.Location = new Point(236, 324);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(317, 324);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(404, 361);
            this.Controls.Add(this.tbl_Fields);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_StaffDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the distinct group names in sorted order and adds them trimmed. The list is
        /// cleared only after the reader opens, so a SqlException while connecting or querying
        /// leaves the earlier items; that exception is shown and not rethrown, while other
        /// exception types reach the constructor.
        /// </summary>
        private void PopulateAccessGroups()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand("SELECT DISTINCT GroupName FROM PTAXAccessRight ORDER BY GroupName", objConnection);
            try
            {
                objConnection.Open();
                SqlDataReader objReader = objCommand.ExecuteReader();
                cmb_AccessGroup.Properties.Items.Clear();
                while (objReader.Read())
                {
                    cmb_AccessGroup.Properties.Items.Add(objReader["GroupName"].ToString().Trim());
                }
                objReader.Close();
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Read Access Groups", ex.Message);
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// IsTaxUser is trimmed and must then equal "Yes" exactly, with case counted, to tick the
        /// box; "yes" or "Y" leave it unticked.
        /// </summary>
        private void ShowData()
        {
            txt_Code.Text = objStaffData.Code;
            txt_Name.Text = objStaffData.Name;
            txt_FirstName.Text = objStaffData.FirstName;
            txt_LastName.Text = objStaffData.LastName;
            cmb_StaffType.Text = objStaffData.StaffType;
            cmb_AccessGroup.Text = objStaffData.AccessGrp;
            txt_Phone1.Text = objStaffData.Phone1;
            txt_Mobile1.Text = objStaffData.Mobile1;
            txt_Email1.Text = objStaffData.Email1;
            txt_Password.Text = objStaffData.Password;
            chk_TaxUser.Checked = objStaffData.IsTaxUser.Trim() == "Yes";
        }

        /// <summary>
        /// True when another staff row already has this code.
        /// </summary>
        private bool CodeExists(string strCode)
        {
            // The row being edited is excluded by its ID, and in Add mode 0 is passed. For
            // example, editing ID 7 with code A1 counts only other rows coded A1, so a code left
            // unchanged does not clash with itself. Exceptions are not caught here and go on to
            // btn_OK_Click.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand("SELECT COUNT(*) FROM Staff WHERE Code = @Code AND ID <> @ID", objConnection);
            objCommand.Parameters.AddWithValue("@Code", strCode);
            objCommand.Parameters.AddWithValue("@ID", strMode == "Edit" ? intStaffID : 0);
            try
            {
                objConnection.Open();
                return Convert.ToInt32(objCommand.ExecuteScalar()) > 0;
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// The checks run in order (code, name, uniqueness), and each failure returns before
        /// anything is copied to the object, so the dialog stays open with focus on the field to
        /// correct.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (txt_Code.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Enter Staff Code");
                RelateFunctions.SetFocus(txt_Code);
                return;
            }
            if (txt_Name.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Enter Staff Name");
                RelateFunctions.SetFocus(txt_Name);
                return;
            }
            if (CodeExists(txt_Code.Text.Trim()))
            {
                RelateMessage.MsgInformation("Staff Code " + txt_Code.Text.Trim() + " already exists");
                RelateFunctions.SetFocus(txt_Code);
                return;
            }

            objStaffData.Code = txt_Code.Text.Trim();
            objStaffData.Name = txt_Name.Text.Trim();
            objStaffData.FirstName = txt_FirstName.Text.Trim();
            objStaffData.LastName = txt_LastName.Text.Trim();
            objStaffData.StaffType = cmb_StaffType.Text.Trim();
            objStaffData.AccessGrp = cmb_AccessGroup.Text.Trim();
            objStaffData.Phone1 = txt_Phone1.Text.Trim();
            objStaffData.Mobile1 = txt_Mobile1.Text.Trim();
            objStaffData.Email1 = txt_Email1.Text.Trim();
            // Unlike every other field, the password is stored as typed, so leading and trailing
            // spaces are kept.
            objStaffData.Password = txt_Password.Text;
            objStaffData.IsTaxUser = chk_TaxUser.Checked ? "Yes" : "No";
            objStaffData.LastChangedBy = BriteRel.StaffID;
            objStaffData.LastChangedOn = DateTime.Now;

            if (strMode == "Edit")
            {
                objStaffData.ID = intStaffID;
                if (!objStaffData.UpdateData())
                {
                    RelateMessage.ShowException("Update Staff", objStaffData.ErrorMsg);
                    return;
                }
            }
            else
            {
                objStaffData.CreatedBy = BriteRel.StaffID;
                objStaffData.CreatedOn = DateTime.Now;
                int intNewID = objStaffData.InsertData();
                // Any result of zero or below counts as a failed insert; no message is shown here
                // and the dialog stays open.
                if (intNewID <= 0)
                {
                    return;
                }
                objStaffData.ID = intNewID;
            }
            // Setting DialogResult on a modal form closes it, so the caller sees OK only after a
            // save has succeeded.
            DialogResult = DialogResult.OK;
        }
    }
}
