
namespace Personal_TAX
{
	partial class frmPersonalDetailsBoth2021
	{
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2021));
			this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(322, 17);
			this.label6.TabIndex = 61;
			this.label6.Text = "(c) main residence please provide information below";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(29, 609);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(185, 17);
			this.label5.TabIndex = 60;
			this.label5.Text = "(b) primary business trade or";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(29, 588);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(172, 17);
			this.label4.TabIndex = 59;
			this.label4.Text = "(a) nature of primary trade";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(29, 561);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(512, 17);
			this.label2.TabIndex = 57;
			this.label2.Text = "If there are any changes (not already notified to Revenue) to any of the followi" +
    "ng :";
			// 
			// pnl_Body
			// 
			this.pnl_Body.BackColor = System.Drawing.Color.White;
			this.pnl_Body.Controls.Add(this.pnl_ChargeablePerson);
            this.pnl_Body.Controls.Add(this.pnlNewContacDetails);
            this.pnl_Body.Controls.Add(this.pnl_MandatoryDisclosure);
			this.pnl_Body.Controls.Add(this.pnl_Link);
			this.pnl_Body.Controls.Add(this.pnl_ChangePersonalCircumstances);
			this.pnl_Body.Controls.Add(this.pnl_ExpressionOfDoubtSpouse);
			this.pnl_Body.Controls.Add(this.pnl_AdditionalNoteSpouse);
			this.pnl_Body.Controls.Add(this.pnl_NonResidentSpouse);
			this.pnl_Body.Controls.Add(this.pnl_RemittancesSpouse);
			this.pnl_Body.Controls.Add(this.pnl_IndicateFor2007Spouse);
			this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSpouse);
			this.pnl_Body.Controls.Add(this.pnl_ChangeContactSelf);
			this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSelf);
			this.pnl_Body.Location = new System.Drawing.Point(0, 0);
			this.pnl_Body.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(911, 8938);
			this.pnl_Body.TabIndex = 0;
            // 
            // pnl_ChargeablePerson
            // 
            this.pnl_ChargeablePerson.Controls.Add(this.txt_reason_otherreason);
            this.pnl_ChargeablePerson.Controls.Add(this.label146);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checknoneabove);
            this.pnl_ChargeablePerson.Controls.Add(this.label145);
            this.pnl_ChargeablePerson.Controls.Add(this.label144);
            this.pnl_ChargeablePerson.Controls.Add(this.label143);
            this.pnl_ChargeablePerson.Controls.Add(this.label142);
            this.pnl_ChargeablePerson.Controls.Add(this.label141);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checknonpayeincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label139);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkrentalincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label140);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkforeignincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label132);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkshareoptions);
            this.pnl_ChargeablePerson.Controls.Add(this.label135);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkforeignbank);
            this.pnl_ChargeablePerson.Controls.Add(this.label131);
            this.pnl_ChargeablePerson.Controls.Add(this.panelControl12);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkother);
            this.pnl_ChargeablePerson.Controls.Add(this.label130);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkproprietarydirector);
            this.pnl_ChargeablePerson.Controls.Add(this.label133);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkpaygrossincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label134);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkpayenetincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label136);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checktradeincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label137);
            this.pnl_ChargeablePerson.Controls.Add(this.label138);
            this.pnl_ChargeablePerson.Location = new System.Drawing.Point(12, 239);
            this.pnl_ChargeablePerson.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ChargeablePerson.Name = "pnl_ChargeablePerson";
            this.pnl_ChargeablePerson.Size = new System.Drawing.Size(855, 611);
            this.pnl_ChargeablePerson.TabIndex = 151;
            this.pnl_ChargeablePerson.Visible = false;
            // 
            // txt_reason_otherreason
            // 
            this.txt_reason_otherreason.Location = new System.Drawing.Point(468, 521);
            this.txt_reason_otherreason.Margin = new System.Windows.Forms.Padding(4);
            this.txt_reason_otherreason.Name = "txt_reason_otherreason";
            this.txt_reason_otherreason.Properties.MaxLength = 170;
            this.txt_reason_otherreason.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.txt_reason_otherreason.Size = new System.Drawing.Size(286, 58);
            this.txt_reason_otherreason.TabIndex = 24;
            this.txt_reason_otherreason.TextChanged += new System.EventHandler(this.txt_reason_otherreason_TextChanged);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(27, 523);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(53, 17);
            this.label146.TabIndex = 187;
            this.label146.Text = "Reason";
            // 
            // chk_reason_checknoneabove
            // 
            this.chk_reason_checknoneabove.Location = new System.Drawing.Point(467, 583);
            this.chk_reason_checknoneabove.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checknoneabove.Name = "chk_reason_checknoneabove";
            this.chk_reason_checknoneabove.Properties.Caption = "";
            this.chk_reason_checknoneabove.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checknoneabove.TabIndex = 22;
            this.chk_reason_checknoneabove.CheckedChanged += new System.EventHandler(this.chk_reason_checknoneabove_CheckedChanged);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(27, 583);
            this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(312, 17);
            this.label145.TabIndex = 184;
            this.label145.Text = "None of the above but you wish to file a Form 11 ";
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(25, 148);
            this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(765, 41);
            this.label144.TabIndex = 183;
            this.label144.Text = "Please confirm the reason why you are a chargeable person and filing a Form 11 or" +
    " are filing on behalf of a chargeable person. ";
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(27, 99);
            this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(765, 41);
            this.label143.TabIndex = 182;
            this.label143.Text = "All chargeable persons are required to file a Form 11 and pay the liabilities ari" +
    "sing for the tax years for which they are a \'chargeable person\'.";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(35, 194);
            this.label142.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(140, 17);
            this.label142.TabIndex = 181;
            this.label142.Text = "* Tick all that apply";
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(27, 55);
            this.label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(765, 41);
            this.label141.TabIndex = 180;
            this.label141.Text = "A \'chargeable person\' for self-assessment purposes is a person who is chargeable" +
    " to tax on that person\'s own account or on another person\'s account in respect " +
    "of a chargeable period.";
            // 
            // chk_reason_checknonpayeincome
            // 
            this.chk_reason_checknonpayeincome.Location = new System.Drawing.Point(467, 462);
            this.chk_reason_checknonpayeincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checknonpayeincome.Name = "chk_reason_checknonpayeincome";
            this.chk_reason_checknonpayeincome.Properties.Caption = "";
            this.chk_reason_checknonpayeincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checknonpayeincome.TabIndex = 20;
            this.chk_reason_checknonpayeincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(27, 463);
            this.label139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(381, 17);
            this.label139.TabIndex = 178;
            this.label139.Text = "Other non-PAYE income only (dividends, deposit interest etc)";
            // 
            // chk_reason_checkrentalincome
            // 
            this.chk_reason_checkrentalincome.Location = new System.Drawing.Point(467, 432);
            this.chk_reason_checkrentalincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkrentalincome.Name = "chk_reason_checkrentalincome";
            this.chk_reason_checkrentalincome.Properties.Caption = "";
            this.chk_reason_checkrentalincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkrentalincome.TabIndex = 18;
            this.chk_reason_checkrentalincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(27, 433);
            this.label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(126, 17);
            this.label140.TabIndex = 177;
            this.label140.Text = "Rental Income only";
            // 
            // chk_reason_checkforeignincome
            // 
            this.chk_reason_checkforeignincome.Location = new System.Drawing.Point(468, 402);
            this.chk_reason_checkforeignincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkforeignincome.Name = "chk_reason_checkforeignincome";
            this.chk_reason_checkforeignincome.Properties.Caption = "";
            this.chk_reason_checkforeignincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkforeignincome.TabIndex = 14;
            this.chk_reason_checkforeignincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(27, 403);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(133, 17);
            this.label132.TabIndex = 174;
            this.label132.Text = "Foreign Income only";
            // 
            // chk_reason_checkshareoptions
            // 
            this.chk_reason_checkshareoptions.Location = new System.Drawing.Point(468, 372);
            this.chk_reason_checkshareoptions.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkshareoptions.Name = "chk_reason_checkshareoptions";
            this.chk_reason_checkshareoptions.Properties.Caption = "";
            this.chk_reason_checkshareoptions.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkshareoptions.TabIndex = 12;
            this.chk_reason_checkshareoptions.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(27, 373);
            this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(144, 17);
            this.label135.TabIndex = 173;
            this.label135.Text = "Share options granted";
            // 
            // chk_reason_checkforeignbank
            // 
            this.chk_reason_checkforeignbank.Location = new System.Drawing.Point(467, 342);
            this.chk_reason_checkforeignbank.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkforeignbank.Name = "chk_reason_checkforeignbank";
            this.chk_reason_checkforeignbank.Properties.Caption = "";
            this.chk_reason_checkforeignbank.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkforeignbank.TabIndex = 10;
            this.chk_reason_checkforeignbank.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(27, 343);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(297, 17);
            this.label131.TabIndex = 170;
            this.label131.Text = "Opened a Foreign Bank account in the tax year";
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.label129);
            this.panelControl12.Location = new System.Drawing.Point(4, 4);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(851, 31);
            this.panelControl12.TabIndex = 166;
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label129
            // 
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(7, 4);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(793, 27);
            this.label129.TabIndex = 54;
            this.label129.Text = "Chargeable Person";
            // 
            // chk_reason_checkother
            // 
            this.chk_reason_checkother.Location = new System.Drawing.Point(467, 492);
            this.chk_reason_checkother.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkother.Name = "chk_reason_checkother";
            this.chk_reason_checkother.Properties.Caption = "";
            this.chk_reason_checkother.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkother.TabIndex = 26;
            this.chk_reason_checkother.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(27, 493);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(353, 17);
            this.label130.TabIndex = 162;
            this.label130.Text = "Required to file a Form 11 for another reason (eg. SARP)";
            // 
            // chk_reason_checkproprietarydirector
            // 
            this.chk_reason_checkproprietarydirector.Location = new System.Drawing.Point(467, 312);
            this.chk_reason_checkproprietarydirector.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkproprietarydirector.Name = "chk_reason_checkproprietarydirector";
            this.chk_reason_checkproprietarydirector.Properties.Caption = "";
            this.chk_reason_checkproprietarydirector.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkproprietarydirector.TabIndex = 8;
            this.chk_reason_checkproprietarydirector.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(27, 313);
            this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(129, 17);
            this.label133.TabIndex = 148;
            this.label133.Text = "Proprietary Director";
            // 
            // chk_reason_checkpaygrossincome
            // 
            this.chk_reason_checkpaygrossincome.Location = new System.Drawing.Point(467, 282);
            this.chk_reason_checkpaygrossincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkpaygrossincome.Name = "chk_reason_checkpaygrossincome";
            this.chk_reason_checkpaygrossincome.Properties.Caption = "";
            this.chk_reason_checkpaygrossincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkpaygrossincome.TabIndex = 6;
            this.chk_reason_checkpaygrossincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(27, 283);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(406, 17);
            this.label134.TabIndex = 145;
            this.label134.Text = "PAYE income, and other non-PAYE income over €30,000(grosss)";
            // 
            // chk_reason_checkpayenetincome
            // 
            this.chk_reason_checkpayenetincome.Location = new System.Drawing.Point(467, 252);
            this.chk_reason_checkpayenetincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checkpayenetincome.Name = "chk_reason_checkpayenetincome";
            this.chk_reason_checkpayenetincome.Properties.Caption = "";
            this.chk_reason_checkpayenetincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checkpayenetincome.TabIndex = 4;
            this.chk_reason_checkpayenetincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(27, 253);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(379, 17);
            this.label136.TabIndex = 141;
            this.label136.Text = "PAYE income, and other non-PAYE income over €5,000(net)";
            // 
            // chk_reason_checktradeincome
            // 
            this.chk_reason_checktradeincome.Location = new System.Drawing.Point(467, 222);
            this.chk_reason_checktradeincome.Margin = new System.Windows.Forms.Padding(4);
            this.chk_reason_checktradeincome.Name = "chk_reason_checktradeincome";
            this.chk_reason_checktradeincome.Properties.Caption = "";
            this.chk_reason_checktradeincome.Size = new System.Drawing.Size(28, 19);
            this.chk_reason_checktradeincome.TabIndex = 2;
            this.chk_reason_checktradeincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(27, 223);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(216, 17);
            this.label137.TabIndex = 138;
            this.label137.Text = "Trading income (no PAYE income)";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(448, 194);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(183, 17);
            this.label138.TabIndex = 137;
            this.label138.Text = "Self/Spouse/Civil Partner";
            // 
            // pnlNewContacDetails
            // 
            this.pnlNewContacDetails.Controls.Add(this.label86);
            this.pnlNewContacDetails.Controls.Add(this.label84);
            this.pnlNewContacDetails.Controls.Add(this.label82);
            this.pnlNewContacDetails.Controls.Add(this.label81);
            this.pnlNewContacDetails.Controls.Add(this.label53);
            this.pnlNewContacDetails.Controls.Add(this.panelControl11);
            this.pnlNewContacDetails.Location = new System.Drawing.Point(12, 8670);
            this.pnlNewContacDetails.Margin = new System.Windows.Forms.Padding(4);
            this.pnlNewContacDetails.Name = "pnlNewContacDetails";
            this.pnlNewContacDetails.Size = new System.Drawing.Size(859, 243);
            this.pnlNewContacDetails.TabIndex = 150;
            this.pnlNewContacDetails.Visible = false;
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(13, 184);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(809, 51);
            this.label86.TabIndex = 369;
            this.label86.Text = "You should notify Revenue using the MyEnquiries facility on ROS, accessed via the" +
    " MyServices (or Agent Services) screen under Other Services";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(23, 145);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(117, 17);
            this.label84.TabIndex = 368;
            this.label84.Text = "c.  main residence";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(23, 116);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(198, 17);
            this.label82.TabIndex = 367;
            this.label82.Text = "b.  primary business address or";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(23, 85);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(170, 17);
            this.label81.TabIndex = 366;
            this.label81.Text = "a.  nature of primary trade";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(13, 51);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(503, 17);
            this.label53.TabIndex = 365;
            this.label53.Text = "If there are any changes (not already notified to Revenue) to any of the followin" +
    "g";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label64);
            this.panelControl11.Location = new System.Drawing.Point(7, 4);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(861, 31);
            this.panelControl11.TabIndex = 144;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(7, 4);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(311, 26);
            this.label64.TabIndex = 126;
            this.label64.Text = "Change of Contact Details";
            // 
            // pnl_MandatoryDisclosure
            // 
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Del);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Edit);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Add);
            this.pnl_MandatoryDisclosure.Controls.Add(this.grd_MandatoryDisclosure2);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_crossborderrefnumbersp);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_crossborderrefnumbersf);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label120);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label121);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label122);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureDelete);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureEdit);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureAdd);
            this.pnl_MandatoryDisclosure.Controls.Add(this.grd_MandatoryDisclosure);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hbsp);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hbsf);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label118);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label119);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hb);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label55);
            this.pnl_MandatoryDisclosure.Controls.Add(this.panelControl5);
            this.pnl_MandatoryDisclosure.Location = new System.Drawing.Point(12, 7745);
            this.pnl_MandatoryDisclosure.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_MandatoryDisclosure.Name = "pnl_MandatoryDisclosure";
            this.pnl_MandatoryDisclosure.Size = new System.Drawing.Size(859, 909);
            this.pnl_MandatoryDisclosure.TabIndex = 149;
            this.pnl_MandatoryDisclosure.Visible = false;
            // 
            // btn_MandatoryDisclosure2Del
            // 
            this.btn_MandatoryDisclosure2Del.Location = new System.Drawing.Point(737, 772);
            this.btn_MandatoryDisclosure2Del.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosure2Del.Name = "btn_MandatoryDisclosure2Del";
            this.btn_MandatoryDisclosure2Del.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosure2Del.TabIndex = 385;
            this.btn_MandatoryDisclosure2Del.Text = "Delete";
            this.btn_MandatoryDisclosure2Del.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Del_Click);
            // 
            // btn_MandatoryDisclosure2Edit
            // 
            this.btn_MandatoryDisclosure2Edit.Location = new System.Drawing.Point(627, 772);
            this.btn_MandatoryDisclosure2Edit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosure2Edit.Name = "btn_MandatoryDisclosure2Edit";
            this.btn_MandatoryDisclosure2Edit.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosure2Edit.TabIndex = 384;
            this.btn_MandatoryDisclosure2Edit.Text = "Edit";
            this.btn_MandatoryDisclosure2Edit.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Edit_Click);
            // 
            // btn_MandatoryDisclosure2Add
            // 
            this.btn_MandatoryDisclosure2Add.Appearance.Options.UseImage = true;
            this.btn_MandatoryDisclosure2Add.Appearance.Options.UseTextOptions = true;
            this.btn_MandatoryDisclosure2Add.Location = new System.Drawing.Point(517, 772);
            this.btn_MandatoryDisclosure2Add.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosure2Add.Name = "btn_MandatoryDisclosure2Add";
            this.btn_MandatoryDisclosure2Add.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosure2Add.TabIndex = 383;
            this.btn_MandatoryDisclosure2Add.Text = "Add";
            this.btn_MandatoryDisclosure2Add.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Add_Click);
            // 
            // grd_MandatoryDisclosure2
            // 
            this.grd_MandatoryDisclosure2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_MandatoryDisclosure2.Location = new System.Drawing.Point(9, 494);
            this.grd_MandatoryDisclosure2.MainView = this.gridView_MandatoryDisclosure2;
            this.grd_MandatoryDisclosure2.Margin = new System.Windows.Forms.Padding(4);
            this.grd_MandatoryDisclosure2.Name = "grd_MandatoryDisclosure2";
            this.grd_MandatoryDisclosure2.Size = new System.Drawing.Size(840, 269);
            this.grd_MandatoryDisclosure2.TabIndex = 382;
            this.grd_MandatoryDisclosure2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MandatoryDisclosure2});
            // 
            // gridView_MandatoryDisclosure2
            // 
            this.gridView_MandatoryDisclosure2.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_MandatoryDisclosure2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_MandatoryDisclosure2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_MandatoryDisclosure2.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_MandatoryDisclosure2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_crossborderrefnumbersf,
            this.col_crossborderrefnumbersp,
            this.gridColumn3});
            this.gridView_MandatoryDisclosure2.GridControl = this.grd_MandatoryDisclosure2;
            this.gridView_MandatoryDisclosure2.Name = "gridView_MandatoryDisclosure2";
            this.gridView_MandatoryDisclosure2.OptionsBehavior.Editable = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowFilter = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowGroup = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowSort = false;
            this.gridView_MandatoryDisclosure2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_MandatoryDisclosure2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_MandatoryDisclosure2.OptionsView.ShowGroupPanel = false;
            this.gridView_MandatoryDisclosure2.OptionsView.ShowIndicator = false;
            this.gridView_MandatoryDisclosure2.PaintStyleName = "Skin";
            this.gridView_MandatoryDisclosure2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // col_crossborderrefnumbersf
            // 
            this.col_crossborderrefnumbersf.Caption = "Cross-border arrangement Ref. Number(Self)";
            this.col_crossborderrefnumbersf.FieldName = "crossborderrefnumbersf";
            this.col_crossborderrefnumbersf.Name = "col_crossborderrefnumbersf";
            this.col_crossborderrefnumbersf.Visible = true;
            this.col_crossborderrefnumbersf.VisibleIndex = 0;
            this.col_crossborderrefnumbersf.Width = 126;
            // 
            // col_crossborderrefnumbersp
            // 
            this.col_crossborderrefnumbersp.Caption = "Cross-border arrangement Ref. Number(Spouse)";
            this.col_crossborderrefnumbersp.FieldName = "crossborderrefnumbersp";
            this.col_crossborderrefnumbersp.Name = "col_crossborderrefnumbersp";
            this.col_crossborderrefnumbersp.Visible = true;
            this.col_crossborderrefnumbersp.VisibleIndex = 1;
            this.col_crossborderrefnumbersp.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Order No";
            this.gridColumn3.FieldName = "OrderNo";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // txt_crossborderrefnumbersp
            // 
            this.txt_crossborderrefnumbersp.Location = new System.Drawing.Point(693, 857);
            this.txt_crossborderrefnumbersp.Margin = new System.Windows.Forms.Padding(4);
            this.txt_crossborderrefnumbersp.Name = "txt_crossborderrefnumbersp";
            this.txt_crossborderrefnumbersp.Properties.Mask.PlaceHolder = ' ';
            this.txt_crossborderrefnumbersp.Properties.Mask.ShowPlaceHolders = false;
            this.txt_crossborderrefnumbersp.Properties.MaxLength = 20;
            this.txt_crossborderrefnumbersp.Size = new System.Drawing.Size(149, 22);
            this.txt_crossborderrefnumbersp.TabIndex = 378;
            // 
            // txt_crossborderrefnumbersf
            // 
            this.txt_crossborderrefnumbersf.Location = new System.Drawing.Point(520, 857);
            this.txt_crossborderrefnumbersf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_crossborderrefnumbersf.Name = "txt_crossborderrefnumbersf";
            this.txt_crossborderrefnumbersf.Properties.Mask.PlaceHolder = ' ';
            this.txt_crossborderrefnumbersf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_crossborderrefnumbersf.Properties.MaxLength = 20;
            this.txt_crossborderrefnumbersf.Size = new System.Drawing.Size(149, 22);
            this.txt_crossborderrefnumbersf.TabIndex = 379;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(737, 829);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(59, 17);
            this.label120.TabIndex = 381;
            this.label120.Text = "Spouse";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(576, 829);
            this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(33, 17);
            this.label121.TabIndex = 380;
            this.label121.Text = "Self";
            // 
            // label122
            // 
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(24, 850);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(432, 50);
            this.label122.TabIndex = 377;
            this.label122.Text = "Reportable cross-border arrangement reference number";
            // 
            // btn_MandatoryDisclosureDelete
            // 
            this.btn_MandatoryDisclosureDelete.Location = new System.Drawing.Point(740, 328);
            this.btn_MandatoryDisclosureDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosureDelete.Name = "btn_MandatoryDisclosureDelete";
            this.btn_MandatoryDisclosureDelete.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosureDelete.TabIndex = 376;
            this.btn_MandatoryDisclosureDelete.Text = "Delete";
            this.btn_MandatoryDisclosureDelete.Click += new System.EventHandler(this.btn_MandatoryDisclosureDelete_Click);
            // 
            // btn_MandatoryDisclosureEdit
            // 
            this.btn_MandatoryDisclosureEdit.Location = new System.Drawing.Point(629, 328);
            this.btn_MandatoryDisclosureEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosureEdit.Name = "btn_MandatoryDisclosureEdit";
            this.btn_MandatoryDisclosureEdit.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosureEdit.TabIndex = 375;
            this.btn_MandatoryDisclosureEdit.Text = "Edit";
            this.btn_MandatoryDisclosureEdit.Click += new System.EventHandler(this.btn_MandatoryDisclosureEdit_Click);
            // 
            // btn_MandatoryDisclosureAdd
            // 
            this.btn_MandatoryDisclosureAdd.Appearance.Options.UseImage = true;
            this.btn_MandatoryDisclosureAdd.Appearance.Options.UseTextOptions = true;
            this.btn_MandatoryDisclosureAdd.Location = new System.Drawing.Point(520, 328);
            this.btn_MandatoryDisclosureAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btn_MandatoryDisclosureAdd.Name = "btn_MandatoryDisclosureAdd";
            this.btn_MandatoryDisclosureAdd.Size = new System.Drawing.Size(107, 30);
            this.btn_MandatoryDisclosureAdd.TabIndex = 374;
            this.btn_MandatoryDisclosureAdd.Text = "Add";
            this.btn_MandatoryDisclosureAdd.Click += new System.EventHandler(this.btn_MandatoryDisclosureAdd_Click);
            // 
            // grd_MandatoryDisclosure
            // 
            this.grd_MandatoryDisclosure.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_MandatoryDisclosure.Location = new System.Drawing.Point(9, 38);
            this.grd_MandatoryDisclosure.MainView = this.grdView_MandatoryDisclosure;
            this.grd_MandatoryDisclosure.Margin = new System.Windows.Forms.Padding(4);
            this.grd_MandatoryDisclosure.Name = "grd_MandatoryDisclosure";
            this.grd_MandatoryDisclosure.Size = new System.Drawing.Size(840, 282);
            this.grd_MandatoryDisclosure.TabIndex = 373;
            this.grd_MandatoryDisclosure.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_MandatoryDisclosure});
            // 
            // grdView_MandatoryDisclosure
            // 
            this.grdView_MandatoryDisclosure.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_MandatoryDisclosure.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_MandatoryDisclosure.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_numberoftransactionsec817hbsf,
            this.col_numberoftransactionsec817hbsp,
            this.col_MD_OrderNo});
            this.grdView_MandatoryDisclosure.GridControl = this.grd_MandatoryDisclosure;
            this.grdView_MandatoryDisclosure.Name = "grdView_MandatoryDisclosure";
            this.grdView_MandatoryDisclosure.OptionsBehavior.Editable = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowFilter = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowGroup = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowSort = false;
            this.grdView_MandatoryDisclosure.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_MandatoryDisclosure.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_MandatoryDisclosure.OptionsView.ShowGroupPanel = false;
            this.grdView_MandatoryDisclosure.OptionsView.ShowIndicator = false;
            this.grdView_MandatoryDisclosure.PaintStyleName = "Skin";
            this.grdView_MandatoryDisclosure.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_MD_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // col_numberoftransactionsec817hbsf
            // 
            this.col_numberoftransactionsec817hbsf.Caption = "Transaction No. (Self)";
            this.col_numberoftransactionsec817hbsf.FieldName = "numberoftransactionsec817hbsf";
            this.col_numberoftransactionsec817hbsf.Name = "col_numberoftransactionsec817hbsf";
            this.col_numberoftransactionsec817hbsf.Visible = true;
            this.col_numberoftransactionsec817hbsf.VisibleIndex = 0;
            this.col_numberoftransactionsec817hbsf.Width = 126;
            // 
            // col_numberoftransactionsec817hbsp
            // 
            this.col_numberoftransactionsec817hbsp.Caption = "Transaction No. (Spouse)";
            this.col_numberoftransactionsec817hbsp.FieldName = "numberoftransactionsec817hbsp";
            this.col_numberoftransactionsec817hbsp.Name = "col_numberoftransactionsec817hbsp";
            this.col_numberoftransactionsec817hbsp.Visible = true;
            this.col_numberoftransactionsec817hbsp.VisibleIndex = 1;
            this.col_numberoftransactionsec817hbsp.Width = 130;
            // 
            // col_MD_OrderNo
            // 
            this.col_MD_OrderNo.Caption = "Order No";
            this.col_MD_OrderNo.FieldName = "OrderNo";
            this.col_MD_OrderNo.Name = "col_MD_OrderNo";
            // 
            // txt_numberoftransactionsec817hbsp
            // 
            this.txt_numberoftransactionsec817hbsp.Location = new System.Drawing.Point(697, 413);
            this.txt_numberoftransactionsec817hbsp.Margin = new System.Windows.Forms.Padding(4);
            this.txt_numberoftransactionsec817hbsp.Name = "txt_numberoftransactionsec817hbsp";
            this.txt_numberoftransactionsec817hbsp.Properties.Mask.PlaceHolder = ' ';
            this.txt_numberoftransactionsec817hbsp.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numberoftransactionsec817hbsp.Properties.MaxLength = 20;
            this.txt_numberoftransactionsec817hbsp.Size = new System.Drawing.Size(149, 22);
            this.txt_numberoftransactionsec817hbsp.TabIndex = 367;
            this.txt_numberoftransactionsec817hbsp.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsp_TextChanged);
            // 
            // txt_numberoftransactionsec817hbsf
            // 
            this.txt_numberoftransactionsec817hbsf.Location = new System.Drawing.Point(523, 413);
            this.txt_numberoftransactionsec817hbsf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_numberoftransactionsec817hbsf.Name = "txt_numberoftransactionsec817hbsf";
            this.txt_numberoftransactionsec817hbsf.Properties.Mask.PlaceHolder = ' ';
            this.txt_numberoftransactionsec817hbsf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numberoftransactionsec817hbsf.Properties.MaxLength = 20;
            this.txt_numberoftransactionsec817hbsf.Size = new System.Drawing.Size(149, 22);
            this.txt_numberoftransactionsec817hbsf.TabIndex = 368;
            this.txt_numberoftransactionsec817hbsf.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsf_TextChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(740, 386);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(59, 17);
            this.label118.TabIndex = 370;
            this.label118.Text = "Spouse";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(579, 386);
            this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(33, 17);
            this.label119.TabIndex = 369;
            this.label119.Text = "Self";
            // 
            // txt_numberoftransactionsec817hb
            // 
            this.txt_numberoftransactionsec817hb.Location = new System.Drawing.Point(643, 908);
            this.txt_numberoftransactionsec817hb.Margin = new System.Windows.Forms.Padding(4);
            this.txt_numberoftransactionsec817hb.Name = "txt_numberoftransactionsec817hb";
            this.txt_numberoftransactionsec817hb.Properties.MaxLength = 12;
            this.txt_numberoftransactionsec817hb.Size = new System.Drawing.Size(192, 22);
            this.txt_numberoftransactionsec817hb.TabIndex = 366;
            this.txt_numberoftransactionsec817hb.Visible = false;
            this.txt_numberoftransactionsec817hb.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hb_TextChanged);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(27, 407);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(432, 50);
            this.label55.TabIndex = 365;
            this.label55.Text = "The number assigned to a disposable transaction by the Revenue Commissioners unde" +
    "r section 817HB";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label63);
            this.panelControl5.Location = new System.Drawing.Point(7, 4);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(861, 31);
            this.panelControl5.TabIndex = 144;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(7, 4);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(311, 26);
            this.label63.TabIndex = 126;
            this.label63.Text = "Mandatory Disclosure";
            // 
            // pnl_Link
            // 
            this.pnl_Link.Controls.Add(this.pic11);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            this.pnl_Link.Controls.Add(this.pic77);
            this.pnl_Link.Controls.Add(this.pic10);
            this.pnl_Link.Controls.Add(this.pic9);
            this.pnl_Link.Controls.Add(this.pic7);
            this.pnl_Link.Controls.Add(this.pic6);
            this.pnl_Link.Controls.Add(this.pic5);
            this.pnl_Link.Controls.Add(this.pic4);
            this.pnl_Link.Controls.Add(this.pic3);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            this.pnl_Link.Controls.Add(this.label59);
            this.pnl_Link.Controls.Add(this.label33);
            this.pnl_Link.Location = new System.Drawing.Point(12, 7);
            this.pnl_Link.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(892, 214);
            this.pnl_Link.TabIndex = 148;
            this.pnl_Link.Tag = "9";
            // 
            // pic11
            // 
            this.pic11.EditValue = ((object)(c.GetObject("pic11.EditValue")));
            this.pic11.Location = new System.Drawing.Point(276, 122);
            this.pic11.Margin = new System.Windows.Forms.Padding(4);
            this.pic11.Name = "pic11";
            this.pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic11.Size = new System.Drawing.Size(21, 21);
            this.pic11.TabIndex = 6;
            this.pic11.Visible = false;
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(9, 122);
            this.linkLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(170, 21);
            this.linkLabel8.TabIndex = 5;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "5";
            this.linkLabel8.Text = "Mandatory Disclosure";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel9_Click);
            // 
            // pic77
            // 
            this.pic77.EditValue = ((object)(c.GetObject("pic77.EditValue")));
            this.pic77.Location = new System.Drawing.Point(841, 122);
            this.pic77.Margin = new System.Windows.Forms.Padding(4);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(21, 21);
            this.pic77.TabIndex = 4;
            this.pic77.Visible = false;
            // 
            // pic10
            // 
            this.pic10.EditValue = ((object)(c.GetObject("pic10.EditValue")));
            this.pic10.Location = new System.Drawing.Point(808, 179);
            this.pic10.Margin = new System.Windows.Forms.Padding(4);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(21, 21);
            this.pic10.TabIndex = 4;
            this.pic10.Visible = false;
            // 
            // pic9
            // 
            this.pic9.EditValue = ((object)(c.GetObject("pic9.EditValue")));
            this.pic9.Location = new System.Drawing.Point(808, 150);
            this.pic9.Margin = new System.Windows.Forms.Padding(4);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        }
    }
}
