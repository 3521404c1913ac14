/*
 * Configures read-only, thousands-formatted amount boxes plus the column headers and
 * relief-section labels for the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        private void InitializeComponentPart19()
        {
            // 
            // txt_exminingusedself_ly
            // 
            this.txt_exminingusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exminingusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exminingusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exminingusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exminingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exminingusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exminingusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exminingusedself_ly.Properties.ReadOnly = true;
            this.txt_exminingusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exminingusedself_ly.TabIndex = 213;
            this.txt_exminingusedself_ly.TabStop = false;
            // 
            // txt_expatentusedself_ly
            // 
            this.txt_expatentusedself_ly.Location = new System.Drawing.Point(3, 96);
            this.txt_expatentusedself_ly.Name = "txt_expatentusedself_ly";
            this.txt_expatentusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expatentusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expatentusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_expatentusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_expatentusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expatentusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_expatentusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expatentusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_expatentusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_expatentusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expatentusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_expatentusedself_ly.Properties.ReadOnly = true;
            this.txt_expatentusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expatentusedself_ly.TabIndex = 213;
            this.txt_expatentusedself_ly.TabStop = false;
            // 
            // txt_exprofwoodlandusedself_ly
            // 
            this.txt_exprofwoodlandusedself_ly.Location = new System.Drawing.Point(3, 352);
            this.txt_exprofwoodlandusedself_ly.Name = "txt_exprofwoodlandusedself_ly";
            this.txt_exprofwoodlandusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exprofwoodlandusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exprofwoodlandusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exprofwoodlandusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exprofwoodlandusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exprofwoodlandusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exprofwoodlandusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exprofwoodlandusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exprofwoodlandusedself_ly.Properties.ReadOnly = true;
            this.txt_exprofwoodlandusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exprofwoodlandusedself_ly.TabIndex = 213;
            this.txt_exprofwoodlandusedself_ly.TabStop = false;
            // 
            // txt_exsculptureusedself_ly
            // 
            this.txt_exsculptureusedself_ly.Location = new System.Drawing.Point(3, 327);
            this.txt_exsculptureusedself_ly.Name = "txt_exsculptureusedself_ly";
            this.txt_exsculptureusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exsculptureusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exsculptureusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exsculptureusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exsculptureusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exsculptureusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exsculptureusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exsculptureusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exsculptureusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exsculptureusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exsculptureusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exsculptureusedself_ly.Properties.ReadOnly = true;
            this.txt_exsculptureusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exsculptureusedself_ly.TabIndex = 213;
            this.txt_exsculptureusedself_ly.TabStop = false;
            // 
            // txt_expaintingusedself_ly
            // 
            this.txt_expaintingusedself_ly.Location = new System.Drawing.Point(3, 301);
            this.txt_expaintingusedself_ly.Name = "txt_expaintingusedself_ly";
            this.txt_expaintingusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expaintingusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expaintingusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_expaintingusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_expaintingusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expaintingusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_expaintingusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expaintingusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_expaintingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_expaintingusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expaintingusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_expaintingusedself_ly.Properties.ReadOnly = true;
            this.txt_expaintingusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expaintingusedself_ly.TabIndex = 213;
            this.txt_expaintingusedself_ly.TabStop = false;
            // 
            // txt_exmusicalusedself_ly
            // 
            this.txt_exmusicalusedself_ly.Location = new System.Drawing.Point(3, 275);
            this.txt_exmusicalusedself_ly.Name = "txt_exmusicalusedself_ly";
            this.txt_exmusicalusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exmusicalusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exmusicalusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exmusicalusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exmusicalusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exmusicalusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exmusicalusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exmusicalusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exmusicalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exmusicalusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exmusicalusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exmusicalusedself_ly.Properties.ReadOnly = true;
            this.txt_exmusicalusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exmusicalusedself_ly.TabIndex = 213;
            this.txt_exmusicalusedself_ly.TabStop = false;
            // 
            // txt_explayusedself_ly
            // 
            this.txt_explayusedself_ly.Location = new System.Drawing.Point(3, 249);
            this.txt_explayusedself_ly.Name = "txt_explayusedself_ly";
            this.txt_explayusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_explayusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_explayusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_explayusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_explayusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_explayusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_explayusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_explayusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_explayusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_explayusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_explayusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_explayusedself_ly.Properties.ReadOnly = true;
            this.txt_explayusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_explayusedself_ly.TabIndex = 213;
            this.txt_explayusedself_ly.TabStop = false;
            // 
            // txt_exbookusedself_ly
            // 
            this.txt_exbookusedself_ly.Location = new System.Drawing.Point(3, 223);
            this.txt_exbookusedself_ly.Name = "txt_exbookusedself_ly";
            this.txt_exbookusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exbookusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exbookusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exbookusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exbookusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exbookusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exbookusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exbookusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_exbookusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exbookusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exbookusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exbookusedself_ly.Properties.ReadOnly = true;
            this.txt_exbookusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exbookusedself_ly.TabIndex = 213;
            this.txt_exbookusedself_ly.TabStop = false;
            // 
            // txt_woodlandfeeusedself_ly
            // 
            this.txt_woodlandfeeusedself_ly.Location = new System.Drawing.Point(3, 70);
            this.txt_woodlandfeeusedself_ly.Name = "txt_woodlandfeeusedself_ly";
            this.txt_woodlandfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_woodlandfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_woodlandfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_woodlandfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_woodlandfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_woodlandfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_woodlandfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_woodlandfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_woodlandfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_woodlandfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_woodlandfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_woodlandfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_woodlandfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_woodlandfeeusedself_ly.TabIndex = 213;
            this.txt_woodlandfeeusedself_ly.TabStop = false;
            // 
            // txt_greyhoundfeeusedself_ly
            // 
            this.txt_greyhoundfeeusedself_ly.Location = new System.Drawing.Point(3, 47);
            this.txt_greyhoundfeeusedself_ly.Name = "txt_greyhoundfeeusedself_ly";
            this.txt_greyhoundfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_greyhoundfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_greyhoundfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_greyhoundfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_greyhoundfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_greyhoundfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_greyhoundfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfeeusedself_ly.TabIndex = 213;
            this.txt_greyhoundfeeusedself_ly.TabStop = false;
            // 
            // txt_stallionfeeusedself_ly
            // 
            this.txt_stallionfeeusedself_ly.Location = new System.Drawing.Point(3, 25);
            this.txt_stallionfeeusedself_ly.Name = "txt_stallionfeeusedself_ly";
            this.txt_stallionfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stallionfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stallionfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stallionfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_stallionfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stallionfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_stallionfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stallionfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_stallionfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_stallionfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfeeusedself_ly.TabIndex = 213;
            this.txt_stallionfeeusedself_ly.TabStop = false;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(588, 34);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(123, 13);
            this.label240.TabIndex = 222;
            this.label240.Text = "Spouse/Civil Partner";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(380, 34);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(28, 13);
            this.label241.TabIndex = 220;
            this.label241.Text = "Self";
            // 
            // label587
            // 
            this.label587.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label587.Location = new System.Drawing.Point(9, 3451);
            this.label587.Name = "label587";
            this.label587.Size = new System.Drawing.Size(60, 18);
            this.label587.TabIndex = 210;
            this.label587.Text = "Totals";
            // 
            // label582
            // 
            this.label582.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label582.Location = new System.Drawing.Point(7, 3295);
            this.label582.Name = "label582";
            this.label582.Size = new System.Drawing.Size(255, 68);
            this.label582.TabIndex = 210;
            this.label582.Text = "Para.13 of Sch.32 - Urban Renewal Scheme, 1986:\r\ndouble rent allowance in relatio" +
    "n to certain premises in designated areas other than the Customs House Docks Ar" +
    "ea";
            // 
            // label577
            // 
            this.label577.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label577.Location = new System.Drawing.Point(7, 3219);
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(255, 71);
            this.label577.TabIndex = 210;
            this.label577.Text = "Para.11 of Sch.32 - Urban Renewal Scheme, 1986:\r\ncapital allowances in relation" +
    " to certain commercial premises in designated areas other than the Customs Hous" +
    "e Docks Area";
            // 
            // label572
            // 
            this.label572.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label572.Location = new System.Drawing.Point(7, 3194);
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(244, 17);
            this.label572.TabIndex = 210;
            this.label572.Text = "Sec.848A - donations to approved bodies";
            // 
            // label567
            // 
            this.label567.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label567.Location = new System.Drawing.Point(7, 3166);
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(244, 17);
            this.label567.TabIndex = 210;
            this.label567.Text = "Sec.847A - donations to certain sports bodies";
            // 
            // label562
            // 
            this.label562.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label562.Location = new System.Drawing.Point(7, 3089);
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(244, 26);
            this.label562.TabIndex = 210;
            this.label562.Text = "Sec.843A - capital allowances for buildings used for certain child-care purposes" +
    "";
            // 
            // label557
            // 
            this.label557.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label557.Location = new System.Drawing.Point(7, 3058);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(244, 26);
            this.label557.TabIndex = 210;
            this.label557.Text = "Sec.843 - capital allowances for buildings used for third level educational purp" +
    "oses";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(7, 3022);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(232, 32);
            this.label44.TabIndex = 210;
            this.label44.Text = "Sec. 823A (deduction for income earned in certain foreign states)";
            // 
            // label552
            // 
            this.label552.AutoSize = true;
            this.label552.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label552.Location = new System.Drawing.Point(124, 3485);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(115, 13);
            this.label552.TabIndex = 210;
            this.label552.Text = "Sec.489(3) - BES relief";
            this.label552.Visible = false;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(7, 2986);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(239, 32);
            this.label39.TabIndex = 210;
            this.label39.Text = "Sec.489(2)(a) - Employment and Investment Incentive Scheme";
            // 
            // label547
            // 
            this.label547.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label547.Location = new System.Drawing.Point(7, 2959);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(255, 16);
            this.label547.TabIndex = 210;
            this.label547.Text = "Sec.485F - carry-forward of excess relief";
            // 
            // label542
            // 
            this.label542.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label542.Location = new System.Drawing.Point(7, 2927);
            this.label542.Name = "label542";
            this.label542.Size = new System.Drawing.Size(255, 27);
            this.label542.TabIndex = 210;
            this.label542.Text = "Sec.482 - relief for expenditure on significant buildings and gardens";
            // 
            // label537
            // 
            this.label537.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label537.Location = new System.Drawing.Point(7, 2901);
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(255, 14);
            this.label537.TabIndex = 210;
            this.label537.Text = "Sec.481 - relief for investment in films";
            // 
            // label532
            // 
            this.label532.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label532.Location = new System.Drawing.Point(7, 2874);
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(255, 14);
            this.label532.TabIndex = 210;
            this.label532.Text = "Sec.385 - terminal loss";
            // 
            // label527
            // 
            this.label527.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label527.Location = new System.Drawing.Point(7, 2847);
            this.label527.Name = "label527";
            this.label527.Size = new System.Drawing.Size(255, 14);
            this.label527.TabIndex = 210;
            this.label527.Text = "Sec.384 - relief under Case V for losses";
            // 
            // label522
            // 
            this.label522.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label522.Location = new System.Drawing.Point(7, 2819);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(255, 26);
            this.label522.TabIndex = 210;
            this.label522.Text = "Sec.383 - relief under Case IV for losses";
            // 
            // label517
            // 
            this.label517.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label517.Location = new System.Drawing.Point(7, 2789);
            this.label517.Name = "label517";
            this.label517.Size = new System.Drawing.Size(255, 26);
            this.label517.TabIndex = 210;
            this.label517.Text = "Sec.382 - right to carry forward losses to future years";
            // 
            // label512
            // 
            this.label512.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label512.Location = new System.Drawing.Point(7, 2735);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(249, 61);
            this.label512.TabIndex = 210;
            this.label512.Text = "Sec.381 - right to repayment of tax by reference to losses as extended by Sec.39" +
    "2 (option to treat capital allowances as creating or augmenting a loss)";
            // 
            // label507
            // 
            this.label507.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label507.Location = new System.Drawing.Point(10, 2702);
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(244, 30);
            this.label507.TabIndex = 210;
            this.label507.Text = "Sec. 381 - right to repayment of tax by reference to losses";
            this.label507.Click += new System.EventHandler(this.label507_Click);
            // 
            // label502
            // 
            this.label502.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label502.Location = new System.Drawing.Point(9, 2505);
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(244, 31);
            this.label502.TabIndex = 210;
            this.label502.Text = "Sec. 372AU(1) - saver for relief due, and for clawback of relief given, under ol" +
    "d schemes";
            // 
            // label497
            // 
            this.label497.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label497.Location = new System.Drawing.Point(9, 2485);
            this.label497.Name = "label497";
            this.label497.Size = new System.Drawing.Size(244, 19);
            this.label497.TabIndex = 210;
            this.label497.Text = "Sec. 372AP - relief for Lessors";
            // 
            // label492
            // 
            this.label492.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label492.Location = new System.Drawing.Point(7, 2417);
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(244, 66);
            this.label492.TabIndex = 210;
            this.label492.Text = "Sec. 372AY - Mid-Shannon Tourism Infrastructure Investment Scheme: capital allow" +
    "ances in relation to construction or refurbishment of certain tourism infrastru" +
    "cture facilities";
            // 
            // label487
            // 
            this.label487.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label487.Location = new System.Drawing.Point(9, 2348);
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(244, 66);
            this.label487.TabIndex = 210;
            this.label487.Text = "Sec. 372AX - Mid-Shannon Tourism Infrastructure Investment Scheme: accelerated c" +
    "apital allowances in relation to construction or refurbishment of certain regis" +
    "tered holiday camps";
            // 
            // label482
            // 
            this.label482.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label482.Location = new System.Drawing.Point(9, 2302);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(244, 40);
            this.label482.TabIndex = 210;
            this.label482.Text = "Sec. 372AD - Town Renewal Areas: capital allowances in relation to construction " +
    "or refurbishment of certain commercial premises";
            // 
            // label477
            // 
            this.label477.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label477.Location = new System.Drawing.Point(9, 2246);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(244, 52);
            this.label477.TabIndex = 210;
            this.label477.Text = "Sec. 372AC - Town Renewal Areas: accelerated capital allowances in relation to c" +
    "onstruction or refurbishment of certain industrial buildings or structures";
            // 
            // label472
            // 
            this.label472.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label472.Location = new System.Drawing.Point(9, 2200);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(244, 40);
            this.label472.TabIndex = 210;
            this.label472.Text = "Sec. 372W - Park-and-Ride Scheme: capital allowances in relation to construction" +
    " or refurbishment of certain commercial premises";
            // 
            // label467
            // 
            this.label467.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label467.Location = new System.Drawing.Point(10, 2157);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(244, 42);
            this.label467.TabIndex = 210;
            this.label467.Text = "Sec. 372V - Park-and-Ride Facilities: capital allowances in relation to constru" +
    "ction or refurbishment";
            // 
            // label462
            // 
            this.label462.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label462.Location = new System.Drawing.Point(10, 2109);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(251, 42);
            this.label462.TabIndex = 210;
            this.label462.Text = "Sec. 372N - Qualifying Rural Areas: capital allowances in relation to constructi" +
    "on or refurbishment of certain commercial premises";
            // 
            // label457
            // 
            this.label457.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label457.Location = new System.Drawing.Point(10, 2052);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(251, 52);
            this.label457.TabIndex = 210;
            this.label457.Text = "Sec. 372M - Qualifying Rural Areas: accelerated capital allowances in relation t" +
    "o construction or refurbishment of certain industrial buildings or structures";
            // 
            // label452
            // 
            this.label452.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label452.Location = new System.Drawing.Point(10, 1994);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(251, 52);
            this.label452.TabIndex = 210;
            this.label452.Text = "Sec. 372D - Qualifying Areas and Living-Over-the-Shop Scheme: capital allowances" +
    " in relation to construction of refurbishment of certain commercial premises";
            // 
            // label447
            // 
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.Location = new System.Drawing.Point(10, 1937);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(251, 54);
            this.label447.TabIndex = 210;
            this.label447.Text = "Sec. 372C - Qualifying Areas: accelerated capital allowances in relation to cons" +
    "truction of refurbishment of certain industrial buildings or structures";
            // 
            // label442
            // 
            this.label442.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label442.Location = new System.Drawing.Point(10, 1890);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(251, 42);
            this.label442.TabIndex = 210;
            this.label442.Text = "Sec. 354 - Qualifying Resort Areas: double rent allowance in respect of rent paid" +
    " for certain business premises";
            // 
            // label437
            // 
            this.label437.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.Location = new System.Drawing.Point(10, 1839);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(251, 42);
            this.label437.TabIndex = 210;
            this.label437.Text = "Sec. 353 - Qualifying Resort Areas: capital allowances in relation to constructi" +
    "on or refurbishment of certain commercial premises";
            // 
            // label432
            // 
            this.label432.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label432.Location = new System.Drawing.Point(10, 1779);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(244, 55);
            this.label432.TabIndex = 210;
            this.label432.Text = "Sec. 352 - Qualifying Resort Areas: accelerated capital allowances in relation t" +
    "o construction or refurbishment of certain industrial buildings or structures";
            // 
            // label427
            // 
            this.label427.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label427.Location = new System.Drawing.Point(10, 1723);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(244, 53);
            this.label427.TabIndex = 210;
            this.label427.Text = "Sec. 345 - Urban Renewal Scheme, Enterprise Areas and Multi-Storey Car Parks: do" +
    "uble rent allowance in respect of rent paid for certain business premises";
            // 
            // label422
            // 
            this.label422.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label422.Location = new System.Drawing.Point(10, 1681);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(214, 40);
            this.label422.TabIndex = 210;
            this.label422.Text = "Sec. 344 - Multi-Storey Car Parks: capital allowances in relation to construction" +
    " or refurbishment";
            // 
            // label417
            // 
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(10, 1636);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(243, 40);
            this.label417.TabIndex = 210;
            this.label417.Text = "Sec. 343 - Enterprise Area: capital allowances in relation to construction or re" +
    "furbishment of certain buildings or structures";
            // 
            // label412
            // 
            this.label412.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label412.Location = new System.Drawing.Point(10, 1576);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(243, 54);
            this.label412.TabIndex = 210;
            this.label412.Text = "Sec. 342 - Urban Renewal Scheme and Designated Streets Scheme:capital allowances" +
    " in relation to construction of refurbishment of certain commercial premises";
            // 
            // label407
            // 
            this.label407.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label407.Location = new System.Drawing.Point(10, 1506);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(243, 66);
            this.label407.TabIndex = 210;
            this.label407.Text = "Sec. 341 - Urban Renewal Scheme and Designated Streets Scheme: accelerated capit" +
    "al allowances in relation to construction of refurbishment of certain industria" +
    "l buildings or structures";
            // 
            // label402
            // 
            this.label402.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label402.Location = new System.Drawing.Point(10, 1461);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(243, 39);
            this.label402.TabIndex = 210;
            this.label402.Text = "Sec. 333 - Temple Bar Area: double rent allowance in respect of rent paid for ce" +
    "rtain business premises";
            // 
            // label397
            // 
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.Location = new System.Drawing.Point(10, 1416);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(243, 39);
            this.label397.TabIndex = 210;
            this.label397.Text = "Sec. 332 - Temple Bar Area: capital allowances in relation to construction or re" +
    "furbishment of certain commercial premises";
            // 
            // label392
            // 
            this.label392.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label392.Location = new System.Drawing.Point(10, 1358);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(221, 53);
            this.label392.TabIndex = 210;
            this.label392.Text = "Sec. 331 - Temple Bar Area: accelerated capital allowances in relation to constr" +
    "uction or refurbishment of certain industrial buildings or structures";
            // 
            // label387
            // 
            this.label387.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label387.Location = new System.Drawing.Point(10, 1315);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(221, 42);
            this.label387.TabIndex = 210;
            this.label387.Text = "Sec. 324 - Customs House Dock Area: double rent allowance in respect of rent pai" +
    "d for certain business premises";
            // 
            // label382
            // 
            this.label382.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label382.Location = new System.Drawing.Point(10, 1271);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(221, 42);
            this.label382.TabIndex = 210;
            this.label382.Text = "Sec. 323 - Customs House Dock Area: capital allowances in relation to the constr" +
    "uction of certain commercial premises";
            // 
            // label377
            // 
            this.label377.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label377.Location = new System.Drawing.Point(10, 1226);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(249, 40);
            this.label377.TabIndex = 210;
            this.label377.Text = "Sec. 305(1) - income tax: manner of granting, and effect of, allowances made by " +
    "means of discharge or repayment of tax";
            // 
            // label315
            // 
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.Location = new System.Drawing.Point(12, 1169);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(249, 27);
            this.label315.TabIndex = 210;
            this.label315.Text = "Holiday Camps written-off at 15% rate and Holiday Cottages (Sec. 268(3))";
            // 
            // label308
            // 
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(12, 1122);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(249, 16);
            this.label308.TabIndex = 210;
            this.label308.Text = "Specialist Palliative Care Units (Sec. 268(1)(m))";
            // 
            // label305
            // 
            this.label305.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.Location = new System.Drawing.Point(12, 1100);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(249, 16);
            this.label305.TabIndex = 210;
            this.label305.Text = "Mental Health Centres (Sec. 268(1)(l))";
            // 
            // label300
            // 
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(12, 1078);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(249, 16);
            this.label300.TabIndex = 210;
            this.label300.Text = "Sports Injury Clinics (Sec. 268(1)(k))";
            // 
            // label295
            // 
            this.label295.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.Location = new System.Drawing.Point(12, 1051);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(249, 16);
            this.label295.TabIndex = 210;
            this.label295.Text = "Hospitals (Sec. 268(1)(j))";
            // 
            // label290
            // 
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.Location = new System.Drawing.Point(12, 1030);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(249, 16);
            this.label290.TabIndex = 210;
            this.label290.Text = "Convalescent Homes (Sec. 268(1)(i))";
            // 
            // label285
            // 
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.Location = new System.Drawing.Point(12, 987);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(249, 41);
            this.label285.TabIndex = 210;
            this.label285.Text = "Residential Units attached to nursing homes written-off at either 10% or 15% ra" +
    "tes (Sec. 268(1)(g) by virtue of Sec. 268(3B))";
            // 
            // label280
            // 
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.Location = new System.Drawing.Point(12, 964);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(249, 17);
            this.label280.TabIndex = 210;
            this.label280.Text = "Nursing Homes (Sec. 268(1)(g))";
            // 
            // label275
            // 
            this.label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.Location = new System.Drawing.Point(12, 940);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(249, 17);
            this.label275.TabIndex = 210;
            this.label275.Text = "Hotels written-off at 15% rate(Sec. 268(1)(d))";
            // 
            // label272
            // 
            this.label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label272.Location = new System.Drawing.Point(12, 911);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(249, 30);
            this.label272.TabIndex = 210;
            this.label272.Text = "Sec. 274 - balancing allowances in respect of capital expenditure on:";
            // 
            // label270
            // 
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.Location = new System.Drawing.Point(12, 869);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(249, 42);
            this.label270.TabIndex = 210;
            this.label270.Text = "Sec. 273- acceleration of writing -down allowances in respect of certain expendi" +
    "ture on certain industrial buildings or structures";
            // 
            // label367
            // 
            this.label367.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label367.Location = new System.Drawing.Point(12, 838);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(249, 27);
            this.label367.TabIndex = 210;
            this.label367.Text = "Holiday Camps written-off at 15% rate and Holiday Cottages (Sec. 268(3))";
            // 
            // label372
            // 
            this.label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.Location = new System.Drawing.Point(12, 1198);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(250, 26);
            this.label372.TabIndex = 210;
            this.label372.Text = "Sec. 304(4) - income tax: allowances and charges in taxing a trade, etc.";
            // 
            // label265
            // 
            this.label265.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label265.Location = new System.Drawing.Point(10, 777);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(247, 16);
            this.label265.TabIndex = 210;
            this.label265.Text = "Specialist Palliative Care Units (Sec. 268(1)(m))";
            // 
            // label362
            // 
            this.label362.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.Location = new System.Drawing.Point(10, 751);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(221, 16);
            this.label362.TabIndex = 210;
            this.label362.Text = "Mental Health Centres (Sec. 268(1)(l))";
            // 
            // label357
            // 
            this.label357.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.Location = new System.Drawing.Point(10, 726);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(221, 16);
            this.label357.TabIndex = 210;
            this.label357.Text = "Sports Injury Clinics (Sec. 268(1)(k))";
            // 
            // label352
            // 
            this.label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.Location = new System.Drawing.Point(10, 701);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(221, 16);
            this.label352.TabIndex = 210;
            this.label352.Text = "Hospitals (Sec. 268(1)(j))";
            // 
            // label342
            // 
            this.label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.Location = new System.Drawing.Point(10, 632);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(226, 39);
            this.label342.TabIndex = 210;
            this.label342.Text = "Residential Units attached to nursing homes written-off at either 10% or 15% ra" +
    "tes (Sec.268(1)(g) by virtue of Sec.268(3B))";
            // 
            // label347
            // 
            this.label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.Location = new System.Drawing.Point(10, 678);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(221, 16);
            this.label347.TabIndex = 210;
            this.label347.Text = "Convalescent Homes (Sec. 268(1)(i))";
            // 
            // label337
            // 
            this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label337.Location = new System.Drawing.Point(10, 611);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(161, 18);
            this.label337.TabIndex = 210;
            this.label337.Text = "Nursing Homes (sec.268(1)(g))";
            // 
            // label331
            // 
            this.label331.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label331.Location = new System.Drawing.Point(10, 588);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(247, 18);
            this.label331.TabIndex = 210;
            this.label331.Text = "Hotels written-off at 15% rate (Sec.268(1)(d))";
            // 
            // label336
            // 
            this.label336.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label336.Location = new System.Drawing.Point(10, 559);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(247, 26);
            this.label336.TabIndex = 210;
            this.label336.Text = "Sec.272 - writing-down allowances in respect of capital expenditure on:";
            // 
            // label326
            // 
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.Location = new System.Drawing.Point(10, 528);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(247, 26);
            this.label326.TabIndex = 210;
            this.label326.Text = "Sec.253 - relief for interest paid on loans used to acquire an interest in a par" +
    "tnership";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 462);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(242, 27);
            this.label34.TabIndex = 210;
            this.label34.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a com" +
    "pany";
            // 
            // label321
            // 
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(10, 496);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(242, 27);
            this.label321.TabIndex = 210;
            this.label321.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a com" +
    "pany Sec.250";
            // 
            // label316
            // 
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.Location = new System.Drawing.Point(10, 439);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(243, 19);
            this.label316.TabIndex = 210;
            this.label316.Text = "Sec.234 - exempt income from patent royalties";
            this.label316.Click += new System.EventHandler(this.label316_Click);
            // 
            // label271
            // 
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.Location = new System.Drawing.Point(10, 241);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(232, 32);
            this.label271.TabIndex = 210;
            this.label271.Text = "Sec.195 - exempt income, profits or gains of artists, writers or composers from" +
    ":";
            // 
            // label306
            // 
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.Location = new System.Drawing.Point(10, 407);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(250, 28);
            this.label306.TabIndex = 210;
            this.label306.Text = "Sec.232 - exempt profits from occupation of woodlands";
            // 
            // label266
            // 
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.Location = new System.Drawing.Point(10, 210);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(232, 29);
            this.label266.TabIndex = 210;
            this.label266.Text = "Sec.143 - dividends and distributions out of income from certain mining operations" +
    "";
            // 
            // label296
            // 
            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.Location = new System.Drawing.Point(10, 379);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(199, 17);
            this.label296.TabIndex = 210;
            this.label296.Text = "Sculptures";
            // 
            // label291
            // 
            this.label291.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.Location = new System.Drawing.Point(10, 353);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(199, 17);
            this.label291.TabIndex = 210;
            this.label291.Text = "Paintings and other like pictures";
            // 
            // label261
            // 
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

    }
}
