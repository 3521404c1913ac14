/*
 * Edits the Client record and its linked Name record for one Personal Tax client, or creates both
 * for a new client. The constructor fills the entity-type and staff tables first, because
 * FetchData turns stored IDs into display text by searching those tables and saving turns the
 * chosen text back into IDs. OK validates the entries, including a database check that no other
 * client uses the code, and then SaveData writes the Name and Client rows in one transaction. When
 * BriteRel.CheckOut is "Yes" the form is made read-only and can only be closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Adds a Personal Tax client (intClientID 0) or edits one: its code, name (a Name row and the
    /// client's personal name), entity type, contact details, tax-client flag and the partner,
    /// manager and lead staff. After an add, intNewClientID and strNewClientCode hold the new
    /// client's ID and code.
    /// </summary>
    public class frm_NewClientDlg : frm_Master
    {
        /// <summary>
        /// Static, so every instance of this dialog sets the skin on one shared object.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tbl_Fields;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_EntityType;
        private DevExpress.XtraEditors.TextEdit txt_Phone1;
        private DevExpress.XtraEditors.TextEdit txt_Email1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Partner;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Manager;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_LeadStaff;
        private DevExpress.XtraEditors.CheckEdit chk_TaxClient;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// A value of 0 or less means add mode. It is also the ID excluded from the duplicate-code
        /// check.
        /// </summary>
        private int intClientID;
        /// <summary>
        /// In edit mode FetchData loads it to target the Name update. In add mode it is set from
        /// the identity of the inserted Name row.
        /// </summary>
        private int intNameID;
        private frm_ClientBrw objClientBrw;
        private bool boolFromImport;
        /// <summary>
        /// dtStaff and dtEntityType are filled once by PopulateCombos. TextOf maps IDs to text
        /// through them, and IDOf maps text back to IDs.
        /// </summary>
        private DataTable dtStaff = new DataTable();
        private DataTable dtEntityType = new DataTable();

        /// <summary>
        /// Set by SaveData in both modes, to the edited client's ID or the inserted client's
        /// identity.
        /// </summary>
        public int intNewClientID;
        public string strNewClientCode = "";

        public frm_NewClientDlg(int ClientID, frm_ClientBrw objBrw, string strSkinName, string strClientName, bool FromImport)
        {
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            intClientID = ClientID;
            objClientBrw = objBrw;
            boolFromImport = FromImport;

            // Must run before FetchData, because TextOf can only find names that these tables
            // already hold.
            PopulateCombos();
            if (intClientID > 0)
            {
                this.Text = "Edit Client";
                FetchData();
            }
            else
            {
                this.Text = "New Client";
                // A new client starts with the name the caller passed, the Individual entity type
                // and the tax-client box ticked.
                txt_Name.Text = strClientName;
                cmb_EntityType.Text = "Individual";
                chk_TaxClient.Checked = true;
            }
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
        /// Each call adds a label and then an editor to the two-column table, which places them in
        /// the next free cells. Each call therefore makes one row with the caption on the left, and
        /// the order of calls sets the order of the fields.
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

        /// <summary>
        /// The combo editors have text entry turned off, so only listed items can be chosen, which
        /// keeps the IDOf lookups able to match. The code is limited to 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbl_Fields = new TableLayoutPanel();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.cmb_EntityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Phone1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email1 = new DevExpress.XtraEditors.TextEdit();
            this.cmb_Partner = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Manager = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_LeadStaff = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_TaxClient = new DevExpress.XtraEditors.CheckEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.tbl_Fields.ColumnCount = 2;
            this.tbl_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tbl_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl_Fields.Location = new Point(12, 12);
            this.tbl_Fields.Size = new Size(420, 270);
            this.txt_Code.Properties.MaxLength = 10;
            this.cmb_EntityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Partner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Manager.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_LeadStaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chk_TaxClient.Properties.Caption = "Personal Tax client";
            AddField("Code", this.txt_Code);
            AddField("Name", this.txt_Name);
            AddField("Entity Type", this.cmb_EntityType);
            AddField("Phone", this.txt_Phone1);
            AddField("E-Mail", this.txt_Email1);
            AddField("Partner", this.cmb_Partner);
            AddField("Manager", this.cmb_Manager);
            AddField("Lead Staff", this.cmb_LeadStaff);
            AddField("", this.chk_TaxClient);

            this.btn_OK.Location = new Point(276, 294);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(357, 294);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(444, 331);
            this.Controls.Add(this.tbl_Fields);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_NewClientDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Entity types are the Personal Tax ones the client browse lists: Individual, Sole
        /// Trader and their copies. The staff lists start with a blank entry for "none".
        /// </summary>
        private void PopulateCombos()
        {
            // Both adapters share one connection, and Fill opens and closes it as needed. After an
            // SqlException the tables may be empty, leaving only the blank staff entries, and
            // entity-type validation will then fail.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                new SqlDataAdapter("SELECT ID, Description FROM EntityType WHERE Description IN ('Individual','Sole Trader') OR CopyOfID IN (SELECT ID FROM EntityType WHERE Description IN ('Individual','Sole Trader')) ORDER BY Description", objConnection).Fill(dtEntityType);
                new SqlDataAdapter("SELECT ID, Name FROM Staff ORDER BY Name", objConnection).Fill(dtStaff);
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Read Client Lists", ex.Message);
            }
            finally
            {
                objConnection.Close();
            }
            foreach (DataRow dr in dtEntityType.Rows)
            {
                cmb_EntityType.Properties.Items.Add(dr["Description"].ToString().Trim());
            }
            foreach (DevExpress.XtraEditors.ComboBoxEdit cmb in new[] { cmb_Partner, cmb_Manager, cmb_LeadStaff })
            {
                // The blank first entry stands for "no staff". IDOf turns blank text into ID 0.
                cmb.Properties.Items.Add("");
                foreach (DataRow dr in dtStaff.Rows)
                {
                    cmb.Properties.Items.Add(dr["Name"].ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first row whose trimmed column equals the trimmed text. Blank text
        /// or no match gives 0. With two staff of the same name, the earlier one in name order
        /// wins.
        /// </summary>
        private static int IDOf(DataTable dt, string strColumn, string strText)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[strColumn].ToString().Trim() == strText.Trim() && strText.Trim() != "")
                    return Convert.ToInt32(dr["ID"]);
            }
            return 0;
        }

        /// <summary>
        /// A DBNull ID is treated as 0. When no row has the ID, the result is "", which leaves the
        /// combo on its blank entry.
        /// </summary>
        private static string TextOf(DataTable dt, string strColumn, object objID)
        {
            int intID = objID == DBNull.Value ? 0 : Convert.ToInt32(objID);
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["ID"]) == intID)
                    return dr[strColumn].ToString().Trim();
            }
            return "";
        }

        private void FetchData()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            // The LEFT JOIN keeps a client that has no Name row. Its N.Name is then DBNull and
            // reads as "".
            SqlCommand objCommand = new SqlCommand("SELECT C.Code, C.NameID, C.EntityTypeID, C.PersonalName, N.Name, C.Phone1, C.Email1, C.PTAXClient, C.PTAXPartnerID, C.PTAXManagerID, C.PTAXLeadStaffID FROM Client C LEFT JOIN Name N ON N.ID = C.NameID WHERE C.ID = @ID", objConnection);
            objCommand.Parameters.AddWithValue("@ID", intClientID);
            try
            {
                objConnection.Open();
                SqlDataReader objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    txt_Code.Text = objReader["Code"].ToString().Trim();
                    intNameID = objReader["NameID"] == DBNull.Value ? 0 : Convert.ToInt32(objReader["NameID"]);
                    cmb_EntityType.Text = TextOf(dtEntityType, "Description", objReader["EntityTypeID"]);
                    // A Sole Trader shows PersonalName and every other type shows the Name row's
                    // text. SaveData writes the same text to both, so they agree after a save.
                    txt_Name.Text = cmb_EntityType.Text == "Sole Trader" ? objReader["PersonalName"].ToString().Trim() : objReader["Name"].ToString().Trim();
                    txt_Phone1.Text = objReader["Phone1"].ToString().Trim();
                    txt_Email1.Text = objReader["Email1"].ToString().Trim();
                    // Any stored value other than "No", including NULL, ticks the box.
                    chk_TaxClient.Checked = objReader["PTAXClient"].ToString().Trim() != "No";
                    cmb_Partner.Text = TextOf(dtStaff, "Name", objReader["PTAXPartnerID"]);
                    cmb_Manager.Text = TextOf(dtStaff, "Name", objReader["PTAXManagerID"]);
                    cmb_LeadStaff.Text = TextOf(dtStaff, "Name", objReader["PTAXLeadStaffID"]);
                }
                objReader.Close();
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Read Client", ex.Message);
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure with focus on that field. The
        /// entity type must be text that IDOf can find among the loaded types.
        /// </summary>
        private bool IsValidEntry()
        {
            if (txt_Code.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Enter Client Code");
                RelateFunctions.SetFocus(txt_Code);
                return false;
            }
            if (txt_Name.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Enter Client Name");
                RelateFunctions.SetFocus(txt_Name);
                return false;
            }
            if (IDOf(dtEntityType, "Description", cmb_EntityType.Text) == 0)
            {
                RelateMessage.MsgInformation("Select an Entity Type");
                RelateFunctions.SetFocus(cmb_EntityType);
                return false;
            }
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            // ID <> @ID leaves out the client being edited, so saving an unchanged code doesn't
            // count as a duplicate. An SqlException here isn't caught in this method, but the
            // finally still closes the connection.
            SqlCommand objCommand = new SqlCommand("SELECT COUNT(*) FROM Client WHERE Code = @Code AND ID <> @ID", objConnection);
            objCommand.Parameters.AddWithValue("@Code", txt_Code.Text.Trim());
            objCommand.Parameters.AddWithValue("@ID", intClientID);
            try
            {
                objConnection.Open();
                if (Convert.ToInt32(objCommand.ExecuteScalar()) > 0)
                {
                    RelateMessage.MsgInformation("Client Code " + txt_Code.Text.Trim() + " already exists");
                    RelateFunctions.SetFocus(txt_Code);
                    return false;
                }
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
            return true;
        }

        private void AddParameters(SqlCommand objCommand)
        {
            string strName = txt_Name.Text.Trim();
            objCommand.Parameters.AddWithValue("@Code", txt_Code.Text.Trim());
            objCommand.Parameters.AddWithValue("@Name", strName);
            objCommand.Parameters.AddWithValue("@EntityTypeID", IDOf(dtEntityType, "Description", cmb_EntityType.Text));
            objCommand.Parameters.AddWithValue("@Phone1", txt_Phone1.Text.Trim());
            objCommand.Parameters.AddWithValue("@Email1", txt_Email1.Text.Trim());
            objCommand.Parameters.AddWithValue("@PTAXClient", chk_TaxClient.Checked ? "Yes" : "No");
            objCommand.Parameters.AddWithValue("@PTAXPartnerID", IDOf(dtStaff, "Name", cmb_Partner.Text));
            objCommand.Parameters.AddWithValue("@PTAXManagerID", IDOf(dtStaff, "Name", cmb_Manager.Text));
            objCommand.Parameters.AddWithValue("@PTAXLeadStaffID", IDOf(dtStaff, "Name", cmb_LeadStaff.Text));
            objCommand.Parameters.AddWithValue("@StaffID", BriteRel.StaffID);
            objCommand.Parameters.AddWithValue("@Now", DateTime.Now);
        }

        /// <summary>
        /// Runs every statement in one transaction and commits only after all have succeeded. Any
        /// exception rolls back, shows the error and returns false, which keeps the dialog open.
        /// </summary>
        private bool SaveData()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlTransaction objTransaction = null;
            try
            {
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                // One command is reused and only its CommandText changes between statements, so
                // parameters added earlier remain attached to later statements.
                SqlCommand objCommand = new SqlCommand("", objConnection, objTransaction);
                AddParameters(objCommand);
                if (intClientID > 0)
                {
                    objCommand.Parameters.AddWithValue("@ID", intClientID);
                    objCommand.Parameters.AddWithValue("@NameID", intNameID);
                    objCommand.CommandText = "UPDATE Name SET Name = @Name, LastChangedBy = @StaffID, LastChangedOn = @Now WHERE ID = @NameID";
                    objCommand.ExecuteNonQuery();
                    // The single name text goes into PersonalName and FileAs as well as the Name
                    // row.
                    objCommand.CommandText = "UPDATE Client SET Code = @Code, EntityTypeID = @EntityTypeID, PersonalName = @Name, FileAs = @Name, Phone1 = @Phone1, Email1 = @Email1, PTAXClient = @PTAXClient, PTAXPartnerID = @PTAXPartnerID, PTAXManagerID = @PTAXManagerID, PTAXLeadStaffID = @PTAXLeadStaffID, LastChangedBy = @StaffID, LastChangedOn = @Now WHERE ID = @ID";
                    objCommand.ExecuteNonQuery();
                    intNewClientID = intClientID;
                }
                else
                {
                    // The INSERT returns no result set, so ExecuteScalar returns the first column
                    // of the SELECT that follows, which is the new Name ID.
                    objCommand.CommandText = "INSERT INTO Name (Name, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @StaffID, @Now, @StaffID, @Now) SELECT @@IDENTITY AS ID";
                    intNameID = Convert.ToInt32(objCommand.ExecuteScalar());
                    // Added only after the Name insert, because the value doesn't exist until
                    // then. The Client insert links to it.
                    objCommand.Parameters.AddWithValue("@NameID", intNameID);
                    // Random.Next takes an exclusive upper bound, so RefID falls between 1 and
                    // 99999998.
                    objCommand.Parameters.AddWithValue("@RefID", new Random().Next(1, 99999999));
                    // The value RelateFunctions.GetID returns for these arguments becomes the new
                    // client's StatusID.
                    objCommand.Parameters.AddWithValue("@StatusID", RelateFunctions.GetID("ClientStatus", "Description", "Active"));
                    objCommand.CommandText = "INSERT INTO Client (RefID, Code, NameID, EntityTypeID, ClientType, PersonalName, FileAs, StatusID, Phone1, Email1, PTAXClient, PTAXPartnerID, PTAXManagerID, PTAXLeadStaffID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@RefID, @Code, @NameID, @EntityTypeID, 'Client', @Name, @Name, @StatusID, @Phone1, @Email1, @PTAXClient, @PTAXPartnerID, @PTAXManagerID, @PTAXLeadStaffID, @StaffID, @Now, @StaffID, @Now) SELECT @@IDENTITY AS ID";
                    intNewClientID = Convert.ToInt32(objCommand.ExecuteScalar());
                }
                objTransaction.Commit();
                // Set only after the commit, so a failed save leaves the code unset.
                strNewClientCode = txt_Code.Text.Trim();
                return true;
            }
            catch (Exception ex)
            {
                // The transaction is still null when Open or BeginTransaction failed, so no
                // rollback is attempted then.
                if (objTransaction != null)
                    objTransaction.Rollback();
                RelateMessage.ShowException("Save Client", ex.Message);
                return false;
            }
            finally
            {
                objConnection.Close();
            }
        }

        /// <summary>
        /// The form closes with OK only when validation and the save both succeed. Otherwise it
        /// stays open for correction.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (!IsValidEntry())
                return;
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
