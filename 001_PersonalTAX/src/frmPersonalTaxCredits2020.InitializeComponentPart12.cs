namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2020));
//
// opt_waslivingwithanother
//
this.opt_waslivingwithanother.Size = new System.Drawing.Size(113, 30);
this.opt_waslivingwithanother.TabIndex = 208;
this.opt_waslivingwithanother.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
//
// opt_wasresidentwithclaimant
//
this.opt_wasresidentwithclaimant.Location = new System.Drawing.Point(582, 37);
this.opt_wasresidentwithclaimant.Name = "opt_wasresidentwithclaimant";
this.opt_wasresidentwithclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.opt_wasresidentwithclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
this.opt_wasresidentwithclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
this.opt_wasresidentwithclaimant.Size = new System.Drawing.Size(113, 30);
this.opt_wasresidentwithclaimant.TabIndex = 207;
this.opt_wasresidentwithclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
this.opt_wasresidentwithclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
this.opt_wasresidentwithclaimant.MouseCaptureChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_MouseCaptureChanged);
//
// label105
//
this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label105.Location = new System.Drawing.Point(12, 151);
this.label105.Name = "label105";
this.label105.Size = new System.Drawing.Size(481, 41);
this.label105.TabIndex = 206;
this.label105.Text = "Is this claim made in respect of a non-resident child who is a child of a single " +
    "person who lives outside the State but works in the State (e.g. cross-border wor" +
    "ker)";
//
// label108
//
this.label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label108.Location = new System.Drawing.Point(11, 106);
this.label108.Name = "label108";
this.label108.Size = new System.Drawing.Size(503, 38);
this.label108.TabIndex = 204;
this.label108.Text = "In the year ended 31 December 2017 were you living with another person as a coupl" +
    "e whether married, in a civil partnership, or cohabiting.";
//
// label151
//
this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label151.Location = new System.Drawing.Point(10, 80);
this.label151.Name = "label151";
this.label151.Size = new System.Drawing.Size(535, 14);
this.label151.TabIndex = 202;
this.label151.Text = "(Note: in the case of a child born during the year the length of time will be red" +
    "uced on a pro-rata basis).";
//
// label160
//
this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label160.Location = new System.Drawing.Point(10, 35);
this.label160.Name = "label160";
this.label160.Size = new System.Drawing.Size(482, 31);
this.label160.TabIndex = 200;
this.label160.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you" +
    " for the whole or greater part of the year, i.e. in excess of six months.";
//
// panelControl16
//
this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelControl16.Appearance.Options.UseBackColor = true;
this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.panelControl16.Controls.Add(this.label163);
this.panelControl16.Location = new System.Drawing.Point(3, 2);
this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
this.panelControl16.Name = "panelControl16";
this.panelControl16.Size = new System.Drawing.Size(791, 24);
this.panelControl16.TabIndex = 199;
this.panelControl16.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
//
// label163
//
this.label163.BackColor = System.Drawing.Color.Transparent;
this.label163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label163.ForeColor = System.Drawing.Color.White;
this.label163.Location = new System.Drawing.Point(1, 3);
this.label163.Name = "label163";
this.label163.Size = new System.Drawing.Size(447, 20);
this.label163.TabIndex = 93;
this.label163.Text = "Primary Claimant";
//
// pnl_SinglePersonChildDetails
//
this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_placeofinstruction);
this.pnl_SinglePersonChildDetails.Controls.Add(this.label91);
this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childppsn);
this.pnl_SinglePersonChildDetails.Controls.Add(this.dt_childdob);
this.pnl_SinglePersonChildDetails.Controls.Add(this.label89);
this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childsurname);
this.pnl_SinglePersonChildDetails.Controls.Add(this.label88);
this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childfirstname);
this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_natureofrelationship);
this.pnl_SinglePersonChildDetails.Controls.Add(this.label165);
this.pnl_SinglePersonChildDetails.Controls.Add(this.label170);
this.pnl_SinglePersonChildDetails.Controls.Add(this.panelControl15);
this.pnl_SinglePersonChildDetails.Location = new System.Drawing.Point(6, 7144);
this.pnl_SinglePersonChildDetails.Name = "pnl_SinglePersonChildDetails";
this.pnl_SinglePersonChildDetails.Size = new System.Drawing.Size(760, 235);
this.pnl_SinglePersonChildDetails.TabIndex = 204;
this.pnl_SinglePersonChildDetails.Visible = false;
this.pnl_SinglePersonChildDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_SinglePersonChildDetails_Paint);
//
// txt_placeofinstruction
//
this.txt_placeofinstruction.Location = new System.Drawing.Point(531, 166);
this.txt_placeofinstruction.Name = "txt_placeofinstruction";
this.txt_placeofinstruction.Properties.MaxLength = 170;
this.txt_placeofinstruction.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
this.txt_placeofinstruction.Size = new System.Drawing.Size(195, 55);
this.txt_placeofinstruction.TabIndex = 210;
this.txt_placeofinstruction.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
//
// label91
//
this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label91.Location = new System.Drawing.Point(10, 143);
this.label91.Name = "label91";
this.label91.Size = new System.Drawing.Size(192, 17);
this.label91.TabIndex = 209;
this.label91.Text = "Child’s PPS No.";
//
// txt_childppsn
//
this.txt_childppsn.Location = new System.Drawing.Point(531, 141);
this.txt_childppsn.Name = "txt_childppsn";
this.txt_childppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txt_childppsn.Properties.MaxLength = 9;
this.txt_childppsn.Size = new System.Drawing.Size(116, 20);
this.txt_childppsn.TabIndex = 208;
this.txt_childppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
//
// dt_childdob
//
this.dt_childdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
this.dt_childdob.Location = new System.Drawing.Point(531, 116);
this.dt_childdob.Name = "dt_childdob";
this.dt_childdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
this.dt_childdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.dt_childdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
this.dt_childdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
this.dt_childdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
this.dt_childdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
this.dt_childdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
this.dt_childdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
this.dt_childdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
this.dt_childdob.Properties.Mask.PlaceHolder = ' ';
this.dt_childdob.Properties.Mask.ShowPlaceHolders = false;
this.dt_childdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
this.dt_childdob.Size = new System.Drawing.Size(116, 20);
this.dt_childdob.TabIndex = 207;
this.dt_childdob.EditValueChanged += new System.EventHandler(this.dt_childdob_EditValueChanged);
this.dt_childdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
//
// label89
//
this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label89.Location = new System.Drawing.Point(10, 115);
this.label89.Name = "label89";
this.label89.Size = new System.Drawing.Size(192, 17);
this.label89.TabIndex = 206;
this.label89.Text = "Child’s Date of Birth";
//
// txt_childsurname
//
this.txt_childsurname.Location = new System.Drawing.Point(531, 91);
this.txt_childsurname.Name = "txt_childsurname";
this.txt_childsurname.Properties.MaxLength = 20;
this.txt_childsurname.Size = new System.Drawing.Size(193, 20);
this.txt_childsurname.TabIndex = 205;
this.txt_childsurname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
//
// label88
//
this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label88.Location = new System.Drawing.Point(10, 93);
this.label88.Name = "label88";
this.label88.Size = new System.Drawing.Size(192, 17);
this.label88.TabIndex = 204;
this.label88.Text = "Child’s Surname";
//
// txt_childfirstname
//
this.txt_childfirstname.Location = new System.Drawing.Point(531, 66);
this.txt_childfirstname.Name = "txt_childfirstname";
this.txt_childfirstname.Properties.MaxLength = 20;
this.txt_childfirstname.Size = new System.Drawing.Size(193, 20);
this.txt_childfirstname.TabIndex = 203;
this.txt_childfirstname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
//
// txt_natureofrelationship
//
this.txt_natureofrelationship.Location = new System.Drawing.Point(531, 38);
this.txt_natureofrelationship.Name = "txt_natureofrelationship";
this.txt_natureofrelationship.Properties.MaxLength = 20;
this.txt_natureofrelationship.Size = new System.Drawing.Size(193, 20);
this.txt_natureofrelationship.TabIndex = 201;
this.txt_natureofrelationship.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
this.txt_natureofrelationship.Leave += new System.EventHandler(this.txt_natureofrelationship_Leave);
//
// label165
//
this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label165.Location = new System.Drawing.Point(10, 166);
this.label165.Name = "label165";
this.label165.Size = new System.Drawing.Size(326, 40);
this.label165.TabIndex = 200;
this.label165.Text = "If the child is over 18 state name of place of full time instruction, or if the " +
    "child is incapacitated state nature of incapacity.";
//
// label170
//
this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label170.Location = new System.Drawing.Point(10, 35);
this.label170.Name = "label170";
this.label170.Size = new System.Drawing.Size(482, 26);
this.label170.TabIndex = 200;
this.label170.Text = "State the nature of your relationship to the child(ren),i.e. Father, Mother, Gran" +
    "d-Parent, Legal Guardian, etc.";
//
// panelControl15
//
this.panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelControl15.Appearance.Options.UseBackColor = true;
this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.panelControl15.Controls.Add(this.label171);
this.panelControl15.Location = new System.Drawing.Point(3, 2);
this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
this.panelControl15.Name = "panelControl15";
this.panelControl15.Size = new System.Drawing.Size(791, 24);
this.panelControl15.TabIndex = 199;
this.panelControl15.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
//
// label171
//
this.label171.BackColor = System.Drawing.Color.Transparent;
this.label171.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label171.ForeColor = System.Drawing.Color.White;
this.label171.Location = new System.Drawing.Point(1, 3);
this.label171.Name = "label171";
this.label171.Size = new System.Drawing.Size(447, 20);
this.label171.TabIndex = 93;
this.label171.Text = "Child Details";
//
// pnl_OneParenFamilyTaxCredit
//
this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.label116);
this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel67);
this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel68);
this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panelControl13);
this.pnl_OneParenFamilyTaxCredit.Location = new System.Drawing.Point(13, 2002);
this.pnl_OneParenFamilyTaxCredit.Name = "pnl_OneParenFamilyTaxCredit";
this.pnl_OneParenFamilyTaxCredit.Size = new System.Drawing.Size(760, 81);
this.pnl_OneParenFamilyTaxCredit.TabIndex = 203;
this.pnl_OneParenFamilyTaxCredit.Visible = false;
//
// label116
//
this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label116.Location = new System.Drawing.Point(10, 37);
this.label116.Name = "label116";
this.label116.Size = new System.Drawing.Size(207, 29);
this.label116.TabIndex = 209;
this.label116.Text = "Tick the box to claim One-Parent Family Tax Credit";
//
// panel67
//
this.panel67.Controls.Add(this.chk_claimfamilytaxcredit_cy);
this.panel67.Controls.Add(this.label92);
this.panel67.Location = new System.Drawing.Point(612, 31);
this.panel67.Name = "panel67";
this.panel67.Size = new System.Drawing.Size(118, 42);
this.panel67.TabIndex = 208;
//
// chk_claimfamilytaxcredit_cy
//
this.chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(16, 17);
this.chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
this.chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
this.chk_claimfamilytaxcredit_cy.TabIndex = 208;
this.chk_claimfamilytaxcredit_cy.TabStop = false;
this.chk_claimfamilytaxcredit_cy.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
//
// label92
//
this.label92.AutoSize = true;
this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label92.Location = new System.Drawing.Point(0, 1);
this.label92.Name = "label92";
this.label92.Size = new System.Drawing.Size(79, 13);
this.label92.TabIndex = 206;
this.label92.Text = "Current Year";
//
// panel68
//
this.panel68.Controls.Add(this.chk_claimfamilytaxcredit_ly);
this.panel68.Controls.Add(this.label93);
this.panel68.Location = new System.Drawing.Point(479, 32);
this.panel68.Name = "panel68";
this.panel68.Size = new System.Drawing.Size(117, 42);
this.panel68.TabIndex = 207;
//
// chk_claimfamilytaxcredit_ly
//
this.chk_claimfamilytaxcredit_ly.Location = new System.Drawing.Point(12, 17);
this.chk_claimfamilytaxcredit_ly.Name = "chk_claimfamilytaxcredit_ly";
this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.chk_claimfamilytaxcredit_ly.Properties.Caption = "checkEdit8";
this.chk_claimfamilytaxcredit_ly.Properties.ReadOnly = true;
this.chk_claimfamilytaxcredit_ly.Size = new System.Drawing.Size(18, 19);
this.chk_claimfamilytaxcredit_ly.TabIndex = 208;
this.chk_claimfamilytaxcredit_ly.TabStop = false;
//
// label93
//
this.label93.AutoSize = true;
this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label93.Location = new System.Drawing.Point(0, 1);
this.label93.Name = "label93";
this.label93.Size = new System.Drawing.Size(60, 13);
this.label93.TabIndex = 205;
this.label93.Text = "Last Year";
//
// panelControl13
//
this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelControl13.Appearance.Options.UseBackColor = true;
this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.panelControl13.Controls.Add(this.label109);
this.panelControl13.Location = new System.Drawing.Point(3, 1);
this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
this.panelControl13.Name = "panelControl13";
this.panelControl13.Size = new System.Drawing.Size(790, 24);
this.panelControl13.TabIndex = 199;
this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
//
// label109
//
this.label109.BackColor = System.Drawing.Color.Transparent;
this.label109.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label109.ForeColor = System.Drawing.Color.White;
this.label109.Location = new System.Drawing.Point(3, 2);
this.label109.Name = "label109";
this.label109.Size = new System.Drawing.Size(365, 20);
this.label109.TabIndex = 93;
this.label109.Text = "One Parent Family Tax Credit";
//
// pnl_Link
//
this.pnl_Link.Controls.Add(this.pic370);
this.pnl_Link.Controls.Add(this.pic37);
this.pnl_Link.Controls.Add(this.linkLabel32);
this.pnl_Link.Controls.Add(this.linkLabel10);
this.pnl_Link.Controls.Add(this.pic36);
this.pnl_Link.Controls.Add(this.pic188);
this.pnl_Link.Controls.Add(this.pic18);
this.pnl_Link.Controls.Add(this.linkLabelSCI);
this.pnl_Link.Controls.Add(this.pic177);
this.pnl_Link.Controls.Add(this.pic17);
this.pnl_Link.Controls.Add(this.linkLabelSureAllow);
this.pnl_Link.Controls.Add(this.pic55);
this.pnl_Link.Controls.Add(this.linkLabel30);
this.pnl_Link.Controls.Add(this.pic35);
this.pnl_Link.Controls.Add(this.linkLabel17);
this.pnl_Link.Controls.Add(this.pic31);
this.pnl_Link.Controls.Add(this.linkLabel31);
this.pnl_Link.Controls.Add(this.pic990);
this.pnl_Link.Controls.Add(this.pic99);
this.pnl_Link.Controls.Add(this.linklabelHomeRenv);
this.pnl_Link.Controls.Add(this.pic301);
this.pnl_Link.Controls.Add(this.pic280);
this.pnl_Link.Controls.Add(this.pic29);
this.pnl_Link.Controls.Add(this.pic30);
this.pnl_Link.Controls.Add(this.pic28);
this.pnl_Link.Controls.Add(this.pic270);
this.pnl_Link.Controls.Add(this.pic27);
this.pnl_Link.Controls.Add(this.pic260);
this.pnl_Link.Controls.Add(this.pic26);
this.pnl_Link.Controls.Add(this.pic250);
this.pnl_Link.Controls.Add(this.pic25);
this.pnl_Link.Controls.Add(this.pic240);
this.pnl_Link.Controls.Add(this.pic24);
this.pnl_Link.Controls.Add(this.pic230);
this.pnl_Link.Controls.Add(this.pic23);
this.pnl_Link.Controls.Add(this.pic210);
this.pnl_Link.Controls.Add(this.pic21);
this.pnl_Link.Controls.Add(this.pic220);
this.pnl_Link.Controls.Add(this.pic20);
this.pnl_Link.Controls.Add(this.pic199);
this.pnl_Link.Controls.Add(this.pic19);
this.pnl_Link.Controls.Add(this.pic166);
this.pnl_Link.Controls.Add(this.pic16);
this.pnl_Link.Controls.Add(this.pic144);
this.pnl_Link.Controls.Add(this.picSingle);
this.pnl_Link.Controls.Add(this.pic14);
this.pnl_Link.Controls.Add(this.pic133);
this.pnl_Link.Controls.Add(this.pic13);
this.pnl_Link.Controls.Add(this.pic122);
this.pnl_Link.Controls.Add(this.pic12);
this.pnl_Link.Controls.Add(this.pic10);
this.pnl_Link.Controls.Add(this.pic9);
this.pnl_Link.Controls.Add(this.pic88);
this.pnl_Link.Controls.Add(this.pic8);
this.pnl_Link.Controls.Add(this.pic77);
this.pnl_Link.Controls.Add(this.pic7);
this.pnl_Link.Controls.Add(this.pic66);
this.pnl_Link.Controls.Add(this.pic6);
this.pnl_Link.Controls.Add(this.pic5);
this.pnl_Link.Controls.Add(this.pic4);
this.pnl_Link.Controls.Add(this.pic40);
this.pnl_Link.Controls.Add(this.pic1);
this.pnl_Link.Controls.Add(this.pic2);
this.pnl_Link.Controls.Add(this.pic3);
this.pnl_Link.Controls.Add(this.linkLabel25);
this.pnl_Link.Controls.Add(this.linkLabel24);
this.pnl_Link.Controls.Add(this.linkLabel4);
this.pnl_Link.Controls.Add(this.linkLabelEii);
this.pnl_Link.Controls.Add(this.linkLabel6);
this.pnl_Link.Controls.Add(this.linkLabel7);
this.pnl_Link.Controls.Add(this.linkLabel11);
this.pnl_Link.Controls.Add(this.linkLabel5);
this.pnl_Link.Controls.Add(this.linkLabel23);
this.pnl_Link.Controls.Add(this.linkLabel18);
this.pnl_Link.Controls.Add(this.linkLabel3);
this.pnl_Link.Controls.Add(this.linkLabel8);
this.pnl_Link.Controls.Add(this.linkLabel29);
this.pnl_Link.Controls.Add(this.linkLabel1);
this.pnl_Link.Controls.Add(this.linkLabel12);
this.pnl_Link.Controls.Add(this.linkLabel21);
this.pnl_Link.Controls.Add(this.linkLabel27);
this.pnl_Link.Controls.Add(this.linkLabel28);
this.pnl_Link.Controls.Add(this.linkLabel26);
this.pnl_Link.Controls.Add(this.linkLabel20);
this.pnl_Link.Controls.Add(this.linkLabel2);
this.pnl_Link.Controls.Add(this.linkLabel9);
this.pnl_Link.Controls.Add(this.linkLabel14);
this.pnl_Link.Controls.Add(this.linkLabel13);
this.pnl_Link.Controls.Add(this.linkLabel19);
this.pnl_Link.Controls.Add(this.linkLabel22);
this.pnl_Link.Controls.Add(this.linkLabel15);
this.pnl_Link.Location = new System.Drawing.Point(9, 5);
this.pnl_Link.Name = "pnl_Link";
this.pnl_Link.Size = new System.Drawing.Size(657, 382);
this.pnl_Link.TabIndex = 202;
//
// pic370
//
this.pic370.EditValue = resources.GetObject("pic370.EditValue");
this.pic370.Location = new System.Drawing.Point(633, 357);
this.pic370.Name = "pic370";
this.pic370.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic370.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic370.Size = new System.Drawing.Size(16, 16);
this.pic370.TabIndex = 221;
this.pic370.Visible = false;
//
// pic37
//
this.pic37.EditValue = resources.GetObject("pic37.EditValue");
this.pic37.Location = new System.Drawing.Point(611, 357);
this.pic37.Name = "pic37";
this.pic37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic37.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic37.Size = new System.Drawing.Size(16, 16);
this.pic37.TabIndex = 220;
this.pic37.Visible = false;
//
// linkLabel32
//
this.linkLabel32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabel32.LinkColor = System.Drawing.Color.Blue;
this.linkLabel32.Location = new System.Drawing.Point(308, 356);
this.linkLabel32.Name = "linkLabel32";
this.linkLabel32.Size = new System.Drawing.Size(237, 21);
this.linkLabel32.TabIndex = 219;
this.linkLabel32.TabStop = true;
this.linkLabel32.Tag = "5";
this.linkLabel32.Text = "Sea Going Naval Personnel credit ";
this.linkLabel32.Click += new System.EventHandler(this.linkLabel12_Click);
//
// linkLabel10
//
this.linkLabel10.AutoSize = true;
this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
this.linkLabel10.Location = new System.Drawing.Point(9, 353);
this.linkLabel10.Name = "linkLabel10";
this.linkLabel10.Size = new System.Drawing.Size(161, 16);
this.linkLabel10.TabIndex = 217;
this.linkLabel10.TabStop = true;
this.linkLabel10.Tag = "2";
this.linkLabel10.Text = "Stay and Spend Tax Credit";
this.linkLabel10.Click += new System.EventHandler(this.linkLabel7_Click);
//
// pic36
//
this.pic36.EditValue = resources.GetObject("pic36.EditValue");
this.pic36.Location = new System.Drawing.Point(233, 353);
this.pic36.Name = "pic36";
this.pic36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic36.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic36.Size = new System.Drawing.Size(16, 16);
this.pic36.TabIndex = 218;
this.pic36.Visible = false;
//
// pic188
//
this.pic188.EditValue = resources.GetObject("pic188.EditValue");
this.pic188.Location = new System.Drawing.Point(633, 291);
this.pic188.Name = "pic188";
this.pic188.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic188.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic188.Size = new System.Drawing.Size(16, 16);
this.pic188.TabIndex = 216;
this.pic188.Visible = false;
//
// pic18
//
this.pic18.EditValue = resources.GetObject("pic18.EditValue");
this.pic18.Location = new System.Drawing.Point(611, 291);
this.pic18.Name = "pic18";
this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic18.Size = new System.Drawing.Size(16, 16);
this.pic18.TabIndex = 215;
this.pic18.Visible = false;
//
// linkLabelSCI
//
this.linkLabelSCI.AutoSize = true;
this.linkLabelSCI.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabelSCI.LinkColor = System.Drawing.Color.Blue;
this.linkLabelSCI.Location = new System.Drawing.Point(306, 289);
this.linkLabelSCI.Name = "linkLabelSCI";
this.linkLabelSCI.Size = new System.Drawing.Size(187, 16);
this.linkLabelSCI.TabIndex = 214;
this.linkLabelSCI.TabStop = true;
this.linkLabelSCI.Tag = "9";
this.linkLabelSCI.Text = "Start-up Capital Incentive (SCI)";
this.linkLabelSCI.Click += new System.EventHandler(this.linkLabelSureAllow_Click);
//
// pic177
//
this.pic177.EditValue = resources.GetObject("pic177.EditValue");
this.pic177.Location = new System.Drawing.Point(633, 247);
this.pic177.Name = "pic177";
this.pic177.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic177.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic177.Size = new System.Drawing.Size(16, 16);
this.pic177.TabIndex = 213;
this.pic177.Visible = false;
//
// pic17
//
this.pic17.EditValue = resources.GetObject("pic17.EditValue");
this.pic17.Location = new System.Drawing.Point(611, 247);
this.pic17.Name = "pic17";
this.pic17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic17.Size = new System.Drawing.Size(16, 16);
this.pic17.TabIndex = 212;
this.pic17.Visible = false;
//
// linkLabelSureAllow
//
this.linkLabelSureAllow.AutoSize = true;
this.linkLabelSureAllow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabelSureAllow.LinkColor = System.Drawing.Color.Blue;
this.linkLabelSureAllow.Location = new System.Drawing.Point(306, 245);
this.linkLabelSureAllow.Name = "linkLabelSureAllow";
this.linkLabelSureAllow.Size = new System.Drawing.Size(241, 16);
this.linkLabelSureAllow.TabIndex = 211;
this.linkLabelSureAllow.TabStop = true;
this.linkLabelSureAllow.Tag = "9";
this.linkLabelSureAllow.Text = "Start-up Relief for Entrepreneurs (SURE)";
this.linkLabelSureAllow.Click += new System.EventHandler(this.linkLabelSureAllow_Click);
//
// pic55
//
this.pic55.EditValue = resources.GetObject("pic55.EditValue");
this.pic55.Location = new System.Drawing.Point(233, 151);
this.pic55.Name = "pic55";
this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic55.Size = new System.Drawing.Size(16, 16);
this.pic55.TabIndex = 210;
this.pic55.Visible = false;
//
// linkLabel30
//
this.linkLabel30.AutoSize = true;
this.linkLabel30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabel30.LinkColor = System.Drawing.Color.Blue;
this.linkLabel30.Location = new System.Drawing.Point(9, 151);
this.linkLabel30.Name = "linkLabel30";
this.linkLabel30.Size = new System.Drawing.Size(142, 16);
this.linkLabel30.TabIndex = 209;
this.linkLabel30.TabStop = true;
this.linkLabel30.Tag = "1";
this.linkLabel30.Text = "Assitant Dog Tax Credit";
this.linkLabel30.Click += new System.EventHandler(this.linkLabel18_Click);
//
// pic35
//
this.pic35.EditValue = resources.GetObject("pic35.EditValue");
this.pic35.Location = new System.Drawing.Point(233, 260);
this.pic35.Name = "pic35";
this.pic35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic35.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic35.Size = new System.Drawing.Size(16, 16);
this.pic35.TabIndex = 208;
this.pic35.Visible = false;
//
// linkLabel17
//
this.linkLabel17.AutoSize = true;
this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
this.linkLabel17.Location = new System.Drawing.Point(9, 260);
this.linkLabel17.Name = "linkLabel17";
this.linkLabel17.Size = new System.Drawing.Size(106, 16);
this.linkLabel17.TabIndex = 207;
this.linkLabel17.TabStop = true;
this.linkLabel17.Tag = "3";
this.linkLabel17.Text = "Fisher Tax Credit";
this.linkLabel17.Click += new System.EventHandler(this.linkLabel12_Click);
//
// pic31
//
this.pic31.EditValue = resources.GetObject("pic31.EditValue");
this.pic31.Location = new System.Drawing.Point(233, 283);
this.pic31.Name = "pic31";
this.pic31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic31.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic31.Size = new System.Drawing.Size(16, 16);
this.pic31.TabIndex = 206;
this.pic31.Visible = false;
//
// linkLabel31
//
this.linkLabel31.AutoSize = true;
this.linkLabel31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linkLabel31.LinkColor = System.Drawing.Color.Blue;
this.linkLabel31.Location = new System.Drawing.Point(9, 283);
this.linkLabel31.Name = "linkLabel31";
this.linkLabel31.Size = new System.Drawing.Size(132, 16);
this.linkLabel31.TabIndex = 205;
this.linkLabel31.TabStop = true;
this.linkLabel31.Tag = "2";
this.linkLabel31.Text = "Earned Income Credit";
this.linkLabel31.Visible = false;
this.linkLabel31.Click += new System.EventHandler(this.linkLabel5_Click);
//
// pic990
//
this.pic990.EditValue = resources.GetObject("pic990.EditValue");
this.pic990.Location = new System.Drawing.Point(633, 224);
this.pic990.Name = "pic990";
this.pic990.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic990.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic990.Size = new System.Drawing.Size(16, 16);
this.pic990.TabIndex = 204;
this.pic990.Visible = false;
//
// pic99
//
this.pic99.EditValue = resources.GetObject("pic99.EditValue");
this.pic99.Location = new System.Drawing.Point(611, 224);
this.pic99.Name = "pic99";
this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic99.Size = new System.Drawing.Size(16, 16);
this.pic99.TabIndex = 203;
this.pic99.Visible = false;
//
// linklabelHomeRenv
//
this.linklabelHomeRenv.AutoSize = true;
this.linklabelHomeRenv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.linklabelHomeRenv.LinkColor = System.Drawing.Color.Blue;
this.linklabelHomeRenv.Location = new System.Drawing.Point(306, 222);
this.linklabelHomeRenv.Name = "linklabelHomeRenv";
this.linklabelHomeRenv.Size = new System.Drawing.Size(197, 16);
this.linklabelHomeRenv.TabIndex = 202;
this.linklabelHomeRenv.TabStop = true;
this.linklabelHomeRenv.Tag = "5";
this.linklabelHomeRenv.Text = "Home Renovation Incentive (HRI)";
this.linklabelHomeRenv.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabelHomeRenv_LinkClicked);
//
// pic301
//
this.pic301.EditValue = resources.GetObject("pic301.EditValue");
this.pic301.Location = new System.Drawing.Point(633, 199);
this.pic301.Name = "pic301";
this.pic301.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic301.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic301.Size = new System.Drawing.Size(16, 16);
this.pic301.TabIndex = 201;
this.pic301.Visible = false;
//
// pic280
//
this.pic280.EditValue = resources.GetObject("pic280.EditValue");
this.pic280.Location = new System.Drawing.Point(633, 177);
this.pic280.Name = "pic280";
this.pic280.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic280.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic280.Size = new System.Drawing.Size(16, 16);
this.pic280.TabIndex = 201;
this.pic280.Visible = false;
//
// pic29
//
this.pic29.EditValue = resources.GetObject("pic29.EditValue");
this.pic29.Location = new System.Drawing.Point(233, 46);
this.pic29.Name = "pic29";
this.pic29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic29.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic29.Size = new System.Drawing.Size(16, 16);
this.pic29.TabIndex = 201;
this.pic29.Visible = false;
//
// pic30
//
this.pic30.EditValue = resources.GetObject("pic30.EditValue");
this.pic30.Location = new System.Drawing.Point(611, 199);
this.pic30.Name = "pic30";
this.pic30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic30.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic30.Size = new System.Drawing.Size(16, 16);
this.pic30.TabIndex = 201;
this.pic30.Visible = false;
//
// pic28
//
this.pic28.EditValue = resources.GetObject("pic28.EditValue");
this.pic28.Location = new System.Drawing.Point(611, 177);
this.pic28.Name = "pic28";
this.pic28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic28.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic28.Size = new System.Drawing.Size(16, 16);
this.pic28.TabIndex = 201;
this.pic28.Visible = false;
//
// pic270
//
this.pic270.EditValue = resources.GetObject("pic270.EditValue");
this.pic270.Location = new System.Drawing.Point(633, 156);
this.pic270.Name = "pic270";
this.pic270.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic270.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic270.Size = new System.Drawing.Size(16, 16);
this.pic270.TabIndex = 201;
this.pic270.Visible = false;
//
// pic27
//
this.pic27.EditValue = resources.GetObject("pic27.EditValue");
this.pic27.Location = new System.Drawing.Point(611, 156);
this.pic27.Name = "pic27";
this.pic27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic27.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic27.Size = new System.Drawing.Size(16, 16);
this.pic27.TabIndex = 201;
this.pic27.Visible = false;
//
// pic260
//
this.pic260.EditValue = resources.GetObject("pic260.EditValue");
this.pic260.Location = new System.Drawing.Point(632, 310);
this.pic260.Name = "pic260";
this.pic260.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic260.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic260.Size = new System.Drawing.Size(16, 16);
this.pic260.TabIndex = 201;
this.pic260.Visible = false;
//
// pic26
//
this.pic26.EditValue = resources.GetObject("pic26.EditValue");
this.pic26.Location = new System.Drawing.Point(610, 310);
this.pic26.Name = "pic26";
this.pic26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic26.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic26.Size = new System.Drawing.Size(16, 16);
this.pic26.TabIndex = 201;
this.pic26.Visible = false;
//
// pic250
//
this.pic250.EditValue = resources.GetObject("pic250.EditValue");
this.pic250.Location = new System.Drawing.Point(633, 334);
this.pic250.Name = "pic250";
this.pic250.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic250.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic250.Size = new System.Drawing.Size(16, 16);
this.pic250.TabIndex = 201;
this.pic250.Visible = false;
//
// pic25
//
this.pic25.EditValue = resources.GetObject("pic25.EditValue");
this.pic25.Location = new System.Drawing.Point(611, 334);
this.pic25.Name = "pic25";
this.pic25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic25.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic25.Size = new System.Drawing.Size(16, 16);
this.pic25.TabIndex = 201;
this.pic25.Visible = false;
//
// pic240
//
this.pic240.EditValue = resources.GetObject("pic240.EditValue");
this.pic240.Location = new System.Drawing.Point(633, 134);
this.pic240.Name = "pic240";
this.pic240.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic240.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic240.Size = new System.Drawing.Size(16, 16);
this.pic240.TabIndex = 201;
this.pic240.Visible = false;
//
// pic24
//
this.pic24.EditValue = resources.GetObject("pic24.EditValue");
this.pic24.Location = new System.Drawing.Point(611, 134);
this.pic24.Name = "pic24";
this.pic24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic24.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic24.Size = new System.Drawing.Size(16, 16);
this.pic24.TabIndex = 201;
this.pic24.Visible = false;
//
// pic230
//
this.pic230.EditValue = resources.GetObject("pic230.EditValue");
this.pic230.Location = new System.Drawing.Point(633, 111);
this.pic230.Name = "pic230";
this.pic230.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic230.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic230.Size = new System.Drawing.Size(16, 16);
this.pic230.TabIndex = 201;
this.pic230.Visible = false;
//
// pic23
//
this.pic23.EditValue = resources.GetObject("pic23.EditValue");
this.pic23.Location = new System.Drawing.Point(611, 111);
this.pic23.Name = "pic23";
this.pic23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic23.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic23.Size = new System.Drawing.Size(16, 16);
this.pic23.TabIndex = 201;
this.pic23.Visible = false;
//
// pic210
//
this.pic210.EditValue = resources.GetObject("pic210.EditValue");
this.pic210.Location = new System.Drawing.Point(633, 90);
this.pic210.Name = "pic210";
this.pic210.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic210.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic210.Size = new System.Drawing.Size(16, 16);
this.pic210.TabIndex = 201;
this.pic210.Visible = false;
//
// pic21
//
this.pic21.EditValue = resources.GetObject("pic21.EditValue");
this.pic21.Location = new System.Drawing.Point(611, 90);
this.pic21.Name = "pic21";
this.pic21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic21.Size = new System.Drawing.Size(16, 16);
this.pic21.TabIndex = 201;
this.pic21.Visible = false;
//
// pic220
//
this.pic220.EditValue = resources.GetObject("pic220.EditValue");
this.pic220.Location = new System.Drawing.Point(255, 332);
this.pic220.Name = "pic220";
this.pic220.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic220.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic220.Size = new System.Drawing.Size(16, 16);
this.pic220.TabIndex = 201;
this.pic220.Visible = false;
//
// pic20
//
this.pic20.EditValue = resources.GetObject("pic20.EditValue");
this.pic20.Location = new System.Drawing.Point(233, 332);
this.pic20.Name = "pic20";
this.pic20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic20.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic20.Size = new System.Drawing.Size(16, 16);
this.pic20.TabIndex = 201;
this.pic20.Visible = false;
//
// pic199
//
this.pic199.EditValue = resources.GetObject("pic199.EditValue");
this.pic199.Location = new System.Drawing.Point(633, 68);
this.pic199.Name = "pic199";
this.pic199.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.pic199.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
this.pic199.Size = new System.Drawing.Size(16, 16);
this.pic199.TabIndex = 201;
        }
    }
}
