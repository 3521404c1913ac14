/*
 * Lays out the hidden tuition-fee panel and begins the nursing-home panel.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Every name, amount and checkbox in the tuition rows calls the same change handler.
        /// </summary>
        private void InitializeComponentPart22()
        {
            panelControl19.VisibleChanged += panelControl2_VisibleChanged;
            label135.BackColor = System.Drawing.Color.Transparent;
            label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label135.ForeColor = System.Drawing.Color.White;
            label135.Location = new System.Drawing.Point(3, 2);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(447, 20);
            label135.TabIndex = 93;
            label135.Text = "Seafarer Allowance";
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label136.Location = new System.Drawing.Point(362, 31);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(28, 13);
            label136.TabIndex = 200;
            label136.Text = "Self";
            // 
            // pnl_TutionFees
            // 
            pnl_TutionFees.Controls.Add(panel44);
            pnl_TutionFees.Controls.Add(panel5);
            pnl_TutionFees.Controls.Add(panel4);
            pnl_TutionFees.Controls.Add(label137);
            pnl_TutionFees.Controls.Add(panel3);
            pnl_TutionFees.Controls.Add(label131);
            pnl_TutionFees.Controls.Add(label31);
            pnl_TutionFees.Controls.Add(label134);
            pnl_TutionFees.Controls.Add(label65);
            pnl_TutionFees.Controls.Add(label70);
            pnl_TutionFees.Controls.Add(label73);
            pnl_TutionFees.Controls.Add(panelControl11);
            pnl_TutionFees.Location = new System.Drawing.Point(6, 6499);
            pnl_TutionFees.Name = "pnl_TutionFees";
            pnl_TutionFees.Size = new System.Drawing.Size(760, 334);
            pnl_TutionFees.TabIndex = 200;
            pnl_TutionFees.Visible = false;
            // 
            // panel44
            // 
            panel44.Controls.Add(chk_trainingcourse10);
            panel44.Controls.Add(chk_trainingcourse9);
            panel44.Controls.Add(chk_trainingcourse8);
            panel44.Controls.Add(chk_trainingcourse7);
            panel44.Controls.Add(chk_trainingcourse6);
            panel44.Controls.Add(chk_trainingcourse5);
            panel44.Controls.Add(chk_trainingcourse4);
            panel44.Controls.Add(chk_trainingcourse3);
            panel44.Controls.Add(chk_trainingcourse2);
            panel44.Controls.Add(chk_trainingcourse1);
            panel44.Location = new System.Drawing.Point(658, 70);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(68, 260);
            panel44.TabIndex = 209;
            // 
            // chk_trainingcourse10
            // 
            chk_trainingcourse10.Location = new System.Drawing.Point(23, 238);
            chk_trainingcourse10.Name = "chk_trainingcourse10";
            chk_trainingcourse10.Properties.Caption = "";
            chk_trainingcourse10.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse10.TabIndex = 2;
            chk_trainingcourse10.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse9
            // 
            chk_trainingcourse9.Location = new System.Drawing.Point(23, 212);
            chk_trainingcourse9.Name = "chk_trainingcourse9";
            chk_trainingcourse9.Properties.Caption = "";
            chk_trainingcourse9.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse9.TabIndex = 2;
            chk_trainingcourse9.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse8
            // 
            chk_trainingcourse8.Location = new System.Drawing.Point(23, 186);
            chk_trainingcourse8.Name = "chk_trainingcourse8";
            chk_trainingcourse8.Properties.Caption = "";
            chk_trainingcourse8.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse8.TabIndex = 2;
            chk_trainingcourse8.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse7
            // 
            chk_trainingcourse7.Location = new System.Drawing.Point(23, 160);
            chk_trainingcourse7.Name = "chk_trainingcourse7";
            chk_trainingcourse7.Properties.Caption = "";
            chk_trainingcourse7.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse7.TabIndex = 2;
            chk_trainingcourse7.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse6
            // 
            chk_trainingcourse6.Location = new System.Drawing.Point(23, 134);
            chk_trainingcourse6.Name = "chk_trainingcourse6";
            chk_trainingcourse6.Properties.Caption = "";
            chk_trainingcourse6.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse6.TabIndex = 2;
            chk_trainingcourse6.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse5
            // 
            chk_trainingcourse5.Location = new System.Drawing.Point(23, 108);
            chk_trainingcourse5.Name = "chk_trainingcourse5";
            chk_trainingcourse5.Properties.Caption = "";
            chk_trainingcourse5.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse5.TabIndex = 2;
            chk_trainingcourse5.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse4
            // 
            chk_trainingcourse4.Location = new System.Drawing.Point(23, 82);
            chk_trainingcourse4.Name = "chk_trainingcourse4";
            chk_trainingcourse4.Properties.Caption = "";
            chk_trainingcourse4.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse4.TabIndex = 2;
            chk_trainingcourse4.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse3
            // 
            chk_trainingcourse3.Location = new System.Drawing.Point(23, 56);
            chk_trainingcourse3.Name = "chk_trainingcourse3";
            chk_trainingcourse3.Properties.Caption = "";
            chk_trainingcourse3.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse3.TabIndex = 2;
            chk_trainingcourse3.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse2
            // 
            chk_trainingcourse2.Location = new System.Drawing.Point(23, 30);
            chk_trainingcourse2.Name = "chk_trainingcourse2";
            chk_trainingcourse2.Properties.Caption = "";
            chk_trainingcourse2.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse2.TabIndex = 2;
            chk_trainingcourse2.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_trainingcourse1
            // 
            chk_trainingcourse1.Location = new System.Drawing.Point(23, 4);
            chk_trainingcourse1.Name = "chk_trainingcourse1";
            chk_trainingcourse1.Properties.Caption = "";
            chk_trainingcourse1.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse1.TabIndex = 2;
            chk_trainingcourse1.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // panel5
            // 
            panel5.Controls.Add(chk_parttimecourse10);
            panel5.Controls.Add(chk_parttimecourse9);
            panel5.Controls.Add(chk_parttimecourse8);
            panel5.Controls.Add(chk_parttimecourse7);
            panel5.Controls.Add(chk_parttimecourse6);
            panel5.Controls.Add(chk_parttimecourse5);
            panel5.Controls.Add(chk_parttimecourse4);
            panel5.Controls.Add(chk_parttimecourse3);
            panel5.Controls.Add(chk_parttimecourse2);
            panel5.Controls.Add(chk_parttimecourse1);
            panel5.Location = new System.Drawing.Point(526, 70);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(68, 260);
            panel5.TabIndex = 209;
            // 
            // chk_parttimecourse10
            // 
            chk_parttimecourse10.Location = new System.Drawing.Point(23, 238);
            chk_parttimecourse10.Name = "chk_parttimecourse10";
            chk_parttimecourse10.Properties.Caption = "";
            chk_parttimecourse10.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse10.TabIndex = 2;
            chk_parttimecourse10.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse9
            // 
            chk_parttimecourse9.Location = new System.Drawing.Point(23, 212);
            chk_parttimecourse9.Name = "chk_parttimecourse9";
            chk_parttimecourse9.Properties.Caption = "";
            chk_parttimecourse9.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse9.TabIndex = 2;
            chk_parttimecourse9.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse8
            // 
            chk_parttimecourse8.Location = new System.Drawing.Point(23, 186);
            chk_parttimecourse8.Name = "chk_parttimecourse8";
            chk_parttimecourse8.Properties.Caption = "";
            chk_parttimecourse8.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse8.TabIndex = 2;
            chk_parttimecourse8.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse7
            // 
            chk_parttimecourse7.Location = new System.Drawing.Point(23, 160);
            chk_parttimecourse7.Name = "chk_parttimecourse7";
            chk_parttimecourse7.Properties.Caption = "";
            chk_parttimecourse7.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse7.TabIndex = 2;
            chk_parttimecourse7.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse6
            // 
            chk_parttimecourse6.Location = new System.Drawing.Point(23, 134);
            chk_parttimecourse6.Name = "chk_parttimecourse6";
            chk_parttimecourse6.Properties.Caption = "";
            chk_parttimecourse6.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse6.TabIndex = 2;
            chk_parttimecourse6.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse5
            // 
            chk_parttimecourse5.Location = new System.Drawing.Point(23, 108);
            chk_parttimecourse5.Name = "chk_parttimecourse5";
            chk_parttimecourse5.Properties.Caption = "";
            chk_parttimecourse5.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse5.TabIndex = 2;
            chk_parttimecourse5.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse4
            // 
            chk_parttimecourse4.Location = new System.Drawing.Point(23, 82);
            chk_parttimecourse4.Name = "chk_parttimecourse4";
            chk_parttimecourse4.Properties.Caption = "";
            chk_parttimecourse4.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse4.TabIndex = 2;
            chk_parttimecourse4.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse3
            // 
            chk_parttimecourse3.Location = new System.Drawing.Point(23, 56);
            chk_parttimecourse3.Name = "chk_parttimecourse3";
            chk_parttimecourse3.Properties.Caption = "";
            chk_parttimecourse3.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse3.TabIndex = 2;
            chk_parttimecourse3.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse2
            // 
            chk_parttimecourse2.Location = new System.Drawing.Point(23, 30);
            chk_parttimecourse2.Name = "chk_parttimecourse2";
            chk_parttimecourse2.Properties.Caption = "";
            chk_parttimecourse2.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse2.TabIndex = 2;
            chk_parttimecourse2.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // chk_parttimecourse1
            // 
            chk_parttimecourse1.Location = new System.Drawing.Point(23, 4);
            chk_parttimecourse1.Name = "chk_parttimecourse1";
            chk_parttimecourse1.Properties.Caption = "";
            chk_parttimecourse1.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse1.TabIndex = 2;
            chk_parttimecourse1.CheckedChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // panel4
            // 
            panel4.Location = new System.Drawing.Point(493, 70);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(24, 260);
            panel4.TabIndex = 12;
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label137.Location = new System.Drawing.Point(647, 47);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(92, 13);
            label137.TabIndex = 200;
            label137.Text = "course (S. 476)";
            // 
            // panel3
            // 
            panel3.Controls.Add(txt_amountpercourse10);
            panel3.Controls.Add(label112);
            panel3.Controls.Add(txt_nameofstudent10);
            panel3.Controls.Add(txt_amountpercourse9);
            panel3.Controls.Add(txt_nameofstudent9);
            panel3.Controls.Add(label110);
            panel3.Controls.Add(txt_nameofstudent8);
            panel3.Controls.Add(txt_amountpercourse8);
            panel3.Controls.Add(txt_nameofstudent7);
            panel3.Controls.Add(label106);
            panel3.Controls.Add(txt_nameofstudent6);
            panel3.Controls.Add(txt_amountpercourse7);
            panel3.Controls.Add(txt_nameofstudent5);
            panel3.Controls.Add(label104);
            panel3.Controls.Add(txt_nameofstudent4);
            panel3.Controls.Add(txt_amountpercourse6);
            panel3.Controls.Add(txt_nameofstudent3);
            panel3.Controls.Add(label103);
            panel3.Controls.Add(txt_nameofstudent2);
            panel3.Controls.Add(txt_amountpercourse5);
            panel3.Controls.Add(txt_nameofstudent1);
            panel3.Controls.Add(label98);
            panel3.Controls.Add(label86);
            panel3.Controls.Add(txt_amountpercourse4);
            panel3.Controls.Add(txt_amountpercourse1);
            panel3.Controls.Add(label97);
            panel3.Controls.Add(label90);
            panel3.Controls.Add(txt_amountpercourse3);
            panel3.Controls.Add(txt_amountpercourse2);
            panel3.Controls.Add(label95);
            panel3.Location = new System.Drawing.Point(10, 70);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(477, 260);
            panel3.TabIndex = 209;
            // 
            // txt_amountpercourse10
            // 
            txt_amountpercourse10.Location = new System.Drawing.Point(306, 237);
            txt_amountpercourse10.Name = "txt_amountpercourse10";
            txt_amountpercourse10.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse10.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse10.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse10.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse10.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse10.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse10.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse10.TabIndex = 20;
            txt_amountpercourse10.Spin += txt_claim_Spin;
            txt_amountpercourse10.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse10.KeyPress += txt_amount_KeyPress;
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.ForeColor = System.Drawing.Color.Green;
            label112.Location = new System.Drawing.Point(291, 240);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(13, 13);
            label112.TabIndex = 202;
            label112.Text = "€";
            // 
            // txt_nameofstudent10
            // 
            txt_nameofstudent10.Location = new System.Drawing.Point(3, 237);
            txt_nameofstudent10.Name = "txt_nameofstudent10";
            txt_nameofstudent10.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent10.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent10.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent10.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent10.TabIndex = 19;
            txt_nameofstudent10.Spin += txt_claim_Spin;
            txt_nameofstudent10.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // txt_amountpercourse9
            // 
            txt_amountpercourse9.Location = new System.Drawing.Point(306, 211);
            txt_amountpercourse9.Name = "txt_amountpercourse9";
            txt_amountpercourse9.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse9.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse9.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse9.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse9.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse9.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse9.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse9.TabIndex = 18;
            txt_amountpercourse9.Spin += txt_claim_Spin;
            txt_amountpercourse9.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse9.KeyPress += txt_amount_KeyPress;
            // 
            // txt_nameofstudent9
            // 
            txt_nameofstudent9.Location = new System.Drawing.Point(3, 211);
            txt_nameofstudent9.Name = "txt_nameofstudent9";
            txt_nameofstudent9.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent9.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent9.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent9.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent9.TabIndex = 17;
            txt_nameofstudent9.Spin += txt_claim_Spin;
            txt_nameofstudent9.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.ForeColor = System.Drawing.Color.Green;
            label110.Location = new System.Drawing.Point(291, 214);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(13, 13);
            label110.TabIndex = 202;
            label110.Text = "€";
            // 
            // txt_nameofstudent8
            // 
            txt_nameofstudent8.Location = new System.Drawing.Point(3, 185);
            txt_nameofstudent8.Name = "txt_nameofstudent8";
            txt_nameofstudent8.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent8.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent8.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent8.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent8.TabIndex = 15;
            txt_nameofstudent8.Spin += txt_claim_Spin;
            txt_nameofstudent8.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // txt_amountpercourse8
            // 
            txt_amountpercourse8.Location = new System.Drawing.Point(306, 185);
            txt_amountpercourse8.Name = "txt_amountpercourse8";
            txt_amountpercourse8.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse8.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse8.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse8.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse8.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse8.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse8.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse8.TabIndex = 16;
            txt_amountpercourse8.Spin += txt_claim_Spin;
            txt_amountpercourse8.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse8.KeyPress += txt_amount_KeyPress;
            // 
            // txt_nameofstudent7
            // 
            txt_nameofstudent7.Location = new System.Drawing.Point(3, 159);
            txt_nameofstudent7.Name = "txt_nameofstudent7";
            txt_nameofstudent7.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent7.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent7.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent7.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent7.TabIndex = 13;
            txt_nameofstudent7.Spin += txt_claim_Spin;
            txt_nameofstudent7.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.ForeColor = System.Drawing.Color.Green;
            label106.Location = new System.Drawing.Point(291, 188);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(13, 13);
            label106.TabIndex = 202;
            label106.Text = "€";
            // 
            // txt_nameofstudent6
            // 
            txt_nameofstudent6.Location = new System.Drawing.Point(3, 133);
            txt_nameofstudent6.Name = "txt_nameofstudent6";
            txt_nameofstudent6.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent6.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent6.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent6.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent6.TabIndex = 11;
            txt_nameofstudent6.Spin += txt_claim_Spin;
            txt_nameofstudent6.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // txt_amountpercourse7
            // 
            txt_amountpercourse7.Location = new System.Drawing.Point(306, 159);
            txt_amountpercourse7.Name = "txt_amountpercourse7";
            txt_amountpercourse7.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse7.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse7.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse7.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse7.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse7.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse7.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse7.TabIndex = 14;
            txt_amountpercourse7.Spin += txt_claim_Spin;
            txt_amountpercourse7.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse7.KeyPress += txt_amount_KeyPress;
            // 
            // txt_nameofstudent5
            // 
            txt_nameofstudent5.Location = new System.Drawing.Point(3, 107);
            txt_nameofstudent5.Name = "txt_nameofstudent5";
            txt_nameofstudent5.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent5.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent5.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent5.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent5.TabIndex = 9;
            txt_nameofstudent5.Spin += txt_claim_Spin;
            txt_nameofstudent5.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.ForeColor = System.Drawing.Color.Green;
            label104.Location = new System.Drawing.Point(291, 162);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(13, 13);
            label104.TabIndex = 202;
            label104.Text = "€";
            // 
            // txt_nameofstudent4
            // 
            txt_nameofstudent4.Location = new System.Drawing.Point(3, 81);
            txt_nameofstudent4.Name = "txt_nameofstudent4";
            txt_nameofstudent4.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent4.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent4.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent4.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent4.TabIndex = 7;
            txt_nameofstudent4.Spin += txt_claim_Spin;
            txt_nameofstudent4.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // txt_amountpercourse6
            // 
            txt_amountpercourse6.Location = new System.Drawing.Point(306, 133);
            txt_amountpercourse6.Name = "txt_amountpercourse6";
            txt_amountpercourse6.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse6.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse6.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse6.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse6.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse6.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse6.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse6.TabIndex = 12;
            txt_amountpercourse6.Spin += txt_claim_Spin;
            txt_amountpercourse6.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse6.KeyPress += txt_amount_KeyPress;
            // 
            // txt_nameofstudent3
            // 
            txt_nameofstudent3.Location = new System.Drawing.Point(3, 55);
            txt_nameofstudent3.Name = "txt_nameofstudent3";
            txt_nameofstudent3.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent3.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent3.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent3.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent3.TabIndex = 5;
            txt_nameofstudent3.Spin += txt_claim_Spin;
            txt_nameofstudent3.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.ForeColor = System.Drawing.Color.Green;
            label103.Location = new System.Drawing.Point(291, 136);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(13, 13);
            label103.TabIndex = 202;
            label103.Text = "€";
            // 
            // txt_nameofstudent2
            // 
            txt_nameofstudent2.Location = new System.Drawing.Point(3, 29);
            txt_nameofstudent2.Name = "txt_nameofstudent2";
            txt_nameofstudent2.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent2.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent2.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent2.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent2.TabIndex = 3;
            txt_nameofstudent2.Spin += txt_claim_Spin;
            txt_nameofstudent2.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // txt_amountpercourse5
            // 
            txt_amountpercourse5.Location = new System.Drawing.Point(306, 107);
            txt_amountpercourse5.Name = "txt_amountpercourse5";
            txt_amountpercourse5.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse5.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse5.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse5.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse5.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse5.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse5.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse5.TabIndex = 10;
            txt_amountpercourse5.Spin += txt_claim_Spin;
            txt_amountpercourse5.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse5.KeyPress += txt_amount_KeyPress;
            // 
            // txt_nameofstudent1
            // 
            txt_nameofstudent1.Location = new System.Drawing.Point(3, 3);
            txt_nameofstudent1.Name = "txt_nameofstudent1";
            txt_nameofstudent1.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent1.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent1.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent1.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent1.TabIndex = 1;
            txt_nameofstudent1.Spin += txt_claim_Spin;
            txt_nameofstudent1.TextChanged += txt_approvedbodies_cy_TextChanged;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.ForeColor = System.Drawing.Color.Green;
            label98.Location = new System.Drawing.Point(291, 110);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(13, 13);
            label98.TabIndex = 202;
            label98.Text = "€";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.ForeColor = System.Drawing.Color.Green;
            label86.Location = new System.Drawing.Point(291, 6);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(13, 13);
            label86.TabIndex = 202;
            label86.Text = "€";
            // 
            // txt_amountpercourse4
            // 
            txt_amountpercourse4.Location = new System.Drawing.Point(306, 81);
            txt_amountpercourse4.Name = "txt_amountpercourse4";
            txt_amountpercourse4.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountpercourse4.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse4.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountpercourse4.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse4.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse4.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse4.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse4.TabIndex = 8;
            txt_amountpercourse4.Spin += txt_claim_Spin;
            txt_amountpercourse4.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse4.KeyPress += txt_amount_KeyPress;
            // 
            // txt_amountpercourse1
            // 
            txt_amountpercourse1.Location = new System.Drawing.Point(306, 3);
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
            txt_amountpercourse1.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse1.TabIndex = 2;
            txt_amountpercourse1.Spin += txt_claim_Spin;
            txt_amountpercourse1.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse1.KeyPress += txt_amount_KeyPress;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.ForeColor = System.Drawing.Color.Green;
            label97.Location = new System.Drawing.Point(291, 84);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(13, 13);
            label97.TabIndex = 202;
            label97.Text = "€";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.ForeColor = System.Drawing.Color.Green;
            label90.Location = new System.Drawing.Point(291, 32);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(13, 13);
            label90.TabIndex = 202;
            label90.Text = "€";
            // 
            // txt_amountpercourse3
            // 
            txt_amountpercourse3.Location = new System.Drawing.Point(306, 55);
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
            txt_amountpercourse3.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse3.TabIndex = 6;
            txt_amountpercourse3.Spin += txt_claim_Spin;
            txt_amountpercourse3.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse3.KeyPress += txt_amount_KeyPress;
            // 
            // txt_amountpercourse2
            // 
            txt_amountpercourse2.Location = new System.Drawing.Point(306, 29);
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
            txt_amountpercourse2.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse2.TabIndex = 4;
            txt_amountpercourse2.Spin += txt_claim_Spin;
            txt_amountpercourse2.TextChanged += txt_approvedbodies_cy_TextChanged;
            txt_amountpercourse2.KeyPress += txt_amount_KeyPress;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.ForeColor = System.Drawing.Color.Green;
            label95.Location = new System.Drawing.Point(291, 58);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(13, 13);
            label95.TabIndex = 202;
            label95.Text = "€";
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label131.Location = new System.Drawing.Point(538, 47);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(45, 13);
            label131.TabIndex = 200;
            label131.Text = "course";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new System.Drawing.Point(298, 47);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(149, 13);
            label31.TabIndex = 200;
            label31.Text = "Do not include exam fees";
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label134.Location = new System.Drawing.Point(643, 30);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(97, 13);
            label134.TabIndex = 200;
            label134.Text = "Tick if a training";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label65.Location = new System.Drawing.Point(274, 30);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(202, 13);
            label65.TabIndex = 200;
            label65.Text = "Amount paid per approved course.";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label70.Location = new System.Drawing.Point(511, 30);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(108, 13);
            label70.TabIndex = 200;
            label70.Text = "Tick if a part-time";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label73.Location = new System.Drawing.Point(10, 30);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(104, 13);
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
            panelControl11.Location = new System.Drawing.Point(3, 2);
            panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new System.Drawing.Size(756, 24);
            panelControl11.TabIndex = 199;
            panelControl11.VisibleChanged += panelControl2_VisibleChanged;
            // 
            // label74
            // 
            label74.BackColor = System.Drawing.Color.Transparent;
            label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.ForeColor = System.Drawing.Color.White;
            label74.Location = new System.Drawing.Point(3, 2);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(365, 20);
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
            pnl_NursingHomeExpenses.Location = new System.Drawing.Point(6, 5075);
            pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            pnl_NursingHomeExpenses.Size = new System.Drawing.Size(760, 343);
            pnl_NursingHomeExpenses.TabIndex = 200;
            pnl_NursingHomeExpenses.Visible = false;
            // 
            // panel98
            // 
            panel98.Controls.Add(label58);
            panel98.Controls.Add(label60);
            panel98.Controls.Add(label61);
            panel98.Controls.Add(label66);
        }
    }
}
