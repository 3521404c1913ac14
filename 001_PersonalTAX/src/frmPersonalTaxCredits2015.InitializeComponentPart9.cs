/*
 * Lays out tuition, nursing home and other health expense sections, pairing editable current-year
 * amounts with read-only grey last-year fields, and routes edits to shared TextChanged handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Sql;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using System.Security;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {

        /// <summary>
        /// Both expense panels start hidden, and fill their Controls lists before those children
        /// are configured.
        /// </summary>
        private void InitializeComponentPart9() 
        {
            // txt_nameofstudent6
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent6).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent6).TabIndex = 12;

            txt_nameofstudent6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent6).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            // 
            // txt_nameofstudent5
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent5).Location = new System.Drawing.Point(3, 107);
            ((System.Windows.Forms.Control)txt_nameofstudent5).Name = "txt_nameofstudent5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent5.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent5.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent5.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent5.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nameofstudent5).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent5).TabIndex = 12;

            txt_nameofstudent5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent5).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent4
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent4).Location = new System.Drawing.Point(3, 81);
            ((System.Windows.Forms.Control)txt_nameofstudent4).Name = "txt_nameofstudent4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent4.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent4.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent4.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent4.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nameofstudent4).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent4).TabIndex = 12;

            txt_nameofstudent4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent4).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            // 
            // txt_nameofstudent3
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent3).Location = new System.Drawing.Point(3, 55);
            ((System.Windows.Forms.Control)txt_nameofstudent3).Name = "txt_nameofstudent3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent3.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent3.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent3.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent3.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nameofstudent3).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent3).TabIndex = 12;

            txt_nameofstudent3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent3).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent2
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent2).Location = new System.Drawing.Point(3, 29);
            ((System.Windows.Forms.Control)txt_nameofstudent2).Name = "txt_nameofstudent2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent2.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent2.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent2.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent2.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nameofstudent2).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent2).TabIndex = 12;

            txt_nameofstudent2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent2).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_nameofstudent1
            // 
            ((System.Windows.Forms.Control)txt_nameofstudent1).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)txt_nameofstudent1).Name = "txt_nameofstudent1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent1.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nameofstudent1.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_nameofstudent1.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent1.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nameofstudent1).Size = new System.Drawing.Size(195, 20);
            ((System.Windows.Forms.Control)txt_nameofstudent1).TabIndex = 12;

            txt_nameofstudent1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            ((System.Windows.Forms.Control)txt_nameofstudent1).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
           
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
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).Appearance.Options.UseBackColor = true;
            panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ((System.Windows.Forms.Control)panelControl11).Controls.Add((System.Windows.Forms.Control)label74);
            ((System.Windows.Forms.Control)panelControl11).Location = new System.Drawing.Point(3, 2);
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl11).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)panelControl11).Name = "panelControl11";
            ((System.Windows.Forms.Control)panelControl11).Size = new System.Drawing.Size(792, 24);
            ((System.Windows.Forms.Control)panelControl11).TabIndex = 199;
            ((System.Windows.Forms.Control)panelControl11).VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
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

            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)panel98);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)panel103);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)panel104);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label111);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label68);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label80);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label117);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label120);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label122);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label123);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label128);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)label159);
            pnl_NursingHomeExpenses.Controls.Add((System.Windows.Forms.Control)panelControl24);
            pnl_NursingHomeExpenses.Location = new System.Drawing.Point(6, 4010);
            pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            pnl_NursingHomeExpenses.Size = new System.Drawing.Size(760, 343);
            pnl_NursingHomeExpenses.TabIndex = 200;
            pnl_NursingHomeExpenses.Visible = false;

            // 
            // panel98
            // 
            panel98.Controls.Add((System.Windows.Forms.Control)label58);
            panel98.Controls.Add((System.Windows.Forms.Control)label60);
            panel98.Controls.Add((System.Windows.Forms.Control)label61);
            panel98.Controls.Add((System.Windows.Forms.Control)label66);
            panel98.Controls.Add((System.Windows.Forms.Control)label67);
            panel98.Controls.Add((System.Windows.Forms.Control)label71);
            panel98.Location = new System.Drawing.Point(451, 72);
            panel98.Name = "panel98";
            panel98.Size = new System.Drawing.Size(15, 262);
            panel98.TabIndex = 210;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(1, 240);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(13, 13);
            label58.TabIndex = 204;
            label58.Text = "€";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.ForeColor = System.Drawing.Color.Green;
            label60.Location = new System.Drawing.Point(1, 217);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(13, 13);
            label60.TabIndex = 205;
            label60.Text = "€";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(1, 195);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(13, 13);
            label61.TabIndex = 203;
            label61.Text = "€";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.ForeColor = System.Drawing.Color.Green;
            label66.Location = new System.Drawing.Point(1, 173);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(13, 13);
            label66.TabIndex = 201;
            label66.Text = "€";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.ForeColor = System.Drawing.Color.Green;
            label67.Location = new System.Drawing.Point(1, 151);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(13, 13);
            label67.TabIndex = 202;
            label67.Text = "€";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.ForeColor = System.Drawing.Color.Green;
            label71.Location = new System.Drawing.Point(1, 2);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(13, 13);
            label71.TabIndex = 200;
            label71.Text = "€";
            // 
            // panel103
            // 
            panel103.Controls.Add((System.Windows.Forms.Control)txt_amtnursingexpenses_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)txt_totaldeductions_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)txt_compensation_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)txt_insdeduction_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)txt_publicdeduction_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)medit_nursinghome1_cy);
            panel103.Controls.Add((System.Windows.Forms.Control)label102);
            panel103.Controls.Add((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy);
            panel103.Location = new System.Drawing.Point(639, 51);
            panel103.Name = "panel103";
            panel103.Size = new System.Drawing.Size(118, 283);
            panel103.TabIndex = 205;
            // 
            // txt_amtnursingexpenses_cy
            // 
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_cy).Location = new System.Drawing.Point(3, 258);
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_cy).Name = "txt_amtnursingexpenses_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_cy.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_cy).TabIndex = 7;
            ((DevExpress.XtraEditors.BaseEdit)txt_amtnursingexpenses_cy).TabStop = false;
            // 
            // txt_totaldeductions_cy
            // 
            ((System.Windows.Forms.Control)txt_totaldeductions_cy).Location = new System.Drawing.Point(3, 235);
            ((System.Windows.Forms.Control)txt_totaldeductions_cy).Name = "txt_totaldeductions_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_cy.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_totaldeductions_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_totaldeductions_cy).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseEdit)txt_totaldeductions_cy).TabStop = false;
            // 
            // txt_compensation_cy
            // 
            ((System.Windows.Forms.Control)txt_compensation_cy).Location = new System.Drawing.Point(3, 213);
            ((System.Windows.Forms.Control)txt_compensation_cy).Name = "txt_compensation_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_compensation_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_compensation_cy).TabIndex = 5;
            ((System.Windows.Forms.Control)txt_compensation_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
     
            txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);

            ((System.Windows.Forms.Control)txt_compensation_cy).TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
    
            // 
            // txt_insdeduction_cy
            // 
            ((System.Windows.Forms.Control)txt_insdeduction_cy).Location = new System.Drawing.Point(3, 191);
            ((System.Windows.Forms.Control)txt_insdeduction_cy).Name = "txt_insdeduction_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_insdeduction_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_insdeduction_cy).TabIndex = 4;
            ((System.Windows.Forms.Control)txt_insdeduction_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
      
            txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);

            ((System.Windows.Forms.Control)txt_insdeduction_cy).TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
  
            // 
            // txt_publicdeduction_cy
            // 
            ((System.Windows.Forms.Control)txt_publicdeduction_cy).Location = new System.Drawing.Point(3, 169);
            ((System.Windows.Forms.Control)txt_publicdeduction_cy).Name = "txt_publicdeduction_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_publicdeduction_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_publicdeduction_cy).TabIndex = 3;
            ((System.Windows.Forms.Control)txt_publicdeduction_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
         
            txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);

            ((System.Windows.Forms.Control)txt_publicdeduction_cy).TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            // 
            // medit_nursinghome1_cy
            // 
            ((System.Windows.Forms.Control)medit_nursinghome1_cy).Location = new System.Drawing.Point(4, 50);
            ((System.Windows.Forms.Control)medit_nursinghome1_cy).Name = "medit_nursinghome1_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)medit_nursinghome1_cy.Properties).MaxLength = 60;
     
            ((DevExpress.XtraEditors.Repository.RepositoryItem)medit_nursinghome1_cy.Properties).Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);

            ((System.Windows.Forms.Control)medit_nursinghome1_cy).Size = new System.Drawing.Size(112, 87);
            ((System.Windows.Forms.Control)medit_nursinghome1_cy).TabIndex = 2;

            ((System.Windows.Forms.Control)medit_nursinghome1_cy).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
    
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label102.Location = new System.Drawing.Point(1, 1);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(79, 13);
            label102.TabIndex = 200;
            label102.Text = "Current Year";
            // 
            // txt_nursinghomeexpenses_cy
            // 
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).Location = new System.Drawing.Point(4, 20);
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).Name = "txt_nursinghomeexpenses_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).TabIndex = 1;
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
           
            txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);

            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_cy).TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
        
            // 
            // panel104
            // 
            panel104.Controls.Add((System.Windows.Forms.Control)txt_amtnursingexpenses_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)txt_totaldeductions_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)txt_compensation_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)txt_insdeduction_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)txt_publicdeduction_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)medit_nursinghome1_ly);
            panel104.Controls.Add((System.Windows.Forms.Control)label107);
            panel104.Controls.Add((System.Windows.Forms.Control)txt_nursinghomeexpenses_ly);
            panel104.Location = new System.Drawing.Point(465, 51);
            panel104.Name = "panel104";
            panel104.Size = new System.Drawing.Size(117, 283);
            panel104.TabIndex = 204;
            // 
            // txt_amtnursingexpenses_ly
            // 
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_ly).Location = new System.Drawing.Point(2, 258);
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_ly).Name = "txt_amtnursingexpenses_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtnursingexpenses_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_amtnursingexpenses_ly).TabIndex = 207;
            ((DevExpress.XtraEditors.BaseEdit)txt_amtnursingexpenses_ly).TabStop = false;
            // 
            // txt_totaldeductions_ly
            // 
            ((System.Windows.Forms.Control)txt_totaldeductions_ly).Location = new System.Drawing.Point(2, 235);
            ((System.Windows.Forms.Control)txt_totaldeductions_ly).Name = "txt_totaldeductions_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totaldeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductions_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_totaldeductions_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_totaldeductions_ly).TabIndex = 208;
            ((DevExpress.XtraEditors.BaseEdit)txt_totaldeductions_ly).TabStop = false;
            // 
            // txt_compensation_ly
            // 
            ((System.Windows.Forms.Control)txt_compensation_ly).Location = new System.Drawing.Point(2, 213);
            ((System.Windows.Forms.Control)txt_compensation_ly).Name = "txt_compensation_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_compensation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensation_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_compensation_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_compensation_ly).TabIndex = 206;
            ((DevExpress.XtraEditors.BaseEdit)txt_compensation_ly).TabStop = false;
            // 
            // txt_insdeduction_ly
            // 
            ((System.Windows.Forms.Control)txt_insdeduction_ly).Location = new System.Drawing.Point(2, 191);
            ((System.Windows.Forms.Control)txt_insdeduction_ly).Name = "txt_insdeduction_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_insdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_insdeduction_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_insdeduction_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_insdeduction_ly).TabIndex = 204;
            ((DevExpress.XtraEditors.BaseEdit)txt_insdeduction_ly).TabStop = false;
            // 
            // txt_publicdeduction_ly
            // 
            ((System.Windows.Forms.Control)txt_publicdeduction_ly).Location = new System.Drawing.Point(2, 169);
            ((System.Windows.Forms.Control)txt_publicdeduction_ly).Name = "txt_publicdeduction_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_publicdeduction_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_publicdeduction_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_publicdeduction_ly).TabIndex = 205;
            ((DevExpress.XtraEditors.BaseEdit)txt_publicdeduction_ly).TabStop = false;
            // 
            // medit_nursinghome1_ly
            // 
            ((System.Windows.Forms.Control)medit_nursinghome1_ly).Location = new System.Drawing.Point(3, 50);
            ((System.Windows.Forms.Control)medit_nursinghome1_ly).Name = "medit_nursinghome1_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)medit_nursinghome1_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)medit_nursinghome1_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)medit_nursinghome1_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)medit_nursinghome1_ly).Size = new System.Drawing.Size(112, 87);
            ((System.Windows.Forms.Control)medit_nursinghome1_ly).TabIndex = 203;
            ((DevExpress.XtraEditors.BaseEdit)medit_nursinghome1_ly).TabStop = false;
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label107.Location = new System.Drawing.Point(0, 1);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(60, 13);
            label107.TabIndex = 200;
            label107.Text = "Last Year";
            // 
            // txt_nursinghomeexpenses_ly
            // 
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_ly).Location = new System.Drawing.Point(3, 20);
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_ly).Name = "txt_nursinghomeexpenses_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_nursinghomeexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nursinghomeexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_nursinghomeexpenses_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_nursinghomeexpenses_ly).TabIndex = 202;
            ((DevExpress.XtraEditors.BaseEdit)txt_nursinghomeexpenses_ly).TabStop = false;
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label111.Location = new System.Drawing.Point(10, 104);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(178, 13);
            label111.TabIndex = 200;
            label111.Text = "Name and address of Nursing Home";
            // 
            // label68
            // 
            label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label68.Location = new System.Drawing.Point(10, 309);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(342, 29);
            label68.TabIndex = 200;
            label68.Text = "Net Amount of Nursing Home expenses on which tax relief is claimed";
            // 
            // label80
            // 
            label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label80.Location = new System.Drawing.Point(10, 188);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(416, 28);
            label80.TabIndex = 200;
            label80.Text = "Deductions (Sums received/receivable in respect of Nursing Home expenses)";
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label117.Location = new System.Drawing.Point(10, 289);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(277, 13);
            label117.TabIndex = 200;
            label117.Text = "Total Deductions (Nursing Home expenses only)";
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label120.Location = new System.Drawing.Point(10, 267);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(123, 13);
            label120.TabIndex = 200;
            label120.Text = "Compensation claim etc.";
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label122.Location = new System.Drawing.Point(10, 245);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(187, 13);
            label122.TabIndex = 200;
            label122.Text = "Under any policy of medical insurance";
            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label123.Location = new System.Drawing.Point(10, 223);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(284, 13);
            label123.TabIndex = 200;
            label123.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label128.Location = new System.Drawing.Point(10, 74);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(110, 13);
            label128.TabIndex = 200;
            label128.Text = "Amount of expenses:";
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label159.Location = new System.Drawing.Point(10, 32);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(527, 13);
            label159.TabIndex = 200;
            label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2015";
            // 
            // panelControl24
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).Appearance.Options.UseBackColor = true;
            panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ((System.Windows.Forms.Control)panelControl24).Controls.Add((System.Windows.Forms.Control)label162);
            ((System.Windows.Forms.Control)panelControl24).Location = new System.Drawing.Point(3, 3);
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl24).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)panelControl24).Name = "panelControl24";
            ((System.Windows.Forms.Control)panelControl24).Size = new System.Drawing.Size(768, 24);
            ((System.Windows.Forms.Control)panelControl24).TabIndex = 199;
            ((System.Windows.Forms.Control)panelControl24).VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label162
            // 
            label162.BackColor = System.Drawing.Color.Transparent;
            label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label162.ForeColor = System.Drawing.Color.White;
            label162.Location = new System.Drawing.Point(3, 2);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(447, 20);
            label162.TabIndex = 93;
            label162.Text = "Nursing Home Expenses";

            // 
            // pnl_OtherHealthExpenses
            // 
           
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)panel73);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)panel2);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)panel1);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label72);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label186);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label183);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label177);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label178);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label79);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)label179);
            pnl_OtherHealthExpenses.Controls.Add((System.Windows.Forms.Control)panelControl23);
            pnl_OtherHealthExpenses.Location = new System.Drawing.Point(6, 4365);
            pnl_OtherHealthExpenses.Name = "pnl_OtherHealthExpenses";
            pnl_OtherHealthExpenses.Size = new System.Drawing.Size(760, 265);
            pnl_OtherHealthExpenses.TabIndex = 200;
            pnl_OtherHealthExpenses.Visible = false;

            // 
            // panel73
            // 
            panel73.Controls.Add((System.Windows.Forms.Control)label69);
            panel73.Controls.Add((System.Windows.Forms.Control)label220);
            panel73.Controls.Add((System.Windows.Forms.Control)label219);
            panel73.Controls.Add((System.Windows.Forms.Control)label218);
            panel73.Controls.Add((System.Windows.Forms.Control)label217);
            panel73.Controls.Add((System.Windows.Forms.Control)label216);
            panel73.Location = new System.Drawing.Point(451, 72);
            panel73.Name = "panel73";
            panel73.Size = new System.Drawing.Size(15, 184);
            panel73.TabIndex = 210;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.ForeColor = System.Drawing.Color.Green;
            label69.Location = new System.Drawing.Point(4, 164);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(13, 13);
            label69.TabIndex = 200;
            label69.Text = "€";
            // 
            // label220
            // 
            label220.AutoSize = true;
            label220.ForeColor = System.Drawing.Color.Green;
            label220.Location = new System.Drawing.Point(4, 138);
            label220.Name = "label220";
            label220.Size = new System.Drawing.Size(13, 13);
            label220.TabIndex = 200;
            label220.Text = "€";
            // 
            // label219
            // 
            label219.AutoSize = true;
            label219.ForeColor = System.Drawing.Color.Green;
            label219.Location = new System.Drawing.Point(4, 112);
            label219.Name = "label219";
            label219.Size = new System.Drawing.Size(13, 13);
            label219.TabIndex = 200;
            label219.Text = "€";
            // 
            // label218
            // 
            label218.AutoSize = true;
            label218.ForeColor = System.Drawing.Color.Green;
            label218.Location = new System.Drawing.Point(4, 86);
            label218.Name = "label218";
            label218.Size = new System.Drawing.Size(13, 13);
            label218.TabIndex = 200;
            label218.Text = "€";
            // 
            // label217
            // 
            label217.AutoSize = true;
            label217.ForeColor = System.Drawing.Color.Green;
            label217.Location = new System.Drawing.Point(4, 60);
            label217.Name = "label217";
            label217.Size = new System.Drawing.Size(13, 13);
            label217.TabIndex = 200;
            label217.Text = "€";
            // 
            // label216
            // 
            label216.AutoSize = true;
            label216.ForeColor = System.Drawing.Color.Green;
            label216.Location = new System.Drawing.Point(4, 2);
            label216.Name = "label216";
            label216.Size = new System.Drawing.Size(13, 13);
            label216.TabIndex = 200;
            label216.Text = "€";
            // 
            // panel2
            // 
            panel2.Controls.Add((System.Windows.Forms.Control)txt_amtmedexpenses_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)label235);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_totaldeductionsO_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_compensationO_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_insdeductionO_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_publicdeductionO_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_totalexpenses_cy);
            panel2.Location = new System.Drawing.Point(639, 51);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(118, 205);
            panel2.TabIndex = 205;
            // 
            // txt_amtmedexpenses_cy
            // 
            ((System.Windows.Forms.Control)txt_amtmedexpenses_cy).Location = new System.Drawing.Point(4, 182);
            ((System.Windows.Forms.Control)txt_amtmedexpenses_cy).Name = "txt_amtmedexpenses_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtmedexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtmedexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtmedexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtmedexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedexpenses_cy.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_amtmedexpenses_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_amtmedexpenses_cy).TabIndex = 13;
            ((DevExpress.XtraEditors.BaseEdit)txt_amtmedexpenses_cy).TabStop = false;
            // 
            // label235
            // 
            label235.AutoSize = true;
            label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label235.Location = new System.Drawing.Point(1, 1);
            label235.Name = "label235";
            label235.Size = new System.Drawing.Size(79, 13);
            label235.TabIndex = 200;
            label235.Text = "Current Year";
            // 
            // txt_totaldeductionsO_cy
            // 
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).Location = new System.Drawing.Point(4, 156);
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).Name = "txt_totaldeductionsO_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductionsO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totaldeductionsO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductionsO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totaldeductionsO_cy.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totaldeductionsO_cy.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).TabIndex = 12;
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);

            txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);

            ((System.Windows.Forms.Control)txt_totaldeductionsO_cy).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
           
            // 
            // txt_compensationO_cy
            // 
            ((System.Windows.Forms.Control)txt_compensationO_cy).Location = new System.Drawing.Point(4, 130);
            ((System.Windows.Forms.Control)txt_compensationO_cy).Name = "txt_compensationO_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_compensationO_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensationO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_compensationO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensationO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_compensationO_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_compensationO_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_compensationO_cy).TabIndex = 11;
            ((System.Windows.Forms.Control)txt_compensationO_cy).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)txt_compensationO_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            


        }
    }
}
