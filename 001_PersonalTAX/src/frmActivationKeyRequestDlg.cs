/*
 * Dialog that shows a message, takes an email address, asks for an activation key to be mailed,
 * then records the outcome. The constructor fills the label and the email box, enlarges the window
 * when the message has three or more line feeds, and loads the registration record through
 * PTAXRegistration on BriteRel.Conn. The button handler validates the address, stores it on that
 * record, sends the request mail, and saves a request status stamped with the current time before
 * closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.OleDb;

namespace Personal_TAX
{
	/// <summary>
	/// Summary for frmActivationKeyRequestDlg
	/// </summary>   
	/// 
	public class frmActivationKeyRequestDlg : Personal_TAX.frm_Master
	{
		string strEmailId;
		string strMessage="";
		System.Data.DataTable dtblRegDetails;
		PTAXRegistration objPTAXRegistration;

		public frmActivationKeyRequestDlg(string EmailId,string Message,System.Data.DataTable RegDetail)
		{
			
			InitializeComponent();
			strEmailId=EmailId;
			strMessage=Message;
			dtblRegDetails=RegDetail;
			txtMailid.Text=strEmailId;
				lbl_msg.Text		= strMessage;
				// Counts line feeds in the message. Exactly 3 sets the form to 440 by 210, more
				// than 3 sets 440 by 240, and fewer keeps the designer size. For example,
				// "a\nb\nc\nd" has 3.
				char[] charArr=strMessage.ToCharArray();
				int char_count=0;
				foreach (char element in charArr)
					{
						if (element == '\n')
						{
							char_count++;
						};
						
					}
				if ( char_count==3)
				{
					this.Height =210 ;
					this.Width =440;
				}
				else if (char_count>3)
				{
					this.Height =240;
					this.Width =440;
				}

			objPTAXRegistration=new PTAXRegistration();
			objPTAXRegistration.Connection = BriteRel.Conn;
			objPTAXRegistration.FetchData();
		}

	

		
		private void btnMail_Click(object sender, System.EventArgs e)
		{
			if (txtMailid.Text.Trim().Length<=0)
			{
				RelateMessage.MsgEnter("Mail Id");
				txtMailid.Focus();
				return;
			}
			if ((txtMailid.Text.IndexOf('@') < 0) || (txtMailid.Text.IndexOf('@')>txtMailid.Text.LastIndexOf('.')))
			{
					RelateMessage.MsgError("Invaild Mail id.");
					txtMailid.Focus();
					return;
			}

			objPTAXRegistration.Email1=this.txtMailid.Text;
			// Mail the Activation key Request
			if(Personal_TAX.RelateFunctions.SendActivationKeyRequestMail (this.txtMailid.Text))
			{
				// The form closes whether or not the mail was sent, saving "Yes" on success and
				// "Unc" otherwise.
				objPTAXRegistration.SaveRegReqStatus("Yes",DateTime.Now);
				this.Close();
			}
			else
			{
				objPTAXRegistration.SaveRegReqStatus("Unc",DateTime.Now);
				this.Close();
			}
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
			this.lbl_msg = new System.Windows.Forms.Label();
			this.txtMailid = new DevExpress.XtraEditors.TextEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.btnMail = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtMailid.Properties)).BeginInit();
			this.SuspendLayout();
		
			this.lbl_msg.BackColor = System.Drawing.Color.Transparent;
				this.lbl_msg.Location = new System.Drawing.Point(17, 12);
				this.lbl_msg.Name = "lbl_msg";
				this.lbl_msg.Size = new System.Drawing.Size(350, 55);
				this.lbl_msg.TabIndex = 28;
				this.lbl_msg.Text = "Msg";
				
				this.txtMailid.EditValue = "";
				this.txtMailid.EnterMoveNextControl = true;
				this.txtMailid.Location = new System.Drawing.Point(92, 99);
				this.txtMailid.Name = "txtMailid";
				this.txtMailid.Properties.MaxLength = 50;
				this.txtMailid.Size = new System.Drawing.Size(275, 20);
				this.txtMailid.TabIndex = 42;
				
				this.label7.AutoSize = true;
				this.label7.BackColor = System.Drawing.Color.Transparent;
				this.label7.Location = new System.Drawing.Point(21, 101);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(60, 13);
				this.label7.TabIndex = 43;
				this.label7.Text = "Your E-Mail";
				
				this.btnMail.Location = new System.Drawing.Point(213, 132);
				this.btnMail.Name = "btnMail";
				this.btnMail.Size = new System.Drawing.Size(154, 23);
				this.btnMail.TabIndex = 50;
				this.btnMail.Text = "Request Activation Key";
				this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
			
				this.ClientSize = new System.Drawing.Size(384, 167);
				this.Controls.Add(this.btnMail);
				this.Controls.Add(this.txtMailid);
				this.Controls.Add(this.label7);
				this.Controls.Add(this.lbl_msg);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "frmActivationKeyRequestDlg";
				this.Text = "Request Activation Key";
				((System.ComponentModel.ISupportInitialize)(this.txtMailid.Properties)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
				


		}
		#endregion

		private System.Windows.Forms.Label lbl_msg;
		private System.ComponentModel.IContainer components;
	

		
		
		

	
		private DevExpress.XtraEditors.TextEdit txtMailid;
		private System.Windows.Forms.Label label7;
		private DevExpress.XtraEditors.SimpleButton btnMail;
		

	
	
	}
}
