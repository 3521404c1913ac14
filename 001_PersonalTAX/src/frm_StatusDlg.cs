/*
 * A modal dialog that adds, views or updates one status record, taking the table from the status
 * type: client, staff, job or project, supplier, or entity type. The constructors store the mode,
 * the original description and the type, then InitDialog picks the table and, for entity types,
 * swaps the combo's posting actions for reserved type names. On Load, ShowData fills the caption
 * and fields, then SetControls arranges the buttons. OK validates, checks for duplicates in the
 * same table, saves through the shared ClientStatus object and leaves the trimmed description in
 * strSelText. Closing with unsaved edits asks whether to save first.
 */
#region UsingDirectives
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Personal_TAX
{
	public class frm_StatusDlg : frm_Master
	{
		#region Variables

		#region Controls
		private System.Windows.Forms.Panel pnl_ClientStatus;
		private System.Windows.Forms.Label lbl_Action;
		private DevExpress.XtraEditors.TextEdit txt_ClientStatus;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private System.Windows.Forms.Label lbl_Description;
		#endregion
			
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// strStatusDesc is the description the dialog opened with; it is used to find the record's
		/// ID and becomes OldDescription on update.
		/// </summary>
		private string strEntryMode, strStatusDesc;
		private bool boolIsClient;
		/// <summary>
		/// Set only by InitDialog; it stays null for a type that none of its branches match.
		/// </summary>
		private string strTable, strUserName; 
		private DevExpress.XtraEditors.ComboBoxEdit cmb_Action;
		/// <summary>
		/// Set by edit events and cleared after load, after a save and on Cancel; Closing prompts
		/// only while it is true.
		/// </summary>
		private bool boolChanged;
		private DateTime dtToday;		
		private ClientStatus objClientStatus;
		private string strStatusType;		
		/// <summary>
		/// Result for the caller to read after DialogResult.OK; it stays empty until OK succeeds.
		/// </summary>
		public string strSelText; 
		System.Collections.ArrayList arlReservedEntityType; 

		#endregion

		#region Constructors
		/// <summary>
		/// true maps to "Client" and false to "Staff", so this overload cannot open job, supplier
		/// or entity type statuses.
		/// </summary>
		public frm_StatusDlg(string strMode, string strStatus, bool boolIsClientStatus)
		{
			InitializeComponent();
			strUserName = System.Environment.UserName;
			dtToday = DateTime.Now;
			arlReservedEntityType = new ArrayList();
			strEntryMode = strMode;
			strStatusDesc = strStatus;
			boolIsClient = boolIsClientStatus;
			if (boolIsClient) 
			{
				strStatusType = "Client";
			}				
			else
			{
				strStatusType = "Staff";
			}
				
			objClientStatus = new ClientStatus();
			objClientStatus.Connection = BriteRel.Conn;
			InitDialog();
		}


		/// <summary>
		/// Only the exact string "Client" sets boolIsClient; every other type relies on
		/// InitDialog's string checks.
		/// </summary>
		public frm_StatusDlg(string strMode, string strStatus, string strType)
		{
			InitializeComponent();
			strUserName = System.Environment.UserName;
			dtToday = DateTime.Now;
			arlReservedEntityType = new ArrayList();
			strEntryMode = strMode;
			strStatusDesc = strStatus;
			strStatusType = strType;
			if (strType == "Client") 
			{
				boolIsClient = true; 
			} 
			else 
			{ 
				boolIsClient = false; 
			}
			objClientStatus = new ClientStatus();
			objClientStatus.Connection = BriteRel.Conn;
			InitDialog();
		}

		#endregion
	
	
		#region Methods

		private void InitDialog()
		{
			// boolIsClient is tested first, so a client dialog always uses ClientStatus whatever
			// strStatusType holds.
			if (boolIsClient)
			{
				strTable = "ClientStatus";
			}
				 
			else if(strStatusType == "Staff") 
			{
				strTable = "StaffStatus";
			}  
			else if (strStatusType == "Job" || strStatusType == "Project") 
			{
				strTable = "JobStatus"; 
			} 
			else if(strStatusType == "Supplier")
			{
				strTable = "SupplierStatus";				
			}
			else if (strStatusType == "Entity Type") 
			{
				strTable = "EntityType";
			}
			strSelText = ""; 
			if (strStatusType == "Entity Type")
			{ 
				lbl_Description.Text = "Entity Description"; 
				lbl_Action.Text = "Similar To"; 
				// This removes the designer's three posting actions, so for entity types index 0
				// becomes "Sole Trader" and ShowData's posting-flag indexes no longer apply.
				cmb_Action.Properties.Items.Clear();
				arlReservedEntityType.Clear();
				arlReservedEntityType.Add("Sole Trader"); 
				arlReservedEntityType.Add("Individual");
				cmb_Action.Properties.Items.AddRange(arlReservedEntityType);
				cmb_Action.Width = 210; 
				
			}
		}


		private void SetControls()
		{
			txt_ClientStatus.Focus();
			// View mode moves OK into Cancel's place and hides Cancel, leaving OK as the only
			// button.
			if (strEntryMode == "View") 
			{
				btn_OK.Left = btn_Cancel.Left; 
				btn_Cancel.Visible = false;
				btn_OK.Focus();
			}
		}
		
		private void ShowData()
		{			
			// Caption example: mode "View" with type "Supplier" gives "View Supplier Account
			// Status", and type "Staff" gives "View Staff Status".
			if (boolIsClient) 
			{
				Text = strEntryMode + " Client Account Status";
			}
			else if(strStatusType != "Staff" && strStatusType != "Entity Type")
			{
				Text= strEntryMode + " " + strStatusType + " Account Status";
			}
			else if(strStatusType != "Entity Type")
			{
				Text = strEntryMode + " " + strStatusType + " Status";
			}
			else
			{
				Text = strEntryMode + " " + strStatusType; 
			}
			if (strEntryMode == "Add") 
			{
				// Add mode preselects the first item: "Allow Posting", or "Sole Trader" for entity
				// types.
				cmb_Action.Text = cmb_Action.Properties.Items[0].ToString();
			}
			else
			{
				objClientStatus.TableName = strTable;
				objClientStatus.Description = strStatusDesc.Trim();
				// The record is found by its trimmed description, so the description must be
				// unique within strTable.
				objClientStatus.ID = RelateFunctions.GetID(strTable, "Description", strStatusDesc.Trim());
				if (objClientStatus.FetchData()) 
				{
					txt_ClientStatus.Text = objClientStatus.Description;
					if (strStatusType != "Entity Type") 
					{
						// Flag "A" selects item 0, "D" item 1, and any other value item 2, the
						// warning action in the designer's list order.
						if (objClientStatus.PostFlag == "A") 
						{
							cmb_Action.Text = cmb_Action.Properties.Items[0].ToString();
						}
						else if (objClientStatus.PostFlag == "D") 
						{
							cmb_Action.Text = cmb_Action.Properties.Items[1].ToString();
						} 
						else 
						{
							cmb_Action.Text = cmb_Action.Properties.Items[2].ToString();
						}
					}
					if (strStatusType == "Entity Type")
					{
						string CopyOfName = RelateFunctions.GetString("EntityType","Description",objClientStatus.CopyOfID);
						// IndexOf gives -1 when the cloned name is not one of the two reserved
						// entries, which leaves the combo with no selection.
						cmb_Action.SelectedIndex = cmb_Action.Properties.Items.IndexOf(CopyOfName.Trim()); 
					}
				} 
				else
				{
					RelateMessage.MsgError(objClientStatus.ErrorMsg); 
				}
			}
		}


		#endregion

		#region Windows Forms Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// ShowData depends on the order of the three posting actions added here; index 0 is Allow,
		/// 1 is Deny and 2 is Warn.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_Description = new System.Windows.Forms.Label();
			this.pnl_ClientStatus = new System.Windows.Forms.Panel();
			this.cmb_Action = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lbl_Action = new System.Windows.Forms.Label();
			this.txt_ClientStatus = new DevExpress.XtraEditors.TextEdit();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.pnl_ClientStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Action.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ClientStatus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Description
			// 
			this.lbl_Description.AutoSize = true;
			this.lbl_Description.Location = new System.Drawing.Point(7, 12);
			this.lbl_Description.Name = "lbl_Description";
			this.lbl_Description.Size = new System.Drawing.Size(94, 13);
			this.lbl_Description.TabIndex = 7;
			this.lbl_Description.Text = "Status &Description";
			// 
			// pnl_ClientStatus
			// 
			this.pnl_ClientStatus.Controls.Add(this.cmb_Action);
			this.pnl_ClientStatus.Controls.Add(this.lbl_Action);
			this.pnl_ClientStatus.Controls.Add(this.txt_ClientStatus);
			this.pnl_ClientStatus.Controls.Add(this.btn_Cancel);
			this.pnl_ClientStatus.Controls.Add(this.btn_OK);
			this.pnl_ClientStatus.Controls.Add(this.lbl_Description);
			this.pnl_ClientStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_ClientStatus.Location = new System.Drawing.Point(0, 0);
			this.pnl_ClientStatus.Name = "pnl_ClientStatus";
			this.pnl_ClientStatus.Size = new System.Drawing.Size(354, 95);
			this.pnl_ClientStatus.TabIndex = 0;
			// 
			// cmb_Action
			// 
			this.cmb_Action.Location = new System.Drawing.Point(132, 34);
			this.cmb_Action.Name = "cmb_Action";
			this.cmb_Action.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Action.Properties.Appearance.Options.UseFont = true;
			this.cmb_Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Action.Properties.Items.AddRange(new object[] {
            "Allow Posting",
            "Deny Posting",
            "Warn Before Posting"});
			this.cmb_Action.Size = new System.Drawing.Size(146, 20);
			this.cmb_Action.TabIndex = 9;
			this.cmb_Action.SelectedIndexChanged += new System.EventHandler(this.cmb_Action_SelectedIndexChanged);
			this.cmb_Action.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_Action_Spin);
			// 
			// lbl_Action
			// 
			this.lbl_Action.AutoSize = true;
			this.lbl_Action.Location = new System.Drawing.Point(7, 36);
			this.lbl_Action.Name = "lbl_Action";
			this.lbl_Action.Size = new System.Drawing.Size(75, 13);
			this.lbl_Action.TabIndex = 8;
			this.lbl_Action.Text = "Posting &Action";
			// 
			// txt_ClientStatus
			// 
			this.txt_ClientStatus.EditValue = "";
			this.txt_ClientStatus.Location = new System.Drawing.Point(132, 8);
			this.txt_ClientStatus.Name = "txt_ClientStatus";
			this.txt_ClientStatus.Size = new System.Drawing.Size(213, 20);
			this.txt_ClientStatus.TabIndex = 1;
			this.txt_ClientStatus.TextChanged += new System.EventHandler(this.txt_ClientStatus_TextChanged);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(270, 64);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(190, 64);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 3;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// frm_StatusDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(354, 95);
			this.Controls.Add(this.pnl_ClientStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_StatusDlg";
			this.Text = "Status";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_ClientStatusDlg_Closing);
			this.Load += new System.EventHandler(this.frm_ClientStatusDlg_Load);
			this.pnl_ClientStatus.ResumeLayout(false);
			this.pnl_ClientStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Action.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ClientStatus.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Event Handlers


		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			ProcessOK();
		}


		/// <summary>
		/// Returns false only when validation fails. View mode skips validation and saving and just
		/// returns the text.
		/// </summary>
		private bool ProcessOK()
		{
			bool boolRetVal = true;

			if (strEntryMode != "View")
			{
				if (IsValidEntry())
				{
					if (SaveData())
					{
						boolChanged = false;
					}
					strSelText = txt_ClientStatus.Text.Trim();
					// Setting DialogResult closes the modal form; boolChanged is already cleared,
					// so Closing does not prompt again.
					DialogResult = DialogResult.OK;
				}
				else
				{
					boolRetVal = false;
				}
			}
			else
			{
				strSelText = txt_ClientStatus.Text.Trim();
				DialogResult = DialogResult.OK;
			}

			return boolRetVal;
		}


		/// <summary>
		/// Holds two chains, one for ordinary statuses and one for entity types. Their type tests
		/// never overlap, so at most one message appears, checked in this order: empty description,
		/// empty combo, duplicate.
		/// </summary>
		private bool IsValidEntry()
		{
			bool boolRetVal = true;

			if (txt_ClientStatus.Text.Length == 0 && strStatusType != "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Enter Status Description");
				txt_ClientStatus.Focus();
			}
				
			else if(boolRetVal && cmb_Action.Text.Length == 0 && strStatusType != "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Select Action from Combo List");
				cmb_Action.Focus();
			}
				
			else if(boolRetVal && IsDuplicate() && strStatusType != "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Duplicate Status");
				txt_ClientStatus.Focus();
			}
			if (txt_ClientStatus.Text.Length == 0 && strStatusType == "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Enter Entity Type Description");
				txt_ClientStatus.Focus();
			}
				
			else if(boolRetVal && cmb_Action.Text.Length == 0 && strStatusType == "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Select System Reserved Type to Clone");
				cmb_Action.Focus();
			}
				
			else if(boolRetVal && IsDuplicate() && strStatusType == "Entity Type")
			{
				boolRetVal = false;
				RelateMessage.MsgInformation("Duplicate Entity Type");
				txt_ClientStatus.Focus();
			}
			return boolRetVal;
		}
		

		private bool IsDuplicate()
		{
			bool boolRetVal = false;

			// In Add mode the ID argument is 0; otherwise it is the ID of the record being edited,
			// found by its original description.
			if (strEntryMode == "Add") 
			{
				if (!RelateFunctions.CheckValidated(strTable, "Description", txt_ClientStatus.Text.Trim(), 0))
				{
					boolRetVal = true;
				}
			}
			else
			{
				if (!RelateFunctions.CheckValidated(strTable, "Description", txt_ClientStatus.Text.Trim(), 
					RelateFunctions.GetID(strTable, "Description", strStatusDesc)))
				{
					boolRetVal = true;
					
				}
			}

			return boolRetVal;
		}


		private bool SaveData()
		{
			if (strEntryMode == "Add")
			{
				AddRecord(txt_ClientStatus.Text.Trim());
			}
			else
			{
				UpdateRecord(txt_ClientStatus.Text.Trim());
			}
			// Always returns true, so any insert or update failure appears only as the error
			// message shown by AddRecord or UpdateRecord.
			return true;
		}


		private void AddRecord(string strItem)
		{
			objClientStatus.TableName = strTable;
			objClientStatus.Description = strItem;
			// PostFlag gets the combo's display text, for example "Allow Posting".
			objClientStatus.PostFlag = cmb_Action.Text;  
			objClientStatus.UserID = BriteRel.StaffID;						
			objClientStatus.Today = DateTime.Now;
			// CopyOfID is looked up in EntityType by the combo text for every status type, not
			// only for entity types.
			objClientStatus.CopyOfID = RelateFunctions.GetID("EntityType","Description",cmb_Action.Text.ToString().Trim());
			if (!objClientStatus.InsertData())
			{
				RelateMessage.MsgError(objClientStatus.ErrorMsg);
			}
		}
			


		private void UpdateRecord(string strNewValue)
		{
			string strOldValue = strStatusDesc;

			objClientStatus.TableName = strTable;
			objClientStatus.Description = strNewValue; 
			// This pairs the new description with the one the dialog opened with.
			objClientStatus.OldDescription = strOldValue;
			objClientStatus.PostFlag = cmb_Action.Text;  
			objClientStatus.UserID = BriteRel.StaffID;						
			objClientStatus.Today = DateTime.Now;
			objClientStatus.CopyOfID = RelateFunctions.GetID("EntityType","Description",cmb_Action.Text.ToString().Trim());
			if (!objClientStatus.UpdateData())
			{
				RelateMessage.MsgError(objClientStatus.ErrorMsg);
			}
		}


		private void frm_ClientStatusDlg_Load(object sender, System.EventArgs e)
		{
			ShowData();
			SetControls();
			// ShowData's text and combo assignments fire change events, so the flag is reset after
			// them.
			boolChanged = false;
		}


		private void txt_ClientStatus_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}


		private void txt_ClientStatus_ValueChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}


		private void frm_ClientStatusDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (boolChanged) 
			{
				// Yes saves through ProcessOK and keeps the form open if validation fails, Cancel
				// keeps it open, and any other answer lets it close without saving.
				DialogResult ds = RelateMessage.MsgSaveChanges();

				if (ds == DialogResult.Yes) 
				{
					if (!ProcessOK()) 
					{
						e.Cancel = true; 
					}
				}
				if (ds == DialogResult.Cancel) 
				{ 
					e.Cancel = true; 
				}
			}
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// The flag is cleared first so that Close does not trigger the save prompt.
			boolChanged = false; 
			Close();
		}

		private void cmb_Action_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void cmb_Action_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			// Marking Spin handled stops the mouse wheel or arrow keys from cycling the combo's
			// value.
			e.Handled = true;
		}

		#endregion
	}
}
