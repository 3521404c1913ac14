using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmCheckNameDlg.
	/// </summary>
	public class frmCheckNameDlg : frm_Master
	{
		private System.ComponentModel.IContainer components;
		private string strFirstName;
		private string strMiddleName;
		private string strLastName;
		private string strSuffix;
		private string strTitle;
		private DevExpress.XtraEditors.PanelControl pnl_Main;
		public DevExpress.XtraEditors.TextEdit txtFirst;
		public DevExpress.XtraEditors.ComboBoxEdit cmb_Suffix;
		public DevExpress.XtraEditors.ComboBoxEdit cmb_Title;
		public DevExpress.XtraEditors.SimpleButton btnCancel;
		public DevExpress.XtraEditors.SimpleButton btnOk;
		public DevExpress.XtraEditors.TextEdit txtInformal;
		public DevExpress.XtraEditors.TextEdit txtFormal;
		public DevExpress.XtraEditors.TextEdit txtLast;
		public DevExpress.XtraEditors.TextEdit txtMiddle;
		public System.Windows.Forms.Label lblSuffix;
		public System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblInformal;
		private System.Windows.Forms.Label lblFormal;
		private System.Windows.Forms.Label lblGender;
		private System.Windows.Forms.Label lblLast;
		private System.Windows.Forms.Label lblMiddle;
		private System.Windows.Forms.Label lblFirst;
		public DevExpress.XtraEditors.ComboBoxEdit cmb_Gender;
		private int intClientID;
		private char[] trimchars = new char[] {'(',')','.',' ','[',']','"','{','}'};
		private bool boolInFormalSalutationBlank = true;
		private bool boolFormalSalutationBlank = true;
		public frmCheckNameDlg(string strName)
		{
			InitializeComponent();
			this.pnl_Main.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			RelateFunctions.PopulateCombo(this.cmb_Title,"NameTitle","Description");
			RelateFunctions.PopulateCombo(this.cmb_Suffix,"NameSuffix","Description");
			if(strName.Trim()==""){
				this.intClientID = 0;
			}else{
				this.intClientID = BriteRel.ClientID;
		}
			SplitName(strName);
			this.cmb_Title.Text = strTitle;
			this.txtFirst.Text = strFirstName;
			this.txtMiddle.Text = strMiddleName;
			this.txtLast.Text = strLastName;
			this.cmb_Suffix.Text = strSuffix;
			this.cmb_Gender.Properties.Items.Insert(0,"Male");
			this.cmb_Gender.Properties.Items.Insert(1,"Female");
			this.cmb_Gender.Text = this.GetGender(this.cmb_Title.Text);
			DeriveFormalSalutation();
			DeriveInFormalSalutation();
			this.cmb_Title.Text=strTitle;
			this.cmb_Suffix.Text=strSuffix;
			if(BriteRel.CheckOut=="Yes"){
				RelateFunctions.MakeReadOnly(this);
				this.btnOk.Visible=false;
				btnCancel.Text="Close";
			}
			if(txtFormal.Text.Trim().Length>0){
				this.boolFormalSalutationBlank=false;
			}
			if(txtInformal.Text.Trim().Length>0){
				this.boolInFormalSalutationBlank=false;
			}
		}
		public frmCheckNameDlg(string strName,string strGender,string strFormal,string strInformal)
		{
			InitializeComponent();
			this.pnl_Main.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			RelateFunctions.PopulateCombo(this.cmb_Title,"NameTitle","Description");
			RelateFunctions.PopulateCombo(this.cmb_Suffix,"NameSuffix","Description");
			SplitName(strName);															 
			this.cmb_Title.Text = strTitle;
			if(cmb_Title.Properties.Items.IndexOf(strTitle)>-1){
				cmb_Title.Text = strTitle;
			}else{
				if(strTitle.EndsWith(".")){
					if(cmb_Title.Properties.Items.IndexOf(strTitle.Substring(0,strTitle.Length-1))>-1){
						cmb_Title.Text = strTitle.Substring(0,strTitle.Length-1);									 
					}
				}else{
					if(cmb_Title.Properties.Items.IndexOf(strTitle + ".")>-1){						 
						cmb_Title.Text = strTitle + ".";						 					
					}
				}
			}
			this.txtFirst.Text = strFirstName;
			this.txtMiddle.Text = strMiddleName;
			this.txtLast.Text = strLastName;
			this.cmb_Suffix.Text = strSuffix;
			if(this.cmb_Suffix.Properties.Items.IndexOf(this.strSuffix)>-1){
				this.cmb_Suffix.Text = this.strSuffix;
			}else{
				if(this.strSuffix.EndsWith(".")){
					if(this.cmb_Suffix.Properties.Items.IndexOf(this.strSuffix.Substring(0,this.strSuffix.Length-1))>-1){
						this.cmb_Suffix.Text = this.strSuffix.Substring(0,this.strSuffix.Length-1);									 
					}
				}else{
					if(this.cmb_Suffix.Properties.Items.IndexOf(this.strSuffix + ".")>-1){						 
						this.cmb_Suffix.Text = this.strSuffix + ".";						 
					}
				}
			}
			this.cmb_Gender.Properties.Items.Insert(0,"Male");
			this.cmb_Gender.Properties.Items.Insert(1,"Female");
			this.cmb_Gender.Text=strGender;
			if(this.cmb_Gender.Text==""){
				this.cmb_Gender.Text = "Male";
			}
			if(strFormal.Trim().Length>0){
				this.boolFormalSalutationBlank = false;
			}
			if(strInformal.Trim().Length>0){
				this.boolInFormalSalutationBlank = false;
			}
			this.txtFormal.Text=strFormal;
			this.txtInformal.Text=strInformal;
			if(this.cmb_Gender.Text.Trim()==""){
				this.cmb_Gender.Text = "Male";
			}
			if(BriteRel.CheckOut=="Yes"){
				RelateFunctions.MakeReadOnly(this);
				this.btnOk.Visible=false;
				this.btnCancel.Text="Close";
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
			this.pnl_Main = new DevExpress.XtraEditors.PanelControl();
			this.txtFirst = new DevExpress.XtraEditors.TextEdit();
			this.cmb_Suffix = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmb_Title = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.txtInformal = new DevExpress.XtraEditors.TextEdit();
			this.txtFormal = new DevExpress.XtraEditors.TextEdit();
			this.txtLast = new DevExpress.XtraEditors.TextEdit();
			this.txtMiddle = new DevExpress.XtraEditors.TextEdit();
			this.lblSuffix = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblInformal = new System.Windows.Forms.Label();
			this.lblFormal = new System.Windows.Forms.Label();
			this.lblGender = new System.Windows.Forms.Label();
			this.lblLast = new System.Windows.Forms.Label();
			this.lblMiddle = new System.Windows.Forms.Label();
			this.lblFirst = new System.Windows.Forms.Label();
			this.cmb_Gender = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Main)).BeginInit();
			this.pnl_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFirst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Suffix.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Title.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInformal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFormal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLast.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiddle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Gender.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Main
			// 
			this.pnl_Main.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Main.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Main.Appearance.Options.UseBackColor = true;
			this.pnl_Main.Controls.Add(this.txtFirst);
			this.pnl_Main.Controls.Add(this.cmb_Suffix);
			this.pnl_Main.Controls.Add(this.cmb_Title);
			this.pnl_Main.Controls.Add(this.btnCancel);
			this.pnl_Main.Controls.Add(this.btnOk);
			this.pnl_Main.Controls.Add(this.txtInformal);
			this.pnl_Main.Controls.Add(this.txtFormal);
			this.pnl_Main.Controls.Add(this.txtLast);
			this.pnl_Main.Controls.Add(this.txtMiddle);
			this.pnl_Main.Controls.Add(this.lblSuffix);
			this.pnl_Main.Controls.Add(this.lblTitle);
			this.pnl_Main.Controls.Add(this.lblInformal);
			this.pnl_Main.Controls.Add(this.lblFormal);
			this.pnl_Main.Controls.Add(this.lblGender);
			this.pnl_Main.Controls.Add(this.lblLast);
			this.pnl_Main.Controls.Add(this.lblMiddle);
			this.pnl_Main.Controls.Add(this.lblFirst);
			this.pnl_Main.Controls.Add(this.cmb_Gender);
			this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Main.Location = new System.Drawing.Point(0, 0);
			this.pnl_Main.Name = "pnl_Main";
			this.pnl_Main.Size = new System.Drawing.Size(362, 255);
			this.pnl_Main.TabIndex = 0;
			// 
			// txtFirst
			// 
			this.txtFirst.EditValue = "";
			this.txtFirst.Location = new System.Drawing.Point(151, 34);
			this.txtFirst.Name = "txtFirst";
			this.txtFirst.Properties.MaxLength = 100;
			this.txtFirst.Size = new System.Drawing.Size(200, 20);
			this.txtFirst.TabIndex = 1;
			this.txtFirst.TextChanged += new System.EventHandler(this.txtFirst_TextChanged);
			// 
			// cmb_Suffix
			// 
			this.cmb_Suffix.Location = new System.Drawing.Point(151, 112);
			this.cmb_Suffix.Name = "cmb_Suffix";
			this.cmb_Suffix.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Suffix.Properties.Appearance.Options.UseFont = true;
			this.cmb_Suffix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Suffix.Properties.MaxLength = 30;
			this.cmb_Suffix.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_Suffix.Size = new System.Drawing.Size(90, 19);
			this.cmb_Suffix.TabIndex = 4;
			this.cmb_Suffix.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Suffix_KeyDown);
			// 
			// cmb_Title
			// 
			this.cmb_Title.Location = new System.Drawing.Point(151, 8);
			this.cmb_Title.Name = "cmb_Title";
			this.cmb_Title.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Title.Properties.Appearance.Options.UseFont = true;
			this.cmb_Title.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Title.Properties.MaxLength = 30;
			this.cmb_Title.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_Title.Size = new System.Drawing.Size(90, 19);
			this.cmb_Title.TabIndex = 0;
			this.cmb_Title.SelectedIndexChanged += new System.EventHandler(this.cmb_Title_SelectedIndexChanged);
			this.cmb_Title.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Title_KeyDown);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(276, 222);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "&Cancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(193, 222);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "&OK";
			// 
			// txtInformal
			// 
			this.txtInformal.EditValue = "";
			this.txtInformal.Location = new System.Drawing.Point(151, 190);
			this.txtInformal.Name = "txtInformal";
			this.txtInformal.Properties.MaxLength = 50;
			this.txtInformal.Size = new System.Drawing.Size(200, 20);
			this.txtInformal.TabIndex = 7;
			// 
			// txtFormal
			// 
			this.txtFormal.EditValue = "";
			this.txtFormal.Location = new System.Drawing.Point(151, 164);
			this.txtFormal.Name = "txtFormal";
			this.txtFormal.Properties.MaxLength = 50;
			this.txtFormal.Size = new System.Drawing.Size(200, 20);
			this.txtFormal.TabIndex = 6;
			// 
			// txtLast
			// 
			this.txtLast.EditValue = "";
			this.txtLast.Location = new System.Drawing.Point(151, 86);
			this.txtLast.Name = "txtLast";
			this.txtLast.Properties.MaxLength = 100;
			this.txtLast.Size = new System.Drawing.Size(200, 20);
			this.txtLast.TabIndex = 3;
			this.txtLast.TextChanged += new System.EventHandler(this.txtLast_TextChanged);
			// 
			// txtMiddle
			// 
			this.txtMiddle.EditValue = "";
			this.txtMiddle.Location = new System.Drawing.Point(151, 60);
			this.txtMiddle.Name = "txtMiddle";
			this.txtMiddle.Properties.MaxLength = 100;
			this.txtMiddle.Size = new System.Drawing.Size(200, 20);
			this.txtMiddle.TabIndex = 2;
			// 
			// lblSuffix
			// 
			this.lblSuffix.AutoSize = true;
			this.lblSuffix.BackColor = System.Drawing.Color.Transparent;
			this.lblSuffix.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSuffix.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
			this.lblSuffix.ForeColor = System.Drawing.Color.Blue;
			this.lblSuffix.Location = new System.Drawing.Point(11, 116);
			this.lblSuffix.Name = "lblSuffix";
			this.lblSuffix.Size = new System.Drawing.Size(35, 13);
			this.lblSuffix.TabIndex = 27;
			this.lblSuffix.TabStop = true;
			this.lblSuffix.Text = "Suffix";
			this.lblSuffix.Click += new System.EventHandler(this.lblSuffix_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
			this.lblTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point(11, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(27, 13);
			this.lblTitle.TabIndex = 15;
			this.lblTitle.TabStop = true;
			this.lblTitle.Text = "Title";
			this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
			// 
			// lblInformal
			// 
			this.lblInformal.AutoSize = true;
			this.lblInformal.BackColor = System.Drawing.Color.Transparent;
			this.lblInformal.Location = new System.Drawing.Point(11, 194);
			this.lblInformal.Name = "lblInformal";
			this.lblInformal.Size = new System.Drawing.Size(104, 13);
			this.lblInformal.TabIndex = 32;
			this.lblInformal.Text = "Salutation (informal)";
			// 
			// lblFormal
			// 
			this.lblFormal.AutoSize = true;
			this.lblFormal.BackColor = System.Drawing.Color.Transparent;
			this.lblFormal.Location = new System.Drawing.Point(11, 168);
			this.lblFormal.Name = "lblFormal";
			this.lblFormal.Size = new System.Drawing.Size(96, 13);
			this.lblFormal.TabIndex = 31;
			this.lblFormal.Text = "Salutation (formal)";
			// 
			// lblGender
			// 
			this.lblGender.AutoSize = true;
			this.lblGender.BackColor = System.Drawing.Color.Transparent;
			this.lblGender.Location = new System.Drawing.Point(11, 142);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(42, 13);
			this.lblGender.TabIndex = 30;
			this.lblGender.Text = "Gender";
			// 
			// lblLast
			// 
			this.lblLast.AutoSize = true;
			this.lblLast.BackColor = System.Drawing.Color.Transparent;
			this.lblLast.Location = new System.Drawing.Point(11, 90);
			this.lblLast.Name = "lblLast";
			this.lblLast.Size = new System.Drawing.Size(27, 13);
			this.lblLast.TabIndex = 24;
			this.lblLast.Text = "Last";
			// 
			// lblMiddle
			// 
			this.lblMiddle.AutoSize = true;
			this.lblMiddle.BackColor = System.Drawing.Color.Transparent;
			this.lblMiddle.Location = new System.Drawing.Point(11, 64);
			this.lblMiddle.Name = "lblMiddle";
			this.lblMiddle.Size = new System.Drawing.Size(37, 13);
			this.lblMiddle.TabIndex = 21;
			this.lblMiddle.Text = "Middle";
			// 
			// lblFirst
			// 
			this.lblFirst.AutoSize = true;
			this.lblFirst.BackColor = System.Drawing.Color.Transparent;
			this.lblFirst.Location = new System.Drawing.Point(11, 38);
			this.lblFirst.Name = "lblFirst";
			this.lblFirst.Size = new System.Drawing.Size(28, 13);
			this.lblFirst.TabIndex = 18;
			this.lblFirst.Text = "First";
			// 
			// cmb_Gender
			// 
			this.cmb_Gender.Location = new System.Drawing.Point(151, 138);
			this.cmb_Gender.Name = "cmb_Gender";
			this.cmb_Gender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Gender.Properties.Appearance.Options.UseFont = true;
			this.cmb_Gender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Gender.Properties.MaxLength = 10;
			this.cmb_Gender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_Gender.Size = new System.Drawing.Size(90, 19);
			this.cmb_Gender.TabIndex = 5;
			this.cmb_Gender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Gender_KeyDown);
			// 
			// frmCheckNameDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(362, 255);
			this.Controls.Add(this.pnl_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCheckNameDlg";
			this.Text = "Name Details";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCheckNameDlg_KeyPress);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheckNameDlg_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pnl_Main)).EndInit();
			this.pnl_Main.ResumeLayout(false);
			this.pnl_Main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFirst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Suffix.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Title.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInformal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFormal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLast.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiddle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Gender.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void frmCheckNameDlg_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Escape){
				this.Close();
			}
		}
		private void SplitName(string strFullName){
			this.strFirstName = "";
			this.strMiddleName = "";
			this.strLastName = "";
			this.strSuffix = "";
			this.strTitle = "";
			string[] aryName = strFullName.Split(' ');
			int iLen = aryName.Length;
			int iSearchableLen = iLen;
			if(iLen > 0){					
				if(this.cmb_Title.Properties.Items.IndexOf(aryName[0].ToString())>-1){
					this.strTitle = aryName[0];
					iSearchableLen = iSearchableLen-1;
				}
				if(iSearchableLen > 0){
					if(this.cmb_Suffix.Properties.Items.IndexOf(aryName[iLen-1].ToString())>-1){
						this.strSuffix = aryName[iLen-1];
						iSearchableLen = iSearchableLen-1;
					}
				}
				if(iSearchableLen > 0){
					if(this.strTitle==""){
						this.strFirstName = aryName[0];
						iSearchableLen = iSearchableLen-1;
						if(iSearchableLen > 0){					
							if(iSearchableLen > 1){
								this.strMiddleName = aryName[1];						
								for (int i=2;i<iLen;i++){
									if(this.strSuffix==""){
										this.strLastName = this.strLastName + " " + aryName[i];
									}else{
										if (i<iLen-1){ //This is used to stop the Suffix from being put in the surname
												this.strLastName = this.strLastName + " " + aryName[i];
										}
									}
								}
							}else{				
								for (int i=1;i<iLen;i++){
									if(this.strSuffix==""){
										this.strLastName = this.strLastName + " " + aryName[i];
									}else{
										if (i<iLen-1){ //This is used to stop the Suffix from being put in the surname
												this.strLastName = this.strLastName + " " + aryName[i];
										}
									}
								}
							}
						}
					}else{
						this.strFirstName = aryName[1];
						iSearchableLen = iSearchableLen-1;
						if(iSearchableLen > 0){					
							if(iSearchableLen > 1){
								this.strMiddleName = aryName[2];						
								for (int i=3;i<iLen;i++){
									if(this.strSuffix==""){
										this.strLastName = this.strLastName + " " + aryName[i];
									}else{
										if (i<iLen-1){ //This is used to stop the Suffix from being put in the surname
												this.strLastName = this.strLastName + " " + aryName[i];
										}
									}
								}						
							}else{					
								for (int i=2;i<iLen;i++){
									if(this.strSuffix==""){
										this.strLastName = this.strLastName + " " + aryName[i];
									}else{
										if (i<iLen-1){ //This is used to stop the Suffix from being put in the surname
												this.strLastName = this.strLastName + " " + aryName[i];
										}
									}
								}							
							}
						}
					}
				}												
			}					
		}
		public string GetName()
		{
			string strFullName = this.cmb_Title.Text.Trim();
			if(this.txtFirst.Text.Trim().Length>0){
				strFullName = strFullName + " " + this.txtFirst.Text.Trim();
			}
			if(this.txtMiddle.Text.Trim().Length>0){
				strFullName = strFullName + " " + this.txtMiddle.Text.Trim();
			}
			if(this.txtLast.Text.Trim().Length>0){
				strFullName = strFullName + " " + this.txtLast.Text.Trim();
			}
			if(this.cmb_Suffix.Text.Trim().Length>0){
				strFullName = strFullName + " " + this.cmb_Suffix.Text.Trim();
			}
			return strFullName.Trim();
		}
		public string GetGender()
		{
			return this.cmb_Gender.Text.Trim();
		}
		public string GetTitle()
		{
			return this.cmb_Title.Text.Trim();		
		}
		public string GetSuffix()
		{
			return this.cmb_Suffix.Text.Trim();
		}
		public string GetFirstName()
		{
			return this.txtFirst.Text.Trim();
		}
		public string GetMiddleName()
		{
			return this.txtMiddle.Text.Trim();
		}
		public string GetLastName()
		{
			return this.txtLast.Text.Trim();
		}
		public string GetFormalSalutation()
		{
			return this.txtFormal.Text.Trim();
		}
		public string GetInFormalSalutation()
		{
			return this.txtInformal.Text.Trim();
		}
		private bool ValidTitle(string strTitle){
			if(this.cmb_Title.Properties.Items.IndexOf(strTitle)>-1){
				return true;
			}else{
				return false;
			}
		}
		private bool ValidSuffix(string strSuffix){
			if(this.cmb_Suffix.Properties.Items.IndexOf(strSuffix)>-1){
				return true;
			}else{
				return false;
			}
		}
		private void DeriveFormalSalutation(){
			if(this.boolFormalSalutationBlank){
				this.txtFormal.Text = 
					((this.cmb_Title.Text.Length>0)&&(this.txtLast.Text.Length>0))? this.cmb_Title.Text + " " + this.txtLast.Text: "";
			}
		}
		private void DeriveInFormalSalutation(){
			if(this.boolInFormalSalutationBlank){
				if(this.intClientID != 0){
					if(this.txtFirst.Text.Trim()!=""){
						this.txtInformal.Text = 
							RelateFunctions.GetStringFieldValue("Client","InformalSalutation"," Where ID = " + this.intClientID.ToString());
					}
				}else{
					this.txtInformal.Text = this.txtFirst.Text;
				}
			}
		}

		private void frmCheckNameDlg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r'){
				e.Handled = true;
			}		
		}

		private void CalculateFormal(object sender, System.EventArgs e)
		{
			DeriveFormalSalutation();
		}

		private void CalculateInFormal(object sender, System.EventArgs e)
		{
			DeriveInFormalSalutation();
		}

		private void lblTitle_Click(object sender, System.EventArgs e)
		{
			OpenNameTitleLookup();
		}
		private void OpenNameTitleLookup()
		{
			frm_GenLkpBrw myBrowse = new frm_GenLkpBrw("Name Title","NameTitle");
			myBrowse.strSelectedText = this.cmb_Title.Text.Trim();
			if(myBrowse.ShowDialog() == DialogResult.OK)
			{
				this.cmb_Title.Text = myBrowse.Description;
			}
			myBrowse.Dispose();
			this.Refresh();
			RelateFunctions.PopulateCombo(this.cmb_Title,"NameTitle","Description");
		}

		private void lblSuffix_Click(object sender, System.EventArgs e)
		{
			OpenNameSuffixLookup();
		}
		private void OpenNameSuffixLookup()
		{
			frm_GenLkpBrw myBrowse = new frm_GenLkpBrw("Name Suffix","NameSuffix");
			myBrowse.strSelectedText = this.cmb_Suffix.Text.Trim();
			if(myBrowse.ShowDialog() == DialogResult.OK)
			{
				this.cmb_Suffix.Text = myBrowse.Description;
			}
			myBrowse.Dispose();
			this.Refresh();
			RelateFunctions.PopulateCombo(this.cmb_Suffix,"NameSuffix","Description");
		}

		public string GetGender(string Title){
			string uTitle = Title.ToString().ToUpper().Trim(trimchars);
			if(uTitle=="MS"||uTitle=="MISS"||uTitle=="MRS"){
				return "Female";
			}else{
				return	CheckTitle(uTitle);
			}
		}
		public string CheckTitle(string Title){
			if(Title =="MR"){
				return "Male";
			}else{
				return "";
			}
		}
		private void cmb_Title_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cmb_Gender.Text = GetGender(this.cmb_Title.Text);
			DeriveFormalSalutation();
		}
		private void txtFirst_TextChanged(object sender, System.EventArgs e)
		{
			DeriveInFormalSalutation();
		}
		private void txtLast_TextChanged(object sender, System.EventArgs e)
		{
			DeriveFormalSalutation();
		}
		private void cmb_Title_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(BriteRel.CheckOut=="Yes"){
				return;
			}
			if(e.KeyCode == Keys.Delete){
				this.cmb_Title.SelectedIndex=-1;
			}					
			if(e.KeyData == Keys.F3){
				OpenNameTitleLookup();
			}
		}

		private void cmb_Suffix_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(BriteRel.CheckOut=="Yes"){
				return;
			}
			if(e.KeyCode == Keys.Delete){
				this.cmb_Suffix.SelectedIndex=-1;
			}					
			if(e.KeyData == Keys.F3){
				OpenNameSuffixLookup();
			}
		}

		private void cmb_Gender_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete){
				this.cmb_Gender.SelectedIndex=-1;
			}					
		}

	}
}
