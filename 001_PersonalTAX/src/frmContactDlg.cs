/*
 * Edits one phone number as four parts (country/region, city/area, local number, extension) in a
 * fixed dialog. The constructor stores the raw text, caption and two flags. On Load the text is
 * first split on spaces into the boxes, then ParsePhoneString, which splits on both '-' and ' ',
 * rewrites the boxes it reaches. Each TextChanged handler copies its box, trimmed, into a public
 * field and sets boolChanged, so the caller reads strCountry, strCity, strLocal, strExtension and
 * boolChanged after the dialog closes. Cancel empties those fields, and OK may reject a mobile
 * number of the wrong length before closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace Personal_TAX
{
	public class frmContactDlg : frm_Master
	{
		#region "Variables"

		private DevExpress.XtraEditors.PanelControl pnl_Body;
		private System.Windows.Forms.Label lbl_Code;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string strSql=null;
		private DevExpress.XtraEditors.TextEdit txt_Country;
		private DevExpress.XtraEditors.TextEdit txt_City;
		private DevExpress.XtraEditors.TextEdit txt_LocalNumber;
		private DevExpress.XtraEditors.TextEdit txt_Extension;
		/// <summary>
		/// Raw number text parsed on Load; it must not be null, because Load calls Trim on it.
		/// </summary>
		private string strContactValue="";
		public string strCountry="";
		public string strCity="";
		public string strLocal="";
		public string strExtension="";
		/// <summary>
		/// Set by every TextChanged, including the ones raised when Load fills the boxes; Load
		/// clears it at its end so that only later user edits count.
		/// </summary>
		public bool boolChanged;

		string[] strValue=new string[4];
		private string strCaption="";
		/// <summary>
		/// When false, the city and extension boxes are disabled and parsing moves those parts into
		/// the local number.
		/// </summary>
		private bool boolAllEnable=false;
		/// <summary>
		/// When true, all four boxes are disabled after parsing, so the values are shown but cannot
		/// be edited.
		/// </summary>
		private bool boolControlDisable=false;

		#endregion

		#region "Methods & Functions"

		/// <summary>
		/// Leaves the raw text and caption empty, so Load shows an untitled dialog with empty boxes
		/// and city and extension disabled.
		/// </summary>
		public frmContactDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		public frmContactDlg(string strText,string strHeader,bool boolFull)
		{
			InitializeComponent();
			strContactValue =strText;
			strCaption=strHeader.Trim();
			boolAllEnable=boolFull;
			strCountry=strCity=strLocal=strExtension="";			
		}

		public frmContactDlg(string strText,string strHeader,bool boolFull,bool boolDisable)
		{
			InitializeComponent();
			strContactValue =strText;
			strCaption=strHeader.Trim();
			boolAllEnable=boolFull;
			boolControlDisable=boolDisable;
			strCountry=strCity=strLocal=strExtension="";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each box takes at most 10 upper-case characters, and its KeyPress handler filters out
		/// non-digits. Cancel carries DialogResult.Cancel, so it closes the modal dialog after
		/// btn_Cancel_Click runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.txt_Extension = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_LocalNumber = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_City = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Country = new DevExpress.XtraEditors.TextEdit();
			this.lbl_Code = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
			this.pnl_Body.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Extension.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_LocalNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Body
			// 
			this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.pnl_Body.Appearance.Options.UseBackColor = true;
			this.pnl_Body.Controls.Add(this.btn_Cancel);
			this.pnl_Body.Controls.Add(this.btn_OK);
			this.pnl_Body.Controls.Add(this.txt_Extension);
			this.pnl_Body.Controls.Add(this.label3);
			this.pnl_Body.Controls.Add(this.txt_LocalNumber);
			this.pnl_Body.Controls.Add(this.label2);
			this.pnl_Body.Controls.Add(this.txt_City);
			this.pnl_Body.Controls.Add(this.label1);
			this.pnl_Body.Controls.Add(this.txt_Country);
			this.pnl_Body.Controls.Add(this.lbl_Code);
			this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Body.Location = new System.Drawing.Point(0, 0);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(361, 178);
			this.pnl_Body.TabIndex = 0;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(242, 136);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(105, 28);
			this.btn_Cancel.TabIndex = 175;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(130, 136);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(105, 28);
			this.btn_OK.TabIndex = 174;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// txt_Extension
			// 
			this.txt_Extension.EditValue = "";
			this.txt_Extension.Location = new System.Drawing.Point(146, 104);
			this.txt_Extension.Name = "txt_Extension";
			this.txt_Extension.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Extension.Properties.MaxLength = 10;
			this.txt_Extension.Size = new System.Drawing.Size(201, 22);
			this.txt_Extension.TabIndex = 172;
			this.txt_Extension.TextChanged += new System.EventHandler(this.txt_Extension_TextChanged);
			this.txt_Extension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Extension_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(11, 107);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 17);
			this.label3.TabIndex = 173;
			this.label3.Text = "Extension";
			// 
			// txt_LocalNumber
			// 
			this.txt_LocalNumber.EditValue = "";
			this.txt_LocalNumber.Location = new System.Drawing.Point(146, 73);
			this.txt_LocalNumber.Name = "txt_LocalNumber";
			this.txt_LocalNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_LocalNumber.Properties.MaxLength = 10;
			this.txt_LocalNumber.Size = new System.Drawing.Size(201, 22);
			this.txt_LocalNumber.TabIndex = 170;
			this.txt_LocalNumber.TextChanged += new System.EventHandler(this.txt_LocalNumber_TextChanged);
			this.txt_LocalNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_LocalNumber_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(11, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 17);
			this.label2.TabIndex = 171;
			this.label2.Text = "Local Number";
			// 
			// txt_City
			// 
			this.txt_City.EditValue = "";
			this.txt_City.Location = new System.Drawing.Point(146, 41);
			this.txt_City.Name = "txt_City";
			this.txt_City.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_City.Properties.MaxLength = 10;
			this.txt_City.Size = new System.Drawing.Size(201, 22);
			this.txt_City.TabIndex = 168;
			this.txt_City.TextChanged += new System.EventHandler(this.txt_City_TextChanged);
			this.txt_City.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_City_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(11, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 17);
			this.label1.TabIndex = 169;
			this.label1.Text = "City/Area";
			// 
			// txt_Country
			// 
			this.txt_Country.EditValue = "";
			this.txt_Country.Location = new System.Drawing.Point(146, 10);
			this.txt_Country.Name = "txt_Country";
			this.txt_Country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Country.Properties.MaxLength = 10;
			this.txt_Country.Size = new System.Drawing.Size(201, 22);
			this.txt_Country.TabIndex = 166;
			this.txt_Country.TextChanged += new System.EventHandler(this.txt_Country_TextChanged);
			this.txt_Country.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Country_KeyPress);
			// 
			// lbl_Code
			// 
			this.lbl_Code.AutoSize = true;
			this.lbl_Code.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Code.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_Code.Location = new System.Drawing.Point(11, 12);
			this.lbl_Code.Name = "lbl_Code";
			this.lbl_Code.Size = new System.Drawing.Size(106, 17);
			this.lbl_Code.TabIndex = 167;
			this.lbl_Code.Text = "Country/Region";
			// 
			// frmContactDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 17);
			this.ClientSize = new System.Drawing.Size(361, 178);
			this.Controls.Add(this.pnl_Body);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmContactDlg";
			this.Text = "";
			this.Load += new System.EventHandler(this.frmContactDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
			this.pnl_Body.ResumeLayout(false);
			this.pnl_Body.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Extension.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_LocalNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Common Functions

		/// <summary>
		/// Counts '-' and ' ' together, e.g. "65-6123 4567" gives 2.
		/// </summary>
		private int GetOccurance(string strText)
		{
			int iCnt=0;
			for(int i=0;i<strText.Length;i++)
			{
				if(strText[i]=='-' || strText[i]==' ')
					iCnt++;
			}
			return iCnt;
		}

		/// <summary>
		/// With one to three separators, each part before a separator fills the next field and the
		/// tail after the last separator fills the final one. Which box gets each part depends on
		/// the Enabled flags that Load sets before the call.
		/// </summary>
		private void ParsePhoneString(string strPhone)
		{
			if(GetOccurance(strPhone)>=1 && GetOccurance(strPhone)<=3)
			{
				int iCount=0;
				int iPos=0;
				string str1="";
				for(int i=0;i<strPhone.Length;i++)
				{
					// str1 keeps the separator it ends on, so each assignment below drops its last
					// character.
					str1+=strPhone[i].ToString();
					if(strPhone[i]=='-' || strPhone[i]==' ')
					{
						iCount++;
						switch(iCount)
						{
							case 1:
							{
								txt_Country.Text=str1.Substring(0,str1.Length-1);
								iPos =i;	
								break;
							}
							case 2:
							{
								if(txt_City.Enabled==true)
								{
									txt_City.Text=str1.Substring(0,str1.Length-1);
									iPos =i;	
									
								}
								else
								{
									txt_LocalNumber.Text=str1.Substring(0,str1.Length-1);
									iPos =i;	

								}
								break;

							}
							case 3:
							{
								if(txt_City.Enabled==true)
								{
									txt_LocalNumber.Text=str1.Substring(0,str1.Length-1);
									iPos =i;

								}
								else
								{
									txt_Extension.Text=str1.Substring(0,str1.Length-1);
									iPos =i;
								}
								break;
							}
							case 4:
							{
								if(txt_Extension.Enabled==true)
								{
									txt_Extension.Text=str1.Substring(0,str1.Length-1);
									iPos =i;
								}
								else
								{
									txt_LocalNumber.Text=txt_LocalNumber.Text+str1.Substring(0,str1.Length-1);
									iPos =i;

								}
								
								
								break;
							}
							default:
							{
								txt_LocalNumber.Text=str1;
								break;
							}

						}
						str1="";
					}
				}
				// iPos is the index of the last separator, and the tail after it is placed here.
				// If the only separator is at index 0, iPos stays 0 and the tail is not assigned.
				if(iPos!=0)
				{
					if(iCount==3)
					{
                        if (txt_Extension.Enabled == true)
                        {
                            txt_Extension.Text = strPhone.Substring(iPos+1,strPhone.Length-iPos-1);
                        }
                        else
                        {
                            // With the extension disabled, the third part and the tail are joined
                            // onto the local number and the extension is emptied.
                            txt_LocalNumber.Text = txt_LocalNumber.Text + txt_Extension.Text + strPhone.Substring(iPos+1,strPhone.Length-iPos-1);
                            txt_Extension.Text = "";
                        }
					}
					// Example with city disabled: "65 6123 4567" gives country "65", then local
					// "6123" from case 2, then local "61234567" here.
					if(iCount==2)
					{
						if(txt_City.Enabled==true)
							txt_LocalNumber.Text=strPhone.Substring(iPos+1,strPhone.Length-iPos-1);
						else
							txt_LocalNumber.Text=txt_LocalNumber.Text+strPhone.Substring(iPos+1,strPhone.Length-iPos-1);
						txt_Extension.Text="";
					}
					// Example with full mode: "6123-4567" first puts "6123" in country and "4567"
					// in local, then moves "6123" to an empty city.
					if(iCount==1)
					{
						txt_LocalNumber.Text=strPhone.Substring(iPos+1,strPhone.Length-iPos-1);
						if(txt_City.Enabled==true && txt_City.Text.Trim()=="" && txt_Country.Text.Trim()!="")
						{
							txt_City.Text=txt_Country.Text;
							txt_Country.Text="";
						}
					}
				}
			}
			else
			{
				// With no separator or more than three, the whole text, separators included,
				// becomes the local number. An empty string gives an empty local number.
				txt_LocalNumber.Text=strPhone;
			}
		}
		#endregion
		
		#region "Form Events"

		private void frmContactDlg_Load(object sender, System.EventArgs e)
		{
			this.Text=strCaption;

			strCountry="";
			strCity="";
			strLocal="";
			strExtension="";
			if(boolAllEnable==true)
			{
				txt_City.Enabled=true;
				txt_Extension.Enabled=true;
				if(strContactValue.Trim()!="")
				{
					// Repeated spaces give empty entries, which shift the later parts.
					strValue=strContactValue.Split(' ');
					if(strValue.Length>=4)
					{
						strCountry=strValue[0].ToString();
						strCity=strValue[1].ToString();
						strLocal=strValue[2].ToString();
						strExtension=strValue[3].ToString();
					}
					else if(strValue.Length==3)
					{
						strCountry=strValue[0].ToString();
						strCity=strValue[1].ToString();
						strLocal=strValue[2].ToString();
					}
					else if(strValue.Length==2)
					{
						strCountry=strValue[0].ToString();
						strLocal=strValue[1].ToString();
					}
					else
					{
						
                        strLocal=strValue[0].ToString();
					}
				}
				txt_Country.Text=strCountry.Trim();
				txt_City.Text=strCity.Trim();
				txt_LocalNumber.Text=strLocal.Trim();
				txt_Extension.Text=strExtension.Trim();

			}
			else
			{				
				txt_City.Enabled=false;
				txt_Extension.Enabled=false;
				if(strContactValue.Trim()!="")
				{
					strValue=strContactValue.Split(' ');
					if(strValue.Length>=2)
					{
						strCountry=strValue[0].ToString();						
						strLocal=strValue[1].ToString();												
					}
					else
					{						
                        strLocal=strValue[0].ToString();						
					}
				}
				txt_Country.Text=strCountry.Trim();				
				txt_LocalNumber.Text=strLocal.Trim();

			}

			if(boolControlDisable==true)
			{
				txt_City.Enabled=false;
				txt_Country.Enabled=false;
				txt_Extension.Enabled=false;
				txt_LocalNumber.Enabled=false;
			}

			// City and extension are reset from boolAllEnable just before parsing, because
			// ParsePhoneString picks its target boxes from their Enabled state. This undoes the
			// disabling above, which is why full disabling is applied again after the parse.
			if(boolAllEnable==true)
			{
				txt_City.Enabled=true;
				txt_Extension.Enabled=true;
			}
			else
			{				
				txt_City.Enabled=false;
				txt_Extension.Enabled=false;				
			}
			
			ParsePhoneString(strContactValue);

			if(boolControlDisable==true)
			{
				txt_City.Enabled=false;
				txt_Country.Enabled=false;
				txt_Extension.Enabled=false;
				txt_LocalNumber.Enabled=false;
			}
			
			// The box assignments above raised TextChanged and set the flag, so it is cleared
			// here.
			boolChanged=false;
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// The caller sees empty parts and no change after cancelling.
			strCountry="";
			strCity="";
			strLocal="";
			strExtension="";
			boolChanged=false;
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
            // The check runs only when the trimmed caption is exactly this text. After spaces are
            // removed, the length must be 7 to 17. For example, "12345" shows the message and the
            // dialog stays open.
            if (strCaption == "Check Mobile Number" && txt_LocalNumber.Text != "")
            {
                string mobileNumber = txt_LocalNumber.Text;
                mobileNumber = mobileNumber.Replace(" ", "");           // remove space
                if (mobileNumber.Length > 17 || mobileNumber.Length < 7)  // violate
                {
                    RelateMessage.MsgInformation("Invalid mobile number.");
                    txt_LocalNumber.Focus();
                    return;
                }
                   

            }

			Close();
		}

		private void txt_Country_TextChanged(object sender, System.EventArgs e)
		{
			// Also runs when Load or ParsePhoneString sets the text, which keeps the public field
			// equal to the box.
			strCountry=txt_Country.Text.Trim();
			boolChanged=true;
		}

		private void txt_City_TextChanged(object sender, System.EventArgs e)
		{
			strCity=txt_City.Text.Trim();
			boolChanged=true;
		}

		private void txt_LocalNumber_TextChanged(object sender, System.EventArgs e)
		{
			strLocal=txt_LocalNumber.Text.Trim();
			boolChanged=true;
		}

		private void txt_Extension_TextChanged(object sender, System.EventArgs e)
		{
			strExtension=txt_Extension.Text.Trim();
			boolChanged=true;
		}

		private void txt_Extension_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keeps digits (Char.IsNumber), backspace (8) and Enter (13) and swallows every other
			// key. OnKeyPress then raises the form's own KeyPress with the same arguments.
			if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)8 & e.KeyChar != (char)13 )
			{
				e.Handled = true;
			}
			this.OnKeyPress(e);		
		}

		private void txt_Country_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The country box also accepts '+' (43), for a leading international prefix.
			if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)8 & e.KeyChar != (char)13 & e.KeyChar != (char)43)
			{
				e.Handled = true;
			}
			this.OnKeyPress(e);		
		}

		private void txt_LocalNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)8 & e.KeyChar != (char)13 )
			{
				e.Handled = true;
			}
			this.OnKeyPress(e);		
		}

		private void txt_City_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)8 & e.KeyChar != (char)13 )
			{
				e.Handled = true;
			}
			this.OnKeyPress(e);		
		}
		#endregion
	}
}
