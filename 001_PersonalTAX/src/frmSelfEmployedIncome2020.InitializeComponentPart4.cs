/*
 * Lays out part of the form: a hidden relief panel with editable current-year fields, whose
 * editors share handlers defined elsewhere in the class, beside matching read-only last-year
 * fields that are skipped by Tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        /// <summary>
        /// Current-year amounts use the pattern "#,###,###,##0", so zero shows as 0, while
        /// last-year amounts use "#,###,###,###", which shows zero as blank.
        /// </summary>
        private void InitializeComponentPart4()
        {
            txt_netProfitAssessable_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_netProfitAssessable_Copy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_netProfitAssessable_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_netProfitAssessable_Copy.Properties.Mask.MaskType = MaskType.Numeric;
            txt_netProfitAssessable_Copy.Properties.Mask.PlaceHolder = ' ';
            txt_netProfitAssessable_Copy.Properties.Mask.ShowPlaceHolders = false;
            txt_netProfitAssessable_Copy.Properties.MaxLength = 8;
            txt_netProfitAssessable_Copy.Properties.ReadOnly = true;
            txt_netProfitAssessable_Copy.Size = new System.Drawing.Size(149, 22);
            txt_netProfitAssessable_Copy.TabIndex = 4;
            // 
            // panelControl21
            // 
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.label351);
            this.panelControl21.Location = new System.Drawing.Point(3, 4);
            this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(1017, 31);
            this.panelControl21.TabIndex = 196;
            this.panelControl21.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label351
            // 
            this.label351.BackColor = System.Drawing.Color.Transparent;
            this.label351.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.ForeColor = System.Drawing.Color.White;
            this.label351.Location = new System.Drawing.Point(5, 4);
            this.label351.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(229, 27);
            this.label351.TabIndex = 93;
            this.label351.Text = "Farm Partnership Details";
            // 
            // pnl_SpecReliefCap
            // 
            pnl_SpecReliefCap.Controls.Add(label380);
            pnl_SpecReliefCap.Controls.Add(label347);
            pnl_SpecReliefCap.Controls.Add(label346);
            pnl_SpecReliefCap.Controls.Add(label339);
            pnl_SpecReliefCap.Controls.Add(btnSpecRelief);
            pnl_SpecReliefCap.Controls.Add(label317);
            pnl_SpecReliefCap.Controls.Add(label313);
            pnl_SpecReliefCap.Controls.Add(panel30);
            pnl_SpecReliefCap.Controls.Add(panel31);
            pnl_SpecReliefCap.Controls.Add(label330);
            pnl_SpecReliefCap.Controls.Add(label331);
            pnl_SpecReliefCap.Controls.Add(label335);
            pnl_SpecReliefCap.Controls.Add(panelControl19);
            pnl_SpecReliefCap.Controls.Add(label338);
            pnl_SpecReliefCap.Location = new System.Drawing.Point(17, 6824);
            pnl_SpecReliefCap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            pnl_SpecReliefCap.Size = new System.Drawing.Size(1017, 915);
            pnl_SpecReliefCap.TabIndex = 213;
            pnl_SpecReliefCap.Visible = false;
            // 
            // label380
            // 
            label380.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label380.ForeColor = System.Drawing.Color.Black;
            label380.Location = new System.Drawing.Point(21, 718);
            label380.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label380.Name = "label380";
            label380.Size = new System.Drawing.Size(305, 85);
            label380.TabIndex = 213;
            label380.Text = "4) In respect of building used for the purposes of providing childcare services or a fitness centre to employees (section 843B) enter the amount of capital allowances.\r\n";
            // 
            // label347
            // 
            label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label347.ForeColor = System.Drawing.Color.Black;
            label347.Location = new System.Drawing.Point(19, 612);
            label347.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(305, 26);
            label347.TabIndex = 212;
            label347.Text = "3(c) The address of building or structure";
            // 
            // label346
            // 
            label346.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label346.ForeColor = System.Drawing.Color.Black;
            label346.Location = new System.Drawing.Point(19, 565);
            label346.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label346.Name = "label346";
            label346.Size = new System.Drawing.Size(305, 38);
            label346.TabIndex = 211;
            label346.Text = "3(b) The aggregate amount of specified capital expenditure incurred";
            // 
            // label339
            // 
            label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label339.ForeColor = System.Drawing.Color.Black;
            label339.Location = new System.Drawing.Point(19, 468);
            label339.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label339.Name = "label339";
            label339.Size = new System.Drawing.Size(320, 85);
            label339.TabIndex = 210;
            label339.Text = "3(a) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
            // 
            // btnSpecRelief
            // 
            btnSpecRelief.Location = new System.Drawing.Point(895, 867);
            btnSpecRelief.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnSpecRelief.Name = "btnSpecRelief";
            btnSpecRelief.Size = new System.Drawing.Size(108, 30);
            btnSpecRelief.TabIndex = 14;
            btnSpecRelief.Text = "Back";
            btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label317
            // 
            label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label317.ForeColor = System.Drawing.Color.Black;
            label317.Location = new System.Drawing.Point(21, 823);
            label317.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label317.Name = "label317";
            label317.Size = new System.Drawing.Size(305, 18);
            label317.TabIndex = 208;
            label317.Text = "5) All other specified relief capital allowances";
            // 
            // label313
            // 
            label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label313.ForeColor = System.Drawing.Color.Black;
            label313.Location = new System.Drawing.Point(19, 403);
            label313.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label313.Name = "label313";
            label313.Size = new System.Drawing.Size(305, 63);
            label313.TabIndex = 206;
            label313.Text = "2(d) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
            // 
            // panel30
            // 
            panel30.Controls.Add(label382);
            panel30.Controls.Add(txt_SpecReliefCap_childCareOrFitnessBuildCap_cy);
            panel30.Controls.Add(mem_addressbuildingstruc_cy);
            panel30.Controls.Add(label342);
            panel30.Controls.Add(txt_aggamountspeccapital_cy);
            panel30.Controls.Add(label341);
            panel30.Controls.Add(txt_aviationservicefacilitiescapallow_cy);
            panel30.Controls.Add(label322);
            panel30.Controls.Add(txt_otherSpecReliefCap_Spec_cy);
            panel30.Controls.Add(cmb_serviceDescription_cy);
            panel30.Controls.Add(mem_aggQualExpendDetail_cy);
            panel30.Controls.Add(mem_qualPremisesAddress_cy);
            panel30.Controls.Add(label312);
            panel30.Controls.Add(label318);
            panel30.Controls.Add(label320);
            panel30.Controls.Add(txt_livingCitySpecReliefCap_cy);
            panel30.Controls.Add(txt_amountSpecReliefCap_cy);
            panel30.Location = new System.Drawing.Point(681, 39);
            panel30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(325, 823);
            panel30.TabIndex = 205;
            // 
            // label382
            // 
            label382.AutoSize = true;
            label382.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label382.ForeColor = System.Drawing.Color.Green;
            label382.Location = new System.Drawing.Point(11, 687);
            label382.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label382.Name = "label382";
            label382.Size = new System.Drawing.Size(16, 17);
            label382.TabIndex = 216;
            label382.Text = "€";
            // 
            // txt_SpecReliefCap_childCareOrFitnessBuildCap_cy
            // 
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Location = new System.Drawing.Point(31, 684);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Name = "txt_SpecReliefCap_childCareOrFitnessBuildCap_cy";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Size = new System.Drawing.Size(165, 22);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.TabIndex = 215;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Leave += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_Leave);
            // 
            // mem_addressbuildingstruc_cy
            // 
            mem_addressbuildingstruc_cy.Location = new System.Drawing.Point(29, 569);
            mem_addressbuildingstruc_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_addressbuildingstruc_cy.Name = "mem_addressbuildingstruc_cy";
            mem_addressbuildingstruc_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_addressbuildingstruc_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_addressbuildingstruc_cy.Properties.MaxLength = 140;
            mem_addressbuildingstruc_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_addressbuildingstruc_cy.Size = new System.Drawing.Size(283, 90);
            mem_addressbuildingstruc_cy.TabIndex = 11;
            mem_addressbuildingstruc_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label342
            // 
            label342.AutoSize = true;
            label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label342.ForeColor = System.Drawing.Color.Green;
            label342.Location = new System.Drawing.Point(12, 527);
            label342.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(16, 17);
            label342.TabIndex = 214;
            label342.Text = "€";
            // 
            // txt_aggamountspeccapital_cy
            // 
            txt_aggamountspeccapital_cy.Location = new System.Drawing.Point(29, 522);
            txt_aggamountspeccapital_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_aggamountspeccapital_cy.Name = "txt_aggamountspeccapital_cy";
            txt_aggamountspeccapital_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_aggamountspeccapital_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_aggamountspeccapital_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_aggamountspeccapital_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aggamountspeccapital_cy.Properties.Mask.PlaceHolder = ' ';
            txt_aggamountspeccapital_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_aggamountspeccapital_cy.Size = new System.Drawing.Size(165, 22);
            txt_aggamountspeccapital_cy.TabIndex = 9;
            txt_aggamountspeccapital_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_aggamountspeccapital_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            // 
            // label341
            // 
            label341.AutoSize = true;
            label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label341.ForeColor = System.Drawing.Color.Green;
            label341.Location = new System.Drawing.Point(12, 432);
            label341.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label341.Name = "label341";
            label341.Size = new System.Drawing.Size(16, 17);
            label341.TabIndex = 212;
            label341.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_cy
            // 
            txt_aviationservicefacilitiescapallow_cy.Location = new System.Drawing.Point(29, 426);
            txt_aviationservicefacilitiescapallow_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_aviationservicefacilitiescapallow_cy.Name = "txt_aviationservicefacilitiescapallow_cy";
            txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.PlaceHolder = ' ';
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_aviationservicefacilitiescapallow_cy.Size = new System.Drawing.Size(165, 22);
            txt_aviationservicefacilitiescapallow_cy.TabIndex = 7;
            txt_aviationservicefacilitiescapallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_aviationservicefacilitiescapallow_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            txt_aviationservicefacilitiescapallow_cy.Leave += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_Leave);
            // 
            // label322
            // 
            label322.AutoSize = true;
            label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label322.ForeColor = System.Drawing.Color.Green;
            label322.Location = new System.Drawing.Point(12, 785);
            label322.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label322.Name = "label322";
            label322.Size = new System.Drawing.Size(16, 17);
            label322.TabIndex = 210;
            label322.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_cy
            // 
            txt_otherSpecReliefCap_Spec_cy.Location = new System.Drawing.Point(29, 779);
            txt_otherSpecReliefCap_Spec_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_otherSpecReliefCap_Spec_cy.Name = "txt_otherSpecReliefCap_Spec_cy";
            txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.PlaceHolder = ' ';
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_otherSpecReliefCap_Spec_cy.Size = new System.Drawing.Size(165, 22);
            txt_otherSpecReliefCap_Spec_cy.TabIndex = 13;
            txt_otherSpecReliefCap_Spec_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_otherSpecReliefCap_Spec_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            txt_otherSpecReliefCap_Spec_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // cmb_serviceDescription_cy
            // 
            cmb_serviceDescription_cy.EditValue = "";
            cmb_serviceDescription_cy.Location = new System.Drawing.Point(29, 370);
            cmb_serviceDescription_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cmb_serviceDescription_cy.Name = "cmb_serviceDescription_cy";
            cmb_serviceDescription_cy.Properties.Appearance.Options.UseTextOptions = true;
            cmb_serviceDescription_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cmb_serviceDescription_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_serviceDescription_cy.Properties.DropDownRows = 8;
            cmb_serviceDescription_cy.Properties.Items.AddRange(new object[] { "", "Retail", "Doctor", "Dentist", "Legal Services", "Accountant", "Hairdressing/Beauty", "Restaurant/Bar/Cafe", "Other" });
            cmb_serviceDescription_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_serviceDescription_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            cmb_serviceDescription_cy.Size = new System.Drawing.Size(165, 22);
            cmb_serviceDescription_cy.TabIndex = 4;
            cmb_serviceDescription_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // mem_aggQualExpendDetail_cy
            // 
            mem_aggQualExpendDetail_cy.Location = new System.Drawing.Point(29, 263);
            mem_aggQualExpendDetail_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_aggQualExpendDetail_cy.Name = "mem_aggQualExpendDetail_cy";
            mem_aggQualExpendDetail_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_aggQualExpendDetail_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_aggQualExpendDetail_cy.Properties.MaxLength = 500;
            mem_aggQualExpendDetail_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_aggQualExpendDetail_cy.Size = new System.Drawing.Size(283, 90);
            mem_aggQualExpendDetail_cy.TabIndex = 3;
            mem_aggQualExpendDetail_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // mem_qualPremisesAddress_cy
            // 
            mem_qualPremisesAddress_cy.Location = new System.Drawing.Point(29, 161);
            mem_qualPremisesAddress_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_qualPremisesAddress_cy.Name = "mem_qualPremisesAddress_cy";
            mem_qualPremisesAddress_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_qualPremisesAddress_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_qualPremisesAddress_cy.Properties.MaxLength = 140;
            mem_qualPremisesAddress_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_qualPremisesAddress_cy.Size = new System.Drawing.Size(283, 90);
            mem_qualPremisesAddress_cy.TabIndex = 2;
            mem_qualPremisesAddress_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label312
            // 
            label312.AutoSize = true;
            label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label312.ForeColor = System.Drawing.Color.Black;
            label312.Location = new System.Drawing.Point(29, 9);
            label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label312.Name = "label312";
            label312.Size = new System.Drawing.Size(97, 17);
            label312.TabIndex = 203;
            label312.Text = "Current Year";
            // 
            // label318
            // 
            label318.AutoSize = true;
            label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label318.ForeColor = System.Drawing.Color.Green;
            label318.Location = new System.Drawing.Point(8, 109);
            label318.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label318.Name = "label318";
            label318.Size = new System.Drawing.Size(16, 17);
            label318.TabIndex = 110;
            label318.Text = "€";
            // 
            // label320
            // 
            label320.AutoSize = true;
            label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label320.ForeColor = System.Drawing.Color.Green;
            label320.Location = new System.Drawing.Point(8, 38);
            label320.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label320.Name = "label320";
            label320.Size = new System.Drawing.Size(16, 17);
            label320.TabIndex = 110;
            label320.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_cy
            // 
            txt_livingCitySpecReliefCap_cy.Location = new System.Drawing.Point(29, 103);
            txt_livingCitySpecReliefCap_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_livingCitySpecReliefCap_cy.Name = "txt_livingCitySpecReliefCap_cy";
            txt_livingCitySpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_livingCitySpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_livingCitySpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_livingCitySpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_livingCitySpecReliefCap_cy.Size = new System.Drawing.Size(165, 22);
            txt_livingCitySpecReliefCap_cy.TabIndex = 1;
            txt_livingCitySpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_livingCitySpecReliefCap_cy.EditValueChanged += new System.EventHandler(this.txt_livingCitySpecReliefCap_cy_EditValueChanged);
            txt_livingCitySpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            txt_livingCitySpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // txt_amountSpecReliefCap_cy
            // 
            txt_amountSpecReliefCap_cy.Location = new System.Drawing.Point(29, 34);
            txt_amountSpecReliefCap_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_amountSpecReliefCap_cy.Name = "txt_amountSpecReliefCap_cy";
            txt_amountSpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountSpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountSpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountSpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountSpecReliefCap_cy.Size = new System.Drawing.Size(165, 22);
            txt_amountSpecReliefCap_cy.TabIndex = 0;
            txt_amountSpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_amountSpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            txt_amountSpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // panel31
            // 
            panel31.Controls.Add(label381);
            panel31.Controls.Add(txt_SpecReliefCap_childCareOrFitnessBuildCap_ly);
            panel31.Controls.Add(mem_addressbuildingstruc_ly);
            panel31.Controls.Add(label344);
            panel31.Controls.Add(txt_aggamountspeccapital_ly);
            panel31.Controls.Add(label340);
            panel31.Controls.Add(txt_aviationservicefacilitiescapallow_ly);
            panel31.Controls.Add(label319);
            panel31.Controls.Add(txt_otherSpecReliefCap_Spec_ly);
            panel31.Controls.Add(cmb_serviceDescription_ly);
            panel31.Controls.Add(mem_aggQualExpendDetail_ly);
            panel31.Controls.Add(mem_qualPremisesAddress_ly);
            panel31.Controls.Add(label321);
            panel31.Controls.Add(label327);
            panel31.Controls.Add(label329);
            panel31.Controls.Add(txt_livingCitySpecReliefCap_ly);
            panel31.Controls.Add(txt_amountSpecReliefCap_ly);
            panel31.Location = new System.Drawing.Point(359, 38);
            panel31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(312, 824);
            panel31.TabIndex = 204;
            // 
            // label381
            // 
            label381.AutoSize = true;
            label381.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label381.ForeColor = System.Drawing.Color.Green;
            label381.Location = new System.Drawing.Point(9, 690);
            label381.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label381.Name = "label381";
            label381.Size = new System.Drawing.Size(16, 17);
            label381.TabIndex = 215;
            label381.Text = "€";
            // 
            // txt_SpecReliefCap_childCareOrFitnessBuildCap_ly
            // 
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Location = new System.Drawing.Point(29, 688);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Name = "txt_SpecReliefCap_childCareOrFitnessBuildCap_ly";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.ReadOnly = true;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Size = new System.Drawing.Size(165, 22);
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.TabIndex = 214;
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.TabStop = false;
            // 
            // mem_addressbuildingstruc_ly
            // 
            mem_addressbuildingstruc_ly.Location = new System.Drawing.Point(27, 570);
            mem_addressbuildingstruc_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_addressbuildingstruc_ly.Name = "mem_addressbuildingstruc_ly";
            mem_addressbuildingstruc_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_addressbuildingstruc_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_addressbuildingstruc_ly.Properties.MaxLength = 500;
            mem_addressbuildingstruc_ly.Properties.ReadOnly = true;
            mem_addressbuildingstruc_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_addressbuildingstruc_ly.Size = new System.Drawing.Size(283, 90);
            mem_addressbuildingstruc_ly.TabIndex = 10;
            mem_addressbuildingstruc_ly.TabStop = false;
            // 
            // label344
            // 
            label344.AutoSize = true;
            label344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label344.ForeColor = System.Drawing.Color.Green;
            label344.Location = new System.Drawing.Point(9, 527);
            label344.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label344.Name = "label344";
            label344.Size = new System.Drawing.Size(16, 17);
            label344.TabIndex = 213;
            label344.Text = "€";
            // 
            // txt_aggamountspeccapital_ly
            // 
            txt_aggamountspeccapital_ly.Location = new System.Drawing.Point(27, 523);
            txt_aggamountspeccapital_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_aggamountspeccapital_ly.Name = "txt_aggamountspeccapital_ly";
            txt_aggamountspeccapital_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_aggamountspeccapital_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_aggamountspeccapital_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_aggamountspeccapital_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aggamountspeccapital_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_aggamountspeccapital_ly.Properties.ReadOnly = true;
            txt_aggamountspeccapital_ly.Size = new System.Drawing.Size(165, 22);
            txt_aggamountspeccapital_ly.TabIndex = 8;
            txt_aggamountspeccapital_ly.TabStop = false;
            // 
            // label340
            // 
            label340.AutoSize = true;
            label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label340.ForeColor = System.Drawing.Color.Green;
            label340.Location = new System.Drawing.Point(9, 432);
            label340.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label340.Name = "label340";
            label340.Size = new System.Drawing.Size(16, 17);
            label340.TabIndex = 211;
            label340.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_ly
            // 
            txt_aviationservicefacilitiescapallow_ly.Location = new System.Drawing.Point(27, 426);
            txt_aviationservicefacilitiescapallow_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_aviationservicefacilitiescapallow_ly.Name = "txt_aviationservicefacilitiescapallow_ly";
            txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_aviationservicefacilitiescapallow_ly.Properties.ReadOnly = true;
            txt_aviationservicefacilitiescapallow_ly.Size = new System.Drawing.Size(165, 22);
            txt_aviationservicefacilitiescapallow_ly.TabIndex = 6;
            txt_aviationservicefacilitiescapallow_ly.TabStop = false;
            // 
            // label319
            // 
            label319.AutoSize = true;
            label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label319.ForeColor = System.Drawing.Color.Green;
            label319.Location = new System.Drawing.Point(9, 785);
            label319.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label319.Name = "label319";
            label319.Size = new System.Drawing.Size(16, 17);
            label319.TabIndex = 209;
            label319.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_ly
            // 
            txt_otherSpecReliefCap_Spec_ly.Location = new System.Drawing.Point(27, 781);
            txt_otherSpecReliefCap_Spec_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_otherSpecReliefCap_Spec_ly.Name = "txt_otherSpecReliefCap_Spec_ly";
            txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_otherSpecReliefCap_Spec_ly.Properties.ReadOnly = true;
            txt_otherSpecReliefCap_Spec_ly.Size = new System.Drawing.Size(165, 22);
            txt_otherSpecReliefCap_Spec_ly.TabIndex = 12;
            txt_otherSpecReliefCap_Spec_ly.TabStop = false;
            txt_otherSpecReliefCap_Spec_ly.EditValueChanged += new System.EventHandler(this.textEdit4_EditValueChanged);
            // 
            // cmb_serviceDescription_ly
            // 
            cmb_serviceDescription_ly.EditValue = "";
            cmb_serviceDescription_ly.Location = new System.Drawing.Point(27, 371);
            cmb_serviceDescription_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cmb_serviceDescription_ly.Name = "cmb_serviceDescription_ly";
            cmb_serviceDescription_ly.Properties.Appearance.Options.UseTextOptions = true;
            cmb_serviceDescription_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cmb_serviceDescription_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_serviceDescription_ly.Properties.DropDownRows = 8;
            cmb_serviceDescription_ly.Properties.Items.AddRange(new object[] { "", "Retail", "Doctor", "Dentist", "Legal Services", "Accountant", "Hair/Beauty", "Restaurant", "Other" });
            cmb_serviceDescription_ly.Properties.ReadOnly = true;
            cmb_serviceDescription_ly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_serviceDescription_ly.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            cmb_serviceDescription_ly.Size = new System.Drawing.Size(165, 22);
            cmb_serviceDescription_ly.TabIndex = 205;
            cmb_serviceDescription_ly.TabStop = false;
            // 
            // mem_aggQualExpendDetail_ly
            // 
            mem_aggQualExpendDetail_ly.Location = new System.Drawing.Point(27, 264);
            mem_aggQualExpendDetail_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_aggQualExpendDetail_ly.Name = "mem_aggQualExpendDetail_ly";
            mem_aggQualExpendDetail_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_aggQualExpendDetail_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_aggQualExpendDetail_ly.Properties.MaxLength = 500;
            mem_aggQualExpendDetail_ly.Properties.ReadOnly = true;
            mem_aggQualExpendDetail_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_aggQualExpendDetail_ly.Size = new System.Drawing.Size(283, 90);
            mem_aggQualExpendDetail_ly.TabIndex = 204;
            mem_aggQualExpendDetail_ly.TabStop = false;
            // 
            // mem_qualPremisesAddress_ly
            // 
            mem_qualPremisesAddress_ly.Location = new System.Drawing.Point(27, 162);
            mem_qualPremisesAddress_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mem_qualPremisesAddress_ly.Name = "mem_qualPremisesAddress_ly";
            mem_qualPremisesAddress_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_qualPremisesAddress_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_qualPremisesAddress_ly.Properties.MaxLength = 500;
            mem_qualPremisesAddress_ly.Properties.ReadOnly = true;
            mem_qualPremisesAddress_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            mem_qualPremisesAddress_ly.Size = new System.Drawing.Size(283, 90);
            mem_qualPremisesAddress_ly.TabIndex = 203;
            mem_qualPremisesAddress_ly.TabStop = false;
            // 
            // label321
            // 
            label321.AutoSize = true;
            label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label321.ForeColor = System.Drawing.Color.Black;
            label321.Location = new System.Drawing.Point(24, 8);
            label321.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label321.Name = "label321";
            label321.Size = new System.Drawing.Size(72, 17);
            label321.TabIndex = 202;
            label321.Text = "Last Year";
            // 
            // label327
            // 
            label327.AutoSize = true;
            label327.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label327.ForeColor = System.Drawing.Color.Green;
            label327.Location = new System.Drawing.Point(9, 111);
            label327.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label327.Name = "label327";
            label327.Size = new System.Drawing.Size(16, 17);
            label327.TabIndex = 110;
            label327.Text = "€";
            // 
            // label329
            // 
            label329.AutoSize = true;
            label329.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label329.ForeColor = System.Drawing.Color.Green;
            label329.Location = new System.Drawing.Point(9, 37);
            label329.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label329.Name = "label329";
            label329.Size = new System.Drawing.Size(16, 17);
            label329.TabIndex = 110;
            label329.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_ly
            // 
            txt_livingCitySpecReliefCap_ly.Location = new System.Drawing.Point(27, 106);
            txt_livingCitySpecReliefCap_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_livingCitySpecReliefCap_ly.Name = "txt_livingCitySpecReliefCap_ly";
            txt_livingCitySpecReliefCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_livingCitySpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_livingCitySpecReliefCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_livingCitySpecReliefCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_livingCitySpecReliefCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_livingCitySpecReliefCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_livingCitySpecReliefCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_livingCitySpecReliefCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_livingCitySpecReliefCap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_livingCitySpecReliefCap_ly.Properties.ReadOnly = true;
            txt_livingCitySpecReliefCap_ly.Size = new System.Drawing.Size(165, 22);
            txt_livingCitySpecReliefCap_ly.TabIndex = 109;
            txt_livingCitySpecReliefCap_ly.TabStop = false;
            // 
            // txt_amountSpecReliefCap_ly
            // 
            txt_amountSpecReliefCap_ly.Location = new System.Drawing.Point(27, 33);
            txt_amountSpecReliefCap_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txt_amountSpecReliefCap_ly.Name = "txt_amountSpecReliefCap_ly";
            txt_amountSpecReliefCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountSpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_amountSpecReliefCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountSpecReliefCap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountSpecReliefCap_ly.Properties.ReadOnly = true;
            txt_amountSpecReliefCap_ly.Size = new System.Drawing.Size(165, 22);
            txt_amountSpecReliefCap_ly.TabIndex = 109;
            txt_amountSpecReliefCap_ly.TabStop = false;
        }
    }
}
