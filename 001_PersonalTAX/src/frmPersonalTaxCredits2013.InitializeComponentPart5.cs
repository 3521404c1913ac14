/*
 * Builds the seafarer and tuition sections: read-only grey last-year boxes sit beside editable
 * current-year inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        /// <summary>
        /// Every checkbox and amount box here reports changes through
        /// txt_approvedbodies_cy_TextChanged, the same handler as the seafarer current-year boxes.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.panel25.Controls.Add(this.txt_seaclaimspouse_ly);
            this.panel25.Controls.Add(this.txt_seasalaryspouse_ly);
            this.panel25.Controls.Add(this.label263);
            this.panel25.Controls.Add(this.txt_seanodaysspouse_ly);
            this.panel25.Location = new System.Drawing.Point(520, 51);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 97);
            this.panel25.TabIndex = 205;
            // 
            // txt_seaclaimspouse_ly
            // 
            this.txt_seaclaimspouse_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimspouse_ly.Name = "txt_seaclaimspouse_ly";
            this.txt_seaclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_seaclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimspouse_ly.TabIndex = 202;
            this.txt_seaclaimspouse_ly.TabStop = false;
            // 
            // txt_seasalaryspouse_ly
            // 
            this.txt_seasalaryspouse_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryspouse_ly.Name = "txt_seasalaryspouse_ly";
            this.txt_seasalaryspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryspouse_ly.Properties.ReadOnly = true;
            this.txt_seasalaryspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryspouse_ly.TabIndex = 202;
            this.txt_seasalaryspouse_ly.TabStop = false;
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label263.Location = new System.Drawing.Point(0, 2);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(60, 13);
            this.label263.TabIndex = 200;
            this.label263.Text = "Last Year";
            // 
            // txt_seanodaysspouse_ly
            // 
            this.txt_seanodaysspouse_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysspouse_ly.Name = "txt_seanodaysspouse_ly";
            this.txt_seanodaysspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysspouse_ly.Properties.ReadOnly = true;
            this.txt_seanodaysspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysspouse_ly.TabIndex = 202;
            this.txt_seanodaysspouse_ly.TabStop = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.txt_seaclaimself_cy);
            this.panel24.Controls.Add(this.txt_seasalaryself_cy);
            this.panel24.Controls.Add(this.txt_seanodaysself_cy);
            this.panel24.Controls.Add(this.label262);
            this.panel24.Location = new System.Drawing.Point(379, 51);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(117, 96);
            this.panel24.TabIndex = 204;
            // 
            // txt_seaclaimself_cy
            // 
            this.txt_seaclaimself_cy.Location = new System.Drawing.Point(3, 74);
            this.txt_seaclaimself_cy.Name = "txt_seaclaimself_cy";
            this.txt_seaclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_cy.TabIndex = 4;
            this.txt_seaclaimself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seaclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_seasalaryself_cy
            // 
            this.txt_seasalaryself_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_seasalaryself_cy.Name = "txt_seasalaryself_cy";
            this.txt_seasalaryself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seasalaryself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seasalaryself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_cy.TabIndex = 3;
            this.txt_seasalaryself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seasalaryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_seanodaysself_cy
            // 
            this.txt_seanodaysself_cy.Location = new System.Drawing.Point(3, 22);
            this.txt_seanodaysself_cy.Name = "txt_seanodaysself_cy";
            this.txt_seanodaysself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.EditMask = "##0";
            this.txt_seanodaysself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seanodaysself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seanodaysself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_cy.TabIndex = 2;
            this.txt_seanodaysself_cy.Leave += new System.EventHandler(this.txt_seanodaysself_cy_Leave);
            this.txt_seanodaysself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seanodaysself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label262.Location = new System.Drawing.Point(0, 1);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(79, 13);
            this.label262.TabIndex = 200;
            this.label262.Text = "Current Year";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txt_seaclaimself_ly);
            this.panel23.Controls.Add(this.txt_seasalaryself_ly);
            this.panel23.Controls.Add(this.txt_seanodaysself_ly);
            this.panel23.Controls.Add(this.label261);
            this.panel23.Location = new System.Drawing.Point(255, 52);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(116, 95);
            this.panel23.TabIndex = 203;
            // 
            // txt_seaclaimself_ly
            // 
            this.txt_seaclaimself_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimself_ly.Name = "txt_seaclaimself_ly";
            this.txt_seaclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_ly.Properties.ReadOnly = true;
            this.txt_seaclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_ly.TabIndex = 202;
            this.txt_seaclaimself_ly.TabStop = false;
            // 
            // txt_seasalaryself_ly
            // 
            this.txt_seasalaryself_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryself_ly.Name = "txt_seasalaryself_ly";
            this.txt_seasalaryself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_ly.Properties.ReadOnly = true;
            this.txt_seasalaryself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_ly.TabIndex = 202;
            this.txt_seasalaryself_ly.TabStop = false;
            // 
            // txt_seanodaysself_ly
            // 
            this.txt_seanodaysself_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysself_ly.Name = "txt_seanodaysself_ly";
            this.txt_seanodaysself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysself_ly.Properties.ReadOnly = true;
            this.txt_seanodaysself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_ly.TabIndex = 202;
            this.txt_seanodaysself_ly.TabStop = false;
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label261.Location = new System.Drawing.Point(0, 1);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(60, 13);
            this.label261.TabIndex = 200;
            this.label261.Text = "Last Year";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label127.Location = new System.Drawing.Point(576, 31);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(123, 13);
            this.label127.TabIndex = 200;
            this.label127.Text = "Spouse/Civil Partner";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label140.Location = new System.Drawing.Point(10, 128);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(82, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Amount claimed";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label133.Location = new System.Drawing.Point(10, 102);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(187, 13);
            this.label133.TabIndex = 200;
            this.label133.Text = "Amount of salary for this employment";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label132.Location = new System.Drawing.Point(10, 76);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(163, 13);
            this.label132.TabIndex = 200;
            this.label132.Text = "Number of days out of the State";
            // 
            // panelControl19
            // 
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.label135);
            this.panelControl19.Location = new System.Drawing.Point(3, 2);
            this.panelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(821, 24);
            this.panelControl19.TabIndex = 199;
            // 
            // label135
            // 
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label135.ForeColor = System.Drawing.Color.White;
            this.label135.Location = new System.Drawing.Point(3, 2);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(447, 20);
            this.label135.TabIndex = 93;
            this.label135.Text = "Seafarer Allowance";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.pnl_TutionFees.Location = new System.Drawing.Point(10, 4867);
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
            // 
            // chk_trainingcourse10
            // 
            this.chk_trainingcourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_trainingcourse10.Name = "chk_trainingcourse10";
            this.chk_trainingcourse10.Properties.Caption = "";
            this.chk_trainingcourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse10.TabIndex = 2;
            this.chk_trainingcourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse9
            // 
            this.chk_trainingcourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_trainingcourse9.Name = "chk_trainingcourse9";
            this.chk_trainingcourse9.Properties.Caption = "";
            this.chk_trainingcourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse9.TabIndex = 2;
            this.chk_trainingcourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse8
            // 
            this.chk_trainingcourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_trainingcourse8.Name = "chk_trainingcourse8";
            this.chk_trainingcourse8.Properties.Caption = "";
            this.chk_trainingcourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse8.TabIndex = 2;
            this.chk_trainingcourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse7
            // 
            this.chk_trainingcourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_trainingcourse7.Name = "chk_trainingcourse7";
            this.chk_trainingcourse7.Properties.Caption = "";
            this.chk_trainingcourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse7.TabIndex = 2;
            this.chk_trainingcourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse6
            // 
            this.chk_trainingcourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_trainingcourse6.Name = "chk_trainingcourse6";
            this.chk_trainingcourse6.Properties.Caption = "";
            this.chk_trainingcourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse6.TabIndex = 2;
            this.chk_trainingcourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse5
            // 
            this.chk_trainingcourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_trainingcourse5.Name = "chk_trainingcourse5";
            this.chk_trainingcourse5.Properties.Caption = "";
            this.chk_trainingcourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse5.TabIndex = 2;
            this.chk_trainingcourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse4
            // 
            this.chk_trainingcourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_trainingcourse4.Name = "chk_trainingcourse4";
            this.chk_trainingcourse4.Properties.Caption = "";
            this.chk_trainingcourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse4.TabIndex = 2;
            this.chk_trainingcourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse3
            // 
            this.chk_trainingcourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_trainingcourse3.Name = "chk_trainingcourse3";
            this.chk_trainingcourse3.Properties.Caption = "";
            this.chk_trainingcourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse3.TabIndex = 2;
            this.chk_trainingcourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse2
            // 
            this.chk_trainingcourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_trainingcourse2.Name = "chk_trainingcourse2";
            this.chk_trainingcourse2.Properties.Caption = "";
            this.chk_trainingcourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse2.TabIndex = 2;
            this.chk_trainingcourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse1
            // 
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
            // 
            // chk_parttimecourse10
            // 
            this.chk_parttimecourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_parttimecourse10.Name = "chk_parttimecourse10";
            this.chk_parttimecourse10.Properties.Caption = "";
            this.chk_parttimecourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse10.TabIndex = 2;
            this.chk_parttimecourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse9
            // 
            this.chk_parttimecourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_parttimecourse9.Name = "chk_parttimecourse9";
            this.chk_parttimecourse9.Properties.Caption = "";
            this.chk_parttimecourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse9.TabIndex = 2;
            this.chk_parttimecourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse8
            // 
            this.chk_parttimecourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_parttimecourse8.Name = "chk_parttimecourse8";
            this.chk_parttimecourse8.Properties.Caption = "";
            this.chk_parttimecourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse8.TabIndex = 2;
            this.chk_parttimecourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse7
            // 
            this.chk_parttimecourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_parttimecourse7.Name = "chk_parttimecourse7";
            this.chk_parttimecourse7.Properties.Caption = "";
            this.chk_parttimecourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse7.TabIndex = 2;
            this.chk_parttimecourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse6
            // 
            this.chk_parttimecourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_parttimecourse6.Name = "chk_parttimecourse6";
            this.chk_parttimecourse6.Properties.Caption = "";
            this.chk_parttimecourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse6.TabIndex = 2;
            this.chk_parttimecourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse5
            // 
            this.chk_parttimecourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_parttimecourse5.Name = "chk_parttimecourse5";
            this.chk_parttimecourse5.Properties.Caption = "";
            this.chk_parttimecourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse5.TabIndex = 2;
            this.chk_parttimecourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse4
            // 
            this.chk_parttimecourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_parttimecourse4.Name = "chk_parttimecourse4";
            this.chk_parttimecourse4.Properties.Caption = "";
            this.chk_parttimecourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse4.TabIndex = 2;
            this.chk_parttimecourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse3
            // 
            this.chk_parttimecourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_parttimecourse3.Name = "chk_parttimecourse3";
            this.chk_parttimecourse3.Properties.Caption = "";
            this.chk_parttimecourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse3.TabIndex = 2;
            this.chk_parttimecourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse2
            // 
            this.chk_parttimecourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_parttimecourse2.Name = "chk_parttimecourse2";
            this.chk_parttimecourse2.Properties.Caption = "";
            this.chk_parttimecourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse2.TabIndex = 2;
            this.chk_parttimecourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse1
            // 
            this.chk_parttimecourse1.Location = new System.Drawing.Point(23, 4);
            this.chk_parttimecourse1.Name = "chk_parttimecourse1";
            this.chk_parttimecourse1.Properties.Caption = "";
            this.chk_parttimecourse1.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse1.TabIndex = 2;
            this.chk_parttimecourse1.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_amountpercourse10);
            this.panel4.Controls.Add(this.label112);
            this.panel4.Controls.Add(this.txt_amountpercourse9);
            this.panel4.Controls.Add(this.label110);
            this.panel4.Controls.Add(this.txt_amountpercourse8);
            this.panel4.Controls.Add(this.label106);
            this.panel4.Controls.Add(this.txt_amountpercourse7);
            this.panel4.Controls.Add(this.label104);
            this.panel4.Controls.Add(this.txt_amountpercourse6);
            this.panel4.Controls.Add(this.label103);
            this.panel4.Controls.Add(this.txt_amountpercourse5);
            this.panel4.Controls.Add(this.label98);
            this.panel4.Controls.Add(this.txt_amountpercourse4);
            this.panel4.Controls.Add(this.label97);
            this.panel4.Controls.Add(this.txt_amountpercourse3);
            this.panel4.Controls.Add(this.label95);
            this.panel4.Controls.Add(this.txt_amountpercourse2);
            this.panel4.Controls.Add(this.label90);
            this.panel4.Controls.Add(this.txt_amountpercourse1);
            this.panel4.Controls.Add(this.label86);
            this.panel4.Location = new System.Drawing.Point(263, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(223, 260);
            this.panel4.TabIndex = 209;
            // 
            // txt_amountpercourse10
            // 
            this.txt_amountpercourse10.Location = new System.Drawing.Point(51, 237);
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
            this.txt_amountpercourse10.TabIndex = 201;
            this.txt_amountpercourse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ForeColor = System.Drawing.Color.Green;
            this.label112.Location = new System.Drawing.Point(36, 240);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(13, 13);
            this.label112.TabIndex = 202;
            this.label112.Text = "€";
            // 
            // txt_amountpercourse9
            // 
            this.txt_amountpercourse9.Location = new System.Drawing.Point(51, 211);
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
            this.txt_amountpercourse9.TabIndex = 201;
            this.txt_amountpercourse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ForeColor = System.Drawing.Color.Green;
            this.label110.Location = new System.Drawing.Point(36, 214);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(13, 13);
            this.label110.TabIndex = 202;
            this.label110.Text = "€";
            // 
            // txt_amountpercourse8
            // 
            this.txt_amountpercourse8.Location = new System.Drawing.Point(51, 185);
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
            this.txt_amountpercourse8.TabIndex = 201;
            this.txt_amountpercourse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Green;
            this.label106.Location = new System.Drawing.Point(36, 188);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(13, 13);
            this.label106.TabIndex = 202;
            this.label106.Text = "€";
            // 
            // txt_amountpercourse7
            // 
            this.txt_amountpercourse7.Location = new System.Drawing.Point(51, 159);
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
            this.txt_amountpercourse7.TabIndex = 201;
            this.txt_amountpercourse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(36, 162);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 202;
            this.label104.Text = "€";
            // 
            // txt_amountpercourse6
            // 
            this.txt_amountpercourse6.Location = new System.Drawing.Point(51, 133);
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
            this.txt_amountpercourse6.TabIndex = 201;
            this.txt_amountpercourse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Green;
            this.label103.Location = new System.Drawing.Point(36, 136);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(13, 13);
            this.label103.TabIndex = 202;
            this.label103.Text = "€";
            // 
            // txt_amountpercourse5
            // 
            this.txt_amountpercourse5.Location = new System.Drawing.Point(51, 107);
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
            this.txt_amountpercourse5.TabIndex = 201;
            this.txt_amountpercourse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(36, 110);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(13, 13);
            this.label98.TabIndex = 202;
            this.label98.Text = "€";
            // 
            // txt_amountpercourse4
            // 
            this.txt_amountpercourse4.Location = new System.Drawing.Point(51, 81);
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
            this.txt_amountpercourse4.TabIndex = 201;
            this.txt_amountpercourse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(36, 84);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(13, 13);
            this.label97.TabIndex = 202;
            this.label97.Text = "€";
            // 
            // txt_amountpercourse3
            // 
            this.txt_amountpercourse3.Location = new System.Drawing.Point(51, 55);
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
            this.txt_amountpercourse3.TabIndex = 201;
            this.txt_amountpercourse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amountpercourse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Green;
            this.label95.Location = new System.Drawing.Point(36, 58);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(13, 13);
            this.label95.TabIndex = 202;
            this.label95.Text = "€";
            // 
            // txt_amountpercourse2
            // 
            this.txt_amountpercourse2.Location = new System.Drawing.Point(51, 29);
            this.txt_amountpercourse2.Name = "txt_amountpercourse2";
            this.txt_amountpercourse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
