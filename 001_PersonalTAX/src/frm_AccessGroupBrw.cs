/*
 * A dialog that lists every distinct group name in PTaxAccessRight and lets the user pick one or
 * manage groups. OK stores the selected name in strSelectedText and closes with DialogResult.OK.
 * Add, Edit and Delete all go through frm_AccessGroupDlg, then reload the list with
 * PopulateAccessRight, so the list always reflects the database after a change. Deleting a group
 * is refused while any STAFF row still refers to it.
 */
using System;
using System.Data;

using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public class frm_AccessGroupBrw : frm_Master
	{
        /// <summary>
        /// Static, so every instance of this form shares one object, and each constructor
        /// overwrites the skin name set by an earlier instance.
        /// </summary>
        static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.ListBoxControl lst_AccessGroup;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        SqlCommand objCommand;
        SqlConnection objConnection;
        SqlDataReader objReader;
        /// <summary>
        /// Set only by ReturnValue, and stays null if OK is pressed with nothing selected.
        /// </summary>
        string strSelectedText;
								
		public frm_AccessGroupBrw(string strSkinName)
		{			
			InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;  
			PopulateAccessRight();
			// Preselecting the first group gives Edit and Delete a target without a click, and the
			// check avoids setting an index on an empty list.
			if(lst_AccessGroup.Items.Count > 0)
			{
				lst_AccessGroup.SelectedIndex = 0;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		private void InitializeComponent()
		{
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.lst_AccessGroup = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_AccessGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.btn_Delete);
            this.pnl_Body.Controls.Add(this.btn_Edit);
            this.pnl_Body.Controls.Add(this.btn_Add);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_OK);
            this.pnl_Body.Controls.Add(this.lst_AccessGroup);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(304, 277);
            this.pnl_Body.TabIndex = 1;
            this.pnl_Body.Text = "panelControl1";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(224, 66);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.TabIndex = 11;
            this.btn_Delete.Text = "&Delete";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(224, 37);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.TabIndex = 10;
            this.btn_Edit.Text = "&Edit";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(224, 8);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.TabIndex = 9;
            this.btn_Add.Text = "&Add";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(224, 248);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "&Cancel";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(144, 248);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lst_AccessGroup
            // 
            this.lst_AccessGroup.Location = new System.Drawing.Point(8, 8);
            this.lst_AccessGroup.Name = "lst_AccessGroup";
            this.lst_AccessGroup.Size = new System.Drawing.Size(209, 225);
            this.lst_AccessGroup.TabIndex = 0;
            // 
            // frm_AccessGroupBrw
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(304, 277);
            this.Controls.Add(this.pnl_Body);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AccessGroupBrw";
            this.Text = "Access Groups";
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_AccessGroup)).EndInit();
            this.ResumeLayout(false);

		}
								
		private void PopulateAccessRight()
		{
			int intAccessGrpCount;
			string strSQLAccessGrp;
			strSQLAccessGrp = "select Count(distinct GroupName) as Tot from PTaxAccessRight";
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			objReader = null;
			try
			{
			objCommand = new SqlCommand(strSQLAccessGrp, objConnection);
			if(objConnection.State == ConnectionState.Closed)
			{
				objConnection.Open();
			}
			objReader = objCommand.ExecuteReader();
			if(objReader.Read())
			{
				intAccessGrpCount = Convert.ToInt32(objReader["Tot"].ToString());
			}
			objReader.Close();
			// The command is reused with new text on the still-open connection, which is why the
			// first reader must be closed before this query runs.
			objCommand.CommandText = "select distinct GroupName from PTaxAccessRight";
			objReader = objCommand.ExecuteReader();
			// Clearing first keeps repeated reloads after Add, Edit or Delete from piling up
			// duplicate names.
			lst_AccessGroup.Items.Clear();
			while(objReader.Read())
			{
				lst_AccessGroup.Items.Add(objReader["GroupName"].ToString());
			}
			objReader.Close();
			}
			finally
			{
				// This closes the reader and frees the connection even when a query throws partway
				// through.
				if(objReader != null)
				{
					objReader.Close();
				}
				objConnection.Dispose();
			}
			objCommand.Dispose();            
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			ReturnValue();
		}

		private void ReturnValue()
		{
			if(lst_AccessGroup.SelectedItem != null)
			{
				strSelectedText = lst_AccessGroup.SelectedItem.ToString();
			}
			this.DialogResult = DialogResult.OK;
		} 
								
		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			frm_AccessGroupDlg frmAccessGrpDlg;
			string strNewVal;
			frmAccessGrpDlg = new frm_AccessGroupDlg("Add","",objLookAndFeel1.LookAndFeel.SkinName);
			frmAccessGrpDlg.ShowDialog();
			strNewVal = frmAccessGrpDlg.AccessGroup;
			frmAccessGrpDlg.Dispose();
			PopulateAccessRight();
			// If the returned name is not in the reloaded list, IndexOf gives -1 and no item ends
			// up selected.
			lst_AccessGroup.SelectedIndex = lst_AccessGroup.Items.IndexOf(strNewVal);
		}

		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			if(lst_AccessGroup.Items.Count > 0)
			{
				string strVal;
				frm_AccessGroupDlg frmAccessGrpDlg;
				string strNewVal;
				// The selected item's text is trimmed, and the blank check skips the dialog when
				// there is no usable name.
				strVal = lst_AccessGroup.GetItemText(lst_AccessGroup.SelectedIndex).Trim();
				if(strVal.Trim() != "")
				{
					frmAccessGrpDlg = new frm_AccessGroupDlg("Edit",strVal,objLookAndFeel1.LookAndFeel.SkinName);
					frmAccessGrpDlg.ShowDialog();
					strNewVal = frmAccessGrpDlg.AccessGroup;
					frmAccessGrpDlg.Dispose();
					PopulateAccessRight();
					lst_AccessGroup.SelectedIndex = lst_AccessGroup.Items.IndexOf(strNewVal);
				}
			}
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			if(lst_AccessGroup.Items.Count > 0)
			{
				string strVal;
				frm_AccessGroupDlg frmAccessGrpDlg;
				strVal = lst_AccessGroup.GetItemText(lst_AccessGroup.SelectedIndex).Trim();
				if(strVal.Trim() != "")
				{
					if(IsAccessGroupDeletable(strVal))
					{
						// The delete runs only when RelateMessage.MsgDelete returns true.
						if(RelateMessage.MsgDelete("Access Group"))
						{
							frmAccessGrpDlg = new frm_AccessGroupDlg("Delete",strVal,objLookAndFeel1.LookAndFeel.SkinName);
							// The dialog is never shown here; it is created only to run its
							// DeleteData for this group.
							frmAccessGrpDlg.DeleteData();
							frmAccessGrpDlg.Dispose();
							PopulateAccessRight();
						}
					}
					else
					{
						RelateFunctions.SetFocus(lst_AccessGroup);
					}
				}
			}
		}

		private bool IsAccessGroupDeletable(string strAccessGroup)
		{
			// Doubling single quotes keeps a name such as O'Neil inside the SQL string literal,
			// and any matching STAFF row blocks the delete.
			if((RelateFunctions.GetRecordCount("STAFF"," Where PTAXAccessGroup='" + strAccessGroup.Trim().Replace("'", "''") + "'")>0))
			{
				RelateMessage.MsgInformation("There are one or more Staff under this Access Group, cannot delete");
				return false;
			}
			return true;
		}
	}
}
