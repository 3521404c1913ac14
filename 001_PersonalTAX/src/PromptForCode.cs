/*
 * Lets the user pick an individual or sole-trader client for personal tax work from a DevExpress
 * lookup filled from SQL Server. It shows the chosen client's PPS number and a gap-free address,
 * or creates a new client when nothing is chosen. The constructor fills the lookup, and each
 * change of its value reloads the detail labels. OK either returns the selected ID and code
 * through public fields, or opens the new-client dialog and returns what that dialog created.
 * Because OK is also the form's accept button with a DialogResult of OK, a shared flag lets each
 * outcome of OK either allow or veto the form's closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;


namespace Personal_TAX
{
    public class PromptForCode : frm_Master
    {
        private string connString;

        /// <summary>
        /// Map each client's position among the query rows to its ID and code. Positions count from
        /// 0 and skip the blank first row of the lookup table.
        /// </summary>
        private Dictionary<int, int> ids;
        private Dictionary<int, string> codes;

        public bool boolIncludeFigures = true;

        /// <summary>
        /// Read by the caller after the dialog returns OK: the ID of the chosen or newly created
        /// client.
        /// </summary>
        public int intReturnID;
        public string strReturnCode = "";
        /// <summary>
        /// Trimmed text given to setLabelText, later passed to the new-client dialog as its initial
        /// name.
        /// </summary>
        private string strClientName = "";

        private int intNewClientCode;
        private int intNewIndex = -1;

        /// <summary>
        /// Read by FormClosing: when false, the next close attempt is cancelled once, keeping the
        /// dialog open after a failed OK. The handler then resets it to true.
        /// </summary>
        private bool boolClose = true;

        /// <summary>
        /// Kept in a field so btnOk_Click can read the new client's ID and code after
        /// NewClientCreate returns true.
        /// </summary>
        private frm_NewClientDlg objNewClient;

        private System.ComponentModel.IContainer components;
        private LabelControl lblHeading;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private Label label1;
        private Label label2;
        private Label lblAdr1;
        private Label lblAdr2;
        private Label lblAdr3;
        private Label lblAdr4;
        private Label lblAdr5;
        private Label lbl_PPSNo;
        private LookUpEdit cmbCode;

        public PromptForCode(string conn)
        {
            InitializeComponent();

            // Must be stored before the fill below, which opens its own connection with this
            // string.
            connString = conn;


            populateComboBoxFromDatabase();

            // Start with no row selected, so the detail labels stay empty until the user picks a
            // client.
            cmbCode.ItemIndex = -1;



        }

        /// <summary>
        /// Rebuilds the lookup's table from the database. It runs once at construction and again
        /// after a new client is created, so the list includes that client.
        /// </summary>
        private void populateComboBoxFromDatabase()
        {
            DataTable myTable = new DataTable();

            myTable.Columns.Add("ID", Type.GetType("System.Int32"));
            myTable.Columns.Add("Code", Type.GetType("System.String"));
            myTable.Columns.Add("Name", Type.GetType("System.String"));
            myTable.Columns.Add("ppsnself", Type.GetType("System.String"));
            myTable.Columns.Add("CodeName", Type.GetType("System.String"));

            // Fresh dictionaries on every call, so a refill restarts at position 0 without hitting
            // duplicate keys.
            ids = new Dictionary<int, int>();
            codes = new Dictionary<int, string>();

            SqlConnection conn = new SqlConnection(connString);


            // Only rows of type 'Client' whose PTAXClient flag is 'Yes' or null are listed. Their
            // entity type must be Individual or Sole Trader, or a type whose copyofid points at
            // one of those. The left join keeps clients that have no personal-info row; their PPS
            // number reads as an empty string.
            SqlCommand cmd = new SqlCommand("SELECT distinct Client.ID, Client.Code, Name.Name,P.ppsnself " +
                                            "FROM Client " +
                                            "Inner Join Name on Client.NameID=Name.ID " +
                                            "Inner Join EntityType on Client.EntityTypeID=EntityType.ID " +
                                            "Left Join PTaxPersonalInfo P on P.ClientID=Client.ID " +       
                                            "WHERE Client.ClientType='Client' and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) " +
                                            "Order by Client.Code ", conn);

            conn.Open();
            SqlDataReader reader = cmd.ExecuteReader();


            int i = 0;
            String name = "";
            String code = "";
            String PPSN = "";
            int intCode = 0;

            cmbCode.DataBindings.Clear();

            // Blank row with ID 0, which the user can pick to mean "no existing client". Its empty
            // display text sends OK down the new-client path, and ID 0 makes EditValueChanged
            // clear the labels.
            myTable.Rows.Add(new object[] { 0, " ", " ", " ", "" });

            while (reader.Read())
            {
                intCode = Convert.ToInt32(reader["ID"]);
                code = reader["Code"].ToString();
                name = reader["Name"].ToString();
                PPSN = reader["ppsnself"].ToString();

                // CodeName is the display text, e.g. code "C001" and name "Smith" give "C001
                // Smith". EditValueChanged matches typed text against this column.
                myTable.Rows.Add(new object[] { intCode, code, name, PPSN, code + "    " + name });
                ids.Add(i, reader.GetInt32(0));
                codes.Add(i, reader.GetString(1));

                i++;
            }

            if (myTable.Rows.Count == 0)
            {
                myTable.Rows.Add(new object[] { 0, "", "", "", "    " });
            }

            // The lookup is not bound to myTable: a binding would write the chosen ID back into
            // the current row of the list it chooses from, the blank first row.

            cmbCode.Properties.DataSource = myTable;
            cmbCode.Properties.DisplayMember = "CodeName";
            // The edit value is the client ID, while the text shown is CodeName.
            cmbCode.Properties.ValueMember = "ID";


            conn.Close();
        }

        /// <summary>
        /// Call before ShowDialog: it sets the heading and the name handed to the new-client dialog
        /// if the user creates one.
        /// </summary>
        public void setLabelText(string text)
        {
            this.lblHeading.Text = "Select a Client for " + text;
            strClientName = text.Trim();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ensures FormClosing lets this close through even after an earlier failed OK.
            boolClose = true;
            this.Close();

        }

        private void cmbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void PromptForCode_Activated(object sender, EventArgs e)
        {
            // Clears the selection every time the form is activated, so a reused dialog does not
            // show a stale choice.
            this.cmbCode.ItemIndex = -1;
        }

        /// <summary>
        /// Every failure path sets boolClose to false, because this button's DialogResult would
        /// otherwise close the form. FormClosing then cancels that one close and the user stays in
        /// the dialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Check if they entered a new client
            if (cmbCode.Text.Trim() == "")
            {
                if (!RelateFunctions.GetDRIVEAccessRight("", "", "New Clients"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Client");
                    this.DialogResult = DialogResult.Cancel;
                    boolClose = false;
                    return;
                }

                if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Client"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Client");
                    this.DialogResult = DialogResult.Cancel;
                    boolClose = false;
                    return;
                }


                if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Tax Return"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Tax Return");
                    this.DialogResult = DialogResult.Cancel;
                    boolClose = false;
                    return;
                }

                // On success the list is refilled before the results are read, so the new client
                // is also present in the lookup.
                if (NewClientCreate())
                {
                    // refersh/repopulate the code list to add the newly created client
                    populateComboBoxFromDatabase();
                    intReturnID = objNewClient.intNewClientID;
                    strReturnCode = objNewClient.strNewClientCode;
                    this.DialogResult = DialogResult.OK;
                    boolClose = true;

                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    boolClose = false;
                }


                return;
            }


            // Selecting an existing client still requires the new-tax-return right.
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Tax Return"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Tax Return");
                this.DialogResult = DialogResult.Cancel;
                boolClose = false;
                return;
            }


            // ID of the row matching the current edit value; with no matching row Convert.ToInt32
            // receives null and yields 0.
            intReturnID = Convert.ToInt32(cmbCode.GetColumnValue("ID"));

            try
            {
                // Any exception from the closed-client check is swallowed, so an error there does
                // not block the selection.
                if(RelateFunctions.IsClosedClient(intReturnID))
                {
                    RelateMessage.MsgInformation("Cannot Import Tax Year for Closed Client.");
                    this.DialogResult = DialogResult.Cancel;
                    boolClose = false;
                    return;
                }
            }
            catch { }

            // Null when the text matches no list row, so free text that names no client is refused
            // here.
            object objCode = cmbCode.GetColumnValue("Code");
            if (objCode == null)
            {
                RelateMessage.MsgInformation("Please select a Client from the list.");
                this.DialogResult = DialogResult.Cancel;
                boolClose = false;
                return;
            }

            strReturnCode = objCode.ToString();

            // boolClose is left as is (true after a previous veto), so this close goes through.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Returns true only when the licence allows one more client and the new-client dialog ends
        /// with OK; otherwise the caller keeps this form open.
        /// </summary>
        private bool NewClientCreate()
        {

            int clientcount = RelateFunctions.PTAXClientCount();

            // Refuses when the licensed count cannot hold one more, unless the licence is
            // unlimited. With NoClients 50 and 50 existing clients, 50 < 51 refuses; with 49
            // existing clients, 50 < 50 is false and creation proceeds.
            if (BriteRel.RegistrationStatus.NoClients < clientcount + 1 && !BriteRel.RegistrationStatus.UnlimitedClient)
            {
                RelateMessage.MsgInformation("You already have " + clientcount + " Personal Tax Clients, cannot add more");
                return false;
            }
            else
            {
                objNewClient = new frm_NewClientDlg(intNewClientCode, (frm_ClientBrw)null, BriteRel.strThemeSkinName, strClientName, true);
                if (objNewClient.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


        }

        /// <summary>
        /// Refreshes the PPS number and address labels for the selected client, or clears them when
        /// no client with a positive ID is selected.
        /// </summary>
        private void cmbCode_EditValueChanged(object sender, EventArgs e)
        {
            int intClientID = 0;
            try
            {
                intClientID = Convert.ToInt32(cmbCode.GetColumnValue("ID"));
                // Moves the list position to the row whose CodeName equals the typed text. Any
                // exception leaves intClientID at 0, which clears the labels below.
                cmbCode.ItemIndex = cmbCode.Properties.GetDataSourceRowIndex("CodeName", this.cmbCode.Text);
            }
            catch { }

            string strAdr1 = "";
            string strAdr2 = "";
            string strAdr3 = "";
            string strAdr4 = "";
            string strCity = "";
            string strCounty = "";

            if (intClientID > 0)
            {
                string strPPSNo = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + intClientID.ToString());

                lbl_PPSNo.Text = strPPSNo;

                // Reads the client's first address (the row referenced by AddrID1); the client ID
                // is passed as a parameter.
                string strGetAdrSQL = "Select A.Addr11,A.Addr12,A.Addr13,A.Addr14,A.City1,A.County1,A.PostCode1 From Client C " +
                                      "Inner Join Address A On A.ID = C.AddrID1 " +
                                      "And C.ID = @ClientID";
                SqlConnection conn1 = new SqlConnection(connString);
                SqlCommand cmdGetAdr = new SqlCommand(strGetAdrSQL, conn1);
                cmdGetAdr.Parameters.AddWithValue("@ClientID", intClientID);
                conn1.Open();
                SqlDataReader DTReader = cmdGetAdr.ExecuteReader();
                while (DTReader.Read())
                {
                    strAdr1 = DTReader["Addr11"].ToString();
                    strAdr2 = DTReader["Addr12"].ToString();
                    strAdr3 = DTReader["Addr13"].ToString();
                    strAdr4 = DTReader["Addr14"].ToString();

                    if (DTReader["City1"].ToString().Trim() != "")
                    {
                        strCity = DTReader["City1"].ToString();
                    }

                    if (DTReader["County1"].ToString().Trim() != "")
                    {
                        strCounty = DTReader["County1"].ToString();
                    }

                    // County and postcode are joined into one line, e.g. "County" and "P1" give
                    // "County - P1", or just "P1" when the county is blank.
                    if (DTReader["PostCode1"].ToString().Trim() != "")
                    {
                        if (strCounty.Trim() != "")
                            strCounty = strCounty + " - " + DTReader["PostCode1"].ToString();
                        else
                            strCounty = DTReader["PostCode1"].ToString();
                    }

                    // The following blocks pull each later non-empty part up into the first empty
                    // slot, so the labels show no gaps. Example: lines "", "Main St", "", "", city
                    // "Town", county "County - P1" end as "Main St", "Town", "County - P1", "",
                    // with the fifth label empty.
                    if (strAdr1.Trim() == "")
                    {
                        if (strAdr2.Trim() != "")
                        {
                            strAdr1 = strAdr2;
                            strAdr2 = "";
                        }

                        if (strAdr1.Trim() == "" && strAdr3.Trim() != "")
                        {
                            strAdr1 = strAdr3;
                            strAdr3 = "";
                        }

                        if (strAdr1.Trim() == "" && strAdr4.Trim() != "")
                        {
                            strAdr1 = strAdr4;
                            strAdr4 = "";
                        }

                        if (strAdr1.Trim() == "" && strCity.Trim() != "")
                        {
                            strAdr1 = strCity;
                            strCity = "";
                        }


                        if (strAdr1.Trim() == "" && strCounty.Trim() != "")
                        {
                            strAdr1 = strCounty;
                            strCounty = "";
                        }
                    }


                    if (strAdr2.Trim() == "")
                    {
                        if (strAdr3.Trim() != "")
                        {
                            strAdr2 = strAdr3;
                            strAdr3 = "";
                        }

                        if (strAdr2.Trim() == "" && strAdr4.Trim() != "")
                        {
                            strAdr2 = strAdr4;
                            strAdr4 = "";
                        }

                        if (strAdr2.Trim() == "" && strCity.Trim() != "")
                        {
                            strAdr2 = strCity;
                            strCity = "";
                        }


                        if (strAdr2.Trim() == "" && strCounty.Trim() != "")
                        {
                            strAdr2 = strCounty;
                            strCounty = "";
                        }
                    }

                    if (strAdr3.Trim() == "")
                    {
                        if (strAdr4.Trim() != "")
                        {
                            strAdr3 = strAdr4;
                            strAdr4 = "";
                        }

                        if (strAdr3.Trim() == "" && strCity.Trim() != "")
                        {
                            strAdr3 = strCity;
                            strCity = "";
                        }


                        if (strAdr3.Trim() == "" && strCounty.Trim() != "")
                        {
                            strAdr3 = strCounty;
                            strCounty = "";
                        }

                    }

                    if (strAdr4.Trim() == "")
                    {
                        if (strCity.Trim() != "")
                        {
                            strAdr4 = strCity;
                            strCity = "";
                        }

                        if (strAdr4.Trim() == "" && strCounty.Trim() != "")
                        {
                            strAdr4 = strCounty;
                            strCounty = "";
                        }

                    }


                    // Only strCity reaches the fifth label, so a county left over after the four
                    // lines are filled moves up into it when the city slot is free.
                    if (strCity.Trim() == "" && strCounty.Trim() != "")
                    {
                        strCity = strCounty;
                        strCounty = "";
                    }
                }

                DTReader.Dispose();
                conn1.Close();


                lblAdr1.Text = strAdr1;
                lblAdr2.Text = strAdr2;
                lblAdr3.Text = strAdr3;
                lblAdr4.Text = strAdr4;
                lblAdr5.Text = strCity;
            }
            else
            {
                // Blank row or unmatched text: clear every detail label.
                lbl_PPSNo.Text = "";
                lblAdr1.Text = "";
                lblAdr2.Text = "";
                lblAdr3.Text = "";
                lblAdr4.Text = "";
                lblAdr5.Text = "";
            }
        }

        private void PromptForCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels a single close and re-arms the flag, so the next close (Cancel, the window's
            // close button or a successful OK) is allowed.
            if (!boolClose)
            {
                e.Cancel = true;
                boolClose = true;
            }
        }

        private void cmbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 46)   // Delete Key Pressed
            {
                // Clearing both value and text makes EditValueChanged clear the labels and makes
                // OK take the new-client path.
                this.cmbCode.EditValue = "";
                this.cmbCode.Text = "";
                cmbCode.ItemIndex = -1;
            }
        }

        private void cmbCode_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Marking the event handled stops the editor rejecting text that matches no list row,
            // so typed text can remain and then be checked in OK.
            cmbCode.Properties.NullText = "";
            e.Handled = true;
        }

        private void cmbCode_Leave(object sender, EventArgs e)
        {
            // Leaving with blank text resets the value to null and clears the details, so no
            // earlier client's data stays on screen.
            if(cmbCode.Text.Trim() == "")
            {
                cmbCode.EditValue = null;
                lbl_PPSNo.Text = "";
                lblAdr1.Text = "";
                lblAdr2.Text = "";
                lblAdr3.Text = "";
                lblAdr4.Text = "";
                lblAdr5.Text = "";
            }
        }





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created it; the base form then
            // disposes its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAdr1 = new System.Windows.Forms.Label();
            this.lblAdr2 = new System.Windows.Forms.Label();
            this.lblAdr3 = new System.Windows.Forms.Label();
            this.lblAdr4 = new System.Windows.Forms.Label();
            this.lblAdr5 = new System.Windows.Forms.Label();
            this.lbl_PPSNo = new System.Windows.Forms.Label();
            this.cmbCode = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHeading.Location = new System.Drawing.Point(12, 12);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(0, 13);
            this.lblHeading.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(120, 215);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "PPS Number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Address";
            // 
            // lblAdr1
            // 
            this.lblAdr1.AutoSize = true;
            this.lblAdr1.Location = new System.Drawing.Point(78, 96);
            this.lblAdr1.Name = "lblAdr1";
            this.lblAdr1.Size = new System.Drawing.Size(0, 13);
            this.lblAdr1.TabIndex = 6;
            // 
            // lblAdr2
            // 
            this.lblAdr2.AutoSize = true;
            this.lblAdr2.Location = new System.Drawing.Point(78, 118);
            this.lblAdr2.Name = "lblAdr2";
            this.lblAdr2.Size = new System.Drawing.Size(0, 13);
            this.lblAdr2.TabIndex = 7;
            // 
            // lblAdr3
            // 
            this.lblAdr3.AutoSize = true;
            this.lblAdr3.Location = new System.Drawing.Point(78, 142);
            this.lblAdr3.Name = "lblAdr3";
            this.lblAdr3.Size = new System.Drawing.Size(0, 13);
            this.lblAdr3.TabIndex = 8;
            // 
            // lblAdr4
            // 
            this.lblAdr4.AutoSize = true;
            this.lblAdr4.Location = new System.Drawing.Point(78, 164);
            this.lblAdr4.Name = "lblAdr4";
            this.lblAdr4.Size = new System.Drawing.Size(0, 13);
            this.lblAdr4.TabIndex = 9;
            // 
            // lblAdr5
            // 
            this.lblAdr5.AutoSize = true;
            this.lblAdr5.Location = new System.Drawing.Point(78, 189);
            this.lblAdr5.Name = "lblAdr5";
            this.lblAdr5.Size = new System.Drawing.Size(0, 13);
            this.lblAdr5.TabIndex = 10;
            // 
            // lbl_PPSNo
            // 
            this.lbl_PPSNo.AutoSize = true;
            this.lbl_PPSNo.Location = new System.Drawing.Point(83, 69);
            this.lbl_PPSNo.Name = "lbl_PPSNo";
            this.lbl_PPSNo.Size = new System.Drawing.Size(0, 13);
            this.lbl_PPSNo.TabIndex = 11;
            // 
            // cmbCode
            // 
            this.cmbCode.EditValue = "";
            this.cmbCode.Location = new System.Drawing.Point(12, 25);
            this.cmbCode.Name = "cmbCode";
            this.cmbCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 15, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 15, "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 25, "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ppsnself", "PPS Number"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "CodeName", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cmbCode.Properties.DisplayMember = "CodeName";
            this.cmbCode.Properties.NullText = "";
            this.cmbCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCode.Size = new System.Drawing.Size(263, 20);
            this.cmbCode.TabIndex = 13;
            this.cmbCode.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cmbCode_ProcessNewValue);
            this.cmbCode.EditValueChanged += new System.EventHandler(this.cmbCode_EditValueChanged);
            this.cmbCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCode_KeyDown);
            this.cmbCode.Leave += new System.EventHandler(this.cmbCode_Leave);
            // 
            // PromptForCode
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(288, 250);
            this.Controls.Add(this.cmbCode);
            this.Controls.Add(this.lbl_PPSNo);
            this.Controls.Add(this.lblAdr5);
            this.Controls.Add(this.lblAdr4);
            this.Controls.Add(this.lblAdr3);
            this.Controls.Add(this.lblAdr2);
            this.Controls.Add(this.lblAdr1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PromptForCode";
            this.Text = "Select Code";
            this.Activated += new System.EventHandler(this.PromptForCode_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PromptForCode_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
