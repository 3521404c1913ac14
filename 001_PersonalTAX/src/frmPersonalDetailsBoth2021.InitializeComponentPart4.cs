using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Text;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : frm_Master
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2021));
            this.pic9.Size = new System.Drawing.Size(21, 21);
            this.pic9.TabIndex = 4;
            this.pic9.Visible = false;
            this.pic7.EditValue = resources.GetObject("pic7.EditValue");
            this.pic7.Location = new System.Drawing.Point(808, 122);
            this.pic7.Margin = new System.Windows.Forms.Padding(4);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(21, 21);
            this.pic7.TabIndex = 4;
            this.pic7.Visible = false;
            this.pic6.EditValue = resources.GetObject("pic6.EditValue");
            this.pic6.Location = new System.Drawing.Point(808, 92);
            this.pic6.Margin = new System.Windows.Forms.Padding(4);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(21, 21);
            this.pic6.TabIndex = 4;
            this.pic6.Visible = false;
            this.pic5.EditValue = resources.GetObject("pic5.EditValue");
            this.pic5.Location = new System.Drawing.Point(808, 64);
            this.pic5.Margin = new System.Windows.Forms.Padding(4);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(21, 21);
            this.pic5.TabIndex = 4;
            this.pic5.Visible = false;
            this.pic4.EditValue = resources.GetObject("pic4.EditValue");
            this.pic4.Location = new System.Drawing.Point(808, 37);
            this.pic4.Margin = new System.Windows.Forms.Padding(4);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(21, 21);
            this.pic4.TabIndex = 4;
            this.pic4.Visible = false;
            this.pic3.EditValue = resources.GetObject("pic3.EditValue");
            this.pic3.Location = new System.Drawing.Point(276, 92);
            this.pic3.Margin = new System.Windows.Forms.Padding(4);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(21, 21);
            this.pic3.TabIndex = 4;
            this.pic3.Visible = false;
            this.pic2.EditValue = resources.GetObject("pic2.EditValue");
            this.pic2.Location = new System.Drawing.Point(276, 64);
            this.pic2.Margin = new System.Windows.Forms.Padding(4);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(21, 21);
            this.pic2.TabIndex = 4;
            this.pic2.Visible = false;
            this.pic1.EditValue = resources.GetObject("pic1.EditValue");
            this.pic1.Location = new System.Drawing.Point(276, 37);
            this.pic1.Margin = new System.Windows.Forms.Padding(4);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(21, 21);
            this.pic1.TabIndex = 4;
            this.pic1.Visible = false;
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(491, 179);
            this.linkLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(159, 21);
            this.linkLabel10.TabIndex = 3;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Expression of Doubt";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel9_Click);
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(491, 150);
            this.linkLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(132, 21);
            this.linkLabel9.TabIndex = 3;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "5";
            this.linkLabel9.Text = "Additional Notes";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel9_Click);
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(491, 122);
            this.linkLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(208, 21);
            this.linkLabel7.TabIndex = 3;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "3";
            this.linkLabel7.Text = "B: Non-resident individuals";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(491, 92);
            this.linkLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(265, 21);
            this.linkLabel6.TabIndex = 3;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "A: Residence and Domicile status ";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(9, 92);
            this.linkLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(57, 21);
            this.linkLabel3.TabIndex = 3;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "3";
            this.linkLabel3.Text = "Status";
            this.linkLabel3.Visible = false;
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(491, 64);
            this.linkLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(256, 21);
            this.linkLabel5.TabIndex = 3;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "4";
            this.linkLabel5.Text = "To indicate for 2017 if you were :";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(491, 37);
            this.linkLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(130, 21);
            this.linkLabel4.TabIndex = 3;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Personal Details";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(9, 64);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(203, 21);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "2";
            this.linkLabel2.Text = "Change of Contact Details";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(9, 37);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(208, 21);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Personal Details  &&  Status";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label59.Location = new System.Drawing.Point(491, 7);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(312, 21);
            this.label59.TabIndex = 2;
            this.label59.Text = "S P O U S E / C I V I L  P A R T N E R";
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(9, 7);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(66, 21);
            this.label33.TabIndex = 2;
            this.label33.Text = "S E L F";
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.chk_wereassessspouse);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.cmb_Previousassessment);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label23);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label22);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.panelControl3);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label24);
            this.pnl_ChangePersonalCircumstances.Location = new System.Drawing.Point(12, 7579);
            this.pnl_ChangePersonalCircumstances.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ChangePersonalCircumstances.Name = "pnl_ChangePersonalCircumstances";
            this.pnl_ChangePersonalCircumstances.Size = new System.Drawing.Size(859, 161);
            this.pnl_ChangePersonalCircumstances.TabIndex = 10;
            this.pnl_ChangePersonalCircumstances.Visible = false;
            this.chk_wereassessspouse.Location = new System.Drawing.Point(527, 115);
            this.chk_wereassessspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_wereassessspouse.Name = "chk_wereassessspouse";
            this.chk_wereassessspouse.Properties.Caption = "";
            this.chk_wereassessspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_wereassessspouse.TabIndex = 366;
            this.chk_wereassessspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.cmb_Previousassessment.Location = new System.Drawing.Point(531, 75);
            this.cmb_Previousassessment.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_Previousassessment.Name = "cmb_Previousassessment";
            this.cmb_Previousassessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Previousassessment.Properties.Items.AddRange(new object[] {
            "                          ",
            "Joint Assessment",
            "Separate Assessment",
            "Separate Treatment"});
            this.cmb_Previousassessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Previousassessment.Size = new System.Drawing.Size(216, 22);
            this.cmb_Previousassessment.TabIndex = 364;
            this.cmb_Previousassessment.SelectedIndexChanged += new System.EventHandler(this.cmb_Previousassessment_SelectedIndexChanged);
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label23.Location = new System.Drawing.Point(31, 115);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(395, 38);
            this.label23.TabIndex = 365;
            this.label23.Text = "Tick the box if you were Joint Assessed and you were the Assessable Spouse";
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label22.Location = new System.Drawing.Point(31, 84);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(307, 17);
            this.label22.TabIndex = 365;
            this.label22.Text = "Please indicate your previous basis of assessment";
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label21);
            this.panelControl3.Location = new System.Drawing.Point(7, 4);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(861, 31);
            this.panelControl3.TabIndex = 144;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(7, 4);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(311, 26);
            this.label21.TabIndex = 126;
            this.label21.Text = "Change of Personal Circumstances";
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(29, 47);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(380, 17);
            this.label24.TabIndex = 136;
            this.label24.Text = "You have indicated that you were previously married in 2017";
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label51);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtguidelines);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label49);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtdocumentlist);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label48);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label42);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubttaxamount);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label40);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtbasis);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label39);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.panelControl7);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.medit_details);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.chk_expressdoubt);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label47);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label46);
            this.pnl_ExpressionOfDoubtSpouse.Location = new System.Drawing.Point(12, 6569);
            this.pnl_ExpressionOfDoubtSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ExpressionOfDoubtSpouse.Name = "pnl_ExpressionOfDoubtSpouse";
            this.pnl_ExpressionOfDoubtSpouse.Size = new System.Drawing.Size(859, 1002);
            this.pnl_ExpressionOfDoubtSpouse.TabIndex = 10;
            this.pnl_ExpressionOfDoubtSpouse.Visible = false;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(29, 102);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(685, 17);
            this.label51.TabIndex = 154;
            this.label51.Text = "Please provide full details of the facts and circumstances of the matter to which " +
    "the expression of doubt relates.";
            this.txt_expressdoubtguidelines.Location = new System.Drawing.Point(31, 830);
            this.txt_expressdoubtguidelines.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expressdoubtguidelines.Name = "txt_expressdoubtguidelines";
            this.txt_expressdoubtguidelines.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtguidelines.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtguidelines.Properties.MaxLength = 5000;
            this.txt_expressdoubtguidelines.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtguidelines.Size = new System.Drawing.Size(713, 137);
            this.txt_expressdoubtguidelines.TabIndex = 6;
            this.txt_expressdoubtguidelines.TextChanged += new System.EventHandler(this.txt_expressdoubtguidelines_TextChanged);
            this.txt_expressdoubtguidelines.Enter += new System.EventHandler(this.txt_expressdoubtguidelines_Enter);
            this.label49.Location = new System.Drawing.Point(29, 781);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(713, 41);
            this.label49.TabIndex = 153;
            this.label49.Text = "Please identify any published Revenue guidelines that you have consulted concerni" +
    "ng the application of the law in similar circumstances";
            this.txt_expressdoubtdocumentlist.Location = new System.Drawing.Point(33, 622);
            this.txt_expressdoubtdocumentlist.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expressdoubtdocumentlist.Name = "txt_expressdoubtdocumentlist";
            this.txt_expressdoubtdocumentlist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtdocumentlist.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtdocumentlist.Properties.MaxLength = 500;
            this.txt_expressdoubtdocumentlist.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtdocumentlist.Size = new System.Drawing.Size(713, 137);
            this.txt_expressdoubtdocumentlist.TabIndex = 5;
            this.txt_expressdoubtdocumentlist.TextChanged += new System.EventHandler(this.txt_expressdoubtdocumentlist_TextChanged);
            this.txt_expressdoubtdocumentlist.Enter += new System.EventHandler(this.txt_expressdoubtdocumentlist_Enter);
            this.label48.Location = new System.Drawing.Point(29, 534);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(757, 75);
            this.label48.TabIndex = 151;
            this.label48.Text = resources.GetString("label48.Text");
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.DarkGreen;
            this.label42.Location = new System.Drawing.Point(571, 463);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(20, 17);
            this.label42.TabIndex = 150;
            this.label42.Text = "€ ";
            this.txt_expressdoubttaxamount.Location = new System.Drawing.Point(592, 458);
            this.txt_expressdoubttaxamount.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expressdoubttaxamount.Name = "txt_expressdoubttaxamount";
            this.txt_expressdoubttaxamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expressdoubttaxamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expressdoubttaxamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expressdoubttaxamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expressdoubttaxamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expressdoubttaxamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expressdoubttaxamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_expressdoubttaxamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expressdoubttaxamount.Size = new System.Drawing.Size(149, 22);
            this.txt_expressdoubttaxamount.TabIndex = 4;
            this.txt_expressdoubttaxamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_expressdoubttaxamount_Spin);
            this.txt_expressdoubttaxamount.TextChanged += new System.EventHandler(this.txt_expressdoubttaxamount_TextChanged);
            this.txt_expressdoubttaxamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_expressdoubttaxamount_KeyPress);
            this.label40.Location = new System.Drawing.Point(29, 451);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(521, 71);
            this.label40.TabIndex = 147;
            this.label40.Text = "Please identify the amount of tax in doubt in respect of the chargeable period to" +
    " which the expression of doubt relates";
            this.txt_expressdoubtbasis.Location = new System.Drawing.Point(33, 296);
            this.txt_expressdoubtbasis.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expressdoubtbasis.Name = "txt_expressdoubtbasis";
            this.txt_expressdoubtbasis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtbasis.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtbasis.Properties.MaxLength = 999;
            this.txt_expressdoubtbasis.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtbasis.Size = new System.Drawing.Size(713, 137);
            this.txt_expressdoubtbasis.TabIndex = 3;
            this.txt_expressdoubtbasis.TextChanged += new System.EventHandler(this.txt_expressdoubtbasis_TextChanged);
            this.txt_expressdoubtbasis.Enter += new System.EventHandler(this.txt_expressdoubtbasis_Enter);
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(29, 275);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(551, 17);
            this.label39.TabIndex = 145;
            this.label39.Text = "Please specify the doubt, the basis for the doubt and the tax law giving rise to t" +
    "he doubt.";
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label45);
            this.panelControl7.Location = new System.Drawing.Point(7, 4);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(861, 31);
            this.panelControl7.TabIndex = 144;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(7, 4);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(311, 26);
            this.label45.TabIndex = 126;
            this.label45.Text = "Expression of Doubt";
            this.medit_details.Location = new System.Drawing.Point(35, 137);
            this.medit_details.Margin = new System.Windows.Forms.Padding(4);
            this.medit_details.Name = "medit_details";
            this.medit_details.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_details.Properties.Appearance.Options.UseForeColor = true;
            this.medit_details.Properties.MaxLength = 999;
            this.medit_details.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.medit_details.Size = new System.Drawing.Size(713, 116);
            this.medit_details.TabIndex = 2;
            this.medit_details.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_expressdoubt.Location = new System.Drawing.Point(643, 60);
            this.chk_expressdoubt.Margin = new System.Windows.Forms.Padding(4);
            this.chk_expressdoubt.Name = "chk_expressdoubt";
            this.chk_expressdoubt.Properties.Caption = "";
            this.chk_expressdoubt.Size = new System.Drawing.Size(28, 19);
            this.chk_expressdoubt.TabIndex = 111;
            this.chk_expressdoubt.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(29, 67);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(549, 17);
            this.label47.TabIndex = 137;
            this.label47.Text = " return,tick the box and provide details of the point of issue in the spaces provi" +
    "ded below";
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(29, 47);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(537, 17);
            this.label46.TabIndex = 136;
            this.label46.Text = "If you have a genuine doubt about the correct application of tax law to any item i" +
    "n the";
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.chk_manintervention);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.label17);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.panelControl6);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.medit_additionalnotes);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.label44);
            this.pnl_AdditionalNoteSpouse.Location = new System.Drawing.Point(12, 6266);
            this.pnl_AdditionalNoteSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_AdditionalNoteSpouse.Name = "pnl_AdditionalNoteSpouse";
            this.pnl_AdditionalNoteSpouse.Size = new System.Drawing.Size(859, 297);
            this.pnl_AdditionalNoteSpouse.TabIndex = 9;
            this.pnl_AdditionalNoteSpouse.Visible = false;
            this.chk_manintervention.Location = new System.Drawing.Point(645, 217);
            this.chk_manintervention.Margin = new System.Windows.Forms.Padding(4);
            this.chk_manintervention.Name = "chk_manintervention";
            this.chk_manintervention.Properties.Caption = "";
            this.chk_manintervention.Size = new System.Drawing.Size(28, 19);
            this.chk_manintervention.TabIndex = 139;
            this.chk_manintervention.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label17.Location = new System.Drawing.Point(29, 213);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(577, 72);
            this.label17.TabIndex = 140;
            this.label17.Text = "If the return as submitted requires manual intervention to ensure a correct assess" +
    "ment, tick the box and enter details of the intervention required above.";
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label43);
            this.panelControl6.Location = new System.Drawing.Point(7, 3);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(851, 31);
            this.panelControl6.TabIndex = 138;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(7, 4);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(138, 19);
            this.label43.TabIndex = 123;
            this.label43.Text = "Additional Notes";
            this.medit_additionalnotes.Location = new System.Drawing.Point(35, 64);
            this.medit_additionalnotes.Margin = new System.Windows.Forms.Padding(4);
            this.medit_additionalnotes.Name = "medit_additionalnotes";
            this.medit_additionalnotes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_additionalnotes.Properties.Appearance.Options.UseForeColor = true;
            this.medit_additionalnotes.Properties.MaxLength = 499;
            this.medit_additionalnotes.Properties.Enter += new System.EventHandler(this.medit_additionalnotes_Properties_Enter);
            this.medit_additionalnotes.Size = new System.Drawing.Size(713, 137);
            this.medit_additionalnotes.TabIndex = 1;
            this.medit_additionalnotes.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(29, 41);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(105, 17);
            this.label44.TabIndex = 136;
            this.label44.Text = "Additional Notes";
            this.pnl_NonResidentSpouse.Controls.Add(this.label54);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresself);
            this.pnl_NonResidentSpouse.Controls.Add(this.label87);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddrspouse_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddr_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountryspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountry);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_claimmarriedtaxcredit);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxregspouse_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxreg_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.label41);
            this.pnl_NonResidentSpouse.Controls.Add(this.panel2);
            this.pnl_NonResidentSpouse.Controls.Add(this.panel1);
            this.pnl_NonResidentSpouse.Controls.Add(this.panelControl4);
            this.pnl_NonResidentSpouse.Controls.Add(this.label13);
            this.pnl_NonResidentSpouse.Controls.Add(this.label37);
            this.pnl_NonResidentSpouse.Controls.Add(this.label50);
            this.pnl_NonResidentSpouse.Controls.Add(this.label52);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_eucitizenspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_eucitizen);
            this.pnl_NonResidentSpouse.Controls.Add(this.label29);
            this.pnl_NonResidentSpouse.Controls.Add(this.label28);
            this.pnl_NonResidentSpouse.Controls.Add(this.label27);
            this.pnl_NonResidentSpouse.Controls.Add(this.label56);
            this.pnl_NonResidentSpouse.Controls.Add(this.label57);
            this.pnl_NonResidentSpouse.Controls.Add(this.label58);
            this.pnl_NonResidentSpouse.Location = new System.Drawing.Point(12, 5549);
            this.pnl_NonResidentSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_NonResidentSpouse.Name = "pnl_NonResidentSpouse";
            this.pnl_NonResidentSpouse.Size = new System.Drawing.Size(860, 702);
            this.pnl_NonResidentSpouse.TabIndex = 3;
            this.pnl_NonResidentSpouse.Visible = false;
            this.label54.Location = new System.Drawing.Point(29, 252);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(380, 73);
            this.label54.TabIndex = 139;
            this.label54.Text = "If you are resident in another Member State of the European Communities, tick the" +
    " box";
            this.chk_ordinaryresspouse.Location = new System.Drawing.Point(308, 296);
            this.chk_ordinaryresspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_ordinaryresspouse.Name = "chk_ordinaryresspouse";
            this.chk_ordinaryresspouse.Properties.Caption = "";
            this.chk_ordinaryresspouse.Size = new System.Drawing.Size(13, 19);
            this.chk_ordinaryresspouse.TabIndex = 162;
            this.chk_ordinaryresspouse.Visible = false;
            this.chk_ordinaryresspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_ordinaryresself.Location = new System.Drawing.Point(308, 296);
            this.chk_ordinaryresself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_ordinaryresself.Name = "chk_ordinaryresself";
            this.chk_ordinaryresself.Properties.Caption = "";
            this.chk_ordinaryresself.Size = new System.Drawing.Size(13, 19);
            this.chk_ordinaryresself.TabIndex = 161;
            this.chk_ordinaryresself.Visible = false;
            this.chk_ordinaryresself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label87.Location = new System.Drawing.Point(31, 299);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(328, 13);
            this.label87.TabIndex = 160;
            this.label87.Text = "If you are not ordinarily resident, tick the box\r\n";
            this.label87.Visible = false;
            this.medit_nonresidentaddrspouse_cy.Location = new System.Drawing.Point(616, 153);
            this.medit_nonresidentaddrspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.medit_nonresidentaddrspouse_cy.Name = "medit_nonresidentaddrspouse_cy";
            this.medit_nonresidentaddrspouse_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddrspouse_cy.Size = new System.Drawing.Size(149, 88);
            this.medit_nonresidentaddrspouse_cy.TabIndex = 159;
            this.medit_nonresidentaddrspouse_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddrspouse_cy_TextChanged);
            this.medit_nonresidentaddr_cy.Location = new System.Drawing.Point(441, 153);
            this.medit_nonresidentaddr_cy.Margin = new System.Windows.Forms.Padding(4);
            this.medit_nonresidentaddr_cy.Name = "medit_nonresidentaddr_cy";
            this.medit_nonresidentaddr_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddr_cy.Size = new System.Drawing.Size(149, 88);
            this.medit_nonresidentaddr_cy.TabIndex = 159;
            this.medit_nonresidentaddr_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddr_cy_TextChanged);
            this.cmb_nonrescountryspouse.Location = new System.Drawing.Point(616, 85);
            this.cmb_nonrescountryspouse.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_nonrescountryspouse.Name = "cmb_nonrescountryspouse";
            this.cmb_nonrescountryspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_nonrescountryspouse.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None",
            "Serbia",
            "Isle of Man",
            "Kosovo"});
            this.cmb_nonrescountryspouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_nonrescountryspouse.Size = new System.Drawing.Size(149, 22);
            this.cmb_nonrescountryspouse.TabIndex = 158;
            this.cmb_nonrescountryspouse.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountryspouse_SelectedIndexChanged);
            this.cmb_nonrescountry.Location = new System.Drawing.Point(441, 85);
            this.cmb_nonrescountry.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_nonrescountry.Name = "cmb_nonrescountry";
            this.cmb_nonrescountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_nonrescountry.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None",
            "Serbia",
            "Isle of Man",
            "Kosovo"});
            this.cmb_nonrescountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_nonrescountry.Size = new System.Drawing.Size(149, 22);
            this.cmb_nonrescountry.TabIndex = 158;
            this.cmb_nonrescountry.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountry_SelectedIndexChanged);
            this.chk_claimmarriedtaxcredit.Location = new System.Drawing.Point(632, 583);
            this.chk_claimmarriedtaxcredit.Margin = new System.Windows.Forms.Padding(4);
            this.chk_claimmarriedtaxcredit.Name = "chk_claimmarriedtaxcredit";
            this.chk_claimmarriedtaxcredit.Properties.Caption = "";
            this.chk_claimmarriedtaxcredit.Size = new System.Drawing.Size(28, 19);
            this.chk_claimmarriedtaxcredit.TabIndex = 156;
            this.chk_claimmarriedtaxcredit.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxregspouse_cy.Location = new System.Drawing.Point(616, 119);
            this.txt_nonrestaxregspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_nonrestaxregspouse_cy.Name = "txt_nonrestaxregspouse_cy";
            this.txt_nonrestaxregspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrestaxregspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrestaxregspouse_cy.Properties.MaxLength = 20;
            this.txt_nonrestaxregspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_nonrestaxregspouse_cy.TabIndex = 5;
            this.txt_nonrestaxregspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nonrestaxregspouse_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxregspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_nonrestaxregspouse_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            this.txt_nonrestaxreg_cy.Location = new System.Drawing.Point(441, 119);
            this.txt_nonrestaxreg_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_nonrestaxreg_cy.Name = "txt_nonrestaxreg_cy";
            this.txt_nonrestaxreg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrestaxreg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrestaxreg_cy.Properties.MaxLength = 20;
            this.txt_nonrestaxreg_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_nonrestaxreg_cy.TabIndex = 5;
            this.txt_nonrestaxreg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
        }

        #endregion
    }
}
