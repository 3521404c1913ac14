/*
 * Sets layout, numeric masks and event handlers for the tuition and nursing-home controls; the
 * last-year fields are read-only.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
       private void InitializeComponentPart21()
        {
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse4.Size = new System.Drawing.Size(168, 26);
            this.txt_amountpercourse4.TabIndex = 8;
            this.txt_amountpercourse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amountpercourse1
            // 
            this.txt_amountpercourse1.Location = new System.Drawing.Point(459, 5);
            this.txt_amountpercourse1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amountpercourse1.Name = "txt_amountpercourse1";
            this.txt_amountpercourse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse1.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse1.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse1.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse1.Size = new System.Drawing.Size(168, 26);
            this.txt_amountpercourse1.TabIndex = 2;
            this.txt_amountpercourse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(436, 136);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(19, 21);
            this.label97.TabIndex = 202;
            this.label97.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(436, 52);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(19, 21);
            this.label90.TabIndex = 202;
            this.label90.Text = "€";
            // 
            // txt_amountpercourse3
            // 
            this.txt_amountpercourse3.Location = new System.Drawing.Point(459, 89);
            this.txt_amountpercourse3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amountpercourse3.Name = "txt_amountpercourse3";
            this.txt_amountpercourse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse3.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse3.Size = new System.Drawing.Size(168, 26);
            this.txt_amountpercourse3.TabIndex = 6;
            this.txt_amountpercourse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amountpercourse2
            // 
            this.txt_amountpercourse2.Location = new System.Drawing.Point(459, 47);
            this.txt_amountpercourse2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amountpercourse2.Name = "txt_amountpercourse2";
            this.txt_amountpercourse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse2.Size = new System.Drawing.Size(168, 26);
            this.txt_amountpercourse2.TabIndex = 4;
            this.txt_amountpercourse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Green;
            this.label95.Location = new System.Drawing.Point(436, 94);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(19, 21);
            this.label95.TabIndex = 202;
            this.label95.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(807, 75);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(67, 21);
            this.label131.TabIndex = 200;
            this.label131.Text = "course";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(447, 75);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(227, 21);
            this.label31.TabIndex = 200;
            this.label31.Text = "Do not include exam fees";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(964, 48);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(148, 21);
            this.label134.TabIndex = 200;
            this.label134.Text = "Tick if a training";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(411, 48);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(306, 21);
            this.label65.TabIndex = 200;
            this.label65.Text = "Amount paid per approved course.";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(766, 48);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(161, 21);
            this.label70.TabIndex = 200;
            this.label70.Text = "Tick if a part-time";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(15, 48);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(160, 21);
            this.label73.TabIndex = 200;
            this.label73.Text = "Name of Student ";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label74);
            this.panelControl11.Location = new System.Drawing.Point(4, 4);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1134, 38);
            this.panelControl11.TabIndex = 199;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(4, 4);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(548, 32);
            this.label74.TabIndex = 93;
            this.label74.Text = "Tuition Fees";
            // 
            // pnl_NursingHomeExpenses
            // 
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel98);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel103);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel104);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label111);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label68);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label80);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label117);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label120);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label122);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label123);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label128);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label159);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panelControl24);
            this.pnl_NursingHomeExpenses.Location = new System.Drawing.Point(10, 8244);
            this.pnl_NursingHomeExpenses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            this.pnl_NursingHomeExpenses.Size = new System.Drawing.Size(1140, 555);
            this.pnl_NursingHomeExpenses.TabIndex = 200;
            this.pnl_NursingHomeExpenses.Visible = false;
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.label58);
            this.panel98.Controls.Add(this.label60);
            this.panel98.Controls.Add(this.label61);
            this.panel98.Controls.Add(this.label66);
            this.panel98.Controls.Add(this.label67);
            this.panel98.Controls.Add(this.label71);
            this.panel98.Location = new System.Drawing.Point(676, 116);
            this.panel98.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(22, 424);
            this.panel98.TabIndex = 210;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(1, 388);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(19, 21);
            this.label58.TabIndex = 204;
            this.label58.Text = "€";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Green;
            this.label60.Location = new System.Drawing.Point(1, 351);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(19, 21);
            this.label60.TabIndex = 205;
            this.label60.Text = "€";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(1, 315);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(19, 21);
            this.label61.TabIndex = 203;
            this.label61.Text = "€";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 279);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(19, 21);
            this.label66.TabIndex = 201;
            this.label66.Text = "€";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Green;
            this.label67.Location = new System.Drawing.Point(1, 243);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(19, 21);
            this.label67.TabIndex = 202;
            this.label67.Text = "€";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Green;
            this.label71.Location = new System.Drawing.Point(1, 4);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(19, 21);
            this.label71.TabIndex = 200;
            this.label71.Text = "€";
            // 
            // panel103
            // 
            this.panel103.Controls.Add(this.txt_amtnursingexpenses_cy);
            this.panel103.Controls.Add(this.txt_totaldeductions_cy);
            this.panel103.Controls.Add(this.txt_compensation_cy);
            this.panel103.Controls.Add(this.txt_insdeduction_cy);
            this.panel103.Controls.Add(this.txt_publicdeduction_cy);
            this.panel103.Controls.Add(this.medit_nursinghome1_cy);
            this.panel103.Controls.Add(this.label102);
            this.panel103.Controls.Add(this.txt_nursinghomeexpenses_cy);
            this.panel103.Location = new System.Drawing.Point(958, 83);
            this.panel103.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel103.Name = "panel103";
            this.panel103.Size = new System.Drawing.Size(177, 457);
            this.panel103.TabIndex = 205;
            // 
            // txt_amtnursingexpenses_cy
            // 
            this.txt_amtnursingexpenses_cy.Location = new System.Drawing.Point(4, 416);
            this.txt_amtnursingexpenses_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtnursingexpenses_cy.Name = "txt_amtnursingexpenses_cy";
            this.txt_amtnursingexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_cy.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_amtnursingexpenses_cy.TabIndex = 7;
            this.txt_amtnursingexpenses_cy.TabStop = false;
            // 
            // txt_totaldeductions_cy
            // 
            this.txt_totaldeductions_cy.Location = new System.Drawing.Point(4, 379);
            this.txt_totaldeductions_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_totaldeductions_cy.Name = "txt_totaldeductions_cy";
            this.txt_totaldeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductions_cy.Properties.ReadOnly = true;
            this.txt_totaldeductions_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_totaldeductions_cy.TabIndex = 6;
            this.txt_totaldeductions_cy.TabStop = false;
            // 
            // txt_compensation_cy
            // 
            this.txt_compensation_cy.Location = new System.Drawing.Point(4, 345);
            this.txt_compensation_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_compensation_cy.Name = "txt_compensation_cy";
            this.txt_compensation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensation_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_compensation_cy.TabIndex = 5;
            this.txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensation_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_compensation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_insdeduction_cy
            // 
            this.txt_insdeduction_cy.Location = new System.Drawing.Point(4, 309);
            this.txt_insdeduction_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_insdeduction_cy.Name = "txt_insdeduction_cy";
            this.txt_insdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeduction_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_insdeduction_cy.TabIndex = 4;
            this.txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_insdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_publicdeduction_cy
            // 
            this.txt_publicdeduction_cy.Location = new System.Drawing.Point(4, 273);
            this.txt_publicdeduction_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_publicdeduction_cy.Name = "txt_publicdeduction_cy";
            this.txt_publicdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_publicdeduction_cy.TabIndex = 3;
            this.txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_publicdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // medit_nursinghome1_cy
            // 
            this.medit_nursinghome1_cy.Location = new System.Drawing.Point(6, 80);
            this.medit_nursinghome1_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_nursinghome1_cy.Name = "medit_nursinghome1_cy";
            this.medit_nursinghome1_cy.Properties.MaxLength = 170;
            this.medit_nursinghome1_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_nursinghome1_cy.Size = new System.Drawing.Size(168, 141);
            this.medit_nursinghome1_cy.TabIndex = 2;
            this.medit_nursinghome1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(1, 1);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(117, 21);
            this.label102.TabIndex = 200;
            this.label102.Text = "Current Year";
            // 
            // txt_nursinghomeexpenses_cy
            // 
            this.txt_nursinghomeexpenses_cy.Location = new System.Drawing.Point(6, 32);
            this.txt_nursinghomeexpenses_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nursinghomeexpenses_cy.Name = "txt_nursinghomeexpenses_cy";
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_nursinghomeexpenses_cy.TabIndex = 1;
            this.txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_nursinghomeexpenses_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_nursinghomeexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_nursinghomeexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel104
            // 
            this.panel104.Controls.Add(this.txt_amtnursingexpenses_ly);
            this.panel104.Controls.Add(this.txt_totaldeductions_ly);
            this.panel104.Controls.Add(this.txt_compensation_ly);
            this.panel104.Controls.Add(this.txt_insdeduction_ly);
            this.panel104.Controls.Add(this.txt_publicdeduction_ly);
            this.panel104.Controls.Add(this.medit_nursinghome1_ly);
            this.panel104.Controls.Add(this.label107);
            this.panel104.Controls.Add(this.txt_nursinghomeexpenses_ly);
            this.panel104.Location = new System.Drawing.Point(698, 83);
            this.panel104.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel104.Name = "panel104";
            this.panel104.Size = new System.Drawing.Size(176, 457);
            this.panel104.TabIndex = 204;
            // 
            // txt_amtnursingexpenses_ly
            // 
            this.txt_amtnursingexpenses_ly.Location = new System.Drawing.Point(3, 416);
            this.txt_amtnursingexpenses_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtnursingexpenses_ly.Name = "txt_amtnursingexpenses_ly";
            this.txt_amtnursingexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_ly.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_amtnursingexpenses_ly.TabIndex = 207;
            this.txt_amtnursingexpenses_ly.TabStop = false;
            // 
            // txt_totaldeductions_ly
            // 
            this.txt_totaldeductions_ly.Location = new System.Drawing.Point(3, 379);
            this.txt_totaldeductions_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_totaldeductions_ly.Name = "txt_totaldeductions_ly";
            this.txt_totaldeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totaldeductions_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductions_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductions_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totaldeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductions_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductions_ly.Properties.ReadOnly = true;
            this.txt_totaldeductions_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_totaldeductions_ly.TabIndex = 208;
            this.txt_totaldeductions_ly.TabStop = false;
            // 
            // txt_compensation_ly
            // 
            this.txt_compensation_ly.Location = new System.Drawing.Point(3, 345);
            this.txt_compensation_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_compensation_ly.Name = "txt_compensation_ly";
            this.txt_compensation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_compensation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_compensation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_compensation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensation_ly.Properties.ReadOnly = true;
            this.txt_compensation_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_compensation_ly.TabIndex = 206;
            this.txt_compensation_ly.TabStop = false;
            // 
            // txt_insdeduction_ly
            // 
            this.txt_insdeduction_ly.Location = new System.Drawing.Point(3, 309);
            this.txt_insdeduction_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_insdeduction_ly.Name = "txt_insdeduction_ly";
            this.txt_insdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_insdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_insdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_insdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeduction_ly.Properties.ReadOnly = true;
            this.txt_insdeduction_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_insdeduction_ly.TabIndex = 204;
            this.txt_insdeduction_ly.TabStop = false;
            // 
            // txt_publicdeduction_ly
            // 
            this.txt_publicdeduction_ly.Location = new System.Drawing.Point(3, 273);
            this.txt_publicdeduction_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_publicdeduction_ly.Name = "txt_publicdeduction_ly";
            this.txt_publicdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_ly.Properties.ReadOnly = true;
            this.txt_publicdeduction_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_publicdeduction_ly.TabIndex = 205;
            this.txt_publicdeduction_ly.TabStop = false;
            // 
            // medit_nursinghome1_ly
            // 
            this.medit_nursinghome1_ly.Location = new System.Drawing.Point(4, 80);
            this.medit_nursinghome1_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_nursinghome1_ly.Name = "medit_nursinghome1_ly";
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_nursinghome1_ly.Properties.ReadOnly = true;
            this.medit_nursinghome1_ly.Size = new System.Drawing.Size(168, 141);
            this.medit_nursinghome1_ly.TabIndex = 203;
            this.medit_nursinghome1_ly.TabStop = false;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(0, 1);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(89, 21);
            this.label107.TabIndex = 200;
            this.label107.Text = "Last Year";
            // 
            // txt_nursinghomeexpenses_ly
            // 
            this.txt_nursinghomeexpenses_ly.Location = new System.Drawing.Point(4, 32);
            this.txt_nursinghomeexpenses_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nursinghomeexpenses_ly.Name = "txt_nursinghomeexpenses_ly";
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_nursinghomeexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_ly.Properties.ReadOnly = true;
            this.txt_nursinghomeexpenses_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_nursinghomeexpenses_ly.TabIndex = 202;
            this.txt_nursinghomeexpenses_ly.TabStop = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(15, 168);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(276, 21);
            this.label111.TabIndex = 200;
            this.label111.Text = "Name and address of Nursing Home";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(15, 499);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(513, 47);
            this.label68.TabIndex = 200;
            this.label68.Text = "Net Amount of Nursing Home expenses on which tax relief is claimed";
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(15, 304);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(624, 46);
            this.label80.TabIndex = 200;
            this.label80.Text = "Deductions (Sums received/receivable in respect of Nursing Home expenses)";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(15, 467);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(425, 21);
            this.label117.TabIndex = 200;
            this.label117.Text = "Total Deductions (Nursing Home expenses only)";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(15, 431);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(192, 21);
            this.label120.TabIndex = 200;
            this.label120.Text = "Compensation claim etc.";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(15, 395);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(289, 21);
            this.label122.TabIndex = 200;
            this.label122.Text = "Under any policy of medical insurance";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(15, 361);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(440, 21);
            this.label123.TabIndex = 200;
            this.label123.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(15, 120);
            this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(167, 21);
            this.label128.TabIndex = 200;
            this.label128.Text = "Amount of expenses:";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(15, 52);
            this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(815, 21);
            this.label159.TabIndex = 200;
            this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approv" +
    "ed Nursing Home in 2017";
            // 
            // panelControl24
            // 
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl24.Controls.Add(this.label162);
            this.panelControl24.Location = new System.Drawing.Point(4, 5);
            this.panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(1134, 38);
            this.panelControl24.TabIndex = 199;
            this.panelControl24.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label162
            // 
            this.label162.BackColor = System.Drawing.Color.Transparent;
            this.label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.White;
            this.label162.Location = new System.Drawing.Point(4, 4);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(670, 32);
            this.label162.TabIndex = 93;
            this.label162.Text = "Nursing Home Expenses";
            // 
            // pnl_OtherHealthExpenses
            // 
            this.pnl_OtherHealthExpenses.Controls.Add(this.label146);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label505);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel73);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel2);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel1);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label72);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label186);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label183);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label177);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label178);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label79);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label179);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panelControl23);
            this.pnl_OtherHealthExpenses.Location = new System.Drawing.Point(10, 8811);
            this.pnl_OtherHealthExpenses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_OtherHealthExpenses.Name = "pnl_OtherHealthExpenses";
            this.pnl_OtherHealthExpenses.Size = new System.Drawing.Size(1140, 503);
            this.pnl_OtherHealthExpenses.TabIndex = 200;
            this.pnl_OtherHealthExpenses.Visible = false;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.Location = new System.Drawing.Point(15, 159);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(558, 21);
            this.label146.TabIndex = 212;
            this.label146.Text = "Real Time Health Expenses already Claimed via Real Time Credits in 2022";
            // 
            // label505
            // 
            this.label505.AutoSize = true;
            this.label505.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label505.Location = new System.Drawing.Point(15, 121);
            this.label505.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(231, 21);
            this.label505.TabIndex = 211;
            this.label505.Text = "Non-Routine Dental Expenses";
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.label415);
            this.panel73.Controls.Add(this.label506);
            this.panel73.Controls.Add(this.label69);
            this.panel73.Controls.Add(this.label220);
            this.panel73.Controls.Add(this.label219);
            this.panel73.Controls.Add(this.label218);
            this.panel73.Controls.Add(this.label217);
            this.panel73.Controls.Add(this.label216);
        }
    }
}
