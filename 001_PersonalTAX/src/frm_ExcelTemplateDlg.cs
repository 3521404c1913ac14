/*
 * Adds or edits one schedule template record. For an existing ID it loads the description and
 * workbook path and lets only the path change. For a new record it inserts a row and then looks up
 * the row's ID by client, year and description. OK checks that a description is given and that the
 * workbook file exists before anything is written, and the form closes with OK only after the
 * write calls return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Adds or edits one Excel schedule template (a PTaxSchedulesPath row: its description and the
    /// workbook's path) for the client and tax year. intRecID is the row's ID, set after an add.
    /// The data rows and columns are the merge data the browse hands on with the template.
    /// </summary>
    public class frm_ExcelTemplateDlg : frm_Master
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_Description;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private Label lbl_Location;
        private DevExpress.XtraEditors.TextEdit txt_Location;
        private DevExpress.XtraEditors.SimpleButton btn_Browse;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// Public so the caller can read the ID after OK. A value of 0 or less means add mode.
        /// </summary>
        public int intRecID;
        private int intClientID;
        private int intPTaxYearID;
        private string strDataType;
        private string strSignature;
        private DataRowCollection RowCloneCollection;
        private DataColumnCollection ColCloneCollection;

        public frm_ExcelTemplateDlg(string DataType, int RecID, int ClientID, int PTaxYearID, DataRowCollection RowCollection, DataColumnCollection ColCollection, string Signature)
        {
            InitializeComponent();
            strDataType = DataType;
            intRecID = RecID;
            intClientID = ClientID;
            intPTaxYearID = PTaxYearID;
            RowCloneCollection = RowCollection;
            ColCloneCollection = ColCollection;
            strSignature = Signature;
            // A positive ID selects edit mode, which loads the stored values before the form is
            // shown.
            if (intRecID > 0)
            {
                FetchData();
                // Only the workbook's location can be changed on an existing template.
                txt_Description.Properties.ReadOnly = true;
                this.Text = "Edit Excel Template";
            }
            else
            {
                this.Text = "Add Excel Template";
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
            this.lbl_Description = new Label();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Location = new Label();
            this.txt_Location = new DevExpress.XtraEditors.TextEdit();
            this.btn_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.lbl_Description.Location = new Point(12, 15);
            this.lbl_Description.Size = new Size(80, 20);
            this.lbl_Description.Text = "Description";
            this.txt_Description.Location = new Point(98, 12);
            this.txt_Description.Size = new Size(330, 20);
            this.lbl_Location.Location = new Point(12, 43);
            this.lbl_Location.Size = new Size(80, 20);
            this.lbl_Location.Text = "Workbook";
            this.txt_Location.Location = new Point(98, 40);
            this.txt_Location.Size = new Size(300, 20);
            this.btn_Browse.Location = new Point(402, 39);
            this.btn_Browse.Size = new Size(26, 22);
            this.btn_Browse.Text = "...";
            this.btn_Browse.Click += new EventHandler(this.btn_Browse_Click);
            this.btn_OK.Location = new Point(272, 74);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(353, 74);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(440, 111);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.lbl_Location);
            this.Controls.Add(this.txt_Location);
            this.Controls.Add(this.btn_Browse);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ExcelTemplateDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the row by ID. When no row matches, both boxes stay empty. An SqlException is
        /// reported and the dialog still opens.
        /// </summary>
        private void FetchData()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand("SELECT ScheduleType, SchedulePath FROM PTaxSchedulesPath WHERE ID = @ID", objConnection);
            objCommand.Parameters.AddWithValue("@ID", intRecID);
            try
            {
                objConnection.Open();
                SqlDataReader objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    txt_Description.Text = objReader["ScheduleType"].ToString().Trim();
                    txt_Location.Text = objReader["SchedulePath"].ToString().Trim();
                }
                objReader.Close();
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Fetch Excel Template", ex.Message);
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog objDialog = new OpenFileDialog();
            // Only .xls and .xlsx files are offered. The chosen full path replaces whatever was
            // typed.
            objDialog.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            objDialog.Multiselect = false;
            if (objDialog.ShowDialog(this) == DialogResult.OK)
            {
                txt_Location.Text = objDialog.FileName;
            }
            // The file dialog is disposed whether or not a file was chosen.
            objDialog.Dispose();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Validation stops at the first failure and puts focus on the field at fault, before
            // any database write.
            if (txt_Description.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Enter a Description");
                RelateFunctions.SetFocus(txt_Description);
                return;
            }
            // File.Exists returns false for a blank or malformed path, so an empty location is
            // rejected here as well.
            if (!File.Exists(txt_Location.Text.Trim()))
            {
                RelateMessage.MsgInformation("Workbook not found");
                RelateFunctions.SetFocus(txt_Location);
                return;
            }
            if (intRecID > 0)
            {
                // The update passes only the ID and path, matching the read-only description in
                // edit mode.
                RelateFunctions.UpdateSchedulePath(intRecID, txt_Location.Text.Trim());
            }
            else
            {
                RelateFunctions.InsertSchedulePath(0, intClientID, intPTaxYearID, txt_Description.Text.Trim(), txt_Location.Text.Trim());
                // The new ID is found by the same client, year and trimmed description used in the
                // insert, so the lookup depends on those three values identifying the row just
                // added.
                intRecID = RelateFunctions.GetScheduleID(intClientID, intPTaxYearID, txt_Description.Text.Trim());
            }
            DialogResult = DialogResult.OK;
        }
    }
}
