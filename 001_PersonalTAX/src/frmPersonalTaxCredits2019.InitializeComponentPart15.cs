using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2019
    {
        private void InitializeComponentPart15()
        {
            txt_amountpercourse4.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse4.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse4.Size = new System.Drawing.Size(149, 22);
            txt_amountpercourse4.TabIndex = 201;
            txt_amountpercourse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.ForeColor = System.Drawing.Color.Green;
            label97.Location = new System.Drawing.Point(48, 110);
            label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(16, 17);
            label97.TabIndex = 202;
            label97.Text = "€";
            // 
            // txt_amountpercourse3
            // 
            txt_amountpercourse3.Location = new System.Drawing.Point(68, 72);
            txt_amountpercourse3.Margin = new System.Windows.Forms.Padding(4);
            txt_amountpercourse3.Name = "txt_amountpercourse3";
            txt_amountpercourse3.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse3.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse3.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse3.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse3.Size = new System.Drawing.Size(149, 22);
            txt_amountpercourse3.TabIndex = 201;
            txt_amountpercourse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.ForeColor = System.Drawing.Color.Green;
            label95.Location = new System.Drawing.Point(48, 76);
            label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(16, 17);
            label95.TabIndex = 202;
            label95.Text = "€";
            // 
            // txt_amountpercourse2
            // 
            txt_amountpercourse2.Location = new System.Drawing.Point(68, 38);
            txt_amountpercourse2.Margin = new System.Windows.Forms.Padding(4);
            txt_amountpercourse2.Name = "txt_amountpercourse2";
            txt_amountpercourse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse2.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse2.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse2.Size = new System.Drawing.Size(149, 22);
            txt_amountpercourse2.TabIndex = 201;
            txt_amountpercourse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.ForeColor = System.Drawing.Color.Green;
            label90.Location = new System.Drawing.Point(48, 42);
            label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(16, 17);
            label90.TabIndex = 202;
            label90.Text = "€";
            // 
            // txt_amountpercourse1
            // 
            txt_amountpercourse1.Location = new System.Drawing.Point(68, 4);
            txt_amountpercourse1.Margin = new System.Windows.Forms.Padding(4);
            txt_amountpercourse1.Name = "txt_amountpercourse1";
            txt_amountpercourse1.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse1.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse1.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse1.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse1.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse1.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse1.Size = new System.Drawing.Size(149, 22);
            txt_amountpercourse1.TabIndex = 201;
            txt_amountpercourse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.ForeColor = System.Drawing.Color.Green;
            label86.Location = new System.Drawing.Point(48, 8);
            label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(16, 17);
            label86.TabIndex = 202;
            label86.Text = "€";
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label137.Location = new System.Drawing.Point(863, 61);
            label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(114, 17);
            label137.TabIndex = 200;
            label137.Text = "course (S. 476)";
            // 
            // panel3
            // 
            panel3.Controls.Add(txt_nameofstudent10);
            panel3.Controls.Add(txt_nameofstudent9);
            panel3.Controls.Add(txt_nameofstudent8);
            panel3.Controls.Add(txt_nameofstudent7);
            panel3.Controls.Add(txt_nameofstudent6);
            panel3.Controls.Add(txt_nameofstudent5);
            panel3.Controls.Add(txt_nameofstudent4);
            panel3.Controls.Add(txt_nameofstudent3);
            panel3.Controls.Add(txt_nameofstudent2);
            panel3.Controls.Add(txt_nameofstudent1);
            panel3.Location = new System.Drawing.Point(13, 92);
            panel3.Margin = new System.Windows.Forms.Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(297, 340);
            panel3.TabIndex = 209;
            // 
            // txt_nameofstudent10
            // 
            txt_nameofstudent10.Location = new System.Drawing.Point(4, 310);
            txt_nameofstudent10.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent10.Name = "txt_nameofstudent10";
            txt_nameofstudent10.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent10.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent10.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent10.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent10.TabIndex = 12;
            txt_nameofstudent10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent9
            // 
            txt_nameofstudent9.Location = new System.Drawing.Point(4, 276);
            txt_nameofstudent9.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent9.Name = "txt_nameofstudent9";
            txt_nameofstudent9.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent9.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent9.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent9.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent9.TabIndex = 12;
            txt_nameofstudent9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent8
            // 
            txt_nameofstudent8.Location = new System.Drawing.Point(4, 242);
            txt_nameofstudent8.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent8.Name = "txt_nameofstudent8";
            txt_nameofstudent8.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent8.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent8.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent8.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent8.TabIndex = 12;
            txt_nameofstudent8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent7
            // 
            txt_nameofstudent7.Location = new System.Drawing.Point(4, 208);
            txt_nameofstudent7.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent7.Name = "txt_nameofstudent7";
            txt_nameofstudent7.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent7.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent7.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent7.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent7.TabIndex = 12;
            txt_nameofstudent7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent6
            // 
            txt_nameofstudent6.Location = new System.Drawing.Point(4, 174);
            txt_nameofstudent6.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent6.Name = "txt_nameofstudent6";
            txt_nameofstudent6.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent6.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent6.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent6.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent6.TabIndex = 12;
            txt_nameofstudent6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent5
            // 
            txt_nameofstudent5.Location = new System.Drawing.Point(4, 140);
            txt_nameofstudent5.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent5.Name = "txt_nameofstudent5";
            txt_nameofstudent5.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent5.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent5.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent5.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent5.TabIndex = 12;
            txt_nameofstudent5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent4
            // 
            txt_nameofstudent4.Location = new System.Drawing.Point(4, 106);
            txt_nameofstudent4.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent4.Name = "txt_nameofstudent4";
            txt_nameofstudent4.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent4.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent4.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent4.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent4.TabIndex = 12;
            txt_nameofstudent4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent3
            // 
            txt_nameofstudent3.Location = new System.Drawing.Point(4, 72);
            txt_nameofstudent3.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent3.Name = "txt_nameofstudent3";
            txt_nameofstudent3.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent3.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent3.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent3.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent3.TabIndex = 12;
            txt_nameofstudent3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent2
            // 
            txt_nameofstudent2.Location = new System.Drawing.Point(4, 38);
            txt_nameofstudent2.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent2.Name = "txt_nameofstudent2";
            txt_nameofstudent2.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent2.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent2.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent2.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent2.TabIndex = 12;
            txt_nameofstudent2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent1
            // 
            txt_nameofstudent1.Location = new System.Drawing.Point(4, 4);
            txt_nameofstudent1.Margin = new System.Windows.Forms.Padding(4);
            txt_nameofstudent1.Name = "txt_nameofstudent1";
            txt_nameofstudent1.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent1.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent1.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent1.Size = new System.Drawing.Size(260, 22);
            txt_nameofstudent1.TabIndex = 12;
            txt_nameofstudent1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label131.Location = new System.Drawing.Point(717, 61);
            label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(54, 17);
            label131.TabIndex = 200;
            label131.Text = "course";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new System.Drawing.Point(397, 61);
            label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(180, 17);
            label31.TabIndex = 200;
            label31.Text = "Do not include exam fees";
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label134.Location = new System.Drawing.Point(857, 39);
            label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(116, 17);
            label134.TabIndex = 200;
            label134.Text = "Tick if a training";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label65.Location = new System.Drawing.Point(365, 39);
            label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(248, 17);
            label65.TabIndex = 200;
            label65.Text = "Amount paid per approved course.";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label70.Location = new System.Drawing.Point(681, 39);
            label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(128, 17);
            label70.TabIndex = 200;
            label70.Text = "Tick if a part-time";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label73.Location = new System.Drawing.Point(13, 39);
            label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(130, 17);
            label73.TabIndex = 200;
            label73.Text = "Name of Student ";
            // 
            // panelControl11
            // 
            panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl11.Controls.Add(label74);
            panelControl11.Location = new System.Drawing.Point(4, 3);
            panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl11.Margin = new System.Windows.Forms.Padding(4);
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new System.Drawing.Size(1056, 31);
            panelControl11.TabIndex = 199;
            panelControl11.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label74
            // 
            label74.BackColor = System.Drawing.Color.Transparent;
            label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.ForeColor = System.Drawing.Color.White;
            label74.Location = new System.Drawing.Point(4, 3);
            label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(487, 26);
            label74.TabIndex = 93;
            label74.Text = "Tuition Fees";
            // 
            // pnl_NursingHomeExpenses
            // 
            pnl_NursingHomeExpenses.Controls.Add(panel98);
            pnl_NursingHomeExpenses.Controls.Add(panel103);
            pnl_NursingHomeExpenses.Controls.Add(panel104);
            pnl_NursingHomeExpenses.Controls.Add(label111);
            pnl_NursingHomeExpenses.Controls.Add(label68);
            pnl_NursingHomeExpenses.Controls.Add(label80);
            pnl_NursingHomeExpenses.Controls.Add(label117);
            pnl_NursingHomeExpenses.Controls.Add(label120);
            pnl_NursingHomeExpenses.Controls.Add(label122);
            pnl_NursingHomeExpenses.Controls.Add(label123);
            pnl_NursingHomeExpenses.Controls.Add(label128);
            pnl_NursingHomeExpenses.Controls.Add(label159);
            pnl_NursingHomeExpenses.Controls.Add(panelControl24);
            pnl_NursingHomeExpenses.Location = new System.Drawing.Point(8, 5518);
            pnl_NursingHomeExpenses.Margin = new System.Windows.Forms.Padding(4);
            pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            pnl_NursingHomeExpenses.Size = new System.Drawing.Size(1013, 449);
            pnl_NursingHomeExpenses.TabIndex = 200;
            pnl_NursingHomeExpenses.Visible = false;
            // 
            // panel98
            // 
            panel98.Controls.Add(label58);
            panel98.Controls.Add(label60);
            panel98.Controls.Add(label61);
            panel98.Controls.Add(label66);
            panel98.Controls.Add(label67);
            panel98.Controls.Add(label71);
            panel98.Location = new System.Drawing.Point(601, 94);
            panel98.Margin = new System.Windows.Forms.Padding(4);
            panel98.Name = "panel98";
            panel98.Size = new System.Drawing.Size(20, 343);
            panel98.TabIndex = 210;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(1, 314);
            label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(16, 17);
            label58.TabIndex = 204;
            label58.Text = "€";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.ForeColor = System.Drawing.Color.Green;
            label60.Location = new System.Drawing.Point(1, 284);
            label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(16, 17);
            label60.TabIndex = 205;
            label60.Text = "€";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(1, 255);
            label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(16, 17);
            label61.TabIndex = 203;
            label61.Text = "€";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.ForeColor = System.Drawing.Color.Green;
            label66.Location = new System.Drawing.Point(1, 226);
            label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(16, 17);
            label66.TabIndex = 201;
            label66.Text = "€";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.ForeColor = System.Drawing.Color.Green;
            label67.Location = new System.Drawing.Point(1, 197);
            label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(16, 17);
            label67.TabIndex = 202;
            label67.Text = "€";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.ForeColor = System.Drawing.Color.Green;
            label71.Location = new System.Drawing.Point(1, 3);
            label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(16, 17);
            label71.TabIndex = 200;
            label71.Text = "€";
            // 
            // panel103
            // 
            panel103.Controls.Add(txt_amtnursingexpenses_cy);
            panel103.Controls.Add(txt_totaldeductions_cy);
            panel103.Controls.Add(txt_compensation_cy);
            panel103.Controls.Add(txt_insdeduction_cy);
            panel103.Controls.Add(txt_publicdeduction_cy);
            panel103.Controls.Add(medit_nursinghome1_cy);
            panel103.Controls.Add(label102);
            panel103.Controls.Add(txt_nursinghomeexpenses_cy);
            panel103.Location = new System.Drawing.Point(852, 67);
            panel103.Margin = new System.Windows.Forms.Padding(4);
            panel103.Name = "panel103";
            panel103.Size = new System.Drawing.Size(157, 370);
            panel103.TabIndex = 205;
            // 
            // txt_amtnursingexpenses_cy
            // 
            txt_amtnursingexpenses_cy.Location = new System.Drawing.Point(4, 337);
            txt_amtnursingexpenses_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_amtnursingexpenses_cy.Name = "txt_amtnursingexpenses_cy";
            txt_amtnursingexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtnursingexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtnursingexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtnursingexpenses_cy.Properties.ReadOnly = true;
            txt_amtnursingexpenses_cy.Size = new System.Drawing.Size(149, 22);
            txt_amtnursingexpenses_cy.TabIndex = 7;
            txt_amtnursingexpenses_cy.TabStop = false;
            // 
            // txt_totaldeductions_cy
            // 
            txt_totaldeductions_cy.Location = new System.Drawing.Point(4, 307);
            txt_totaldeductions_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_totaldeductions_cy.Name = "txt_totaldeductions_cy";
            txt_totaldeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductions_cy.Properties.ReadOnly = true;
            txt_totaldeductions_cy.Size = new System.Drawing.Size(149, 22);
            txt_totaldeductions_cy.TabIndex = 6;
            txt_totaldeductions_cy.TabStop = false;
            // 
            // txt_compensation_cy
            // 
            txt_compensation_cy.Location = new System.Drawing.Point(4, 279);
            txt_compensation_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_compensation_cy.Name = "txt_compensation_cy";
            txt_compensation_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_compensation_cy.Size = new System.Drawing.Size(149, 22);
            txt_compensation_cy.TabIndex = 5;
            txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_compensation_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            txt_compensation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_insdeduction_cy
            // 
            txt_insdeduction_cy.Location = new System.Drawing.Point(4, 250);
            txt_insdeduction_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_insdeduction_cy.Name = "txt_insdeduction_cy";
            txt_insdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeduction_cy.Size = new System.Drawing.Size(149, 22);
            txt_insdeduction_cy.TabIndex = 4;
            txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_insdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            txt_insdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_publicdeduction_cy
            // 
            txt_publicdeduction_cy.Location = new System.Drawing.Point(4, 221);
            txt_publicdeduction_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_publicdeduction_cy.Name = "txt_publicdeduction_cy";
            txt_publicdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeduction_cy.Size = new System.Drawing.Size(149, 22);
            txt_publicdeduction_cy.TabIndex = 3;
            txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_publicdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            txt_publicdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // medit_nursinghome1_cy
            // 
            medit_nursinghome1_cy.Location = new System.Drawing.Point(5, 65);
            medit_nursinghome1_cy.Margin = new System.Windows.Forms.Padding(4);
            medit_nursinghome1_cy.Name = "medit_nursinghome1_cy";
            medit_nursinghome1_cy.Properties.MaxLength = 60;
            medit_nursinghome1_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            medit_nursinghome1_cy.Size = new System.Drawing.Size(149, 114);
            medit_nursinghome1_cy.TabIndex = 2;
            medit_nursinghome1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label102.Location = new System.Drawing.Point(1, 1);
            label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(97, 17);
            label102.TabIndex = 200;
            label102.Text = "Current Year";
            // 
            // txt_nursinghomeexpenses_cy
            // 
            txt_nursinghomeexpenses_cy.Location = new System.Drawing.Point(5, 26);
            txt_nursinghomeexpenses_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_nursinghomeexpenses_cy.Name = "txt_nursinghomeexpenses_cy";
            txt_nursinghomeexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_nursinghomeexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_nursinghomeexpenses_cy.Size = new System.Drawing.Size(149, 22);
            txt_nursinghomeexpenses_cy.TabIndex = 1;
            txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_nursinghomeexpenses_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            txt_nursinghomeexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_nursinghomeexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel104
            // 
            panel104.Controls.Add(txt_amtnursingexpenses_ly);
            panel104.Controls.Add(txt_totaldeductions_ly);
            panel104.Controls.Add(txt_compensation_ly);
            panel104.Controls.Add(txt_insdeduction_ly);
            panel104.Controls.Add(txt_publicdeduction_ly);
            panel104.Controls.Add(medit_nursinghome1_ly);
            panel104.Controls.Add(label107);
            panel104.Controls.Add(txt_nursinghomeexpenses_ly);
            panel104.Location = new System.Drawing.Point(620, 67);
            panel104.Margin = new System.Windows.Forms.Padding(4);
            panel104.Name = "panel104";
            panel104.Size = new System.Drawing.Size(156, 370);
            panel104.TabIndex = 204;
            // 
            // txt_amtnursingexpenses_ly
            // 
            txt_amtnursingexpenses_ly.Location = new System.Drawing.Point(3, 337);
            txt_amtnursingexpenses_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_amtnursingexpenses_ly.Name = "txt_amtnursingexpenses_ly";
            txt_amtnursingexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtnursingexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtnursingexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtnursingexpenses_ly.Properties.ReadOnly = true;
            txt_amtnursingexpenses_ly.Size = new System.Drawing.Size(149, 22);
            txt_amtnursingexpenses_ly.TabIndex = 207;
            txt_amtnursingexpenses_ly.TabStop = false;
            // 
            // txt_totaldeductions_ly
            // 
            txt_totaldeductions_ly.Location = new System.Drawing.Point(3, 307);
            txt_totaldeductions_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_totaldeductions_ly.Name = "txt_totaldeductions_ly";
            txt_totaldeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totaldeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totaldeductions_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductions_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductions_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totaldeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductions_ly.Properties.ReadOnly = true;
            txt_totaldeductions_ly.Size = new System.Drawing.Size(149, 22);
            txt_totaldeductions_ly.TabIndex = 208;
            txt_totaldeductions_ly.TabStop = false;
            // 
            // txt_compensation_ly
            // 
            txt_compensation_ly.Location = new System.Drawing.Point(3, 279);
            txt_compensation_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_compensation_ly.Name = "txt_compensation_ly";
            txt_compensation_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_compensation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_compensation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_compensation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_compensation_ly.Properties.ReadOnly = true;
            txt_compensation_ly.Size = new System.Drawing.Size(149, 22);
            txt_compensation_ly.TabIndex = 206;
            txt_compensation_ly.TabStop = false;
            // 
            // txt_insdeduction_ly
            // 
            txt_insdeduction_ly.Location = new System.Drawing.Point(3, 250);
            txt_insdeduction_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_insdeduction_ly.Name = "txt_insdeduction_ly";
            txt_insdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_insdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_insdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_insdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeduction_ly.Properties.ReadOnly = true;
            txt_insdeduction_ly.Size = new System.Drawing.Size(149, 22);
            txt_insdeduction_ly.TabIndex = 204;
            txt_insdeduction_ly.TabStop = false;
            // 
            // txt_publicdeduction_ly
            // 
            txt_publicdeduction_ly.Location = new System.Drawing.Point(3, 221);
            txt_publicdeduction_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_publicdeduction_ly.Name = "txt_publicdeduction_ly";
            txt_publicdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_publicdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_publicdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeduction_ly.Properties.ReadOnly = true;
            txt_publicdeduction_ly.Size = new System.Drawing.Size(149, 22);
            txt_publicdeduction_ly.TabIndex = 205;
            txt_publicdeduction_ly.TabStop = false;
            // 
            // medit_nursinghome1_ly
            // 
            medit_nursinghome1_ly.Location = new System.Drawing.Point(4, 65);
            medit_nursinghome1_ly.Margin = new System.Windows.Forms.Padding(4);
            medit_nursinghome1_ly.Name = "medit_nursinghome1_ly";
            medit_nursinghome1_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            medit_nursinghome1_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            medit_nursinghome1_ly.Properties.ReadOnly = true;
            medit_nursinghome1_ly.Size = new System.Drawing.Size(149, 114);
            medit_nursinghome1_ly.TabIndex = 203;
            medit_nursinghome1_ly.TabStop = false;
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label107.Location = new System.Drawing.Point(0, 1);
            label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(72, 17);
            label107.TabIndex = 200;
            label107.Text = "Last Year";
            // 
            // txt_nursinghomeexpenses_ly
            // 
            txt_nursinghomeexpenses_ly.Location = new System.Drawing.Point(4, 26);
            txt_nursinghomeexpenses_ly.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
