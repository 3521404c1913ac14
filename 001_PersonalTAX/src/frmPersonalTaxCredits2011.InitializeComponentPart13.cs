/*
 * Lays out the tax-credit panels, and every tick box and amount edit they hold raises one shared
 * change handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2011 : frm_Master
	{
        private void InitializeComponentPart13()
        {
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label12);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label21);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label20);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label14);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label15);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.panelControl5);
            this.pnl_BlindGuideDogTaxCredit.Location = new System.Drawing.Point(6, 770);
            this.pnl_BlindGuideDogTaxCredit.Name = "pnl_BlindGuideDogTaxCredit";
            this.pnl_BlindGuideDogTaxCredit.Size = new System.Drawing.Size(760, 114);
            this.pnl_BlindGuideDogTaxCredit.TabIndex = 200;
            this.pnl_BlindGuideDogTaxCredit.Visible = false;
            // 
            // chk_dogallowspouse
            // 
            this.chk_dogallowspouse.Location = new System.Drawing.Point(710, 80);
            this.chk_dogallowspouse.Name = "chk_dogallowspouse";
            this.chk_dogallowspouse.Properties.Caption = "";
            this.chk_dogallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowspouse.TabIndex = 9;
            this.chk_dogallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_dogallowself
            // 
            this.chk_dogallowself.Location = new System.Drawing.Point(550, 80);
            this.chk_dogallowself.Name = "chk_dogallowself";
            this.chk_dogallowself.Properties.Caption = "";
            this.chk_dogallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowself.TabIndex = 7;
            this.chk_dogallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowspouse
            // 
            this.chk_blindallowspouse.Location = new System.Drawing.Point(710, 55);
            this.chk_blindallowspouse.Name = "chk_blindallowspouse";
            this.chk_blindallowspouse.Properties.Caption = "";
            this.chk_blindallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowspouse.TabIndex = 8;
            this.chk_blindallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowself
            // 
            this.chk_blindallowself.Location = new System.Drawing.Point(550, 55);
            this.chk_blindallowself.Name = "chk_blindallowself";
            this.chk_blindallowself.Properties.Caption = "";
            this.chk_blindallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowself.TabIndex = 6;
            this.chk_blindallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(707, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 200;
            this.label12.Text = "Spouse";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(298, 13);
            this.label21.TabIndex = 200;
            this.label21.Text = "(b) Tick box to indicate if self and/or spouse has a Guide Dog";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(291, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 13);
            this.label20.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(291, 13);
            this.label14.TabIndex = 200;
            this.label14.Text = "(a) Blind Persons Tax Credit - Tick the box to indicate if due";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(547, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 200;
            this.label15.Text = "Self";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl5.Controls.Add(this.label18);
            this.panelControl5.Location = new System.Drawing.Point(3, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(768, 24);
            this.panelControl5.TabIndex = 199;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(365, 20);
            this.label18.TabIndex = 93;
            this.label18.Text = "Blind Persons Tax Credit / Claim for Guide Dog";
            // 
            // pnl_PAYETaxCredit
            // 
            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payespouse);
            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payeself);
            this.pnl_PAYETaxCredit.Controls.Add(this.label11);
            this.pnl_PAYETaxCredit.Controls.Add(this.label13);
            this.pnl_PAYETaxCredit.Controls.Add(this.label16);
            this.pnl_PAYETaxCredit.Controls.Add(this.panelControl4);
            this.pnl_PAYETaxCredit.Location = new System.Drawing.Point(6, 605);
            this.pnl_PAYETaxCredit.Name = "pnl_PAYETaxCredit";
            this.pnl_PAYETaxCredit.Size = new System.Drawing.Size(760, 84);
            this.pnl_PAYETaxCredit.TabIndex = 200;
            this.pnl_PAYETaxCredit.Visible = false;
            // 
            // chk_payespouse
            // 
            this.chk_payespouse.Location = new System.Drawing.Point(710, 55);
            this.chk_payespouse.Name = "chk_payespouse";
            this.chk_payespouse.Properties.Caption = "";
            this.chk_payespouse.Size = new System.Drawing.Size(20, 19);
            this.chk_payespouse.TabIndex = 5;
            this.chk_payespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_payeself
            // 
            this.chk_payeself.Location = new System.Drawing.Point(550, 55);
            this.chk_payeself.Name = "chk_payeself";
            this.chk_payeself.Properties.Caption = "";
            this.chk_payeself.Size = new System.Drawing.Size(20, 19);
            this.chk_payeself.TabIndex = 4;
            this.chk_payeself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(707, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 200;
            this.label11.Text = "Spouse";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(176, 13);
            this.label13.TabIndex = 200;
            this.label13.Text = "PAYE Tax Credit, tick box if claimed";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(547, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 200;
            this.label16.Text = "Self";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Location = new System.Drawing.Point(3, 3);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(768, 24);
            this.panelControl4.TabIndex = 199;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(3, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(315, 20);
            this.label17.TabIndex = 93;
            this.label17.Text = "PAYE Tax Credit ";
            // 
            // pnl_HomeCarers
            // 
            this.pnl_HomeCarers.Controls.Add(this.chk_lookback);
            this.pnl_HomeCarers.Controls.Add(this.txt_claim);
            this.pnl_HomeCarers.Controls.Add(this.label4);
            this.pnl_HomeCarers.Controls.Add(this.label10);
            this.pnl_HomeCarers.Controls.Add(this.label7);
            this.pnl_HomeCarers.Controls.Add(this.label5);
            this.pnl_HomeCarers.Controls.Add(this.panelControl3);
            this.pnl_HomeCarers.Location = new System.Drawing.Point(6, 475);
            this.pnl_HomeCarers.Name = "pnl_HomeCarers";
            this.pnl_HomeCarers.Size = new System.Drawing.Size(760, 131);
            this.pnl_HomeCarers.TabIndex = 200;
            this.pnl_HomeCarers.Visible = false;
            // 
            // chk_lookback
            // 
            this.chk_lookback.Location = new System.Drawing.Point(550, 110);
            this.chk_lookback.Name = "chk_lookback";
            this.chk_lookback.Properties.Caption = "";
            this.chk_lookback.Size = new System.Drawing.Size(20, 19);
            this.chk_lookback.TabIndex = 3;
            this.chk_lookback.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_claim
            // 
            this.txt_claim.Location = new System.Drawing.Point(552, 81);
            this.txt_claim.Name = "txt_claim";
            this.txt_claim.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_claim.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_claim.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_claim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_claim.Properties.Mask.PlaceHolder = ' ';
            this.txt_claim.Properties.Mask.ShowPlaceHolders = false;
            this.txt_claim.Size = new System.Drawing.Size(129, 20);
            this.txt_claim.TabIndex = 2;
            this.txt_claim.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_claim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_claim.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_claim.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(537, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(244, 13);
            this.label10.TabIndex = 200;
            this.label10.Text = "If you qualify on the \"look back\" year tick the box";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 14);
            this.label7.TabIndex = 200;
            this.label7.Text = "Home Carer Tax Credit - Amount due for 2011";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(253, 39);
            this.label5.TabIndex = 200;
            this.label5.Text = "Note: Where it is more beneficial to you, the increased rate band will be granted" +
    " instead of this relief";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(768, 24);
            this.panelControl3.TabIndex = 199;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(315, 20);
            this.label6.TabIndex = 93;
            this.label6.Text = "Home Carers";
            // 
            // pnl_AgeTaxCredit
            // 
            this.pnl_AgeTaxCredit.Controls.Add(this.txt_amtagetaxcredit);
            this.pnl_AgeTaxCredit.Controls.Add(this.label81);
            this.pnl_AgeTaxCredit.Controls.Add(this.label82);
            this.pnl_AgeTaxCredit.Controls.Add(this.panelControl25);
            this.pnl_AgeTaxCredit.Location = new System.Drawing.Point(6, 694);
            this.pnl_AgeTaxCredit.Name = "pnl_AgeTaxCredit";
            this.pnl_AgeTaxCredit.Size = new System.Drawing.Size(760, 73);
            this.pnl_AgeTaxCredit.TabIndex = 200;
            // 
            // txt_amtagetaxcredit
            // 
            this.txt_amtagetaxcredit.Location = new System.Drawing.Point(552, 47);
            this.txt_amtagetaxcredit.Name = "txt_amtagetaxcredit";
            this.txt_amtagetaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtagetaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtagetaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtagetaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtagetaxcredit.Properties.ReadOnly = true;
            this.txt_amtagetaxcredit.Size = new System.Drawing.Size(129, 20);
            this.txt_amtagetaxcredit.TabIndex = 1;
            this.txt_amtagetaxcredit.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtagetaxcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtagetaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtagetaxcredit.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Green;
            this.label81.Location = new System.Drawing.Point(537, 51);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(13, 13);
            this.label81.TabIndex = 200;
            this.label81.Text = "€";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(10, 50);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(79, 13);
            this.label82.TabIndex = 200;
            this.label82.Text = "Age Tax Credit";
            // 
            // panelControl25
            // 
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl25.Controls.Add(this.label83);
            this.panelControl25.Location = new System.Drawing.Point(3, 2);
            this.panelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(768, 24);
            this.panelControl25.TabIndex = 199;
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(3, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(315, 20);
            this.label83.TabIndex = 93;
            this.label83.Text = "Age Tax Credit";
            // 
            // pnl_WidowedTaxCredit
            // 
            this.pnl_WidowedTaxCredit.Controls.Add(this.txt_Widowedamount);
            this.pnl_WidowedTaxCredit.Controls.Add(this.simpleButton2);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label22);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label24);
            this.pnl_WidowedTaxCredit.Controls.Add(this.panelControl1);
            this.pnl_WidowedTaxCredit.Location = new System.Drawing.Point(6, 399);
            this.pnl_WidowedTaxCredit.Name = "pnl_WidowedTaxCredit";
            this.pnl_WidowedTaxCredit.Size = new System.Drawing.Size(760, 75);
            this.pnl_WidowedTaxCredit.TabIndex = 200;
            // 
            // txt_Widowedamount
            // 
            this.txt_Widowedamount.Location = new System.Drawing.Point(552, 46);
            this.txt_Widowedamount.Name = "txt_Widowedamount";
            this.txt_Widowedamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Widowedamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Widowedamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Widowedamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Widowedamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_Widowedamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Widowedamount.Properties.ReadOnly = true;
            this.txt_Widowedamount.Size = new System.Drawing.Size(129, 20);
            this.txt_Widowedamount.TabIndex = 1;
            this.txt_Widowedamount.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_Widowedamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_Widowedamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_Widowedamount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // simpleButton2
            // 
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton2.Location = new System.Drawing.Point(441, 45);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(78, 22);
            this.simpleButton2.TabIndex = 201;
            this.simpleButton2.Text = "Calculate";
            this.simpleButton2.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(537, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 200;
            this.label22.Text = "€";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(364, 13);
            this.label24.TabIndex = 200;
            this.label24.Text = "Widowed person, or surviving civil partner, with dependent child tax credit";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl1.Controls.Add(this.label27);
            this.panelControl1.Location = new System.Drawing.Point(3, 2);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(768, 24);
            this.panelControl1.TabIndex = 199;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(315, 20);
            this.label27.TabIndex = 93;
            this.label27.Text = "Widowed Parent Tax Credit";
            // 
            // pnl_PersonalTaxCredit
            // 
            this.pnl_PersonalTaxCredit.Controls.Add(this.txt_amount);
            this.pnl_PersonalTaxCredit.Controls.Add(this.simpleButton1);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label3);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label2);
            this.pnl_PersonalTaxCredit.Controls.Add(this.panelControl2);
            this.pnl_PersonalTaxCredit.Location = new System.Drawing.Point(6, 325);
            this.pnl_PersonalTaxCredit.Name = "pnl_PersonalTaxCredit";
            this.pnl_PersonalTaxCredit.Size = new System.Drawing.Size(760, 73);
            this.pnl_PersonalTaxCredit.TabIndex = 200;
            this.pnl_PersonalTaxCredit.Visible = false;
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(552, 47);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Properties.Mask.PlaceHolder = ' ';
            this.txt_amount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amount.Properties.ReadOnly = true;
            this.txt_amount.Size = new System.Drawing.Size(129, 20);
            this.txt_amount.TabIndex = 1;
            this.txt_amount.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton1.Location = new System.Drawing.Point(441, 45);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 22);
            this.simpleButton1.TabIndex = 201;
            this.simpleButton1.Text = "Calculate";
            this.simpleButton1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(537, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 200;
            this.label3.Text = "€";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 200;
            this.label2.Text = "Personal Tax Credit";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Location = new System.Drawing.Point(3, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(768, 24);
            this.panelControl2.TabIndex = 199;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 20);
            this.label1.TabIndex = 93;
            this.label1.Text = "Personal Tax Credit";
            // 
            // frmPersonalTaxCredits2011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(866, 557);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPersonalTaxCredits2011";
            this.Text = "frmPersonalTaxCredits";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic301.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic280.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic270.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic260.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic250.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic240.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic230.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic210.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic220.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic199.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic188.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic166.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic144.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic133.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic122.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic66.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            this.pnl_OwnerOccupierRelief.ResumeLayout(false);
            this.pnl_OwnerOccupierRelief.PerformLayout();
            this.panel94.ResumeLayout(false);
            this.panel94.PerformLayout();
            this.panel92.ResumeLayout(false);
            this.panel92.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_indicatepropincentivespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_occupierreliefspouse_cy.Properties)).EndInit();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_occupierreliefspouse_ly.Properties)).EndInit();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_indicatepropincentiveself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_occupierreliefself_cy.Properties)).EndInit();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_occupierreliefself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.pnl_YearOfMarriageCredit.ResumeLayout(false);
            this.pnl_YearOfMarriageCredit.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_yomrelief_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtrepaymentclaimedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtrepaymentclaimedself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtspouseincome_cy.Properties)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_yomrelief_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtrepaymentclaimedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtrepaymentclaimedself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtspouseincome_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            this.pnl_RentTaxCredit.ResumeLayout(false);
            this.pnl_RentTaxCredit.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.panel81.PerformLayout();
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaids55spouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaidspouse_cy.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaids55spouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaidspouse_ly.Properties)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentaddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentaddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lordaddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lordaddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlordppsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentaddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaids55_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaid_cy.Properties)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaids55_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpaid_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            this.pnl_SeafarerAllowance.ResumeLayout(false);
            this.pnl_SeafarerAllowance.PerformLayout();
            this.panel79.ResumeLayout(false);
            this.panel79.PerformLayout();
            this.panel78.ResumeLayout(false);
            this.panel78.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seaclaimspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seasalaryspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seanodaysspouse_cy.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seaclaimspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seasalaryspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seanodaysspouse_ly.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seaclaimself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seasalaryself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seanodaysself_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seaclaimself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seasalaryself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_seanodaysself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.pnl_TutionFees.ResumeLayout(false);
            this.pnl_TutionFees.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_parttimecourse1.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountpercourse1.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameofstudent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_NursingHomeExpenses.ResumeLayout(false);
            this.pnl_NursingHomeExpenses.PerformLayout();
            this.panel98.ResumeLayout(false);
            this.panel98.PerformLayout();
            this.panel103.ResumeLayout(false);
            this.panel103.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtnursingexpenses_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldeductions_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensation_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insdeduction_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicdeduction_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nursinghome1_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nursinghomeexpenses_cy.Properties)).EndInit();
            this.panel104.ResumeLayout(false);
            this.panel104.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtnursingexpenses_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldeductions_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensation_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insdeduction_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicdeduction_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nursinghome1_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nursinghomeexpenses_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).EndInit();
            this.panelControl24.ResumeLayout(false);
            this.pnl_OtherHealthExpenses.ResumeLayout(false);
            this.pnl_OtherHealthExpenses.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedexpenses_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldeductionsO_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensationO_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insdeductionO_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicdeductionO_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalexpenses_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedexpenses_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldeductionsO_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensationO_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insdeductionO_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicdeductionO_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalexpenses_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            this.pnl_ApprovedBodies.ResumeLayout(false);
            this.pnl_ApprovedBodies.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcharitiesspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedsportbodiesspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedbodiesspouse_cy.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcharitiesspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedsportbodiesspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedbodiesspouse_ly.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcharities_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedsportbodies_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedbodies_cy.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedcharities_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedsportbodies_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_approvedbodies_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            this.pnl_JobAssistAllowance.ResumeLayout(false);
            this.pnl_JobAssistAllowance.PerformLayout();
            this.panel77.ResumeLayout(false);
            this.panel77.PerformLayout();
            this.panel76.ResumeLayout(false);
            this.panel76.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtjobclaimspouse_cy.Properties)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtjobclaimspouse_ly.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtjobclaimself_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtjobclaimself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.pnl_PurchaseNewCompanyShares.ResumeLayout(false);
            this.pnl_PurchaseNewCompanyShares.PerformLayout();
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtsharespouse_cy.Properties)).EndInit();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtsharespouse_ly.Properties)).EndInit();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtshareself_cy.Properties)).EndInit();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtshareself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.pnl_MedicalInsurance.ResumeLayout(false);
            this.pnl_MedicalInsurance.PerformLayout();
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            this.panel89.ResumeLayout(false);
            this.panel89.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedcontribspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedagetaxspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedinsurancespouse_cy.Properties)).EndInit();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedcontribspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtmedagetaxspouse_ly.Properties)).EndInit();
        }
    }
}
