/*
 * Edits one access group, stored as PTAXAccessRight rows with one row per function name and a
 * Yes/No Ticked value. Unless it is deleting, the constructor fills the rights list from every
 * function known in the table. OK checks the name, then SaveData rewrites the group in one
 * transaction; on a rename it first moves the group's rows and the Staff rows that point at it.
 * The public DeleteData removes the rows under the name the dialog was opened with.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Adds, renames or deletes one access group. A group is the set of PTAXAccessRight rows with
    /// its GroupName, one row per function, ticked "Yes" or "No". strMode is "Add", "Edit" or
    /// "Delete"; AccessGroup holds the group's name after OK.
    /// </summary>
    public class frm_AccessGroupDlg : frm_Master
    {
        /// <summary>
        /// Static, so every instance shares one look-and-feel component, and each constructor
        /// overwrites its skin name.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private System.ComponentModel.IContainer components = null;
        private Label lbl_Name;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private Label lbl_Rights;
        private DevExpress.XtraEditors.CheckedListBoxControl chklst_Rights;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        private string strMode;
        /// <summary>
        /// The trimmed name the dialog opened with; the rename, the duplicate check and DeleteData
        /// all key on it.
        /// </summary>
        private string strOldGroup;
        private string strAccessGroup;

        public string AccessGroup
        {
            get { return strAccessGroup; }
        }

        public frm_AccessGroupDlg(string strEntryMode, string strGroup, string strSkinName)
        {
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            strMode = strEntryMode;
            // strGroup must not be null, since Trim is called on it.
            strOldGroup = strGroup.Trim();
            strAccessGroup = strOldGroup;
            txt_Name.Text = strOldGroup;
            this.Text = strMode + " Access Group";
            // In Delete mode the list stays empty, so a later OK makes SaveData loop over nothing
            // and commit an empty transaction.
            if (strMode != "Delete")
            {
                PopulateRights();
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

        private void InitializeComponent()
        {
            this.lbl_Name = new Label();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Rights = new Label();
            this.chklst_Rights = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.lbl_Name.Location = new Point(12, 15);
            this.lbl_Name.Size = new Size(90, 20);
            this.lbl_Name.Text = "Group Name";
            this.txt_Name.Location = new Point(108, 12);
            this.txt_Name.Size = new Size(260, 20);
            this.txt_Name.Properties.MaxLength = 50;
            this.lbl_Rights.Location = new Point(12, 44);
            this.lbl_Rights.Size = new Size(90, 20);
            this.lbl_Rights.Text = "Access Rights";
            this.chklst_Rights.Location = new Point(108, 44);
            this.chklst_Rights.Size = new Size(260, 300);
            this.btn_OK.Location = new Point(212, 356);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(293, 356);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(384, 393);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.lbl_Rights);
            this.Controls.Add(this.chklst_Rights);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AccessGroupDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists every function named in PTAXAccessRight, ticked as this group has it (a new
        /// group starts with all ticked).
        /// </summary>
        private void PopulateRights()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            // Function names come from the rows of all groups, so a new group sees every function
            // any group has. If the table is empty, the list is empty and the group gets no rows.
            SqlCommand objCommand = new SqlCommand("SELECT DISTINCT FunctionName FROM PTAXAccessRight ORDER BY FunctionName", objConnection);
            try
            {
                objConnection.Open();
                DataTable dtFunctions = new DataTable();
                // Fill reads every row before the loop, so the open connection is free for the
                // per-function ExecuteScalar calls.
                new SqlDataAdapter(objCommand).Fill(dtFunctions);
                chklst_Rights.Items.Clear();
                foreach (DataRow dr in dtFunctions.Rows)
                {
                    string strFunction = dr["FunctionName"].ToString();
                    // Add ticks everything. Other modes look up this group's row; a missing row
                    // (ExecuteScalar returns null) or any value other than "Yes" after trimming
                    // leaves the item unticked.
                    bool boolTicked = strMode == "Add";
                    if (strMode != "Add")
                    {
                        SqlCommand objTicked = new SqlCommand("SELECT Ticked FROM PTAXAccessRight WHERE GroupName = @GroupName AND FunctionName = @FunctionName", objConnection);
                        objTicked.Parameters.AddWithValue("@GroupName", strOldGroup);
                        objTicked.Parameters.AddWithValue("@FunctionName", strFunction);
                        object objValue = objTicked.ExecuteScalar();
                        boolTicked = objValue != null && objValue.ToString().Trim() == "Yes";
                        objTicked.Dispose();
                    }
                    chklst_Rights.Items.Add(strFunction, boolTicked);
                }
            }
            catch (SqlException ex)
            {
                // Only SQL errors are caught, and the list keeps whatever items were added before
                // the failure.
                RelateMessage.ShowException("Read Access Rights", ex.Message);
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string strName = txt_Name.Text.Trim();
            if (strName == "")
            {
                RelateMessage.MsgInformation("Enter Access Group Name");
                RelateFunctions.SetFocus(txt_Name);
                return;
            }
            // The name is compared case-insensitively with the original, so a case-only rename
            // such as "Admin" to "ADMIN" skips the existence check. Any other new name must not
            // already have rows.
            if (!strName.Equals(strOldGroup, StringComparison.OrdinalIgnoreCase) && GroupExists(strName))
            {
                RelateMessage.MsgInformation("Access Group " + strName + " already exists");
                RelateFunctions.SetFocus(txt_Name);
                return;
            }
            // A failed save returns false and leaves the dialog open with the user's entries.
            if (SaveData(strName))
            {
                strAccessGroup = strName;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Reports whether any row carries the name. Nothing is caught here, so a SQL error passes
        /// up to btn_OK_Click, which does not catch it either.
        /// </summary>
        private bool GroupExists(string strName)
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand("SELECT COUNT(*) FROM PTAXAccessRight WHERE GroupName = @GroupName", objConnection);
            objCommand.Parameters.AddWithValue("@GroupName", strName);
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
        /// Writes the group's rows again: the old name's rows (and the staff using it, on a
        /// rename) move to the new name, and each function gets its ticked value.
        /// </summary>
        private bool SaveData(string strName)
        {
            // The rename steps and the per-function writes share one transaction, so a SQL error
            // rolls all of them back together.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlTransaction objTransaction = null;
            try
            {
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                SqlCommand objCommand = new SqlCommand("", objConnection, objTransaction);
                // This comparison is ordinal, so a case-only rename such as "Admin" to "ADMIN"
                // does run both UPDATEs. The rename must come before the loop, so that the loop's
                // UPDATEs find the moved rows instead of inserting a second set under the new
                // name.
                if (strMode == "Edit" && strOldGroup != strName)
                {
                    objCommand.CommandText = "UPDATE PTAXAccessRight SET GroupName = @NewGroup WHERE GroupName = @OldGroup";
                    objCommand.Parameters.AddWithValue("@NewGroup", strName);
                    objCommand.Parameters.AddWithValue("@OldGroup", strOldGroup);
                    objCommand.ExecuteNonQuery();
                    // Reuses @NewGroup and @OldGroup from the first statement, which is why the
                    // parameters are cleared only after it.
                    objCommand.CommandText = "UPDATE Staff SET PTAXAccessGroup = @NewGroup WHERE PTAXAccessGroup = @OldGroup";
                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();
                }
                for (int i = 0; i < chklst_Rights.Items.Count; i++)
                {
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@GroupName", strName);
                    // The item's display text is the function name, as PopulateRights added it.
                    objCommand.Parameters.AddWithValue("@FunctionName", chklst_Rights.GetDisplayItemValue(i).ToString());
                    objCommand.Parameters.AddWithValue("@Ticked", chklst_Rights.GetItemChecked(i) ? "Yes" : "No");
                    objCommand.CommandText = "UPDATE PTAXAccessRight SET Ticked = @Ticked WHERE GroupName = @GroupName AND FunctionName = @FunctionName";
                    // Update first, then insert: a function with no row for this group gets one.
                    // Adding a new group with 5 functions runs 5 UPDATEs that match 0 rows, then 5
                    // INSERTs.
                    if (objCommand.ExecuteNonQuery() == 0)
                    {
                        objCommand.CommandText = "INSERT INTO PTAXAccessRight (GroupName, FunctionName, Ticked) VALUES (@GroupName, @FunctionName, @Ticked)";
                        objCommand.ExecuteNonQuery();
                    }
                }
                objTransaction.Commit();
                return true;
            }
            catch (SqlException ex)
            {
                // objTransaction is still null when Open failed, and then there is nothing to roll
                // back.
                if (objTransaction != null)
                    objTransaction.Rollback();
                RelateMessage.ShowException("Save Access Group", ex.Message);
                return false;
            }
            finally
            {
                objConnection.Close();
            }
        }

        /// <summary>
        /// Removes every row of the group. The browse has checked that no staff uses it.
        /// </summary>
        public void DeleteData()
        {
            // Deletes by strOldGroup, not by the text box, and leaves Staff rows alone. Errors are
            // shown, not returned, so the caller cannot tell whether rows were removed.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand("DELETE FROM PTAXAccessRight WHERE GroupName = @GroupName", objConnection);
            objCommand.Parameters.AddWithValue("@GroupName", strOldGroup);
            try
            {
                objConnection.Open();
                objCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Delete Access Group", ex.Message);
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }
    }
}
