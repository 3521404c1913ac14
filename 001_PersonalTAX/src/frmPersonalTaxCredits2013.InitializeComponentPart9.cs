/*
 * Continues the form's layout setup: it finishes the read-only last-year medical insurance boxes,
 * builds the hidden incapacitated-child and film relief panels, and wires their editors to shared
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using XtraEditors = DevExpress.XtraEditors;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Tax Credits form — 2013.
    /// </summary>
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        /// <summary>
        /// All ten child date editors share the dt_childdate1_Leave handler, and only dt_childdate4
        /// also reacts to EditValueChanged.
        /// </summary>
        void InitializeComponentPart9() {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedagetaxself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedagetaxself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedagetaxself_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedagetaxself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedagetaxself_ly.Properties).ReadOnly = true;
            this.txt_amtmedagetaxself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_ly.TabIndex = 202;
            this.txt_amtmedagetaxself_ly.TabStop = false;

            this.txt_amtmedinsuranceself_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsuranceself_ly.Name = "txt_amtmedinsuranceself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_amtmedinsuranceself_ly.Properties).ReadOnly = true;
            this.txt_amtmedinsuranceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_ly.TabIndex = 202;
            this.txt_amtmedinsuranceself_ly.TabStop = false;

            // label94
            label94.AutoSize = true;
            label94.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label94.Location = new System.Drawing.Point(577, 84);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(123, 13);
            label94.TabIndex = 200;
            label94.Text = "Spouse/Civil Partner";

            // label41
            label41.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Location = new System.Drawing.Point(10, 198);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(192, 30);
            label41.TabIndex = 200;
            label41.Text = "(c) Amount of any contribution made by you";

            // label34
            label34.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new System.Drawing.Point(10, 164);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(192, 30);
            label34.TabIndex = 200;
            label34.Text = "(b) Amount of age-related tax credit in respect of this premium";

            // label43
            label43.AutoSize = true;
            label43.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Location = new System.Drawing.Point(12, 62);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(427, 13);
            label43.TabIndex = 200;
            label43.Text = "If your Employer paid premiums on your behalf, to an authorised insurer, in 2013 state:";

            // label42
            label42.AutoSize = true;
            label42.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label42.Location = new System.Drawing.Point(12, 39);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(308, 13);
            label42.TabIndex = 200;
            label42.Text = "Medical Insurance Premiums - paid by your employer";

            // label96
            label96.AutoSize = true;
            label96.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label96.Location = new System.Drawing.Point(10, 138);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(165, 13);
            label96.TabIndex = 200;
            label96.Text = "(a) Amount of the gross premium";

            // panelControl14
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).Appearance.GradientMode = LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl14).LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(791, 24);
            this.panelControl14.TabIndex = 199;

            // label99
            label99.BackColor = System.Drawing.Color.Transparent;
            label99.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label99.ForeColor = System.Drawing.Color.White;
            label99.Location = new System.Drawing.Point(1, 3);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(447, 20);
            label99.TabIndex = 93;
            label99.Text = "Medical Insurance ";

            // label101
            label101.AutoSize = true;
            label101.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label101.Location = new System.Drawing.Point(362, 84);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(28, 13);
            label101.TabIndex = 200;
            label101.Text = "Self";

            // pnl_IncapacitatedChildTaxCredit
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.pnl_dob);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label8);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(6, 1300);
            pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 374);
            pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            pnl_IncapacitatedChildTaxCredit.Visible = false;

            // pnl_dob
            pnl_dob.Controls.Add(this.dt_childdate10);
            pnl_dob.Controls.Add(this.dt_childdate9);
            pnl_dob.Controls.Add(this.dt_childdate8);
            pnl_dob.Controls.Add(this.dt_childdate7);
            pnl_dob.Controls.Add(this.dt_childdate6);
            pnl_dob.Controls.Add(this.dt_childdate5);
            pnl_dob.Controls.Add(this.dt_childdate4);
            pnl_dob.Controls.Add(this.dt_childdate3);
            pnl_dob.Controls.Add(this.dt_childdate2);
            pnl_dob.Controls.Add(this.dt_childdate1);
            pnl_dob.Location = new System.Drawing.Point(262, 125);
            pnl_dob.Name = "pnl_dob";
            pnl_dob.Size = new System.Drawing.Size(218, 240);
            pnl_dob.TabIndex = 316;

            // Children's dates of birth
            dt_childdate10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate10.Location = new System.Drawing.Point(5, 215);
            dt_childdate10.Name = "dt_childdate10";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate10.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate10.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate10.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate10.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate10.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate10.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate10.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate10.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate10.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate10.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate10.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate10.Size = new System.Drawing.Size(138, 20);
            dt_childdate10.TabIndex = 19;
            dt_childdate10.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate9.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate9.Location = new System.Drawing.Point(5, 190);
            dt_childdate9.Name = "dt_childdate9";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate9.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate9.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate9.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate9.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate9.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate9.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate9.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate9.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate9.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate9.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate9.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate9.Size = new System.Drawing.Size(138, 20);
            dt_childdate9.TabIndex = 18;
            dt_childdate9.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate8.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate8.Location = new System.Drawing.Point(5, 167);
            dt_childdate8.Name = "dt_childdate8";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate8.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate8.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate8.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate8.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate8.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate8.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate8.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate8.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate8.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate8.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate8.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate8.Size = new System.Drawing.Size(138, 20);
            dt_childdate8.TabIndex = 17;
            dt_childdate8.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate7.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate7.Location = new System.Drawing.Point(5, 144);
            dt_childdate7.Name = "dt_childdate7";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate7.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate7.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate7.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate7.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate7.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate7.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate7.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate7.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate7.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate7.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate7.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate7.Size = new System.Drawing.Size(138, 20);
            dt_childdate7.TabIndex = 16;
            dt_childdate7.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate6.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate6.Location = new System.Drawing.Point(5, 121);
            dt_childdate6.Name = "dt_childdate6";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate6.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate6.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate6.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate6.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate6.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate6.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate6.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate6.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate6.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate6.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate6.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate6.Size = new System.Drawing.Size(138, 20);
            dt_childdate6.TabIndex = 15;
            dt_childdate6.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate5.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate5.Location = new System.Drawing.Point(5, 98);
            dt_childdate5.Name = "dt_childdate5";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate5.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate5.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate5.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate5.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate5.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate5.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate5.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate5.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate5.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate5.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate5.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate5.Size = new System.Drawing.Size(138, 20);
            dt_childdate5.TabIndex = 14;
            dt_childdate5.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate4.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate4.Location = new System.Drawing.Point(5, 75);
            dt_childdate4.Name = "dt_childdate4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate4.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate4.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate4.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate4.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate4.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate4.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate4.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate4.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate4.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate4.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate4.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate4.Size = new System.Drawing.Size(138, 20);
            dt_childdate4.TabIndex = 13;
            dt_childdate4.EditValueChanged += new System.EventHandler(this.dt_childdate4_EditValueChanged);
            dt_childdate4.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate3.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate3.Location = new System.Drawing.Point(5, 53);
            dt_childdate3.Name = "dt_childdate3";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate3.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate3.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate3.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate3.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate3.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate3.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate3.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate3.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate3.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate3.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate3.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate3.Size = new System.Drawing.Size(138, 20);
            dt_childdate3.TabIndex = 12;
            dt_childdate3.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate2.Location = new System.Drawing.Point(5, 31);
            dt_childdate2.Name = "dt_childdate2";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate2.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate2.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate2.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate2.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate2.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate2.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate2.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate2.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate2.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate2.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate2.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate2.Size = new System.Drawing.Size(138, 20);
            dt_childdate2.TabIndex = 11;
            dt_childdate2.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            dt_childdate1.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_childdate1.Location = new System.Drawing.Point(5, 7);
            dt_childdate1.Name = "dt_childdate1";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate1.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate1.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate1.Properties).DisplayFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate1.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate1.Properties).EditFormat.FormatString = "dd/MM/yyyy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)dt_childdate1.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate1.Properties).Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate1.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate1.Properties).Mask.PlaceHolder = ' ';
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)dt_childdate1.Properties).Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)dt_childdate1.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdate1.Size = new System.Drawing.Size(138, 20);
            dt_childdate1.TabIndex = 10;
            dt_childdate1.Leave += new System.EventHandler(this.dt_childdate1_Leave);

            // label8
            label8.AutoSize = true;
            label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(10, 133);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(222, 13);
            label8.TabIndex = 315;
            label8.Text = "The date of birth of each incapacitated child.";

            // panel18
            panel18.Controls.Add(this.label283);
            panel18.Location = new System.Drawing.Point(244, 90);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(17, 19);
            panel18.TabIndex = 314;

            // label283
            this.label283.AutoSize = true;
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 2);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 200;
            this.label283.Text = "€";

            // panel17
            panel17.Controls.Add(this.label284);
            panel17.Controls.Add(this.txt_incapchildallowamt_cy);
            panel17.Controls.Add(this.txt_numincapchild_cy);
            panel17.Location = new System.Drawing.Point(386, 29);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(117, 88);
            panel17.TabIndex = 313;

            // label284
            this.label284.AutoSize = true;
            this.label284.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label284.Location = new System.Drawing.Point(0, 1);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(79, 13);
            this.label284.TabIndex = 206;
            this.label284.Text = "Current Year";

            this.txt_incapchildallowamt_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_incapchildallowamt_cy.Name = "txt_incapchildallowamt_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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

            this.txt_numincapchild_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_numincapchild_cy.Name = "txt_numincapchild_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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

            // panel16
            panel16.Controls.Add(this.label285);
            panel16.Controls.Add(this.txt_incapchildallowamt_ly);
            panel16.Controls.Add(this.txt_numincapchild_ly);
            panel16.Location = new System.Drawing.Point(263, 30);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(117, 87);
            panel16.TabIndex = 312;

            // label285
            this.label285.AutoSize = true;
            this.label285.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label285.Location = new System.Drawing.Point(-2, 2);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(60, 13);
            this.label285.TabIndex = 205;
            this.label285.Text = "Last Year";

            this.txt_incapchildallowamt_ly.Location = new System.Drawing.Point(3, 60);
            this.txt_incapchildallowamt_ly.Name = "txt_incapchildallowamt_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incapchildallowamt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_incapchildallowamt_ly.Properties).ReadOnly = true;
            this.txt_incapchildallowamt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incapchildallowamt_ly.TabIndex = 202;
            this.txt_incapchildallowamt_ly.TabStop = false;

            this.txt_numincapchild_ly.Location = new System.Drawing.Point(3, 23);
            this.txt_numincapchild_ly.Name = "txt_numincapchild_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_numincapchild_ly.Properties).ReadOnly = true;
            this.txt_numincapchild_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_ly.TabIndex = 202;
            this.txt_numincapchild_ly.TabStop = false;

            // label87
            label87.AutoSize = true;
            label87.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label87.Location = new System.Drawing.Point(10, 91);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(173, 13);
            label87.TabIndex = 200;
            label87.Text = "Amount of tax credit being claimed";

            // label85
            label85.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label85.Location = new System.Drawing.Point(10, 49);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(232, 38);
            label85.TabIndex = 200;
            label85.Text = "Incapacitated Child Tax Credit - To claim this tax credit state the number of incapacitated children";

            // panelControl12
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).Appearance.GradientMode = LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.label84);
            this.panelControl12.Location = new System.Drawing.Point(3, 2);
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl12).LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(783, 24);
            this.panelControl12.TabIndex = 199;

            // label84
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 2);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(447, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "Incapacitated Child Tax Credit";

            // pnl_FilmRelief
            pnl_FilmRelief.Controls.Add(this.panel86);
            pnl_FilmRelief.Controls.Add(this.panel85);
            pnl_FilmRelief.Controls.Add(this.panel65);
            pnl_FilmRelief.Controls.Add(this.panel64);
            pnl_FilmRelief.Controls.Add(this.panel63);
            pnl_FilmRelief.Controls.Add(this.panel62);
            pnl_FilmRelief.Controls.Add(this.label64);
            pnl_FilmRelief.Controls.Add(this.label19);
            pnl_FilmRelief.Controls.Add(this.label75);
            pnl_FilmRelief.Controls.Add(this.label77);
            pnl_FilmRelief.Controls.Add(this.panelControl10);
            pnl_FilmRelief.Location = new System.Drawing.Point(6, 4545);
            pnl_FilmRelief.Name = "pnl_FilmRelief";
            pnl_FilmRelief.Size = new System.Drawing.Size(760, 301);
            pnl_FilmRelief.TabIndex = 200;
            pnl_FilmRelief.Visible = false;

            // panel86
            panel86.Controls.Add(this.label299);
            panel86.Location = new System.Drawing.Point(505, 64);
            panel86.Name = "panel86";
            panel86.Size = new System.Drawing.Size(15, 20);
            panel86.TabIndex = 213;

            // label299
            this.label299.AutoSize = true;
            this.label299.ForeColor = System.Drawing.Color.Green;
            this.label299.Location = new System.Drawing.Point(1, 4);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(13, 13);
            this.label299.TabIndex = 212;
            this.label299.Text = "€";

            // panel85
            panel85.Controls.Add(this.label298);
            panel85.Location = new System.Drawing.Point(249, 65);
            panel85.Name = "panel85";
            panel85.Size = new System.Drawing.Size(15, 22);
            panel85.TabIndex = 211;

            // label298
            this.label298.AutoSize = true;
            this.label298.ForeColor = System.Drawing.Color.Green;
            this.label298.Location = new System.Drawing.Point(3, 3);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(13, 13);
            this.label298.TabIndex = 200;
            this.label298.Text = "€";

            // panel65
            panel65.Controls.Add(this.label303);
            panel65.Controls.Add(this.txt_FilmCertamountspouse10);
            panel65.Controls.Add(this.txt_FilmCertamountspouse9);
            panel65.Controls.Add(this.txt_FilmCertamountspouse8);
            panel65.Controls.Add(this.txt_FilmCertamountspouse7);
            panel65.Controls.Add(this.txt_FilmCertamountspouse6);
            panel65.Controls.Add(this.txt_FilmCertamountspouse5);
            panel65.Controls.Add(this.txt_FilmCertamountspouse4);
            panel65.Controls.Add(this.txt_FilmCertamountspouse3);
            panel65.Controls.Add(this.txt_FilmCertamountspouse2);
            panel65.Controls.Add(this.txt_FilmCertamountspouse1);
            panel65.Controls.Add(this.txt_amtfilmspouse_cy);
            panel65.Location = new System.Drawing.Point(641, 47);
            panel65.Name = "panel65";
            panel65.Size = new System.Drawing.Size(116, 253);
            panel65.TabIndex = 210;

            // label303
            this.label303.AutoSize = true;
            this.label303.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label303.Location = new System.Drawing.Point(0, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(79, 13);
            this.label303.TabIndex = 206;
            this.label303.Text = "Current Year";

            this.txt_FilmCertamountspouse10.Location = new System.Drawing.Point(2, 231);
            this.txt_FilmCertamountspouse10.Name = "txt_FilmCertamountspouse10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse10.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse10.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse10.TabIndex = 27;
            this.txt_FilmCertamountspouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_FilmCertamountspouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_FilmCertamountspouse9.Location = new System.Drawing.Point(2, 210);
            this.txt_FilmCertamountspouse9.Name = "txt_FilmCertamountspouse9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse9.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse9.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse9.TabIndex = 26;
            this.txt_FilmCertamountspouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_FilmCertamountspouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_FilmCertamountspouse8.Location = new System.Drawing.Point(2, 189);
            this.txt_FilmCertamountspouse8.Name = "txt_FilmCertamountspouse8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse8.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse8.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse8.TabIndex = 25;
            this.txt_FilmCertamountspouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_FilmCertamountspouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_FilmCertamountspouse7.Location = new System.Drawing.Point(2, 168);
            this.txt_FilmCertamountspouse7.Name = "txt_FilmCertamountspouse7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse7.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse7.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse7.TabIndex = 24;
            this.txt_FilmCertamountspouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_FilmCertamountspouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_FilmCertamountspouse6.Location = new System.Drawing.Point(2, 147);
            this.txt_FilmCertamountspouse6.Name = "txt_FilmCertamountspouse6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_FilmCertamountspouse6.Properties).Appearance.Options.UseTextOptions = true;
        }
    }
}
