using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        private void InitializeComponentPart7()
        {
            this.txt_s825cincome.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825cincome.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825cincome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(421, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 13);
            this.label14.TabIndex = 241;
            this.label14.Text = "€";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(21, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(354, 44);
            this.label15.TabIndex = 240;
            this.label15.Text = "Gross income from the employment before deduction of SARP relief (less amounts co" +
    "ntributed to pension and amounts not assessed to tax in the State)";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(22, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(430, 22);
            this.label7.TabIndex = 113;
            this.label7.Text = "If you are claiming SARP relief, please state:";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(21, 7);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(430, 22);
            this.label54.TabIndex = 112;
            this.label54.Text = "Special assignee relief programme (SARP) ";
            // 
            // chk_bankbonusreceived
            // 
            this.chk_bankbonusreceived.Location = new System.Drawing.Point(450, 1088);
            this.chk_bankbonusreceived.Name = "chk_bankbonusreceived";
            this.chk_bankbonusreceived.Properties.Caption = "";
            this.chk_bankbonusreceived.Size = new System.Drawing.Size(20, 19);
            this.chk_bankbonusreceived.TabIndex = 18;
            this.chk_bankbonusreceived.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(31, 1087);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(363, 46);
            this.label13.TabIndex = 242;
            this.label13.Text = "If you received a performance-related bonus payment from a specified institution" +
    " in excess of €20,000 and have suffered USC at the rate of 45% on this payment t" +
    "ick the box.";
            // 
            // chk_uscdedisrefund
            // 
            this.chk_uscdedisrefund.Location = new System.Drawing.Point(450, 1058);
            this.chk_uscdedisrefund.Name = "chk_uscdedisrefund";
            this.chk_uscdedisrefund.Properties.Caption = "";
            this.chk_uscdedisrefund.Size = new System.Drawing.Size(20, 19);
            this.chk_uscdedisrefund.TabIndex = 17;
            this.chk_uscdedisrefund.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(30, 1058);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(296, 18);
            this.label12.TabIndex = 240;
            this.label12.Text = "Tick this box if the USC figure above was a refund";
            // 
            // txt_uscdeducted
            // 
            this.txt_uscdeducted.Location = new System.Drawing.Point(450, 1023);
            this.txt_uscdeducted.Name = "txt_uscdeducted";
            this.txt_uscdeducted.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeducted.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeducted.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeducted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeducted.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeducted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeducted.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeducted.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeducted.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeducted.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeducted.Size = new System.Drawing.Size(125, 20);
            this.txt_uscdeducted.TabIndex = 16;
            this.txt_uscdeducted.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_uscdeducted.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_uscdeducted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(431, 1028);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 238;
            this.label11.Text = "€";
            // 
            // txt_empincomeforusc
            // 
            this.txt_empincomeforusc.Location = new System.Drawing.Point(450, 984);
            this.txt_empincomeforusc.Name = "txt_empincomeforusc";
            this.txt_empincomeforusc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincomeforusc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincomeforusc.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforusc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforusc.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforusc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforusc.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincomeforusc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincomeforusc.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincomeforusc.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincomeforusc.Size = new System.Drawing.Size(125, 20);
            this.txt_empincomeforusc.TabIndex = 15;
            this.txt_empincomeforusc.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_empincomeforusc.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empincomeforusc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_empincomeforusc.Leave += new System.EventHandler(this.txt_empincomeforusc_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(431, 989);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 236;
            this.label10.Text = "€";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(31, 984);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(380, 31);
            this.label9.TabIndex = 235;
            this.label9.Text = "Gross income for Universal Social Charge (USC) from this employment available fr" +
    "om your P60/P45";
            // 
            // chk_totalpayededisrefund
            // 
            this.chk_totalpayededisrefund.Location = new System.Drawing.Point(450, 549);
            this.chk_totalpayededisrefund.Name = "chk_totalpayededisrefund";
            this.chk_totalpayededisrefund.Properties.Caption = "";
            this.chk_totalpayededisrefund.Size = new System.Drawing.Size(20, 19);
            this.chk_totalpayededisrefund.TabIndex = 6;
            this.chk_totalpayededisrefund.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // txt_totalpayededucted
            // 
            this.txt_totalpayededucted.Location = new System.Drawing.Point(450, 512);
            this.txt_totalpayededucted.Name = "txt_totalpayededucted";
            this.txt_totalpayededucted.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalpayededucted.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalpayededucted.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_totalpayededucted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalpayededucted.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_totalpayededucted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalpayededucted.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_totalpayededucted.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalpayededucted.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalpayededucted.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalpayededucted.Size = new System.Drawing.Size(125, 20);
            this.txt_totalpayededucted.TabIndex = 5;
            this.txt_totalpayededucted.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_totalpayededucted.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_totalpayededucted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Green;
            this.label8.Location = new System.Drawing.Point(431, 516);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 232;
            this.label8.Text = "€";
            // 
            // cmb_typeincome
            // 
            this.cmb_typeincome.EditValue = "";
            this.cmb_typeincome.Location = new System.Drawing.Point(450, 478);
            this.cmb_typeincome.Name = "cmb_typeincome";
            this.cmb_typeincome.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_typeincome.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_typeincome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_typeincome.Properties.DropDownRows = 8;
            this.cmb_typeincome.Properties.Items.AddRange(new object[] {
            "",
            "A. Employment",
            "B. Directorship",
            "C. Foreign Employment exercised in Ireland",
            "D. Employment (SARP relief claimed)",
            "E. Public Sector employment - PRSI class B, C, or D",
            "F. Public Sector Employment - Oireachtas, Judiciary, etc.",
            "G. Income in lieu of Social Welfare Payments",
            "H. Pension - Early Farm Retirement",
            "I. Pension - Employment pension",
            "J. Pension - RAC or PRSA",
            "K. Withdrawal of funds from AVC",
            "L. Distribution from ARF",
            "M. Distribution from AMRF",
            "N. Distribution from PRSA"});
            this.cmb_typeincome.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_typeincome.Size = new System.Drawing.Size(264, 20);
            this.cmb_typeincome.TabIndex = 4;
            this.cmb_typeincome.SelectedIndexChanged += new System.EventHandler(this.cmb_typeincome_SelectedIndexChanged);
            this.cmb_typeincome.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_typeincome_Spin);
            this.cmb_typeincome.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(30, 482);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 230;
            this.label6.Text = "Source of income";
            // 
            // txt_amtit
            // 
            this.txt_amtit.Location = new System.Drawing.Point(450, 440);
            this.txt_amtit.Name = "txt_amtit";
            this.txt_amtit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtit.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtit.Size = new System.Drawing.Size(125, 20);
            this.txt_amtit.TabIndex = 3;
            this.txt_amtit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_amtit.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_amtit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Location = new System.Drawing.Point(431, 444);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 228;
            this.label5.Text = "€";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(31, 439);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(380, 31);
            this.label4.TabIndex = 227;
            this.label4.Text = "Gross amount of taxable income for this employment/pension (available from your " +
    "P60/P45)";
            // 
            // op_indicatorselforspouse
            // 
            this.op_indicatorselforspouse.EditValue = true;
            this.op_indicatorselforspouse.Location = new System.Drawing.Point(450, 343);
            this.op_indicatorselforspouse.Name = "op_indicatorselforspouse";
            this.op_indicatorselforspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.op_indicatorselforspouse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Self"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Spouse")});
            this.op_indicatorselforspouse.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
            this.op_indicatorselforspouse.Size = new System.Drawing.Size(113, 30);
            this.op_indicatorselforspouse.TabIndex = 0;
            this.op_indicatorselforspouse.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            // 
            // txt_empp1number
            // 
            this.txt_empp1number.Location = new System.Drawing.Point(450, 405);
            this.txt_empp1number.Name = "txt_empp1number";
            this.txt_empp1number.Properties.MaxLength = 9;
            this.txt_empp1number.Size = new System.Drawing.Size(125, 20);
            this.txt_empp1number.TabIndex = 2;
            this.txt_empp1number.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empp1number.Leave += new System.EventHandler(this.txt_paymentRegNumber_Leave);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(29, 351);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(67, 13);
            this.label136.TabIndex = 223;
            this.label136.Text = "Self/Spouse ";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 549);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(252, 18);
            this.label3.TabIndex = 222;
            this.label3.Text = "Tick this box if the tax figure above was a refund";
            // 
            // label132
            // 
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(31, 1022);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(252, 22);
            this.label132.TabIndex = 222;
            this.label132.Text = "Net USC deducted / refunded in this employment";
            //
            // opt_indicatorweek53
            //
            this.opt_indicatorweek53.EditValue = true;
            this.opt_indicatorweek53.Location = new System.Drawing.Point(450, 1168);
            this.opt_indicatorweek53.Name = "opt_indicatorweek53";
            this.opt_indicatorweek53.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_indicatorweek53.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_indicatorweek53.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
            this.opt_indicatorweek53.Size = new System.Drawing.Size(113, 30);
            this.opt_indicatorweek53.TabIndex = 20;
            this.opt_indicatorweek53.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            //
            // cmb_paymentfrequency
            //
            this.cmb_paymentfrequency.EditValue = "";
            this.cmb_paymentfrequency.Location = new System.Drawing.Point(450, 1135);
            this.cmb_paymentfrequency.Name = "cmb_paymentfrequency";
            this.cmb_paymentfrequency.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_paymentfrequency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_paymentfrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_paymentfrequency.Properties.DropDownRows = 8;
            this.cmb_paymentfrequency.Properties.Items.AddRange(new object[] {
            "",
            "Weekly",
            "Fortnightly",
            "Monthly",
            "Four Weeks",
            "Other"});
            this.cmb_paymentfrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_paymentfrequency.Size = new System.Drawing.Size(125, 20);
            this.cmb_paymentfrequency.TabIndex = 19;
            this.cmb_paymentfrequency.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 1139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 214;
            this.label2.Text = "Payment Frequency";

            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(30, 516);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(234, 13);
            this.label138.TabIndex = 214;
            this.label138.Text = "Net tax deducted /refunded in this employment";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 1168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 30);
            this.label1.TabIndex = 213;
            this.label1.Text = "Does the P60 for this employment indicate there were 53 pay days in 2016?";
            // 
            // label141
            // 
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(30, 403);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(338, 25);
            this.label141.TabIndex = 213;
            this.label141.Text = "Employer’s PAYE registered number (available from your P60/P45)";
            // 
            // grd_Week53Employment
            // 
            this.grd_Week53Employment.Location = new System.Drawing.Point(9, 31);
            this.grd_Week53Employment.MainView = this.grdView_Week53Employment;
            this.grd_Week53Employment.Name = "grd_Week53Employment";
            this.grd_Week53Employment.Size = new System.Drawing.Size(741, 259);
            this.grd_Week53Employment.TabIndex = 212;
            this.grd_Week53Employment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Week53Employment});
            // 
            // grdView_Week53Employment
            // 
            this.grdView_Week53Employment.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Week53Employment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Week53Employment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Week53Employment.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Week53Employment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_empp1number,
            this.col_amtit,
            this.col_typeincome,
            this.col_paymentfrequency,
            this.col_indicatorselforspouse,
            this.col_OrderNO});
            this.grdView_Week53Employment.GridControl = this.grd_Week53Employment;
            this.grdView_Week53Employment.Name = "grdView_Week53Employment";
            this.grdView_Week53Employment.OptionsBehavior.Editable = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowFilter = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowGroup = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowSort = false;
            this.grdView_Week53Employment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_Week53Employment.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Week53Employment.OptionsView.ShowGroupPanel = false;
            this.grdView_Week53Employment.OptionsView.ShowIndicator = false;
            this.grdView_Week53Employment.PaintStyleName = "Skin";
            this.grdView_Week53Employment.DoubleClick += new System.EventHandler(this.grdView_Week53Employment_DoubleClick);
            // 
            // col_empp1number
            // 
            this.col_empp1number.Caption = "PAYE Reg No.";
            this.col_empp1number.FieldName = "empp1number";
            this.col_empp1number.Name = "col_empp1number";
            this.col_empp1number.Visible = true;
            this.col_empp1number.VisibleIndex = 0;
            this.col_empp1number.Width = 83;
            // 
            // col_amtit
            // 
            this.col_amtit.Caption = "Gross Taxable Income";
            this.col_amtit.FieldName = "amtit";
            this.col_amtit.Name = "col_amtit";
            this.col_amtit.Visible = true;
            this.col_amtit.VisibleIndex = 1;
            this.col_amtit.Width = 122;
            // 
            // col_typeincome
            // 
            this.col_typeincome.Caption = "Source of income";
            this.col_typeincome.FieldName = "typeincome";
            this.col_typeincome.Name = "col_typeincome";
            this.col_typeincome.Visible = true;
            this.col_typeincome.VisibleIndex = 2;
            this.col_typeincome.Width = 312;
            // 
            // col_paymentfrequency
            // 
            this.col_paymentfrequency.Caption = "Payment Frequency";
            this.col_paymentfrequency.FieldName = "paymentfrequency";
            this.col_paymentfrequency.Name = "col_paymentfrequency";
            this.col_paymentfrequency.Visible = true;
            this.col_paymentfrequency.VisibleIndex = 3;
            this.col_paymentfrequency.Width = 114;
            // 
            // col_indicatorselforspouse
            // 
            this.col_indicatorselforspouse.Caption = "Self/Spouse";
            this.col_indicatorselforspouse.FieldName = "indicatorselforspouse";
            this.col_indicatorselforspouse.Name = "col_indicatorselforspouse";
            this.col_indicatorselforspouse.Visible = true;
            this.col_indicatorselforspouse.VisibleIndex = 4;
            this.col_indicatorselforspouse.Width = 80;
            // 
            // col_OrderNO
            // 
            this.col_OrderNO.Caption = "Order No";
            this.col_OrderNO.FieldName = "OrderNo";
            this.col_OrderNO.Name = "col_OrderNO";
            // 
            // btn_Week53Employment_Delete
            // 
            this.btn_Week53Employment_Delete.Location = new System.Drawing.Point(576, 292);
            this.btn_Week53Employment_Delete.Name = "btn_Week53Employment_Delete";
            this.btn_Week53Employment_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_Week53Employment_Delete.TabIndex = 36;
            this.btn_Week53Employment_Delete.Text = "Delete";
            this.btn_Week53Employment_Delete.Click += new System.EventHandler(this.btn_Week53Employment_Delete_Click);
            // 
            // btn_Week53Employment_Edit
            // 
            this.btn_Week53Employment_Edit.Location = new System.Drawing.Point(493, 292);
            this.btn_Week53Employment_Edit.Name = "btn_Week53Employment_Edit";
            this.btn_Week53Employment_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_Week53Employment_Edit.TabIndex = 35;
            this.btn_Week53Employment_Edit.Text = "Edit";
            this.btn_Week53Employment_Edit.Click += new System.EventHandler(this.btn_Week53Employment_Edit_Click);
            // 
            // btn_Week53EmploymentAdd
            // 
            this.btn_Week53EmploymentAdd.Appearance.Options.UseImage = true;
            this.btn_Week53EmploymentAdd.Appearance.Options.UseTextOptions = true;
            this.btn_Week53EmploymentAdd.Location = new System.Drawing.Point(411, 292);
            this.btn_Week53EmploymentAdd.Name = "btn_Week53EmploymentAdd";
            this.btn_Week53EmploymentAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_Week53EmploymentAdd.TabIndex = 34;
            this.btn_Week53EmploymentAdd.Text = "Add";
            this.btn_Week53EmploymentAdd.Click += new System.EventHandler(this.btn_Week53EmploymentAdd_Click);
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label288);
            this.panelControl18.Location = new System.Drawing.Point(3, -0);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(802, 24);
            this.panelControl18.TabIndex = 196;
            this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.BackColor = System.Drawing.Color.Transparent;
            this.label288.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.ForeColor = System.Drawing.Color.White;
            this.label288.Location = new System.Drawing.Point(3, 3);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(134, 16);
            this.label288.TabIndex = 0;
            this.label288.Text = "Employment Details";
            // 
            // frmPAYEBIKPension1_2020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1028, 573);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPAYEBIKPension1_2020";
            this.Text = "frmPAYEBIKPension";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_PAYETaxDeducted.ResumeLayout(false);
            this.pnl_PAYETaxDeducted.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_ly.Properties)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_cy.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.pnl_UniversalSocialCharge.ResumeLayout(false);
            this.pnl_UniversalSocialCharge.PerformLayout();
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.panel81.PerformLayout();
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_cy.Properties)).EndInit();
            this.panel83.ResumeLayout(false);
            this.panel83.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_ly.Properties)).EndInit();
            this.panel84.ResumeLayout(false);
            this.panel84.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_cy.Properties)).EndInit();
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.panelControl13.PerformLayout();
            this.pnl_DistributionsFromApproved.ResumeLayout(false);
            this.pnl_DistributionsFromApproved.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretirespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretirespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretirespouse_cy.Properties)).EndInit();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlWithdrawl.ResumeLayout(false);
            this.pnlWithdrawl.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_cy.Properties)).EndInit();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_ly.Properties)).EndInit();
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_cy.Properties)).EndInit();
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.panelControl16.PerformLayout();
            this.pnl_IrishPensionsReceived.ResumeLayout(false);
            this.pnl_IrishPensionsReceived.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_ly.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_cy.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.pnl_SocialWelfareTypePayments.ResumeLayout(false);
            this.pnl_SocialWelfareTypePayments.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel86.ResumeLayout(false);
            this.panel86.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_cy.Properties)).EndInit();
            this.panel87.ResumeLayout(false);
            this.panel87.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_ly.Properties)).EndInit();
            this.panel88.ResumeLayout(false);
            this.panel88.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_cy.Properties)).EndInit();
            this.panel89.ResumeLayout(false);
            this.panel89.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            this.pnl_RNDRelief.ResumeLayout(false);
            this.pnl_RNDRelief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerself.Properties)).EndInit();
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_cy.Properties)).EndInit();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_ly.Properties)).EndInit();
            this.panel92.ResumeLayout(false);
            this.panel92.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_cy.Properties)).EndInit();
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            this.pnl_IrishEmployemntIncome.ResumeLayout(false);
            this.pnl_IrishEmployemntIncome.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_cy.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_ly.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            this.pnl_Week53Employment.ResumeLayout(false);
            this.pnl_Week53Employment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_employername.Properties)).EndInit();
            this.pnl_DirectorRenumeration.ResumeLayout(false);
            this.pnl_DirectorRenumeration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dtwss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_twss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_employername1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrefundableforeigntax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreigntaxintreatystate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunused.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcredit.Properties)).EndInit();
            this.pnl_SARP.ResumeLayout(false);
            this.pnl_SARP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825noofdays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_s825cindicatoryes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cafterded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825crelief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cincome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusreceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_uscdedisrefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeducted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforusc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_totalpayededisrefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalpayededucted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_typeincome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.op_indicatorselforspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empp1number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_indicatorweek53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_paymentfrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Week53Employment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Week53Employment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
