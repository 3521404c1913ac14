/*
 * Lets the user pick a folder and saves it either as the program-wide data-mining path in
 * PTaxSettings or as one client's document path in the Client table. The parameterless constructor
 * shows the current global path. The four-argument constructor switches to client mode when the
 * source is "Client" and prefills the stored client path. Clicking the label opens a folder
 * picker. OK checks that the directory exists and then writes the row. All database work goes
 * through the shared connection taken from BriteRel.Conn, which each step opens when it is closed
 * and closes again afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public class frm_DataMiningSettings : frm_Master
	{
		private SqlConnection sqlConn;
		/// <summary>
		/// Set to true on every OK click, before any validation. It is therefore true even when the
		/// form stays open on a bad path or the save fails; Cancel leaves it untouched.
		/// </summary>
		public bool boolSetDocumentPath;
		/// <summary>
		/// Client row ID used for the lookups and the UPDATE. Only the four-argument constructor
		/// sets it, so it is 0 otherwise.
		/// </summary>
		private int int_ClientID;
		private System.Windows.Forms.Label lbl_Location;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.MemoEdit txt_Location;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Write-only. The connection is shared, opened on demand and closed after each query or
		/// write.
		/// </summary>
		private SqlConnection Connection
		{
			set{sqlConn = value;}
		}

		/// <summary>
		/// An empty value means settings mode, which is what the parameterless constructor leaves.
		/// "Client" selects the client branches in the label click and the OK handler.
		/// </summary>
		private string str_Source = "";
		private string str_Mode = "";

		public frm_DataMiningSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Connection = BriteRel.Conn;
			LoadData();
		}

		public frm_DataMiningSettings(string strSource, string strMode, int intClientID, int intJobID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Connection = BriteRel.Conn;

			str_Source = strSource;
			str_Mode = strMode;
			int_ClientID = intClientID;

			// Only "Client" changes the caption and label. LoadData is not called here, so for any
			// other source the text box starts empty.
			if(strSource == "Client")
			{
				this.Text = "Set Document Path";
				this.lbl_Location.Text = "Set Client Document Path";
				if(strMode == "Add")
				{
					this.txt_Location.Text = "";
				}
				else
				{
					// Every mode other than "Add" shows the path already stored for this client.
					this.txt_Location.Text = RelateFunctions.DocumentPathData("Client",intClientID);
				}
			}
		}
		
		private void LoadData()
		{
			this.txt_Location.Text = BriteRel.DataMiningPath;

			// A blank or whitespace-only stored path falls back to the executable's folder.
			if(this.txt_Location.Text.Trim() == "")
				this.txt_Location.Text = Application.StartupPath;
		}

		#region UI Events
		private void lbl_Location_Click(object sender, System.EventArgs e)
		{
			if(str_Source == "Client")
			{
				string strClientType = RelateFunctions.GetString("Client", "ClientType", int_ClientID);
				string strDocumentPath = RelateFunctions.GetString("Client", "DocumentPath", int_ClientID);

				// Whatever the client type, the picker starts at the stored path, trimmed, or at
				// ClientRootDir when none is stored.
				if(strClientType == "Client" || strClientType == "Prospect")
				{
					if(strDocumentPath == "")
					{
						folderBrowserDialog.SelectedPath = BriteRel.ClientRootDir;
					}
					else
					{
						folderBrowserDialog.SelectedPath = strDocumentPath.Trim();
					}
				}
				else
				{
					if(strDocumentPath == "")
					{
						folderBrowserDialog.SelectedPath = BriteRel.ClientRootDir;
					}
					else
					{												
						folderBrowserDialog.SelectedPath = strDocumentPath.Trim();
					}
				}

				if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.txt_Location.Text = folderBrowserDialog.SelectedPath;
				}
			}
			else
			{
				// Outside client mode the folder comes from the RelateFolder dialog's ReturnPath
				// instead of the standard picker.
				RelateFolder sf = new RelateFolder();
				if(sf.ShowDialog()== DialogResult.OK)
				{
					this.txt_Location.Text = sf.ReturnPath;
				}
			}		
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			boolSetDocumentPath = true;

			// A blank path is rejected only in settings mode. In client mode a blank box skips the
			// existence check, so an empty DocumentPath is written.
			if(this.str_Source == "" && this.txt_Location.Text.Trim() == "")
			{
				RelateMessage.MsgInformation("Choose Directory");
				RelateFunctions.SetFocus(this.txt_Location);
				return;
			}

			if(this.txt_Location.Text.Trim() != "")
			{
				try
				{
					// A malformed path makes the DirectoryInfo constructor throw and reports
					// "Invalid document path". A well-formed path that does not exist reports
					// "Invalid Directory" instead.
					System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(this.txt_Location.Text.Trim());
					if(dirInfo.Exists == false)
					{
						RelateMessage.MsgInformation("Invalid Directory ");
						RelateFunctions.SetFocus(this.txt_Location);
						return; 
					}
				}
				catch
				{
					RelateMessage.MsgInformation("Invalid document path");
											
					Cursor.Current = Cursors.Default;
					RelateFunctions.SetFocus(this.txt_Location);	
					return;
				}
			}

			Cursor.Current = Cursors.WaitCursor;

			SqlTransaction tran = null;
			SqlCommand command = null;
						
				
			if(this.str_Source != "")
			{
				try
				{
					if(str_Source == "Client")
					{
						//Update client document path
						string strSQL = "UPDATE Client SET DocumentPath = @DocumentPath where ID=@ID ";

						if(sqlConn.State == ConnectionState.Closed )
							sqlConn.Open();

						command = new SqlCommand(strSQL, sqlConn);
						// tran is still null here, so the client UPDATE runs without a transaction
						// and the Rollback in the catch is skipped.
						command.Transaction = tran;
						command.Parameters.Add(new SqlParameter("@DocumentPath", SqlDbType.VarChar));
						command.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
						command.Parameters["@DocumentPath"].Value = this.txt_Location.Text.Trim();
						command.Parameters["@ID"].Value = this.int_ClientID;
					}

					// command stays null when the source is non-empty but not "Client". In that
					// case nothing is written and the form simply closes.
					if(command != null)
					{
						command.ExecuteNonQuery();
						command.Dispose();
					}
					sqlConn.Close();

					Cursor.Current = Cursors.Default;
				}
				catch(SqlException SQLex)
				{
					Cursor.Current = Cursors.Default;
					if(tran != null)
						tran.Rollback();
					RelateMessage.ShowException("Save Data Mining Record", SQLex.Message);
				}
			}
			else
			{
				try
				{
					// HasData decides between UPDATE and INSERT. The UPDATE has no WHERE clause,
					// so it changes every PTaxSettings row.
					if(HasData())
					{
						//Update settings
						string strSQL = 
							"UPDATE PTaxSettings SET DataMiningPath = @DataMiningPath, " +
							"LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn";

						// HasData closes the connection before returning, so it must be reopened
						// here.
						if(sqlConn.State == ConnectionState.Closed )
							sqlConn.Open();

						tran = sqlConn.BeginTransaction();
						command = new SqlCommand(strSQL, sqlConn);
						command.Transaction = tran;
						command.Parameters.Add(new SqlParameter("@DataMiningPath", SqlDbType.VarChar));
						command.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
						command.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
						command.Parameters["@DataMiningPath"].Value = this.txt_Location.Text.Trim();
						command.Parameters["@LastChangedBy"].Value = BriteRel.StaffID;
						command.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
					}
					else
					{
						//Insert settings
						string strSQL = 
							"INSERT INTO PTaxSettings (DataMiningPath, CreatedBy, CreatedOn) " +
							"VALUES (@DataMiningPath, @CreatedBy, @CreatedOn) ";

						if(sqlConn.State == ConnectionState.Closed )
							sqlConn.Open();

						tran = sqlConn.BeginTransaction();
						command = new SqlCommand(strSQL, sqlConn);
						command.Transaction = tran;
						command.Parameters.Add(new SqlParameter("@DataMiningPath", SqlDbType.VarChar));
						command.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
						command.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
						command.Parameters["@DataMiningPath"].Value = this.txt_Location.Text.Trim();
						command.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
						command.Parameters["@CreatedOn"].Value = System.DateTime.Now;
					}

					command.ExecuteNonQuery();
					tran.Commit();
					sqlConn.Close();
					command.Dispose();
					tran.Dispose();

					// The cached global path is changed only after Commit succeeds. A SqlException
					// leaves the old value in place.
					BriteRel.DataMiningPath = this.txt_Location.Text.Trim();
					Cursor.Current = Cursors.Default;
				}
				catch(SqlException SQLex)
				{
					Cursor.Current = Cursors.Default;
					if(tran != null)
						tran.Rollback();
					RelateMessage.ShowException("Save Data Mining Record", SQLex.Message);
				}
			}

			// This is reached both after a successful save and after a caught SqlException, so the
			// dialog closes either way. Only the validation returns above keep it open.
			this.Close();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion UI Events

		#region Private
		//This method to check whether the records in PTaxSettings Table is 0 or not to define whether call Update
		private bool HasData()
		{
			// Returns true when PTaxSettings has at least one row. Any exception is swallowed and
			// returns false, which makes the caller INSERT.
			Cursor.Current = Cursors.WaitCursor;
			bool boolYes = false;

			string strSQL = "SELECT COUNT(*) AS CNT FROM PTAXSETTINGS";
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(strSQL, sqlConn);

			try
			{

				if(sqlConn.State == ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				System.Data.SqlClient.SqlDataReader dataReader = null;				
					              
				dataReader = command.ExecuteReader();

				while(dataReader.Read())
				{
					// COUNT(*) yields exactly one row; for example a count of 1 gives true and 0
					// gives false.
					boolYes = (int.Parse(dataReader["CNT"].ToString()) > 0);
				}

				dataReader.Close();
				sqlConn.Close();
				command.Dispose();

				Cursor.Current = Cursors.Default;
			}
			catch {}
			return boolYes;

		}
		#endregion Private

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed designer components are released only on an explicit dispose, not from a
			// finalizer.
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
			this.txt_Location = new DevExpress.XtraEditors.MemoEdit();
			this.lbl_Location = new System.Windows.Forms.Label();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_Location
			// 
			this.txt_Location.EditValue = "";
			this.txt_Location.Location = new System.Drawing.Point(9, 24);
			this.txt_Location.Name = "txt_Location";
			this.txt_Location.Size = new System.Drawing.Size(368, 96);
			this.txt_Location.TabIndex = 52;
			// 
			// lbl_Location
			// 
			this.lbl_Location.AutoSize = true;
			this.lbl_Location.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_Location.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
			this.lbl_Location.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Location.Location = new System.Drawing.Point(8, 6);
			this.lbl_Location.Name = "lbl_Location";
			this.lbl_Location.Size = new System.Drawing.Size(158, 13);
			this.lbl_Location.TabIndex = 51;
			this.lbl_Location.Text = "Save Data Mining Result Sets in";
			this.lbl_Location.Click += new System.EventHandler(this.lbl_Location_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(302, 128);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
			this.btn_Cancel.TabIndex = 54;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(224, 128);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 25);
			this.btn_OK.TabIndex = 53;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// frm_DataMiningSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(386, 160);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.txt_Location);
			this.Controls.Add(this.lbl_Location);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_DataMiningSettings";
			this.Text = "Data Mining Settings";
			((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
