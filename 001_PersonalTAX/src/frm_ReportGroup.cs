/*
 * Shows a small modal dialog in one of two modes picked by the constructor. Given a group name, it
 * edits that query group, and OK renames the matching PTaxDataMining rows to the trimmed new text.
 * Without a name, it only collects a copied query's description, which the caller reads from
 * txt_Group after DialogResult.OK. The database update runs only when strGroup is non-blank, which
 * only the group constructor can set, so sqlConn is assigned on that path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
namespace Personal_TAX
{
	/// <summary>
	/// Dialog for renaming a query group or entering a copied query's description.
	/// </summary>
	public class frm_ReportGroup : frm_Master
	{
		private System.Windows.Forms.Label lbl_Caption;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
		public DevExpress.XtraEditors.TextEdit txt_Group;
		private System.Windows.Forms.UserControl grpHdr_Top;
		private System.ComponentModel.Container components = null;
	
		/// <summary>
		/// Original group name, used as the key of the rows to rename; it stays empty in copy mode,
		/// so OK never saves there.
		/// </summary>
		private String strGroup = "";
		/// <summary>
		/// True selects copy mode, where OK only checks that the description is not blank.
		/// </summary>
		private bool boolQuery = false;
        private SqlConnection Connection
        {
            set
            {
                sqlConn = value;
            }
        }
        private SqlConnection sqlConn;

		/// <summary>
		/// GroupName is both the text shown at start and the old value matched by the update.
		/// </summary>
		public frm_ReportGroup(String GroupName)
		{
			
			InitializeComponent();
			this.Connection = BriteRel.Conn;
			strGroup = GroupName;
			txt_Group.Text = strGroup;
			this.Text = "Edit Query Group";
			
		}

		public frm_ReportGroup()
		{
			InitializeComponent();
			this.Text = "Copy Query";
			lbl_Caption.Text = "Description";
			boolQuery = true;
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            ResourceManager resources = new ResourceManager(typeof(frm_ReportGroup));
            this.txt_Group = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Caption = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.grpHdr_Top = new System.Windows.Forms.UserControl();
            this.SuspendLayout();
            // 
            // txt_Group
            // 
            this.txt_Group.Location = new System.Drawing.Point(90, 40);
            this.txt_Group.Name = "txt_Group";
            this.txt_Group.Size = new System.Drawing.Size(224, 21);
            this.txt_Group.TabIndex = 21;
            this.txt_Group.Text = "";
            // 
            // lbl_Caption
            // 
            this.lbl_Caption.AutoSize = true;
            this.lbl_Caption.Location = new System.Drawing.Point(9, 42);
            this.lbl_Caption.Name = "lbl_Caption";
            this.lbl_Caption.Size = new System.Drawing.Size(35, 17);
            this.lbl_Caption.TabIndex = 24;
            this.lbl_Caption.Text = "Group";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Location = new System.Drawing.Point(242, 69);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(72, 23);
            this.btn_Cancel.TabIndex = 23;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.Location = new System.Drawing.Point(162, 69);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(72, 23);
            this.btn_Ok.TabIndex = 22;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // grpHdr_Top
            // 
            this.grpHdr_Top.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHdr_Top.Name = "grpHdr_Top";
            this.grpHdr_Top.Size = new System.Drawing.Size(310, 40);
            this.grpHdr_Top.Location = new System.Drawing.Point(5, 0);
            this.grpHdr_Top.TabIndex = 25;
            this.grpHdr_Top.TabStop = false;
            // 
            // frm_ReportGroup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(322, 103);
            this.Controls.Add(this.grpHdr_Top);
            this.Controls.Add(this.txt_Group);
            this.Controls.Add(this.lbl_Caption);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ReportGroup";
            this.Text = "Add Report Group";
            this.ResumeLayout(false);
        }
		#endregion
		
		#region Function

		private void SaveDataMinningGroup()
		{
			// A blank new name stops here, before the connection is touched, and leaves the dialog
			// open.
			if (txt_Group.Text.Trim() == "")
			{
				RelateMessage.MsgEnter ("Query Group");
				return;
			}
			try
			{
                if (sqlConn.State == ConnectionState.Closed)
				{
					sqlConn.Open();
				}
                // The old name is matched through @QryGroup1. For example, strGroup "Tax " and
                // text " Rates" turn rows with QryGroup 'Tax' into 'Rates'.
                SqlCommand cmdDataMinningGroup = new SqlCommand("UPDATE PTaxDataMining SET QryGroup = @QryGroup " +

                                                                        "WHERE QryGroup = @QryGroup1 ", sqlConn);


                cmdDataMinningGroup.Parameters.Add(new SqlParameter("@QryGroup", SqlDbType.VarChar));
                cmdDataMinningGroup.Parameters.Add(new SqlParameter("@QryGroup1", SqlDbType.VarChar));

				cmdDataMinningGroup.Parameters["@QryGroup1"].Value = strGroup.Trim();
				cmdDataMinningGroup.Parameters["@QryGroup"].Value = txt_Group.Text.Trim();

                cmdDataMinningGroup.ExecuteNonQuery();
				cmdDataMinningGroup.Parameters.Clear();

                sqlConn.Close();
				
				cmdDataMinningGroup.Dispose();
			}
            catch (System.Data.SqlClient.SqlException SqlEx)
			{
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException ("Update Query Group", SqlEx.Message);
			}
			// Reached after success and after a caught SqlException alike, so the dialog closes
			// with OK in both cases.
			this.DialogResult = DialogResult.OK;
		}

		#endregion

		#region Control Event
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			
			if (boolQuery)
			{
				if (txt_Group.Text.Trim() == "")
				{
					RelateMessage.MsgEnter ("Query Description");
					return;
				}
				this.DialogResult = DialogResult.OK;
				return;
			}
			// In group mode with a blank original name, OK closes without any database work.
			if (strGroup.Trim() != "") 
			{
                SaveDataMinningGroup();
                
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region Close Form
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Emptying the text lets a caller that reads txt_Group see no value after Cancel.
			txt_Group.Text = "";
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion	

		/// <summary>
		/// True only for 0001-01-01 00:00:00, which is both default(DateTime) and
		/// SetDateTimeValue's fallback; fractional seconds are not checked.
		/// </summary>
		public static bool IsBlankDate(DateTime dt)
		{
			if (dt.Year == 1 && dt.Month == 1 &&
				dt.Day == 1 && dt.Hour == 0 &&
				dt.Minute == 0 && dt.Second == 0)
				return true;
			else
				return false;
		}

		private DateTime SetDateTimeValue(object Val)
		{
			DateTime tempDate= new DateTime(1, 1, 1);
			try
			{	tempDate = Convert.ToDateTime(Val);}
			catch{}
			return tempDate;
		}
	
		/// <summary>
		/// Any conversion exception yields 0; SetDoubleValue below works the same way.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int tempInt = 0;
			try
			{	tempInt = Convert.ToInt32(Val);}
			catch{}
			return tempInt;
		}
		private double SetDoubleValue(object Val)
		{
			double tempInt = 0;
			try
			{	tempInt = Convert.ToDouble(Val);}
			catch{}
			return tempInt;
		}
	}
}
