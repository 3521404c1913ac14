namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2013
    {
        #region Designer

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2013));
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 16);
            this.label32.TabIndex = 97;
            this.label32.Text = "Non-Resident";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(22, 373);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(595, 29);
            this.label13.TabIndex = 150;
            this.label13.Text = resources.GetString("label13.Text");
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 341);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(269, 13);
            this.label37.TabIndex = 150;
            this.label37.Text = "World Income(includes income chargeable in the state)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(22, 321);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(157, 13);
            this.label50.TabIndex = 147;
            this.label50.Text = "Income chargeable in the State";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(22, 264);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(518, 26);
            this.label52.TabIndex = 145;
            this.label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S. 1" +
    "032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(2)" +
    " state the amount of your:";
            // 
            // chk_eucitizenspouse
            // 
            this.chk_eucitizenspouse.Location = new System.Drawing.Point(460, 201);
            this.chk_eucitizenspouse.Name = "chk_eucitizenspouse";
            this.chk_eucitizenspouse.Properties.Caption = "";
            this.chk_eucitizenspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizenspouse.TabIndex = 4;
            this.chk_eucitizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_eucitizen
            // 
            this.chk_eucitizen.Location = new System.Drawing.Point(329, 203);
            this.chk_eucitizen.Name = "chk_eucitizen";
            this.chk_eucitizen.Properties.Caption = "";
            this.chk_eucitizen.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizen.TabIndex = 3;
            this.chk_eucitizen.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_nonresidentspouse
            // 
            this.chk_nonresidentspouse.Location = new System.Drawing.Point(460, 51);
            this.chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            this.chk_nonresidentspouse.Properties.Caption = "";
            this.chk_nonresidentspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_nonresidentspouse.TabIndex = 2;
            this.chk_nonresidentspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_nonresident
            // 
            this.chk_nonresident.Location = new System.Drawing.Point(329, 51);
            this.chk_nonresident.Name = "chk_nonresident";
            this.chk_nonresident.Properties.Caption = "";
            this.chk_nonresident.Size = new System.Drawing.Size(21, 19);
            this.chk_nonresident.TabIndex = 1;
            this.chk_nonresident.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_nonresident.TextChanged += new System.EventHandler(this.chk_nonresident_TextChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(22, 204);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(251, 29);
            this.label54.TabIndex = 139;
            this.label54.Text = "If you are resident in another Member State of the European Communities, tick the" +
    " box";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(23, 128);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 13);
            this.label29.TabIndex = 138;
            this.label29.Text = "Enter your address in that country";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(23, 105);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(265, 13);
            this.label28.TabIndex = 138;
            this.label28.Text = "Enter your Tax Identification Number, of that country";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(160, 13);
            this.label27.TabIndex = 138;
            this.label27.Text = "Enter your country of residence";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(22, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(160, 13);
            this.label56.TabIndex = 138;
            this.label56.Text = "If you are non-resident,tick box";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(454, 32);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(123, 13);
            this.label57.TabIndex = 137;
            this.label57.Text = "Spouse/Civil Partner";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(328, 32);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(28, 13);
            this.label58.TabIndex = 136;
            this.label58.Text = "Self";
            // 
            // pnl_RemittancesSpouse
            // 
            this.pnl_RemittancesSpouse.Controls.Add(this.label65);
            this.pnl_RemittancesSpouse.Controls.Add(this.label66);
            this.pnl_RemittancesSpouse.Controls.Add(this.panelControl1);
            this.pnl_RemittancesSpouse.Controls.Add(this.label88);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domicilespouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domicileself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label89);
            this.pnl_RemittancesSpouse.Controls.Add(this.label90);
            this.pnl_RemittancesSpouse.Location = new System.Drawing.Point(6, 2345);
            this.pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
            this.pnl_RemittancesSpouse.Size = new System.Drawing.Size(645, 137);
            this.pnl_RemittancesSpouse.TabIndex = 2;
            this.pnl_RemittancesSpouse.Visible = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(383, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(123, 13);
            this.label65.TabIndex = 148;
            this.label65.Text = "Spouse/Civil Partner";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(318, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(28, 13);
            this.label66.TabIndex = 147;
            this.label66.Text = "Self";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Location = new System.Drawing.Point(6, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(650, 24);
            this.panelControl1.TabIndex = 146;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 16);
            this.label1.TabIndex = 84;
            this.label1.Text = "Remittances";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(22, 85);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(504, 45);
            this.label88.TabIndex = 144;
            this.label88.Text = resources.GetString("label88.Text");
            // 
            // chk_domicilespouse
            // 
            this.chk_domicilespouse.Location = new System.Drawing.Point(385, 50);
            this.chk_domicilespouse.Name = "chk_domicilespouse";
            this.chk_domicilespouse.Properties.Caption = "";
            this.chk_domicilespouse.Size = new System.Drawing.Size(21, 19);
            this.chk_domicilespouse.TabIndex = 4;
            this.chk_domicilespouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_domicileself
            // 
            this.chk_domicileself.Location = new System.Drawing.Point(319, 50);
            this.chk_domicileself.Name = "chk_domicileself";
            this.chk_domicileself.Properties.Caption = "";
            this.chk_domicileself.Size = new System.Drawing.Size(21, 19);
            this.chk_domicileself.TabIndex = 3;
            this.chk_domicileself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(22, 65);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(63, 13);
            this.label89.TabIndex = 141;
            this.label89.Text = "tick the box";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(22, 51);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(229, 13);
            this.label90.TabIndex = 140;
            this.label90.Text = "If you are resident but not domiciled in Ireland";
            // 
            // pnl_IndicateFor2007Spouse
            // 
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label92);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.panelControl8);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label67);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_healthexemptreasonspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label68);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_healthexemptreasonself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label69);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_exempthealthcontrspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_exempthealthcontrself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label70);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label71);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label72);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsispouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsiself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label73);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label74);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label75);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label76);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label77);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label78);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label79);
            this.pnl_IndicateFor2007Spouse.Location = new System.Drawing.Point(6, 1795);
            this.pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            this.pnl_IndicateFor2007Spouse.Size = new System.Drawing.Size(645, 540);
            this.pnl_IndicateFor2007Spouse.TabIndex = 6;
            this.pnl_IndicateFor2007Spouse.Visible = false;
            // 
            // chk_citizenspouse
            // 
            this.chk_citizenspouse.Location = new System.Drawing.Point(330, 502);
            this.chk_citizenspouse.Name = "chk_citizenspouse";
            this.chk_citizenspouse.Properties.Caption = "";
            this.chk_citizenspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_citizenspouse.TabIndex = 168;
            this.chk_citizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_citizenself
            // 
            this.chk_citizenself.Location = new System.Drawing.Point(272, 502);
            this.chk_citizenself.Name = "chk_citizenself";
            this.chk_citizenself.Properties.Caption = "";
            this.chk_citizenself.Size = new System.Drawing.Size(21, 19);
            this.chk_citizenself.TabIndex = 167;
            this.chk_citizenself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(22, 499);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(247, 38);
            this.label92.TabIndex = 169;
            this.label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the Stat" +
    "e, tick the box";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label34);
            this.panelControl8.Location = new System.Drawing.Point(3, 5);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(638, 24);
            this.panelControl8.TabIndex = 166;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(5, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(595, 21);
            this.label34.TabIndex = 54;
            this.label34.Text = "Tick box(es) to indicate for 2013 if you and/or your spouse or civil partner were:" +
    "";
            // 
            // chk_farmerspouse
            // 
            this.chk_farmerspouse.Location = new System.Drawing.Point(330, 474);
            this.chk_farmerspouse.Name = "chk_farmerspouse";
            this.chk_farmerspouse.Properties.Caption = "";
            this.chk_farmerspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_farmerspouse.TabIndex = 16;
            this.chk_farmerspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_farmerself
            // 
            this.chk_farmerself.Location = new System.Drawing.Point(272, 474);
            this.chk_farmerself.Name = "chk_farmerself";
            this.chk_farmerself.Properties.Caption = "";
            this.chk_farmerself.Size = new System.Drawing.Size(21, 19);
            this.chk_farmerself.TabIndex = 15;
            this.chk_farmerself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(22, 476);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(49, 13);
            this.label67.TabIndex = 162;
            this.label67.Text = "A farmer";
            // 
            // medit_healthexemptreasonspouse
            // 
            this.medit_healthexemptreasonspouse.Location = new System.Drawing.Point(274, 405);
            this.medit_healthexemptreasonspouse.Name = "medit_healthexemptreasonspouse";
            this.medit_healthexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_healthexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_healthexemptreasonspouse_Properties_Enter);
            this.medit_healthexemptreasonspouse.Size = new System.Drawing.Size(365, 67);
            this.medit_healthexemptreasonspouse.TabIndex = 14;
            this.medit_healthexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(22, 405);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(199, 13);
            this.label68.TabIndex = 160;
            this.label68.Text = "(b) State reason - Spouse / Civil Partner";
            // 
            // medit_healthexemptreasonself
            // 
            this.medit_healthexemptreasonself.Location = new System.Drawing.Point(274, 334);
            this.medit_healthexemptreasonself.Name = "medit_healthexemptreasonself";
            this.medit_healthexemptreasonself.Properties.MaxLength = 40;
            this.medit_healthexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_healthexemptreasonself_Properties_Enter);
            this.medit_healthexemptreasonself.Size = new System.Drawing.Size(365, 67);
            this.medit_healthexemptreasonself.TabIndex = 13;
            this.medit_healthexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(22, 340);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(114, 13);
            this.label69.TabIndex = 158;
            this.label69.Text = "(a) State reason - Self";
            // 
            // chk_exempthealthcontrspouse
            // 
            this.chk_exempthealthcontrspouse.Location = new System.Drawing.Point(330, 311);
            this.chk_exempthealthcontrspouse.Name = "chk_exempthealthcontrspouse";
            this.chk_exempthealthcontrspouse.Properties.Caption = "";
            this.chk_exempthealthcontrspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_exempthealthcontrspouse.TabIndex = 12;
            this.chk_exempthealthcontrspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_exempthealthcontrself
            // 
            this.chk_exempthealthcontrself.Location = new System.Drawing.Point(272, 311);
            this.chk_exempthealthcontrself.Name = "chk_exempthealthcontrself";
            this.chk_exempthealthcontrself.Properties.Caption = "";
            this.chk_exempthealthcontrself.Size = new System.Drawing.Size(21, 19);
            this.chk_exempthealthcontrself.TabIndex = 11;
            this.chk_exempthealthcontrself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(22, 305);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(229, 34);
            this.label70.TabIndex = 155;
            this.label70.Text = "Entitled to an exemption from Universal Social Charge";
            // 
            // medit_prsiexemptreasonspouse
            // 
            this.medit_prsiexemptreasonspouse.Location = new System.Drawing.Point(275, 238);
            this.medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            this.medit_prsiexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonspouse_Properties_Enter);
            this.medit_prsiexemptreasonspouse.Size = new System.Drawing.Size(365, 67);
            this.medit_prsiexemptreasonspouse.TabIndex = 10;
            this.medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(22, 238);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(199, 13);
            this.label71.TabIndex = 153;
            this.label71.Text = "(b) State reason - Spouse / Civil Partner";
            // 
            // medit_prsiexemptreasonself
            // 
            this.medit_prsiexemptreasonself.Location = new System.Drawing.Point(275, 166);
            this.medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            this.medit_prsiexemptreasonself.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.medit_prsiexemptreasonself.Size = new System.Drawing.Size(365, 67);
            this.medit_prsiexemptreasonself.TabIndex = 9;
            this.medit_prsiexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(22, 166);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(114, 13);
            this.label72.TabIndex = 151;
            this.label72.Text = "(a) State reason - Self";
            // 
            // chk_prsispouse
            // 
            this.chk_prsispouse.Location = new System.Drawing.Point(330, 144);
            this.chk_prsispouse.Name = "chk_prsispouse";
            this.chk_prsispouse.Properties.Caption = "";
            this.chk_prsispouse.Size = new System.Drawing.Size(21, 19);
            this.chk_prsispouse.TabIndex = 8;
            this.chk_prsispouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_prsiself
            // 
            this.chk_prsiself.Location = new System.Drawing.Point(272, 144);
            this.chk_prsiself.Name = "chk_prsiself";
            this.chk_prsiself.Properties.Caption = "";
            this.chk_prsiself.Size = new System.Drawing.Size(21, 19);
            this.chk_prsiself.TabIndex = 7;
            this.chk_prsiself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(22, 146);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(175, 13);
            this.label73.TabIndex = 148;
            this.label73.Text = "Entitled to an exemption from PRSI";
            // 
            // chk_medcardspouse
            // 
            this.chk_medcardspouse.Location = new System.Drawing.Point(330, 117);
            this.chk_medcardspouse.Name = "chk_medcardspouse";
            this.chk_medcardspouse.Properties.Caption = "";
            this.chk_medcardspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_medcardspouse.TabIndex = 6;
            this.chk_medcardspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_medcardself
            // 
            this.chk_medcardself.Location = new System.Drawing.Point(272, 117);
            this.chk_medcardself.Name = "chk_medcardself";
            this.chk_medcardself.Properties.Caption = "";
            this.chk_medcardself.Size = new System.Drawing.Size(21, 19);
            this.chk_medcardself.TabIndex = 5;
            this.chk_medcardself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(22, 111);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(243, 29);
            this.label74.TabIndex = 145;
            this.label74.Text = "A holder of a \"full\" medical card or having entitlement to one under EU Regulati" +
    "ons";
            // 
            // chk_dirspouse
            // 
            this.chk_dirspouse.Location = new System.Drawing.Point(330, 80);
            this.chk_dirspouse.Name = "chk_dirspouse";
            this.chk_dirspouse.Properties.Caption = "";
            this.chk_dirspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_dirspouse.TabIndex = 4;
            this.chk_dirspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_dirself
            // 
            this.chk_dirself.Location = new System.Drawing.Point(272, 80);
            this.chk_dirself.Name = "chk_dirself";
            this.chk_dirself.Properties.Caption = "";
            this.chk_dirself.Size = new System.Drawing.Size(21, 19);
            this.chk_dirself.TabIndex = 3;
            this.chk_dirself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(22, 94);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(219, 13);
            this.label75.TabIndex = 142;
            this.label75.Text = "than 15% of the share capital of a company";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(22, 81);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(243, 13);
            this.label76.TabIndex = 141;
            this.label76.Text = "A proprietary director i.e. owned/controlled more";
            // 
            // chk_permincapspouse
            // 
            this.chk_permincapspouse.Location = new System.Drawing.Point(330, 58);
            this.chk_permincapspouse.Name = "chk_permincapspouse";
            this.chk_permincapspouse.Properties.Caption = "";
            this.chk_permincapspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_permincapspouse.TabIndex = 2;
            this.chk_permincapspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_permincapself
            // 
            this.chk_permincapself.Location = new System.Drawing.Point(272, 59);
            this.chk_permincapself.Name = "chk_permincapself";
            this.chk_permincapself.Properties.Caption = "";
            this.chk_permincapself.Size = new System.Drawing.Size(21, 19);
            this.chk_permincapself.TabIndex = 1;
            this.chk_permincapself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(22, 59);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(136, 13);
            this.label77.TabIndex = 138;
            this.label77.Text = "Permanently Incapacitated";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(329, 41);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(123, 13);
            this.label78.TabIndex = 137;
            this.label78.Text = "Spouse/Civil Partner";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(271, 41);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(28, 13);
            this.label79.TabIndex = 136;
            this.label79.Text = "Self";
            // 
            // pnl_PersonalDetailsSpouse
            // 
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dobspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.panelControl9);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_surnamespouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_ppsnspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label80);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label14);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName1);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label83);
            this.pnl_PersonalDetailsSpouse.Location = new System.Drawing.Point(6, 1649);
            this.pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            this.pnl_PersonalDetailsSpouse.Size = new System.Drawing.Size(646, 138);
            this.pnl_PersonalDetailsSpouse.TabIndex = 1;
            this.pnl_PersonalDetailsSpouse.Visible = false;
            // 
            // dt_dobspouse
            // 
            this.dt_dobspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobspouse.Location = new System.Drawing.Point(317, 103);
            this.dt_dobspouse.Name = "dt_dobspouse";
            this.dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobspouse.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dobspouse.Size = new System.Drawing.Size(165, 20);
            this.dt_dobspouse.TabIndex = 3;
            this.dt_dobspouse.EditValueChanged += new System.EventHandler(this.dt_dobspouse_EditValueChanged);
            // 
            // lbl_SpouseName
            // 
            this.lbl_SpouseName.AutoSize = true;
            this.lbl_SpouseName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpouseName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_SpouseName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_SpouseName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SpouseName.Location = new System.Drawing.Point(22, 47);
            this.lbl_SpouseName.Name = "lbl_SpouseName";
            this.lbl_SpouseName.Size = new System.Drawing.Size(34, 13);
            this.lbl_SpouseName.TabIndex = 145;
            this.lbl_SpouseName.Text = "Name";
            this.lbl_SpouseName.Visible = false;
            this.lbl_SpouseName.Click += new System.EventHandler(this.lbl_SpouseName_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label35);
            this.panelControl9.Location = new System.Drawing.Point(5, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(648, 24);
            this.panelControl9.TabIndex = 144;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(5, 4);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(269, 16);
            this.label35.TabIndex = 12;
            this.label35.Text = "Personal Details   -   Spouse/Civil Partner";
            // 
            // txt_surnamespouse
            // 
            this.txt_surnamespouse.Location = new System.Drawing.Point(317, 43);
            this.txt_surnamespouse.Name = "txt_surnamespouse";
            this.txt_surnamespouse.Properties.MaxLength = 40;
            this.txt_surnamespouse.Size = new System.Drawing.Size(165, 20);
            this.txt_surnamespouse.TabIndex = 1;
            this.txt_surnamespouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_ppsnspouse
            // 
            this.txt_ppsnspouse.Location = new System.Drawing.Point(317, 72);
            this.txt_ppsnspouse.Name = "txt_ppsnspouse";
            this.txt_ppsnspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnspouse.Properties.MaxLength = 9;
            this.txt_ppsnspouse.Size = new System.Drawing.Size(80, 20);
            this.txt_ppsnspouse.TabIndex = 2;
            this.txt_ppsnspouse.Leave += new System.EventHandler(this.txt_ppsnspouse_Leave);
            this.txt_ppsnspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(22, 110);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(141, 13);
            this.label80.TabIndex = 139;
            this.label80.Text = "Date of Birth (DD/MM/YYYY)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 136;
            this.label14.Text = "*";
            // 
            // lbl_SpouseName1
            // 
            this.lbl_SpouseName1.AutoSize = true;
            this.lbl_SpouseName1.Location = new System.Drawing.Point(22, 47);
            this.lbl_SpouseName1.Name = "lbl_SpouseName1";
            this.lbl_SpouseName1.Size = new System.Drawing.Size(34, 13);
            this.lbl_SpouseName1.TabIndex = 136;
            this.lbl_SpouseName1.Text = "Name";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(22, 76);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(153, 13);
            this.label83.TabIndex = 136;
            this.label83.Text = "PPS No. (Spouse/Civil Partner)";
            // 
            // frmPersonalDetailsBoth2013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1167, 746);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPersonalDetailsBoth2013";
            this.Text = "frmPersonalDetailsBoth";
            this.Load += new System.EventHandler(this.frmPersonalDetailsBoth2013_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalDetailsBoth_FormClosing);
            this.pnl_PersonalDetailsSelf.ResumeLayout(false);
            this.pnl_PersonalDetailsSelf.PerformLayout();
            this.dt_DateGrant.Properties.VistaTimeProperties.EndInit();
            this.dt_DateGrant.Properties.EndInit();
            this.txt_personalrepresentative.Properties.EndInit();
            this.opt_HighLowEarner.Properties.EndInit();
            this.dt_dateofdeath.Properties.VistaTimeProperties.EndInit();
            this.dt_dateofdeath.Properties.EndInit();
            this.dt_dateofdeath1.Properties.VistaTimeProperties.EndInit();
            this.dt_dateofdeath1.Properties.EndInit();
            this.dt_dobself.Properties.VistaTimeProperties.EndInit();
            this.dt_dobself.Properties.EndInit();
            this.dt_newdate.Properties.VistaTimeProperties.EndInit();
            this.dt_newdate.Properties.EndInit();
            this.txt_nochildren.Properties.EndInit();
            this.cmb_prevstatus.Properties.EndInit();
            this.chk_aremaintspouse.Properties.EndInit();
            this.cmb_assessment.Properties.EndInit();
            this.txt_agenttain.Properties.EndInit();
            this.cmb_status.Properties.EndInit();
            this.panelControl10.EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.txt_Name.Properties.EndInit();
            this.txt_ppsnself.Properties.EndInit();
            this.txt_agentref.Properties.EndInit();
            this.pnl_ChangeContactSelf.ResumeLayout(false);
            this.pnl_ChangeContactSelf.PerformLayout();
            this.chk_IsResAddressChanged.Properties.EndInit();
            this.chk_IsAddressChanged.Properties.EndInit();
            this.cmb_ResCounty.Properties.EndInit();
            this.txt_ResPostCode.Properties.EndInit();
            this.txt_ResAddress.Properties.EndInit();
            this.cmb_ResCountry.Properties.EndInit();
            this.cmb_ResTown.Properties.EndInit();
            this.txt_Phone1.Properties.EndInit();
            this.txt_Fax.Properties.EndInit();
            this.txt_Mobile.Properties.EndInit();
            this.txt_EMail.Properties.EndInit();
            this.txt_Web.Properties.EndInit();
            this.cmb_BusinessCounty.Properties.EndInit();
            this.txt_BusinessPostCode.Properties.EndInit();
            this.txt_BusinessAddress.Properties.EndInit();
            this.cmb_BusinessCountry.Properties.EndInit();
            this.cmb_BusinessTown.Properties.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.txt_natureoftrade.Properties.EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnlNewContacDetails.ResumeLayout(false);
            this.pnlNewContacDetails.PerformLayout();
            this.panelControl11.EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.PerformLayout();
            this.txt_numberoftransactionsec817hb.Properties.EndInit();
            this.panelControl5.EndInit();
            this.panelControl5.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            this.pic77.Properties.EndInit();
            this.pic10.Properties.EndInit();
            this.pic9.Properties.EndInit();
            this.pic7.Properties.EndInit();
            this.pic6.Properties.EndInit();
            this.pic5.Properties.EndInit();
            this.pic4.Properties.EndInit();
            this.pic3.Properties.EndInit();
            this.pic2.Properties.EndInit();
            this.pic1.Properties.EndInit();
            this.pnl_ChangePersonalCircumstances.ResumeLayout(false);
            this.pnl_ChangePersonalCircumstances.PerformLayout();
            this.chk_wereassessspouse.Properties.EndInit();
            this.cmb_Previousassessment.Properties.EndInit();
            this.panelControl3.EndInit();
            this.panelControl3.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.PerformLayout();
            this.txt_expressdoubtguidelines.Properties.EndInit();
            this.txt_expressdoubtdocumentlist.Properties.EndInit();
            this.txt_expressdoubttaxamount.Properties.EndInit();
            this.txt_expressdoubtbasis.Properties.EndInit();
            this.panelControl7.EndInit();
            this.panelControl7.ResumeLayout(false);
            this.medit_details.Properties.EndInit();
            this.chk_expressdoubt.Properties.EndInit();
            this.pnl_AdditionalNoteSpouse.ResumeLayout(false);
            this.pnl_AdditionalNoteSpouse.PerformLayout();
            this.chk_manintervention.Properties.EndInit();
            this.panelControl6.EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.medit_additionalnotes.Properties.EndInit();
            this.pnl_NonResidentSpouse.ResumeLayout(false);
            this.pnl_NonResidentSpouse.PerformLayout();
            this.chk_ordinaryresspouse.Properties.EndInit();
            this.chk_ordinaryresself.Properties.EndInit();
            this.medit_nonresidentaddrspouse_cy.Properties.EndInit();
            this.medit_nonresidentaddr_cy.Properties.EndInit();
            this.cmb_nonrescountryspouse.Properties.EndInit();
            this.cmb_nonrescountry.Properties.EndInit();
            this.chk_claimmarriedtaxcredit.Properties.EndInit();
            this.txt_nonrestaxregspouse_cy.Properties.EndInit();
            this.txt_nonrestaxreg_cy.Properties.EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.txt_incomeworld_cy.Properties.EndInit();
            this.txt_incomeireland_cy.Properties.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.txt_incomeworld_ly.Properties.EndInit();
            this.txt_incomeireland_ly.Properties.EndInit();
            this.panelControl4.EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.chk_eucitizenspouse.Properties.EndInit();
            this.chk_eucitizen.Properties.EndInit();
            this.chk_nonresidentspouse.Properties.EndInit();
            this.chk_nonresident.Properties.EndInit();
            this.pnl_RemittancesSpouse.ResumeLayout(false);
            this.pnl_RemittancesSpouse.PerformLayout();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.chk_domicilespouse.Properties.EndInit();
            this.chk_domicileself.Properties.EndInit();
            this.pnl_IndicateFor2007Spouse.ResumeLayout(false);
            this.pnl_IndicateFor2007Spouse.PerformLayout();
            this.chk_citizenspouse.Properties.EndInit();
            this.chk_citizenself.Properties.EndInit();
            this.panelControl8.EndInit();
            this.panelControl8.ResumeLayout(false);
            this.chk_farmerspouse.Properties.EndInit();
            this.chk_farmerself.Properties.EndInit();
            this.medit_healthexemptreasonspouse.Properties.EndInit();
            this.medit_healthexemptreasonself.Properties.EndInit();
            this.chk_exempthealthcontrspouse.Properties.EndInit();
            this.chk_exempthealthcontrself.Properties.EndInit();
            this.medit_prsiexemptreasonspouse.Properties.EndInit();
            this.medit_prsiexemptreasonself.Properties.EndInit();
            this.chk_prsispouse.Properties.EndInit();
            this.chk_prsiself.Properties.EndInit();
            this.chk_medcardspouse.Properties.EndInit();
            this.chk_medcardself.Properties.EndInit();
            this.chk_dirspouse.Properties.EndInit();
            this.chk_dirself.Properties.EndInit();
            this.chk_permincapspouse.Properties.EndInit();
            this.chk_permincapself.Properties.EndInit();
            this.pnl_PersonalDetailsSpouse.ResumeLayout(false);
            this.pnl_PersonalDetailsSpouse.PerformLayout();
            this.dt_dobspouse.Properties.VistaTimeProperties.EndInit();
            this.dt_dobspouse.Properties.EndInit();
            this.panelControl9.EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.txt_surnamespouse.Properties.EndInit();
            this.txt_ppsnspouse.Properties.EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
