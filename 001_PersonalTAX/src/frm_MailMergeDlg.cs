/*
 * Implements a dialog for adding or editing one row of the PTaxMailMerge table: a description, a
 * category and the path of a Word .doc file. The constructor looks up the signatory's staff code
 * and email, fills the category list and, for a positive record ID, loads the existing row. OK
 * validates the inputs, checks for duplicate descriptions, and then inserts or updates the row.
 * Design writes the caller's rows to a pipe-delimited data file and opens the document in Word
 * with that file attached as its mail-merge source. Every database method uses the single sqlConn
 * field, which is assigned through the Connection setter and opened and closed within each method.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using Word = Microsoft.Office.Interop.Word;

namespace Personal_TAX
{
	public class frm_MailMergeDlg : frm_Master
	{
		/// <summary>
		/// Rows that become merge records; each one is written as one line of the data file in
		/// SetDocumentDesign.
		/// </summary>
		private DataRowCollection RowCloneCollection;
		/// <summary>
		/// Column captions that form the header line of the merge data file.
		/// </summary>
		private DataColumnCollection ColCloneCollection;
		/// <summary>
		/// Zero means a new record, so SaveData inserts; InsertData then replaces it with the new
		/// identity value.
		/// </summary>
		public int intRecID;
		/// <summary>
		/// Shared by every query method; each method reassigns it from BriteRel.Conn and closes it
		/// if it is already open before use.
		/// </summary>
		private SqlConnection sqlConn;
		/// <summary>
		/// Staff name written into the Signature merge field; the code and email below are looked
		/// up from it.
		/// </summary>
		private string strSignature = "";
		private string strSignatoryCode = "";
		private string strSignatoryEmail = "";
		/// <summary>
		/// Passed by reference to the Word COM calls for every optional argument left at its
		/// default.
		/// </summary>
		private Object DefParam = Type.Missing;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.UserControl GrpHdrTop;
		private System.Windows.Forms.Label lbl_Description;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.MemoEdit txt_Document;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevExpress.XtraEditors.TextEdit txt_Description;
		private System.Windows.Forms.ImageList ils_Photo;
		private DevExpress.XtraEditors.SimpleButton btn_Design;
		private System.Windows.Forms.Label lbl_Document;
		private System.Windows.Forms.Label lbl_Category;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_Category;
		/// <summary>
		/// Saved as SourceInfo, and also limits the duplicate-description check to rows with the
		/// same SourceInfo.
		/// </summary>
		private string strDataType = "";

		public frm_MailMergeDlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A RecID greater than zero means edit: the row is loaded and the title changed. Signature
		/// may be empty, in which case no staff lookup runs.
		/// </summary>
		public frm_MailMergeDlg(string DataType, int RecID, DataRowCollection RowCollection, DataColumnCollection ColCollection, string Signature)
		{
			InitializeComponent();
			strDataType = DataType;
			intRecID = RecID;
			strSignature = Signature;
			if(strSignature != "")
			{
				// AssignStaffCodeANDEmail assigns the connection itself, so it can run before the
				// assignment below.
				AssignStaffCodeANDEmail();
			}
			this.Connection = BriteRel.Conn;
			RowCloneCollection = RowCollection;
			ColCloneCollection = ColCollection;
			// Must run before FetchData, because it clears the combo's items and FetchData then
			// sets the loaded category text.
			PupulateCategoryCombo();
			if(intRecID > 0)
			{
				FetchData();
				this.Text = "Edit Mail Merge Document";
			}
			else
			{
				this.Text = "Add Mail Merge Document";
			}
            // The Design button is enabled only when the user's access group grants the "Mail
            // Merge Design" right.
            if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Mail Merge Design") == true)
            {
                btn_Design.Enabled = true;
            }
            else
            {
                btn_Design.Enabled = false;
            }
		}

		/// <summary>
		/// Loads description, category and document path for intRecID into the controls. A
		/// SqlException is reported, and the reader and connection are closed afterwards either
		/// way. A State of 0 is ConnectionState.Closed.
		/// </summary>
		private void FetchData()
		{
			this.Connection = BriteRel.Conn;
			if(sqlConn.State != 0)
			{
				sqlConn.Close();
			}
			SqlDataReader ResultSet = null;
			string strSQL = "SELECT Description,Category, Location, CampaignID, " +
				"Communications FROM PTaxMailMerge WHERE ID  = @ID";
			SqlCommand SelectCommand = new SqlCommand(strSQL, sqlConn);
			SelectCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
			SelectCommand.Parameters["@ID"].Value = intRecID;
			try
			{
				sqlConn.Open();
				ResultSet = SelectCommand.ExecuteReader();
				if(ResultSet.Read())
				{
					txt_Description.Text = ResultSet["Description"].ToString();
					cmb_Category.Text = ResultSet["Category"].ToString();
					SetIntegerValue(ResultSet["CampaignID"]);
					txt_Document.Text = ResultSet["Location"].ToString();
				}
			}
			catch(SqlException Ex)
			{
				RelateMessage.ShowException("Fetch Record", Ex.Message);
			}
			if(ResultSet != null)
			{
				ResultSet.Close();
			}
			sqlConn.Close();
			SelectCommand.Dispose();
			Cursor.Current = Cursors.Default;
		}

        /// <summary>
        /// The checks run in order and stop at the first failure: blank description, duplicate
        /// description, blank document path, then isValidPath. Only after all of them pass is the
        /// record saved and the dialog closed with OK.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
		{
			if(txt_Description.Text.Trim() == "")
			{
				RelateMessage.MsgEnter("Description");
				if(this.ActiveControl != txt_Description)
				{
					txt_Description.Select();
				}
				return;
			}
			if(isDuplicateDescription())
			{
				RelateMessage.MsgInformation("Duplicate Description Entered");
				if(this.ActiveControl != txt_Description)
				{
					txt_Description.Select();
				}
				return;
			}
			if(txt_Document.Text.Trim() == "")
			{
				RelateMessage.MsgInformation("Enter Main Document Location");
				return;
			}
			if(isValidPath() == false)
			{
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				SaveData();
				Cursor.Current = Cursors.Default;
			}
			catch(Exception Ex)
			{
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Save Record", Ex.Message);
			}
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Counts other rows with the same trimmed description and the same SourceInfo, excluding
		/// this record's own ID. For example, re-saving record 7 as "Renewal" does not match
		/// itself, but a second row named "Renewal" with the same SourceInfo does. On a
		/// SqlException the message is shown and false is returned.
		/// </summary>
		private bool isDuplicateDescription()
		{
			bool duplicate = false;
			this.Connection = BriteRel.Conn;
			if(sqlConn.State != 0)
			{
				sqlConn.Close();
			}
			SqlDataReader ResultSet = null;
			string strSQL = "SELECT Count(ID) AS CNT FROM PTaxMailMerge WHERE Description  = @Description " +
				"AND SourceInfo = @SourceInfo AND ID <> @ID";
			SqlCommand SelectCommand = new SqlCommand(strSQL, sqlConn);
			SelectCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
			SelectCommand.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
			SelectCommand.Parameters.Add(new SqlParameter("@SourceInfo", SqlDbType.VarChar));
			SelectCommand.Parameters["@ID"].Value = intRecID;
			SelectCommand.Parameters["@Description"].Value = txt_Description.Text.Trim();
			SelectCommand.Parameters["@SourceInfo"].Value = strDataType;
			try
			{
				sqlConn.Open();
				ResultSet = SelectCommand.ExecuteReader();
				if(ResultSet.Read())
				{
					if(Convert.ToInt32(ResultSet["CNT"].ToString()) > 0)
					{
						duplicate = true;
					}
				}
			}
			catch(SqlException Ex)
			{
				RelateMessage.ShowException("Validate Description Record", Ex.Message);
			}
			if(ResultSet != null)
			{
				ResultSet.Close();
			}
			sqlConn.Close();
			SelectCommand.Dispose();
			return duplicate;
		}

		/// <summary>
		/// The choice rests only on intRecID being exactly zero.
		/// </summary>
		private void SaveData()
		{
			if(intRecID == 0)
			{
				InsertData();
			}
			else
			{
				UpdateData();
			}
		}

		/// <summary>
		/// Any value Convert.ToInt32 rejects, such as DBNull or non-numeric text, yields 0 instead
		/// of throwing.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int intVal = 0;
			try
			{
				intVal = Convert.ToInt32(Val);
			}
			catch
			{
			}
			return intVal;
		}

		private void InsertData()
		{
			Cursor.Current = Cursors.WaitCursor;
			SqlTransaction sqlTran = null; 
			SqlCommand InsertCommand = null; 
			SqlDataReader ResultSet = null;
			try
			{
				if(sqlConn.State == 0)
				{
					sqlConn.Open();
				}
				string strSQL = "INSERT INTO PTaxMailMerge (Description,Category, SourceInfo, " +
					" Location, CreatedBy, CreatedOn) VALUES " +
					"(@Description,@Category, @SourceInfo, " +
					"@Location, @CreatedBy, @CreatedOn) SELECT @@IDENTITY AS ID";
				// On a SqlException the transaction is rolled back and the message shown; the
				// exception is not rethrown to btn_OK_Click.
				sqlTran = sqlConn.BeginTransaction(); 
				InsertCommand = new SqlCommand(strSQL, sqlConn);
				InsertCommand.Transaction = sqlTran; 
				InsertCommand.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
				InsertCommand.Parameters.Add(new SqlParameter("@Category", SqlDbType.VarChar));
				InsertCommand.Parameters.Add(new SqlParameter("@SourceInfo", SqlDbType.VarChar));
				InsertCommand.Parameters.Add(new SqlParameter("@Location", SqlDbType.NText));
				InsertCommand.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar));
				InsertCommand.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
				InsertCommand.Parameters["@Description"].Value = txt_Description.Text.Trim();
				InsertCommand.Parameters["@Category"].Value = cmb_Category.Text.Trim();
				InsertCommand.Parameters["@SourceInfo"].Value = strDataType; 
				InsertCommand.Parameters["@Location"].Value = txt_Document.Text.Trim();
				InsertCommand.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
				// CreatedOn is the client machine's local time, not the server's.
				InsertCommand.Parameters["@CreatedOn"].Value = DateTime.Now;
				ResultSet = InsertCommand.ExecuteReader();
				if(ResultSet.Read())
				{
					try
					{
						intRecID = SetIntegerValue(ResultSet["ID"]); 
					}
					catch
					{ 
					}
				}
				ResultSet.Close();
				sqlTran.Commit();
				sqlConn.Close();
				InsertCommand.Dispose();
				sqlTran.Dispose();
			}
			catch(SqlException Ex)
			{
				Cursor.Current = Cursors.Default;
				if(sqlTran != null)
				{
					sqlTran.Rollback();
				}
				RelateMessage.ShowException("Save Record", Ex.Message);
			}
		}

		/// <summary>
		/// Overwrites every editable column of the row whose ID is intRecID. It stamps
		/// LastChangedBy and LastChangedOn with the current staff ID and local time, and rolls back
		/// on a SqlException.
		/// </summary>
		private void UpdateData()
		{
			Cursor.Current = Cursors.WaitCursor;
			SqlTransaction sqlTran = null; 
			try
			{
				if(sqlConn.State == 0)
				{
					sqlConn.Open();
				}
				string strSQL = "Update PTaxMailMerge Set Description = @Description,Category = @Category, SourceInfo = @SourceInfo, " +
					" Location = @Location," +
					" LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";
				sqlTran = sqlConn.BeginTransaction();
				SqlCommand UpdateCommand = new SqlCommand(strSQL, sqlConn)
				{Transaction=sqlTran,Parameters = {new SqlParameter("@ID", SqlDbType.Int),
				new SqlParameter("@Description", SqlDbType.VarChar),
				new SqlParameter("@Category", SqlDbType.VarChar),
				new SqlParameter("@SourceInfo", SqlDbType.VarChar),				
				new SqlParameter("@Location", SqlDbType.NText),				
				new SqlParameter("@LastChangedBy", SqlDbType.VarChar),
				new SqlParameter("@LastChangedOn", SqlDbType.DateTime)}}; 
				UpdateCommand.Parameters["@ID"].Value = intRecID;
				UpdateCommand.Parameters["@Description"].Value = txt_Description.Text.Trim();
				UpdateCommand.Parameters["@Category"].Value = cmb_Category.Text.Trim(); 
				UpdateCommand.Parameters["@SourceInfo"].Value = strDataType; 
				UpdateCommand.Parameters["@Location"].Value = txt_Document.Text.Trim();
				UpdateCommand.Parameters["@LastChangedBy"].Value = BriteRel.StaffID;
				UpdateCommand.Parameters["@LastChangedOn"].Value = DateTime.Now;
				UpdateCommand.ExecuteNonQuery();
				sqlTran.Commit(); 
				sqlConn.Close();
				UpdateCommand.Dispose();
				sqlTran.Dispose();
			}
			catch(SqlException Ex)
			{
				Cursor.Current = Cursors.Default;
				if(sqlTran != null)
				{
					sqlTran.Rollback();
				}
				RelateMessage.ShowException("Save Record", Ex.Message);
			}
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btn_Open_Click(object sender, System.EventArgs e)
		{

		}

		private void btn_Design_Click(object sender, System.EventArgs e)
		{
			SetDocumentDesign();
		}

		/// <summary>
		/// Clicking the underlined Document label opens a file picker limited to .doc files.
		/// </summary>
		private void lbl_Document_Click(object sender, System.EventArgs e)
		{
			openFileDialog.InitialDirectory = Application.StartupPath;
			openFileDialog.Filter = "Document Files (*.doc)|*.doc";
			openFileDialog.InitialDirectory = "";
			openFileDialog.Multiselect = false; 
			if(openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				// The text box changes only when a file is chosen; a cancelled dialog leaves it as it was.
				txt_Document.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Replaces the designer's default category items with the distinct non-empty categories
		/// already stored in the table. If ExecuteReader fails, Clear is never reached and the
		/// default items stay.
		/// </summary>
		private void PupulateCategoryCombo()
		{
			this.Connection = BriteRel.Conn;
			if(sqlConn.State != 0)
			{
				sqlConn.Close();
			}
			SqlDataReader ResultSet = null;
			string strSQL = "SELECT DISTINCT Category FROM PTaxMailMerge";
			SqlCommand SelectCommand = new SqlCommand(strSQL, sqlConn);
			try
			{
				sqlConn.Open();
				ResultSet = SelectCommand.ExecuteReader();
				cmb_Category.Properties.Items.Clear();
				while(ResultSet.Read())
				{
					if(ResultSet["Category"].ToString() != "")
					{
						cmb_Category.Properties.Items.Add(ResultSet["Category"].ToString());
					}
				}
			}
			catch(SqlException Ex)
			{
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Category Record", Ex.Message);
			}
			if(ResultSet != null)
			{
				ResultSet.Close();
			}
			sqlConn.Close();
			SelectCommand.Dispose();
			Cursor.Current = Cursors.Default;
		}



		/// <summary>
		/// A blank path counts as valid here; btn_OK_Click rejects blank paths before calling this,
		/// while SetDocumentDesign lets Word start a new document. Otherwise the path must end in
		/// .doc, compared without regard to case (so "Renewal.DOC" passes and ".docx" fails), its
		/// folder must exist and the file itself must exist. DirectoryInfo is used only to read
		/// Extension and Parent from the text.
		/// </summary>
		private  bool isValidPath()
		{
			if(txt_Document.Text.Trim() == "")
			{
				return true;
			}
			DirectoryInfo dir = new DirectoryInfo(txt_Document.Text.Trim());
			if(dir.Extension.Trim().ToUpper() == ".DOC")
			{
				if(!new DirectoryInfo(dir.Parent.FullName).Exists)
				{
					RelateMessage.MsgInformation("Invalid Directory Specified");
					RelateFunctions.SetFocus(txt_Document);
					return false;
				}
			}
			else
			{
				RelateMessage.MsgInformation("Invalid Document File Specified");
				return false;
			}
			if(!new FileInfo(txt_Document.Text.Trim()).Exists)
			{
				RelateMessage.MsgInformation("Directory does not contain a Document Template File");
				RelateFunctions.SetFocus(txt_Document);
				return false;
			}
			return true;
		}



		/// <summary>
		/// Requires a valid path and at least one row. It writes the merge data file, then starts
		/// Word, opens the document (or a new blank one when the path is empty), attaches the file
		/// as its data source and shows Word to the user.
		/// </summary>
		private void SetDocumentDesign()
		{
			if(isValidPath() == false)
			{
				return;
			}
			if(RowCloneCollection.Count <= 0)
			{
				RelateMessage.MsgInformation(
					"Word could not merge the main document with the data source " +
					"because the data records were empty or no data records matched your query options");
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The data file sits in the user's Personal folder and is overwritten each time
				// Design is pressed.
				string MergeDataFile = 
					Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RelateMergeData.dat";
				string ColHeaders = "";
				// A column captioned "ID" is skipped by advancing the index past it. For example,
				// captions Name, ID, Address give the header
				// "Name|Address|Signature|SignatoryCode|SignatoryEmail|Today".
				for(int i= 0; i <= ColCloneCollection.Count - 1;i++)
				{
					if(ColCloneCollection[i].Caption.Trim() == "ID")
					{
						i = i + 1;
					}
					if(ColHeaders.Trim() == "")
					{
						ColHeaders += ColCloneCollection[i].Caption.Trim();
					}
					else
					{
						ColHeaders += "|" + ColCloneCollection[i].Caption.Trim();
					}
				}
				// When there are no other columns, Signature starts the header without a leading
				// pipe; data lines below follow the same rule so their fields line up with the
				// header.
				if(ColHeaders.Trim() == "")
				{
					ColHeaders = "Signature";
				}
				else
				{
					ColHeaders += "|Signature";
				}
				ColHeaders += "|SignatoryCode";
				ColHeaders += "|SignatoryEmail";
				ColHeaders += "|Today";
				try
				{
					FileStream FS = new FileStream(MergeDataFile, FileMode.Create, FileAccess.Write);
					StreamWriter SW = new StreamWriter(FS);
					SW.BaseStream.Seek(0, SeekOrigin.Begin);
					SW.WriteLine(ColHeaders);
					foreach(DataRow row in RowCloneCollection)
					{
						string strLine = "";
						// Each row uses its own table's columns with the same "ID" skip as the
						// header, then appends the signature, the signatory code and email, and
						// today's date in the current culture's short date format.
						for(int i= 0; i <= row.Table.Columns.Count - 1;i++)
						{
							if(row.Table.Columns[i].Caption.Trim() == "ID")
							{
								i = i + 1;
							}
							if(strLine.Trim() == "")
							{
								strLine += row[i].ToString().Trim();
							}
							else
							{
								strLine += "|" + row[i].ToString().Trim();
							}
						}
						if(strLine.Trim() == "")
						{
							strLine = strSignature;
						}
						else
						{
							strLine += "|" + strSignature;
						}
						strLine += "|" + strSignatoryCode;
						strLine += "|" + strSignatoryEmail;
						strLine += "|" + DateTime.Today.ToShortDateString();
						SW.WriteLine(strLine);
					}
					SW.Flush();
					FS.Close();
				}
				catch(Exception Ex)
				{
					// If the file cannot be written, Word is never started.
					RelateMessage.ShowException("Save Data File", Ex.Message);
					return;
				}
				// The COM references are released below, but Word is not quit, so it stays open
				// for the user to design the document.
				Word.ApplicationClass wrdApp = new Word.ApplicationClass();
				object oDocumentType = Word.WdDocumentType.wdTypeDocument;
				Word._Document doc;
				if (txt_Document.Text.Trim() != "")
				{
					object oMissing = txt_Document.Text.Trim();
					doc = wrdApp.Documents.Open(ref oMissing, ref DefParam, ref DefParam, ref DefParam,
						ref DefParam, ref DefParam, ref DefParam, ref DefParam, ref DefParam, ref DefParam,
						ref DefParam, ref DefParam);
				}
				else
				{
					object oTemplate = false;
					doc = wrdApp.Documents.Add(ref DefParam, ref oTemplate, ref oDocumentType, ref DefParam);
				}
				// Attaches the freshly written pipe-delimited file, so the merge fields available
				// in Word are the header captions.
				doc.MailMerge.OpenDataSource(MergeDataFile,
					ref DefParam, ref DefParam, ref DefParam, ref DefParam,
					ref DefParam, ref DefParam, ref DefParam, ref DefParam,
					ref DefParam, ref DefParam, ref DefParam, ref DefParam,
					ref DefParam);
				wrdApp.ActiveWindow.View.Type = Word.WdViewType.wdPrintView;
				wrdApp.Visible = true;
				this.Refresh();
				this.Update();
				try
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(wrdApp);
					doc = null;
					wrdApp = null;
				}
				catch{}
				Cursor.Current = Cursors.Default;
			}
			catch(Exception Ex)
			{
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Mail Merge Main Document", Ex.Message);
			}
		}

		/// <summary>
		/// Finds the staff member whose Name equals the trimmed signature and keeps the first
		/// match's Code and Email1. Both fields are cleared first, so an unknown name or a
		/// SqlException leaves them empty in the merge data.
		/// </summary>
		private void AssignStaffCodeANDEmail()
		{
			this.Connection = BriteRel.Conn;
			if(sqlConn.State != 0)
			{
				sqlConn.Close();
			}
			SqlDataReader ResultSet = null;
			string strSQL = "SELECT Code,Email1 FROM Staff where Name =@SignatureName";
			SqlCommand SelectCommand = new SqlCommand(strSQL, sqlConn);
			SelectCommand.Parameters.Add(new SqlParameter("@SignatureName", SqlDbType.VarChar));
			SelectCommand.Parameters["@SignatureName"].Value = strSignature.Trim();
			strSignatoryCode = "";
			strSignatoryEmail = "";
			try
			{
				sqlConn.Open();
				ResultSet = SelectCommand.ExecuteReader();
				if(ResultSet.Read())
				{
					strSignatoryCode = ResultSet["Code"].ToString();
					strSignatoryEmail = ResultSet["Email1"].ToString();
				}
			}
			catch(SqlException Ex)
			{
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Staff Record", Ex.Message);
			}
			if(ResultSet != null)
			{
				ResultSet.Close();
			}
			sqlConn.Close();
			SelectCommand.Dispose();
			Cursor.Current = Cursors.Default;
		}
		#region Methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer-created components container before the base form cleans up.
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
			this.components = new System.ComponentModel.Container();
			this.GrpHdrTop = new System.Windows.Forms.UserControl();
			this.txt_Document = new DevExpress.XtraEditors.MemoEdit();
			this.lbl_Description = new System.Windows.Forms.Label();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.btn_Design = new DevExpress.XtraEditors.SimpleButton();
			this.txt_Description = new DevExpress.XtraEditors.TextEdit();
			this.ils_Photo = new System.Windows.Forms.ImageList(this.components);
			this.lbl_Document = new System.Windows.Forms.Label();
			this.lbl_Category = new System.Windows.Forms.Label();
			this.cmb_Category = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Document.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Category.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// GrpHdrTop
			// 
			this.GrpHdrTop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrpHdrTop.Location = new System.Drawing.Point(6, 0);
			this.GrpHdrTop.Name = "GrpHdrTop";
			this.GrpHdrTop.Size = new System.Drawing.Size(402, 40);
			this.GrpHdrTop.TabIndex = 0;
			this.GrpHdrTop.TabStop = false;
			// 
			// txt_Document
			// 
			this.txt_Document.EditValue = "";
			this.txt_Document.Location = new System.Drawing.Point(100, 106);
			this.txt_Document.Name = "txt_Document";
			this.txt_Document.Size = new System.Drawing.Size(308, 40);
			this.txt_Document.TabIndex = 14;
			// 
			// lbl_Description
			// 
			this.lbl_Description.AutoSize = true;
			this.lbl_Description.Location = new System.Drawing.Point(8, 44);
			this.lbl_Description.Name = "lbl_Description";
			this.lbl_Description.Size = new System.Drawing.Size(60, 13);
			this.lbl_Description.TabIndex = 4;
			this.lbl_Description.Text = "Description";
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(253, 169);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 16;
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(333, 169);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 17;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Design
			// 
			this.btn_Design.Location = new System.Drawing.Point(8, 169);
			this.btn_Design.Name = "btn_Design";
			this.btn_Design.Size = new System.Drawing.Size(75, 23);
			this.btn_Design.TabIndex = 18;
			this.btn_Design.Text = "Design";
			this.btn_Design.Click += new System.EventHandler(this.btn_Design_Click);
			// 
			// txt_Description
			// 
			this.txt_Description.EditValue = "";
			this.txt_Description.Location = new System.Drawing.Point(100, 40);
			this.txt_Description.Name = "txt_Description";
			this.txt_Description.Size = new System.Drawing.Size(308, 20);
			this.txt_Description.TabIndex = 11;
			// 
			// ils_Photo
			// 
			this.ils_Photo.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ils_Photo.ImageSize = new System.Drawing.Size(16, 16);
			this.ils_Photo.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// lbl_Document
			// 
			this.lbl_Document.AutoSize = true;
			this.lbl_Document.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_Document.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
			this.lbl_Document.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Document.Location = new System.Drawing.Point(8, 106);
			this.lbl_Document.Name = "lbl_Document";
			this.lbl_Document.Size = new System.Drawing.Size(55, 13);
			this.lbl_Document.TabIndex = 68;
			this.lbl_Document.Text = "Document";
			this.lbl_Document.Click += new System.EventHandler(this.lbl_Document_Click);
			// 
			// lbl_Category
			// 
			this.lbl_Category.AutoSize = true;
			this.lbl_Category.Location = new System.Drawing.Point(8, 72);
			this.lbl_Category.Name = "lbl_Category";
			this.lbl_Category.Size = new System.Drawing.Size(52, 13);
			this.lbl_Category.TabIndex = 70;
			this.lbl_Category.Text = "Category";
			// 
			// cmb_Category
			// 
			this.cmb_Category.Location = new System.Drawing.Point(100, 72);
			this.cmb_Category.Name = "cmb_Category";
			this.cmb_Category.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Category.Properties.Appearance.Options.UseFont = true;
			this.cmb_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Category.Properties.Items.AddRange(new object[] {
			"Client/Prospect",
			"Staff/Prospect"});
			this.cmb_Category.Size = new System.Drawing.Size(308, 20);
			this.cmb_Category.TabIndex = 12;
			// 
			// frm_MailMergeDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(413, 201);
			this.Controls.Add(this.cmb_Category);
			this.Controls.Add(this.lbl_Category);
			this.Controls.Add(this.lbl_Document);
			this.Controls.Add(this.lbl_Description);
			this.Controls.Add(this.txt_Description);
			this.Controls.Add(this.txt_Document);
			this.Controls.Add(this.btn_Design);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.GrpHdrTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(429, 240);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(429, 240);
			this.Name = "frm_MailMergeDlg";
			this.Text = "Mail Merge";
			((System.ComponentModel.ISupportInitialize)(this.txt_Document.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Category.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		#region Accessors
		/// <summary>
		/// Write-only property; the query methods use it to point sqlConn at BriteRel.Conn before
		/// each use.
		/// </summary>
		private SqlConnection Connection 
		{
			set
			{
				this.sqlConn = value;
			}
		}
		#endregion
	}
}
