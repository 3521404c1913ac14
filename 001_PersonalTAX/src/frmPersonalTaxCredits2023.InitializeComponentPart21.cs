/*
 * Sets layout, number masks and shared change handlers for the tuition-fee panel's controls.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Every checkbox and amount or name box here triggers the same handler,
        /// txt_approvedbodies_cy_TextChanged.
        /// </summary>
        private void InitializeComponentPart21()
        {
            this.panelControl19.Size = new System.Drawing.Size(758, 24);
            this.panelControl19.TabIndex = 199;
            this.panelControl19.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.White;
            this.label135.Location = new System.Drawing.Point(3, 2);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(447, 20);
            this.label135.TabIndex = 93;
            this.label135.Text = "Seafarer Allowance";   
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(362, 31);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(28, 13);
            this.label136.TabIndex = 200;
            this.label136.Text = "Self";
            // 
            // pnl_TutionFees
            // 
            this.pnl_TutionFees.Controls.Add(this.panel44);
            this.pnl_TutionFees.Controls.Add(this.panel5);
            this.pnl_TutionFees.Controls.Add(this.panel4);
            this.pnl_TutionFees.Controls.Add(this.label137);
            this.pnl_TutionFees.Controls.Add(this.panel3);
            this.pnl_TutionFees.Controls.Add(this.label131);
            this.pnl_TutionFees.Controls.Add(this.label31);
            this.pnl_TutionFees.Controls.Add(this.label134);
            this.pnl_TutionFees.Controls.Add(this.label65);
            this.pnl_TutionFees.Controls.Add(this.label70);
            this.pnl_TutionFees.Controls.Add(this.label73);
            this.pnl_TutionFees.Controls.Add(this.panelControl11);
            this.pnl_TutionFees.Location = new System.Drawing.Point(6, 6499);
            this.pnl_TutionFees.Name = "pnl_TutionFees";
            this.pnl_TutionFees.Size = new System.Drawing.Size(760, 334);
            this.pnl_TutionFees.TabIndex = 200;
            this.pnl_TutionFees.Visible = false;
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.chk_trainingcourse10);
            this.panel44.Controls.Add(this.chk_trainingcourse9);
            this.panel44.Controls.Add(this.chk_trainingcourse8);
            this.panel44.Controls.Add(this.chk_trainingcourse7);
            this.panel44.Controls.Add(this.chk_trainingcourse6);
            this.panel44.Controls.Add(this.chk_trainingcourse5);
            this.panel44.Controls.Add(this.chk_trainingcourse4);
            this.panel44.Controls.Add(this.chk_trainingcourse3);
            this.panel44.Controls.Add(this.chk_trainingcourse2);
            this.panel44.Controls.Add(this.chk_trainingcourse1);
            this.panel44.Location = new System.Drawing.Point(658, 70);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(68, 260);
            this.panel44.TabIndex = 209;

            this.chk_trainingcourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_trainingcourse10.Name = "chk_trainingcourse10";
            this.chk_trainingcourse10.Properties.Caption = "";
            this.chk_trainingcourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse10.TabIndex = 2;
            this.chk_trainingcourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_trainingcourse9.Name = "chk_trainingcourse9";
            this.chk_trainingcourse9.Properties.Caption = "";
            this.chk_trainingcourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse9.TabIndex = 2;
            this.chk_trainingcourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_trainingcourse8.Name = "chk_trainingcourse8";
            this.chk_trainingcourse8.Properties.Caption = "";
            this.chk_trainingcourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse8.TabIndex = 2;
            this.chk_trainingcourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_trainingcourse7.Name = "chk_trainingcourse7";
            this.chk_trainingcourse7.Properties.Caption = "";
            this.chk_trainingcourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse7.TabIndex = 2;
            this.chk_trainingcourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_trainingcourse6.Name = "chk_trainingcourse6";
            this.chk_trainingcourse6.Properties.Caption = "";
            this.chk_trainingcourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse6.TabIndex = 2;
            this.chk_trainingcourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_trainingcourse5.Name = "chk_trainingcourse5";
            this.chk_trainingcourse5.Properties.Caption = "";
            this.chk_trainingcourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse5.TabIndex = 2;
            this.chk_trainingcourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_trainingcourse4.Name = "chk_trainingcourse4";
            this.chk_trainingcourse4.Properties.Caption = "";
            this.chk_trainingcourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse4.TabIndex = 2;
            this.chk_trainingcourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_trainingcourse3.Name = "chk_trainingcourse3";
            this.chk_trainingcourse3.Properties.Caption = "";
            this.chk_trainingcourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse3.TabIndex = 2;
            this.chk_trainingcourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_trainingcourse2.Name = "chk_trainingcourse2";
            this.chk_trainingcourse2.Properties.Caption = "";
            this.chk_trainingcourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse2.TabIndex = 2;
            this.chk_trainingcourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_trainingcourse1.Location = new System.Drawing.Point(23, 4);
            this.chk_trainingcourse1.Name = "chk_trainingcourse1";
            this.chk_trainingcourse1.Properties.Caption = "";
            this.chk_trainingcourse1.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse1.TabIndex = 2;
            this.chk_trainingcourse1.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chk_parttimecourse10);
            this.panel5.Controls.Add(this.chk_parttimecourse9);
            this.panel5.Controls.Add(this.chk_parttimecourse8);
            this.panel5.Controls.Add(this.chk_parttimecourse7);
            this.panel5.Controls.Add(this.chk_parttimecourse6);
            this.panel5.Controls.Add(this.chk_parttimecourse5);
            this.panel5.Controls.Add(this.chk_parttimecourse4);
            this.panel5.Controls.Add(this.chk_parttimecourse3);
            this.panel5.Controls.Add(this.chk_parttimecourse2);
            this.panel5.Controls.Add(this.chk_parttimecourse1);
            this.panel5.Location = new System.Drawing.Point(526, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(68, 260);
            this.panel5.TabIndex = 209;

            this.chk_parttimecourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_parttimecourse10.Name = "chk_parttimecourse10";
            this.chk_parttimecourse10.Properties.Caption = "";
            this.chk_parttimecourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse10.TabIndex = 2;
            this.chk_parttimecourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_parttimecourse9.Name = "chk_parttimecourse9";
            this.chk_parttimecourse9.Properties.Caption = "";
            this.chk_parttimecourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse9.TabIndex = 2;
            this.chk_parttimecourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_parttimecourse8.Name = "chk_parttimecourse8";
            this.chk_parttimecourse8.Properties.Caption = "";
            this.chk_parttimecourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse8.TabIndex = 2;
            this.chk_parttimecourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_parttimecourse7.Name = "chk_parttimecourse7";
            this.chk_parttimecourse7.Properties.Caption = "";
            this.chk_parttimecourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse7.TabIndex = 2;
            this.chk_parttimecourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_parttimecourse6.Name = "chk_parttimecourse6";
            this.chk_parttimecourse6.Properties.Caption = "";
            this.chk_parttimecourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse6.TabIndex = 2;
            this.chk_parttimecourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_parttimecourse5.Name = "chk_parttimecourse5";
            this.chk_parttimecourse5.Properties.Caption = "";
            this.chk_parttimecourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse5.TabIndex = 2;
            this.chk_parttimecourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_parttimecourse4.Name = "chk_parttimecourse4";
            this.chk_parttimecourse4.Properties.Caption = "";
            this.chk_parttimecourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse4.TabIndex = 2;
            this.chk_parttimecourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_parttimecourse3.Name = "chk_parttimecourse3";
            this.chk_parttimecourse3.Properties.Caption = "";
            this.chk_parttimecourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse3.TabIndex = 2;
            this.chk_parttimecourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_parttimecourse2.Name = "chk_parttimecourse2";
            this.chk_parttimecourse2.Properties.Caption = "";
            this.chk_parttimecourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse2.TabIndex = 2;
            this.chk_parttimecourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_parttimecourse1.Location = new System.Drawing.Point(23, 4);
            this.chk_parttimecourse1.Name = "chk_parttimecourse1";
            this.chk_parttimecourse1.Properties.Caption = "";
            this.chk_parttimecourse1.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse1.TabIndex = 2;
            this.chk_parttimecourse1.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(493, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(24, 260);
            this.panel4.TabIndex = 12;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(647, 47);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(92, 13);
            this.label137.TabIndex = 200;
            this.label137.Text = "course (S. 476)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_amountpercourse10);
            this.panel3.Controls.Add(this.label112);
            this.panel3.Controls.Add(this.txt_nameofstudent10);
            this.panel3.Controls.Add(this.txt_amountpercourse9);
            this.panel3.Controls.Add(this.txt_nameofstudent9);
            this.panel3.Controls.Add(this.label110);
            this.panel3.Controls.Add(this.txt_nameofstudent8);
            this.panel3.Controls.Add(this.txt_amountpercourse8);
            this.panel3.Controls.Add(this.txt_nameofstudent7);
            this.panel3.Controls.Add(this.label106);
            this.panel3.Controls.Add(this.txt_nameofstudent6);
            this.panel3.Controls.Add(this.txt_amountpercourse7);
            this.panel3.Controls.Add(this.txt_nameofstudent5);
            this.panel3.Controls.Add(this.label104);
            this.panel3.Controls.Add(this.txt_nameofstudent4);
            this.panel3.Controls.Add(this.txt_amountpercourse6);
            this.panel3.Controls.Add(this.txt_nameofstudent3);
            this.panel3.Controls.Add(this.label103);
            this.panel3.Controls.Add(this.txt_nameofstudent2);
            this.panel3.Controls.Add(this.txt_amountpercourse5);
            this.panel3.Controls.Add(this.txt_nameofstudent1);
            this.panel3.Controls.Add(this.label98);
            this.panel3.Controls.Add(this.label86);
            this.panel3.Controls.Add(this.txt_amountpercourse4);
            this.panel3.Controls.Add(this.txt_amountpercourse1);
            this.panel3.Controls.Add(this.label97);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.txt_amountpercourse3);
            this.panel3.Controls.Add(this.txt_amountpercourse2);
            this.panel3.Controls.Add(this.label95);
            this.panel3.Location = new System.Drawing.Point(10, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(477, 260);
            this.panel3.TabIndex = 209;

            this.txt_amountpercourse10.Location = new System.Drawing.Point(306, 237);
            this.txt_amountpercourse10.Name = "txt_amountpercourse10";
            this.txt_amountpercourse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse10.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse10.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse10.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse10.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse10.TabIndex = 20;
            this.txt_amountpercourse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.label112.AutoSize = true;
            this.label112.ForeColor = System.Drawing.Color.Green;
            this.label112.Location = new System.Drawing.Point(291, 240);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(13, 13);
            this.label112.TabIndex = 202;
            this.label112.Text = "€";

            this.txt_nameofstudent10.Location = new System.Drawing.Point(3, 237);
            this.txt_nameofstudent10.Name = "txt_nameofstudent10";
            this.txt_nameofstudent10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent10.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent10.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent10.TabIndex = 19;
            this.txt_nameofstudent10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_amountpercourse9.Location = new System.Drawing.Point(306, 211);
            this.txt_amountpercourse9.Name = "txt_amountpercourse9";
            this.txt_amountpercourse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse9.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse9.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse9.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse9.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse9.TabIndex = 18;
            this.txt_amountpercourse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_nameofstudent9.Location = new System.Drawing.Point(3, 211);
            this.txt_nameofstudent9.Name = "txt_nameofstudent9";
            this.txt_nameofstudent9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent9.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent9.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent9.TabIndex = 17;
            this.txt_nameofstudent9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label110.AutoSize = true;
            this.label110.ForeColor = System.Drawing.Color.Green;
            this.label110.Location = new System.Drawing.Point(291, 214);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(13, 13);
            this.label110.TabIndex = 202;
            this.label110.Text = "€";

            this.txt_nameofstudent8.Location = new System.Drawing.Point(3, 185);
            this.txt_nameofstudent8.Name = "txt_nameofstudent8";
            this.txt_nameofstudent8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent8.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent8.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent8.TabIndex = 15;
            this.txt_nameofstudent8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_amountpercourse8.Location = new System.Drawing.Point(306, 185);
            this.txt_amountpercourse8.Name = "txt_amountpercourse8";
            this.txt_amountpercourse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse8.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse8.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse8.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse8.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse8.TabIndex = 16;
            this.txt_amountpercourse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_nameofstudent7.Location = new System.Drawing.Point(3, 159);
            this.txt_nameofstudent7.Name = "txt_nameofstudent7";
            this.txt_nameofstudent7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent7.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent7.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent7.TabIndex = 13;
            this.txt_nameofstudent7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Green;
            this.label106.Location = new System.Drawing.Point(291, 188);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(13, 13);
            this.label106.TabIndex = 202;
            this.label106.Text = "€";

            this.txt_nameofstudent6.Location = new System.Drawing.Point(3, 133);
            this.txt_nameofstudent6.Name = "txt_nameofstudent6";
            this.txt_nameofstudent6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent6.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent6.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent6.TabIndex = 11;
            this.txt_nameofstudent6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_amountpercourse7.Location = new System.Drawing.Point(306, 159);
            this.txt_amountpercourse7.Name = "txt_amountpercourse7";
            this.txt_amountpercourse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse7.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse7.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse7.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse7.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse7.TabIndex = 14;
            this.txt_amountpercourse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_nameofstudent5.Location = new System.Drawing.Point(3, 107);
            this.txt_nameofstudent5.Name = "txt_nameofstudent5";
            this.txt_nameofstudent5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent5.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent5.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent5.TabIndex = 9;
            this.txt_nameofstudent5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(291, 162);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 202;
            this.label104.Text = "€";

            this.txt_nameofstudent4.Location = new System.Drawing.Point(3, 81);
            this.txt_nameofstudent4.Name = "txt_nameofstudent4";
            this.txt_nameofstudent4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent4.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent4.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent4.TabIndex = 7;
            this.txt_nameofstudent4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_amountpercourse6.Location = new System.Drawing.Point(306, 133);
            this.txt_amountpercourse6.Name = "txt_amountpercourse6";
            this.txt_amountpercourse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse6.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse6.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse6.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse6.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse6.TabIndex = 12;
            this.txt_amountpercourse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_nameofstudent3.Location = new System.Drawing.Point(3, 55);
            this.txt_nameofstudent3.Name = "txt_nameofstudent3";
            this.txt_nameofstudent3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent3.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent3.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent3.TabIndex = 5;
            this.txt_nameofstudent3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Green;
            this.label103.Location = new System.Drawing.Point(291, 136);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(13, 13);
            this.label103.TabIndex = 202;
            this.label103.Text = "€";

            this.txt_nameofstudent2.Location = new System.Drawing.Point(3, 29);
            this.txt_nameofstudent2.Name = "txt_nameofstudent2";
            this.txt_nameofstudent2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent2.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent2.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent2.TabIndex = 3;
            this.txt_nameofstudent2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_amountpercourse5.Location = new System.Drawing.Point(306, 107);
            this.txt_amountpercourse5.Name = "txt_amountpercourse5";
            this.txt_amountpercourse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse5.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse5.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse5.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse5.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse5.TabIndex = 10;
            this.txt_amountpercourse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_nameofstudent1.Location = new System.Drawing.Point(3, 3);
            this.txt_nameofstudent1.Name = "txt_nameofstudent1";
            this.txt_nameofstudent1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent1.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent1.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent1.TabIndex = 1;
            this.txt_nameofstudent1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(291, 110);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(13, 13);
            this.label98.TabIndex = 202;
            this.label98.Text = "€";

            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Green;
            this.label86.Location = new System.Drawing.Point(291, 6);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(13, 13);
            this.label86.TabIndex = 202;
            this.label86.Text = "€";

            this.txt_amountpercourse4.Location = new System.Drawing.Point(306, 81);
            this.txt_amountpercourse4.Name = "txt_amountpercourse4";
            this.txt_amountpercourse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse4.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse4.TabIndex = 8;
            this.txt_amountpercourse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_amountpercourse1.Location = new System.Drawing.Point(306, 3);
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
            this.txt_amountpercourse1.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse1.TabIndex = 2;
            this.txt_amountpercourse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(291, 84);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(13, 13);
            this.label97.TabIndex = 202;
            this.label97.Text = "€";

            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(291, 32);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(13, 13);
            this.label90.TabIndex = 202;
            this.label90.Text = "€";

            this.txt_amountpercourse3.Location = new System.Drawing.Point(306, 55);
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
            this.txt_amountpercourse3.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse3.TabIndex = 6;
            this.txt_amountpercourse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.txt_amountpercourse2.Location = new System.Drawing.Point(306, 29);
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
            this.txt_amountpercourse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse2.TabIndex = 4;
            this.txt_amountpercourse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Green;
            this.label95.Location = new System.Drawing.Point(291, 58);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(13, 13);
            this.label95.TabIndex = 202;
            this.label95.Text = "€";

            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(538, 47);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(45, 13);
            this.label131.TabIndex = 200;
            this.label131.Text = "course";
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(298, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(149, 13);
            this.label31.TabIndex = 200;
            this.label31.Text = "Do not include exam fees";
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(643, 30);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(97, 13);
            this.label134.TabIndex = 200;
            this.label134.Text = "Tick if a training";          
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(274, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(202, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Amount paid per approved course.";
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(511, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(108, 13);
            this.label70.TabIndex = 200;
            this.label70.Text = "Tick if a part-time";
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(10, 30);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(104, 13);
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
            this.panelControl11.Location = new System.Drawing.Point(3, 2);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(756, 24);
            this.panelControl11.TabIndex = 199;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);

            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(3, 2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(365, 20);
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
            this.pnl_NursingHomeExpenses.Location = new System.Drawing.Point(6, 5075);
            this.pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            this.pnl_NursingHomeExpenses.Size = new System.Drawing.Size(760, 343);
            this.pnl_NursingHomeExpenses.TabIndex = 200;
            this.pnl_NursingHomeExpenses.Visible = false;
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.label58);
            this.panel98.Controls.Add(this.label60);
        }
    }
}
