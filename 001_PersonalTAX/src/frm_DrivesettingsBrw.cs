/*
 * Loads every Settings row into a read-only, single-row-select grid and copies the chosen row's
 * practice contact columns into public fields for the caller. The constructor applies the skin,
 * fills the grid through FetchData and focuses the requested row. OK, Enter and a double-click all
 * run btn_OK_Click, which reads the focused row's underlying DataRow. The Drive* fields keep their
 * defaults unless the form closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Lists the practice records of the Settings table so that one can be imported into the
    /// Personal Tax settings. After OK the Drive* properties hold the chosen record's details.
    /// </summary>
    public class frm_DrivesettingsBrw : frm_Master
    {
        /// <summary>
        /// The field is static, so every instance of this form sets the style and skin name on the
        /// same shared object.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private System.ComponentModel.IContainer components = null;
        private DataGridView grd_Settings;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DataTable dtSettings = new DataTable();

        public string DrivePracticeName = "";
        public string DrivePhone1 = "";
        public string DrivePhone2 = "";
        public string DriveFax = "";
        public string DriveMobile = "";
        public string DriveEmail1 = "";
        public string DriveWeb = "";
        public int DriveAddress = 0;

        /// <summary>intRow is the record focused when the list opens.</summary>
        public frm_DrivesettingsBrw(int intRow, string strSkinName)
        {
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;
            FetchData();
            // An index outside the filled rows, such as -1 or one past the last row, leaves the
            // grid's default current row in place.
            if (intRow >= 0 && intRow < grd_Settings.Rows.Count)
            {
                grd_Settings.CurrentCell = grd_Settings.Rows[intRow].Cells[0];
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
        /// AutoGenerateColumns is off, so only four columns are shown even though FetchData loads
        /// every Settings column. The hidden columns are still reached through the bound DataRow.
        /// </summary>
        private void InitializeComponent()
        {
            this.grd_Settings = new DataGridView();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.grd_Settings.Location = new Point(12, 12);
            this.grd_Settings.Size = new Size(560, 260);
            this.grd_Settings.AllowUserToAddRows = false;
            this.grd_Settings.AllowUserToDeleteRows = false;
            this.grd_Settings.ReadOnly = true;
            this.grd_Settings.RowHeadersVisible = false;
            this.grd_Settings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd_Settings.MultiSelect = false;
            this.grd_Settings.AutoGenerateColumns = false;
            this.grd_Settings.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PracticeName", HeaderText = "Practice", Width = 200 });
            this.grd_Settings.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Phone1", HeaderText = "Phone", Width = 110 });
            this.grd_Settings.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Email1", HeaderText = "E-Mail", Width = 150 });
            this.grd_Settings.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Web", HeaderText = "Web", Width = 100 });
            this.grd_Settings.DoubleClick += new EventHandler(this.btn_OK_Click);
            this.btn_OK.Location = new Point(416, 284);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(497, 284);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(584, 321);
            this.Controls.Add(this.grd_Settings);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DrivesettingsBrw";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import Practice Details";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fill opens and closes the connection itself. After an SqlException the grid is never
        /// bound, so CurrentRow stays null and OK does nothing.
        /// </summary>
        private void FetchData()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter objAdapter = new SqlDataAdapter("SELECT * FROM Settings", objConnection);
            try
            {
                objAdapter.Fill(dtSettings);
                grd_Settings.DataSource = dtSettings;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Read Practice Settings", ex.Message);
            }
            finally
            {
                objAdapter.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// A column missing from the table yields "" instead of an exception. DBNull values also
        /// come back as "" through ToString.
        /// </summary>
        private static string Field(DataRow dr, string strColumn)
        {
            return dr.Table.Columns.Contains(strColumn) ? dr[strColumn].ToString().Trim() : "";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a failed load.
            if (grd_Settings.CurrentRow == null)
            {
                return;
            }
            // The grid is bound to dtSettings, so each row's DataBoundItem is a DataRowView over
            // the original DataRow.
            DataRow dr = ((DataRowView)grd_Settings.CurrentRow.DataBoundItem).Row;
            DrivePracticeName = Field(dr, "PracticeName");
            DrivePhone1 = Field(dr, "Phone1");
            DrivePhone2 = Field(dr, "Phone2");
            DriveFax = Field(dr, "Fax");
            DriveMobile = Field(dr, "Mobile1");
            DriveEmail1 = Field(dr, "Email1");
            DriveWeb = Field(dr, "Web");
            // DriveAddress ends up 0 when AddrID1 is absent or isn't a whole number, because
            // TryParse sets its out value to 0 on failure.
            int.TryParse(Field(dr, "AddrID1"), out DriveAddress);
            DialogResult = DialogResult.OK;
        }
    }
}
