/*
 * Shows the e-signing state of one F11 request for the current client, tax year and staff member,
 * and lets the user download the signed copy. The constructor reads the request row through
 * LoadData and fills the labels. It then either shows the stored received date or asks the remote
 * service for a live status through GetDocStatus. The download button calls GetDocStatus in
 * download mode: it checks the status first, then GetSignedDoc fetches and saves the file, and
 * UpdateData stamps ReceivedDate. A completed status seen during a plain status check stamps
 * SigneddDate once through UpdateSignedDate. DateTime.MinValue, produced both by new
 * DateTime(1,1,1) and by Convert.ToDateTime(null), serves throughout as the marker for no date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Security.Cryptography;

  


namespace Personal_TAX
{
    /// 
    /// Summary description for frmEsigningDtls.
    /// 
      public class frmEsigningDtls : frm_Master
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ReqID of the loaded request row; it stays empty when no row is found, which makes
        /// GetDocStatus report that no document key exists.
        /// </summary>
        private string strRequestID ="";
        private DevExpress.XtraEditors.PanelControl pnlBody;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Label label2;
        private Label lblSigStatus;
        private DevExpress.XtraEditors.SimpleButton btn_Download;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label lblReqToMail;
        private Label lblReqFromMail;
        private Label lblReqDate;
        private DevExpress.XtraEditors.MemoEdit txtDocStatus;

        public frmEsigningDtls()
        {          
            InitializeComponent();

            strRequestID = "";
            DataTable dt_DocStatus = this.LoadData();

            // LoadData swallows database errors and returns the table as filled so far, so a
            // failed query usually lands in the else branch and reads as no F11 sent.
            if (dt_DocStatus.Rows.Count > 0)
            {
                lblSigStatus.Text = "Status of F11 sent for E-Signing.";
                this.btn_Download.Enabled = true;
                
                // MinValue here means no received date; it keeps that value unless a row carries a
                // convertible ReceivedDate.
                DateTime ldtReceiveddate= new DateTime(1,1,1);

                // Every row overwrites the same labels and fields, so with more than one matching
                // row the last row's values are shown and used.
                foreach (DataRow dr_D in dt_DocStatus.Rows)
                {
                    // SetDateTimeValue turns DBNull or unconvertible values into MinValue, which
                    // equals Convert.ToDateTime(null), so a missing RequestDate shows NA.
                    lblReqDate.Text = frmEsigningDtls.SetDateTimeValue( dr_D["RequestDate"]) != Convert.ToDateTime(null) ?  frmEsigningDtls.SetDateTimeValue(dr_D["RequestDate"]).ToString("dd/MM/yyyy") : "NA";
                    lblReqToMail.Text = frmEsigningDtls.SetString(dr_D["EMail"]).Trim().Length > 0 ? frmEsigningDtls.SetString(dr_D["EMail"]).Trim() : "NA";
                    strRequestID = frmEsigningDtls.SetString(dr_D["ReqID"]).Trim();
                    // The conditional keeps the converted value either way; a null ReceivedDate
                    // stays MinValue.
                    ldtReceiveddate = frmEsigningDtls.SetDateTimeValue(dr_D["ReceivedDate"]) != Convert.ToDateTime(null) ? frmEsigningDtls.SetDateTimeValue(dr_D["ReceivedDate"]) : Convert.ToDateTime(null);
                    
                }

                // The sender address comes from DefaultMailSettings for the current staff member;
                // an empty result shows NA.
                string lstrFromMail = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "EMail", "Where StaffID=" + BriteRel.StaffID.ToString());
                lblReqFromMail.Text = lstrFromMail.Trim().Length > 0 ? lstrFromMail.Trim() : "NA";

                // A stored ReceivedDate means the signed copy was already downloaded, so no
                // network status call is made; otherwise the live status is fetched, and that call
                // may also stamp SigneddDate.
                if (ldtReceiveddate != Convert.ToDateTime(null))
                {
                    txtDocStatus.Text = "Last Downloaded Signed F11 on " + ldtReceiveddate.ToString("dd/MM/yyyy".ToString());
                }
                else
                {
                    txtDocStatus.Text = GetDocStatus(strRequestID, false);
                }
                
            }
            else
            {
                // With no request row the download button is disabled and every field shows NA, so
                // the download path is not offered.
                this.btn_Download.Enabled = false;
                lblSigStatus.Text = "There is no F11 sent for E-Signing.";

                lblReqDate.Text = "NA";
                lblReqFromMail.Text = "NA";
                lblReqToMail.Text = "NA";
                txtDocStatus.Text = "NA";
            }


        }
        /// <summary>
        /// Converts a field value to a DateTime and returns MinValue when the conversion throws, as
        /// it does for DBNull or text that is not a date. Callers compare the result against
        /// Convert.ToDateTime(null), which is the same MinValue.
        /// </summary>
        static DateTime SetDateTimeValue(object Val)
        {
            DateTime ldt_date = new DateTime(1, 1, 1);
            try
            {
                ldt_date = Convert.ToDateTime(Val);
            }
            catch { }
            return ldt_date;
        }
        /// <summary>
        /// Returns the text of a field value; Convert.ToString yields an empty string for null and
        /// DBNull, so callers can Trim the result without null checks.
        /// </summary>
        public static string SetString(object obj)
        {
            string sTemp = "";
            try
            {
                sTemp = Convert.ToString(obj);
            }
            catch { }
            return sTemp;
        }
        /// /// Load data from database for default data
        /// 
        /// Loads data
        private DataTable LoadData()
        {
            String strSQL = "";
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand myCommand = null;
            SqlDataAdapter myAdapter = null;
            DataTable dtEditData = new DataTable();
            try
            {

                // Selects the signed-document rows matching the current ClientID, PTaxYearID and
                // StaffID, with all three passed as int parameters.
                strSQL = "SELECT  ReqID , RequestDate , ReceivedDate , EMail from PTAXSignedDocDetials "
                + " where ClientID = @ClientID and PTaxYearID =@PTaxYearID and StaffID =@StaffID ";

                myConnection = new SqlConnection(BriteRel.ConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = myConnection;
                myCommand.Parameters.Clear();
                myCommand.CommandText = strSQL;               
          
               
                myCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));

                myCommand.Parameters["@ClientID"].Value = BriteRel.ClientID;
                myCommand.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                myCommand.Parameters["@StaffID"].Value = BriteRel.StaffID;
                myAdapter = new SqlDataAdapter(myCommand);
                myAdapter.Fill(dtEditData);

            }
            catch (Exception ex)
            {
                // The message is captured but not shown, so the caller receives whatever rows were
                // filled before the failure, usually none.
                string s = ex.Message;
            }
            finally
            {
                if (myAdapter != null)
                {
                    myAdapter.Dispose();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
                if (myConnection != null)
                {
                    // Closing in finally releases the connection whether or not the query
                    // succeeded.
                    myConnection.Close();
                }
            }
            return dtEditData;
        }
        /// <summary>
        /// Requests the signed document and writes it into a folder the user picks, replacing an
        /// existing file of the same name. Returns true only when the file has been written; a
        /// cancelled folder dialog returns false.
        /// </summary>
        private bool GetSignedDoc(string strRequestID)
        {
            bool bValue = false;
            string prod = "PTAX";
            string serialNo = "";
            
            string actKey = "";
            // Serial number and activation key come from the first two columns of the first row;
            // with no row both stay empty and the request still goes out.
            DataTable dt = RelateFunctions.GetSerialNo_ActivationKey();
            if (dt.Rows.Count > 0)
            {
                serialNo = dt.Rows[0][0].ToString();
                actKey = dt.Rows[0][1].ToString();
            }

            DocumentRequest dr = new DocumentRequest
            {
                Product = prod,
                SerialNo = serialNo,
                SentAt = DateTime.UtcNow,
                Hash="",
                RequestID=strRequestID

            };

            // The hash covers the JSON of the request while Hash is still an empty string, with
            // the activation key appended, so the key itself is never serialized into the request.
            // A change to the request's fields after this line would not be covered by the hash.
            dr.Hash = ComputeHash(JsonConvert.SerializeObject(dr), actKey);
              // Sets the process-wide protocol list before the web call; it affects every later
              // ServicePointManager connection in the application, not only this one.
              System.Net.ServicePointManager.SecurityProtocol =
                System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
           
            var retDoc = dr.GetDocument();
            // A null or empty Errors list counts as success.
            if (retDoc.Errors == null || retDoc.Errors.Count == 0)
            {
                try
                {
                    string strFilePath = "";
                    // Cancelling the dialog skips the write and leaves bValue false.
                    FolderBrowserDialog fbdlg = new FolderBrowserDialog();
                    fbdlg.Description = "Path for F11 File";
                    if (fbdlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // Path.GetFileName strips any folder part from the service's file name, so
                        // the file lands directly in the chosen folder.
                        strFilePath = fbdlg.SelectedPath + "\\" + System.IO.Path.GetFileName(retDoc.FileName);
                        
                        System.IO.FileInfo fl = new System.IO.FileInfo(strFilePath);
                        if (fl.Exists)
                        {
                            // Resetting the attributes to Normal lets a read-only file of the same
                            // name be deleted.
                            fl.Attributes = System.IO.FileAttributes.Normal;
                            fl.Delete();
                            fl = null;
                        }
                        // The document arrives as Base64 text; invalid text throws
                        // FormatException, which the catch reports as a save failure.
                        System.IO.File.WriteAllBytes(strFilePath, Convert.FromBase64String(retDoc.Document));
                        RelateMessage.MsgInformation("Signed F11 downloaded to " + strFilePath);
                        bValue = true;
                    }
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgError("Failed to save.\r\n" + ex.Message);
                }
            }
            else
            {
                string strError = "Error downloading document.\r\n";
                // Each service error is added on its own line after the heading.
                foreach (string err in retDoc.Errors)
                {
                    strError = strError + err + "\r\n";
                }

                RelateMessage.MsgInformation(strError);
            }
            return bValue;
        }
        /// <summary>
        /// Asks the service for the request's status. With boolDownload false it only returns text
        /// for the status box; with true it also shows messages and, on an error-free status,
        /// downloads the file. The returned string is shown by the constructor but ignored by the
        /// button handler.
        /// </summary>
        private string GetDocStatus(string strRequestID, bool boolDownload)
        {

            // A blank key skips the network call entirely.
            if (strRequestID.Trim() == "")
            {
                if (boolDownload) { RelateMessage.MsgInformation("No Document Key found."); }
                return "No Document Key found.";
            }

              System.Net.ServicePointManager.SecurityProtocol =
                System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;           
           
            var statusRequest = new StatusRequest();

            var ret = statusRequest.GetStatus(strRequestID);
            // Only service errors block either mode; a download goes ahead whatever the status
            // text says.
            if (ret.Errors == null || ret.Errors.Count == 0)
            {
                if (boolDownload)
                {
                    // The download date is saved only after a successful GetSignedDoc, so a
                    // cancelled folder dialog does not stamp ReceivedDate.
                    if (GetSignedDoc(strRequestID))
                    {
                        this.UpdateData();
                        return "Signed F11 downloaded.";
                       
                    }
                    return "Error on Downloading the F11.";
                }
                else
                {
                    string strValue =  ret.Status;
                    // A case-sensitive substring match on the service's status text decides that
                    // signing is finished.
                    if (strValue.IndexOf("Signing is completed") >= 0)
                    {
                        UpdateSignedDate();
                    }
                    return strValue;
                }
            }
            else
            {
                string strError = "Error retrieving status.\r\n";
                foreach (string err in ret.Errors)
                {
                    strError = strError + err + "\r\n";
                }
                // Only download mode pops up the error; status mode just returns it for the memo.
                if (boolDownload) {  RelateMessage.MsgInformation(strError); }
                
                return strError;
            }
        }
        /// <summary>
        /// Returns the SHA-256 digest of the UTF-8 bytes of the serialized text followed by the
        /// key, as lowercase hex. The 32-byte digest gives 64 characters; a byte of 10, for
        /// example, is written as 0a because of the x2 format.
        /// </summary>
        private static string ComputeHash(string SerialisedObject, string ActivationKey)
        {
            SHA256Managed sha256hash = new SHA256Managed();
            StringBuilder sbHashValue = new StringBuilder();

            byte[] data = sha256hash.ComputeHash(Encoding.UTF8.GetBytes(SerialisedObject + ActivationKey));
            foreach (byte b in data)
            {
                sbHashValue.Append(b.ToString("x2"));
            }
            return sbHashValue.ToString();
        }
        /// <summary>
        /// Stamps ReceivedDate with the local current time on every row for the current client,
        /// year and staff, then shows that date in the status box. Only SqlException is caught and
        /// reported; other exceptions, such as a failure to build the connection, reach the caller.
        /// </summary>
        public bool UpdateData()
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                myConnection = new SqlConnection(BriteRel.ConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = myConnection;
                String strSQL = "UPDATE PTAXSignedDocDetials SET ReceivedDate=@ReceivedDate where ClientID = @ClientID and PTaxYearID =@PTaxYearID and StaffID =@StaffID";

                myCommand.CommandText = strSQL;
  
                myCommand.Parameters.Add(new SqlParameter("@ReceivedDate", SqlDbType.DateTime));
                myCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
   

                myCommand.Parameters["@ReceivedDate"].Value = System.DateTime.Now;
                myCommand.Parameters["@ClientID"].Value = BriteRel.ClientID;
                myCommand.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                myCommand.Parameters["@StaffID"].Value = BriteRel.StaffID;
  

                myCommand.ExecuteNonQuery();
             
                // Once this is written, the next opening of the form takes the ReceivedDate branch
                // in the constructor and shows the same kind of text.
                txtDocStatus.Text = "Last Downloaded Signed F11 on " + System.DateTime.Now.ToString("dd/MM/yyyy".ToString());
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE E-Mail Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (myCommand != null) myCommand.Dispose();
                if (myConnection != null) myConnection.Close();
            }
        }

        /// <summary>
        /// Records the first time a completed status was seen. If SigneddDate already holds a date,
        /// it returns true without writing, so later status checks keep the original date.
        /// </summary>
        public bool UpdateSignedDate()
        {
            DateTime ldt_SigneddDate= new DateTime(1,1,1);
            // The lookup for an existing date filters by client and tax year only, while the
            // update below also filters by staff.
            ldt_SigneddDate = RelateFunctions.GetDateTimeFieldValue("PTAXSignedDocDetials", "SigneddDate", "where ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString());

            ldt_SigneddDate =  ldt_SigneddDate!= Convert.ToDateTime(null) ?  ldt_SigneddDate : Convert.ToDateTime(null);


            if (ldt_SigneddDate != Convert.ToDateTime(null))
            {
                return true;
            }
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                myConnection = new SqlConnection(BriteRel.ConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = myConnection;
                String strSQL = "UPDATE PTAXSignedDocDetials SET SigneddDate=@SigneddDate where ClientID = @ClientID and PTaxYearID =@PTaxYearID and StaffID =@StaffID";

                myCommand.CommandText = strSQL;

                myCommand.Parameters.Add(new SqlParameter("@SigneddDate", SqlDbType.DateTime));
                myCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                myCommand.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));


                myCommand.Parameters["@SigneddDate"].Value = System.DateTime.Now;
                myCommand.Parameters["@ClientID"].Value = BriteRel.ClientID;
                myCommand.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                myCommand.Parameters["@StaffID"].Value = BriteRel.StaffID;


                myCommand.ExecuteNonQuery();

                // The affected row count is not checked, so true is returned even when no row
                // matched.
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE E-Mail Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (myCommand != null) myCommand.Dispose();
                if (myConnection != null) myConnection.Close();
            }
        }

        #region ------------------------------------  Designer generated Code  ----------------------
        /// <summary>
        /// Runs the status check in download mode; the returned text is discarded, and the status
        /// box changes only if UpdateData succeeds.
        /// </summary>
        private void btn_Download_Click(object sender, System.EventArgs e)
        {
            GetDocStatus(strRequestID, true);
        }
        /// <summary>
        /// Attached to the status memo's Enter event in InitializeComponent; its body is empty, so
        /// entering the memo does nothing.
        /// </summary>
        private void medit_prsiexemptreasonself_Properties_Enter(object sender, System.EventArgs e)
        {
         
        }



        #region IDisposable Members

        /// <summary>
        /// Disposes designer components only when called with disposing true rather than from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {

            this.pnlBody = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDocStatus = new DevExpress.XtraEditors.MemoEdit();
            this.lblReqToMail = new System.Windows.Forms.Label();
            this.lblReqFromMail = new System.Windows.Forms.Label();
            this.lblReqDate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSigStatus = new System.Windows.Forms.Label();
            this.btn_Download = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.simpleButton1);
            this.pnlBody.Controls.Add(this.panelControl1);
            this.pnlBody.Controls.Add(this.lblSigStatus);
            this.pnlBody.Controls.Add(this.btn_Download);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(619, 308);
            this.pnlBody.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(535, 278);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "&Close";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtDocStatus);
            this.panelControl1.Controls.Add(this.lblReqToMail);
            this.panelControl1.Controls.Add(this.lblReqFromMail);
            this.panelControl1.Controls.Add(this.lblReqDate);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Location = new System.Drawing.Point(9, 46);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(601, 226);
            this.panelControl1.TabIndex = 3;
            // 
            // txtDocStatus
            // 
            this.txtDocStatus.Location = new System.Drawing.Point(225, 123);
            this.txtDocStatus.Name = "txtDocStatus";
            this.txtDocStatus.Properties.AcceptsReturn = false;
            this.txtDocStatus.Properties.AllowFocused = false;
            this.txtDocStatus.Properties.AllowMouseWheel = false;
            this.txtDocStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtDocStatus.Properties.Appearance.BackColor2 = System.Drawing.SystemColors.ControlLight;
            this.txtDocStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocStatus.Properties.Appearance.Options.UseBackColor = true;
            this.txtDocStatus.Properties.Appearance.Options.UseFont = true;
            this.txtDocStatus.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Control;
            this.txtDocStatus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDocStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDocStatus.Properties.MaxLength = 1000;
            this.txtDocStatus.Properties.ReadOnly = true;
            this.txtDocStatus.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDocStatus.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.txtDocStatus.Size = new System.Drawing.Size(360, 88);
            this.txtDocStatus.TabIndex = 375;
            // 
            // lblReqToMail
            // 
            this.lblReqToMail.AutoSize = true;
            this.lblReqToMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqToMail.Location = new System.Drawing.Point(225, 87);
            this.lblReqToMail.Name = "lblReqToMail";
            this.lblReqToMail.Size = new System.Drawing.Size(24, 14);
            this.lblReqToMail.TabIndex = 8;
            this.lblReqToMail.Text = "NA";
            // 
            // lblReqFromMail
            // 
            this.lblReqFromMail.AutoSize = true;
            this.lblReqFromMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqFromMail.Location = new System.Drawing.Point(225, 51);
            this.lblReqFromMail.Name = "lblReqFromMail";
            this.lblReqFromMail.Size = new System.Drawing.Size(24, 14);
            this.lblReqFromMail.TabIndex = 7;
            this.lblReqFromMail.Text = "NA";
            // 
            // lblReqDate
            // 
            this.lblReqDate.AutoSize = true;
            this.lblReqDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqDate.Location = new System.Drawing.Point(225, 15);
            this.lblReqDate.Name = "lblReqDate";
            this.lblReqDate.Size = new System.Drawing.Size(24, 14);
            this.lblReqDate.TabIndex = 6;
            this.lblReqDate.Text = "NA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Document Status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Request Sent To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Request Sent From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date Sent for E-Signing";
            // 
            // lblSigStatus
            // 
            this.lblSigStatus.AutoSize = true;
            this.lblSigStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigStatus.Location = new System.Drawing.Point(12, 15);
            this.lblSigStatus.Name = "lblSigStatus";
            this.lblSigStatus.Size = new System.Drawing.Size(228, 16);
            this.lblSigStatus.TabIndex = 0;
            this.lblSigStatus.Text = "There is no F11 sent for E-Signing.";
            // 
            // btn_Download
            // 
            this.btn_Download.Location = new System.Drawing.Point(406, 278);
            this.btn_Download.Name = "btn_Download";
            this.btn_Download.Size = new System.Drawing.Size(116, 23);
            this.btn_Download.TabIndex = 1;
            this.btn_Download.Text = "Download Signed F11";
            this.btn_Download.Click += new System.EventHandler(this.btn_Download_Click);
            // 
            // frmEsigningDtls
            // 
            this.ClientSize = new System.Drawing.Size(619, 308);
            this.Controls.Add(this.pnlBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEsigningDtls";
            this.Text = "Signed F11 Details";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #endregion
    }

   
}
