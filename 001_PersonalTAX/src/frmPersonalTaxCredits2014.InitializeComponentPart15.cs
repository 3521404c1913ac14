/*
 * Continues the form's layout setup: it finishes the medical insurance labels, builds the hidden
 * incapacitated-child panel with ten date-of-birth and PPS rows, and begins the hidden film relief
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region Private Methods
        #region Initialisation
        /// <summary>
        /// All ten child date editors share the dt_childdate1_Leave handler, but each has its own
        /// EditValueChanged handler; they start at 1 January 2007.
        /// </summary>
        void InitializeComponentPart15()
        {
            label226.TabIndex = 200;
            label226.Text = "(i) Name of person covered by policy";
            label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label94.Location = new System.Drawing.Point(10, 92);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(123, 32);
            label94.TabIndex = 200;
            label94.Text = "(i) Name of person covered by policy";
            label225.AutoSize = true;
            label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label225.Location = new System.Drawing.Point(12, 565);
            label225.Name = "label225";
            label225.Size = new System.Drawing.Size(697, 13);
            label225.TabIndex = 200;
            label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an au" +
                "thorised insurer in 2014 state, in respect of each such premium:";
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.Location = new System.Drawing.Point(12, 62);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(697, 13);
            label43.TabIndex = 200;
            label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an au" +
                "thorised insurer in 2014 state, in respect of each such premium:";
            label224.AutoSize = true;
            label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label224.Location = new System.Drawing.Point(12, 542);
            label224.Name = "label224";
            label224.Size = new System.Drawing.Size(447, 13);
            label224.TabIndex = 200;
            label224.Text = "Medical Insurance Premiums paid by your spouse’s or civil partner’s employer";
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label42.Location = new System.Drawing.Point(12, 39);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(308, 13);
            label42.TabIndex = 200;
            label42.Text = "Medical Insurance Premiums - paid by your employer";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(791, 24);
            this.panelControl14.TabIndex = 199;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(1, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(447, 20);
            this.label99.TabIndex = 93;
            this.label99.Text = "Medical Insurance Relief ";
            // 
            // pnl_IncapacitatedChildTaxCredit
            // 
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label51);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label44);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.pnl_dob);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label8);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            this.pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(6, 1300);
            this.pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            this.pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 409);
            this.pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            this.pnl_IncapacitatedChildTaxCredit.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(293, 147);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 13);
            this.label51.TabIndex = 318;
            this.label51.Text = "Date of Birth";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(452, 147);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 317;
            this.label44.Text = "Child’s PPS No.";
            // 
            // pnl_dob
            // 
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn10);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn9);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn8);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn7);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn6);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn5);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn4);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn3);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn2);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn1);
            this.pnl_dob.Controls.Add(this.dt_childdate10);
            this.pnl_dob.Controls.Add(this.dt_childdate9);
            this.pnl_dob.Controls.Add(this.dt_childdate8);
            this.pnl_dob.Controls.Add(this.dt_childdate7);
            this.pnl_dob.Controls.Add(this.dt_childdate6);
            this.pnl_dob.Controls.Add(this.dt_childdate5);
            this.pnl_dob.Controls.Add(this.dt_childdate4);
            this.pnl_dob.Controls.Add(this.dt_childdate3);
            this.pnl_dob.Controls.Add(this.dt_childdate2);
            this.pnl_dob.Controls.Add(this.dt_childdate1);
            this.pnl_dob.Location = new System.Drawing.Point(262, 163);
            this.pnl_dob.Name = "pnl_dob";
            this.pnl_dob.Size = new System.Drawing.Size(317, 240);
            this.pnl_dob.TabIndex = 316;
            // 
            // txt_incapacitatedchildppsn10
            // 
            this.txt_incapacitatedchildppsn10.Location = new System.Drawing.Point(172, 215);
            this.txt_incapacitatedchildppsn10.Name = "txt_incapacitatedchildppsn10";
            this.txt_incapacitatedchildppsn10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn10.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn10.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn10.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn10.TabIndex = 35;
            // 
            // txt_incapacitatedchildppsn9
            // 
            this.txt_incapacitatedchildppsn9.Location = new System.Drawing.Point(172, 190);
            this.txt_incapacitatedchildppsn9.Name = "txt_incapacitatedchildppsn9";
            this.txt_incapacitatedchildppsn9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn9.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn9.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn9.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn9.TabIndex = 33;
            // 
            // txt_incapacitatedchildppsn8
            // 
            this.txt_incapacitatedchildppsn8.Location = new System.Drawing.Point(172, 167);
            this.txt_incapacitatedchildppsn8.Name = "txt_incapacitatedchildppsn8";
            this.txt_incapacitatedchildppsn8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn8.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn8.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn8.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn8.TabIndex = 31;
            // 
            // txt_incapacitatedchildppsn7
            // 
            this.txt_incapacitatedchildppsn7.Location = new System.Drawing.Point(172, 144);
            this.txt_incapacitatedchildppsn7.Name = "txt_incapacitatedchildppsn7";
            this.txt_incapacitatedchildppsn7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn7.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn7.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn7.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn7.TabIndex = 29;
            // 
            // txt_incapacitatedchildppsn6
            // 
            this.txt_incapacitatedchildppsn6.Location = new System.Drawing.Point(172, 121);
            this.txt_incapacitatedchildppsn6.Name = "txt_incapacitatedchildppsn6";
            this.txt_incapacitatedchildppsn6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn6.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn6.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn6.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn6.TabIndex = 27;
            // 
            // txt_incapacitatedchildppsn5
            // 
            this.txt_incapacitatedchildppsn5.Location = new System.Drawing.Point(172, 98);
            this.txt_incapacitatedchildppsn5.Name = "txt_incapacitatedchildppsn5";
            this.txt_incapacitatedchildppsn5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn5.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn5.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn5.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn5.TabIndex = 25;
            // 
            // txt_incapacitatedchildppsn4
            // 
            this.txt_incapacitatedchildppsn4.Location = new System.Drawing.Point(172, 75);
            this.txt_incapacitatedchildppsn4.Name = "txt_incapacitatedchildppsn4";
            this.txt_incapacitatedchildppsn4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn4.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn4.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn4.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn4.TabIndex = 23;
            // 
            // txt_incapacitatedchildppsn3
            // 
            this.txt_incapacitatedchildppsn3.Location = new System.Drawing.Point(172, 53);
            this.txt_incapacitatedchildppsn3.Name = "txt_incapacitatedchildppsn3";
            this.txt_incapacitatedchildppsn3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn3.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn3.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn3.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn3.TabIndex = 21;
            // 
            // txt_incapacitatedchildppsn2
            // 
            this.txt_incapacitatedchildppsn2.Location = new System.Drawing.Point(172, 31);
            this.txt_incapacitatedchildppsn2.Name = "txt_incapacitatedchildppsn2";
            this.txt_incapacitatedchildppsn2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn2.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn2.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn2.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn2.TabIndex = 19;
            // 
            // txt_incapacitatedchildppsn1
            // 
            this.txt_incapacitatedchildppsn1.Location = new System.Drawing.Point(172, 7);
            this.txt_incapacitatedchildppsn1.Name = "txt_incapacitatedchildppsn1";
            this.txt_incapacitatedchildppsn1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapacitatedchildppsn1.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn1.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn1.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn1.TabIndex = 17;
            // 
            // dt_childdate10
            // 
            this.dt_childdate10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate10.Location = new System.Drawing.Point(5, 215);
            this.dt_childdate10.Name = "dt_childdate10";
            this.dt_childdate10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate10.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate10.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate10.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate10.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate10.TabIndex = 34;
            this.dt_childdate10.EditValueChanged += new System.EventHandler(this.dt_childdate10_EditValueChanged);
            this.dt_childdate10.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate9
            // 
            this.dt_childdate9.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate9.Location = new System.Drawing.Point(5, 190);
            this.dt_childdate9.Name = "dt_childdate9";
            this.dt_childdate9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate9.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate9.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate9.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate9.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate9.TabIndex = 32;
            this.dt_childdate9.EditValueChanged += new System.EventHandler(this.dt_childdate9_EditValueChanged);
            this.dt_childdate9.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate8
            // 
            this.dt_childdate8.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate8.Location = new System.Drawing.Point(5, 167);
            this.dt_childdate8.Name = "dt_childdate8";
            this.dt_childdate8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate8.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate8.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate8.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate8.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate8.TabIndex = 30;
            this.dt_childdate8.EditValueChanged += new System.EventHandler(this.dt_childdate8_EditValueChanged);
            this.dt_childdate8.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate7
            // 
            this.dt_childdate7.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate7.Location = new System.Drawing.Point(5, 144);
            this.dt_childdate7.Name = "dt_childdate7";
            this.dt_childdate7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate7.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate7.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate7.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate7.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate7.TabIndex = 28;
            this.dt_childdate7.EditValueChanged += new System.EventHandler(this.dt_childdate7_EditValueChanged);
            this.dt_childdate7.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate6
            // 
            this.dt_childdate6.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate6.Location = new System.Drawing.Point(5, 121);
            this.dt_childdate6.Name = "dt_childdate6";
            this.dt_childdate6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate6.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate6.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate6.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate6.TabIndex = 26;
            this.dt_childdate6.EditValueChanged += new System.EventHandler(this.dt_childdate6_EditValueChanged);
            this.dt_childdate6.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate5
            // 
            this.dt_childdate5.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate5.Location = new System.Drawing.Point(5, 98);
            this.dt_childdate5.Name = "dt_childdate5";
            this.dt_childdate5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate5.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate5.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate5.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate5.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate5.TabIndex = 24;
            this.dt_childdate5.EditValueChanged += new System.EventHandler(this.dt_childdate5_EditValueChanged);
            this.dt_childdate5.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate4
            // 
            this.dt_childdate4.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate4.Location = new System.Drawing.Point(5, 75);
            this.dt_childdate4.Name = "dt_childdate4";
            this.dt_childdate4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate4.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate4.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate4.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate4.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate4.TabIndex = 22;
            this.dt_childdate4.EditValueChanged += new System.EventHandler(this.dt_childdate4_EditValueChanged);
            this.dt_childdate4.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate3
            // 
            this.dt_childdate3.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate3.Location = new System.Drawing.Point(5, 53);
            this.dt_childdate3.Name = "dt_childdate3";
            this.dt_childdate3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate3.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate3.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate3.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate3.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate3.TabIndex = 20;
            this.dt_childdate3.EditValueChanged += new System.EventHandler(this.dt_childdate3_EditValueChanged);
            this.dt_childdate3.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate2
            // 
            this.dt_childdate2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate2.Location = new System.Drawing.Point(5, 31);
            this.dt_childdate2.Name = "dt_childdate2";
            this.dt_childdate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate2.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate2.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate2.TabIndex = 18;
            this.dt_childdate2.EditValueChanged += new System.EventHandler(this.dt_childdate2_EditValueChanged);
            this.dt_childdate2.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate1
            // 
            this.dt_childdate1.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate1.Location = new System.Drawing.Point(5, 7);
            this.dt_childdate1.Name = "dt_childdate1";
            this.dt_childdate1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate1.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate1.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate1.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate1.TabIndex = 16;
            this.dt_childdate1.EditValueChanged += new System.EventHandler(this.dt_childdate1_EditValueChanged);
            this.dt_childdate1.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(10, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(222, 13);
            this.label8.TabIndex = 315;
            this.label8.Text = "The date of birth of each incapacitated child.";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label283);
            this.panel18.Location = new System.Drawing.Point(244, 90);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(17, 19);
            this.panel18.TabIndex = 314;
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 2);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 200;
            this.label283.Text = "€";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label284);
            this.panel17.Controls.Add(this.txt_incapchildallowamt_cy);
            this.panel17.Controls.Add(this.txt_numincapchild_cy);
            this.panel17.Location = new System.Drawing.Point(386, 29);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(117, 88);
            this.panel17.TabIndex = 313;
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.Location = new System.Drawing.Point(0, 1);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(79, 13);
            this.label284.TabIndex = 206;
            this.label284.Text = "Current Year";
            // 
            // txt_incapchildallowamt_cy
            // 
            this.txt_incapchildallowamt_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_incapchildallowamt_cy.Name = "txt_incapchildallowamt_cy";
            this.txt_incapchildallowamt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapchildallowamt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incapchildallowamt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incapchildallowamt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapchildallowamt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapchildallowamt_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incapchildallowamt_cy.TabIndex = 15;
            this.txt_incapchildallowamt_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_incapchildallowamt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_incapchildallowamt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_incapchildallowamt_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_numincapchild_cy
            // 
            this.txt_numincapchild_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_numincapchild_cy.Name = "txt_numincapchild_cy";
            this.txt_numincapchild_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numincapchild_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_numincapchild_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.EditMask = "#0";
            this.txt_numincapchild_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_numincapchild_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numincapchild_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_cy.TabIndex = 14;
            this.txt_numincapchild_cy.Leave += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
            this.txt_numincapchild_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_numincapchild_cy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_numincapchild_cy_KeyUp);
            this.txt_numincapchild_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_numincapchild_cy.TextChanged += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label285);
            this.panel16.Controls.Add(this.txt_incapchildallowamt_ly);
            this.panel16.Controls.Add(this.txt_numincapchild_ly);
            this.panel16.Location = new System.Drawing.Point(263, 30);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(117, 87);
            this.panel16.TabIndex = 312;
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.Location = new System.Drawing.Point(-2, 2);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(60, 13);
            this.label285.TabIndex = 205;
            this.label285.Text = "Last Year";
            // 
            // txt_incapchildallowamt_ly
            // 
            this.txt_incapchildallowamt_ly.Location = new System.Drawing.Point(3, 60);
            this.txt_incapchildallowamt_ly.Name = "txt_incapchildallowamt_ly";
            this.txt_incapchildallowamt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapchildallowamt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incapchildallowamt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incapchildallowamt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapchildallowamt_ly.Properties.ReadOnly = true;
            this.txt_incapchildallowamt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incapchildallowamt_ly.TabIndex = 202;
            this.txt_incapchildallowamt_ly.TabStop = false;
            // 
            // txt_numincapchild_ly
            // 
            this.txt_numincapchild_ly.Location = new System.Drawing.Point(3, 23);
            this.txt_numincapchild_ly.Name = "txt_numincapchild_ly";
            this.txt_numincapchild_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numincapchild_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_numincapchild_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_numincapchild_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_numincapchild_ly.Properties.ReadOnly = true;
            this.txt_numincapchild_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_ly.TabIndex = 202;
            this.txt_numincapchild_ly.TabStop = false;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 91);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(173, 13);
            this.label87.TabIndex = 200;
            this.label87.Text = "Amount of tax credit being claimed";
            // 
            // label85
            // 
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(10, 49);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(232, 38);
            this.label85.TabIndex = 200;
            this.label85.Text = "Incapacitated Child Tax Credit - To claim this tax credit state the number of inc" +
                "apacitated children";
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.label84);
            this.panelControl12.Location = new System.Drawing.Point(3, 2);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(783, 24);
            this.panelControl12.TabIndex = 199;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 2);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(447, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "Incapacitated Child Tax Credit";
            // 
            // pnl_FilmRelief
            // 
            this.pnl_FilmRelief.Controls.Add(this.panel86);
            this.pnl_FilmRelief.Controls.Add(this.panel85);
            this.pnl_FilmRelief.Controls.Add(this.panel65);
            this.pnl_FilmRelief.Controls.Add(this.panel64);
            this.pnl_FilmRelief.Controls.Add(this.panel63);
            this.pnl_FilmRelief.Controls.Add(this.panel62);
            this.pnl_FilmRelief.Controls.Add(this.label64);
            this.pnl_FilmRelief.Controls.Add(this.label19);
            this.pnl_FilmRelief.Controls.Add(this.label75);
            this.pnl_FilmRelief.Controls.Add(this.label77);
            this.pnl_FilmRelief.Controls.Add(this.panelControl10);
            this.pnl_FilmRelief.Location = new System.Drawing.Point(6, 5278);
            this.pnl_FilmRelief.Name = "pnl_FilmRelief";
            this.pnl_FilmRelief.Size = new System.Drawing.Size(760, 301);
            this.pnl_FilmRelief.TabIndex = 200;
            this.pnl_FilmRelief.Visible = false;
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.label299);
            this.panel86.Location = new System.Drawing.Point(505, 64);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(15, 20);
            this.panel86.TabIndex = 213;
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.ForeColor = System.Drawing.Color.Green;
            this.label299.Location = new System.Drawing.Point(1, 4);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(13, 13);
            this.label299.TabIndex = 212;
            this.label299.Text = "€";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.label298);
            this.panel85.Location = new System.Drawing.Point(249, 65);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(15, 22);
            this.panel85.TabIndex = 211;
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.ForeColor = System.Drawing.Color.Green;
            this.label298.Location = new System.Drawing.Point(3, 3);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(13, 13);
            this.label298.TabIndex = 200;
            this.label298.Text = "€";
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.label303);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse10);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse9);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse8);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse7);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse6);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse5);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse4);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse3);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse2);
            this.panel65.Controls.Add(this.txt_FilmCertamountspouse1);
            this.panel65.Controls.Add(this.txt_amtfilmspouse_cy);
            this.panel65.Location = new System.Drawing.Point(641, 47);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(116, 253);
            this.panel65.TabIndex = 210;
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        #endregion Initialisation
        #endregion Private Methods
    }
}
