/*
 * Sets layout, input masks and event handlers for the incapacitated-child and film-relief editors;
 * every child-date editor shares one Leave handler.
 */
using System.Drawing;
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2020
    {
        private void InitializeComponentPart24()
        {
            this.txt_incapacitatedchildppsn9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn9.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn9.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn9.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn9.TabIndex = 33;
            this.txt_incapacitatedchildppsn9.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn9_Leave);
            // 
            // txt_incapacitatedchildppsn8
            // 
            this.txt_incapacitatedchildppsn8.Location = new System.Drawing.Point(172, 167);
            this.txt_incapacitatedchildppsn8.Name = "txt_incapacitatedchildppsn8";
            this.txt_incapacitatedchildppsn8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn8.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn8.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn8.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn8.TabIndex = 31;
            this.txt_incapacitatedchildppsn8.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn8_Leave);
            // 
            // txt_incapacitatedchildppsn7
            // 
            this.txt_incapacitatedchildppsn7.Location = new System.Drawing.Point(172, 144);
            this.txt_incapacitatedchildppsn7.Name = "txt_incapacitatedchildppsn7";
            this.txt_incapacitatedchildppsn7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn7.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn7.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn7.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn7.TabIndex = 29;
            this.txt_incapacitatedchildppsn7.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn7_Leave);
            // 
            // txt_incapacitatedchildppsn6
            // 
            this.txt_incapacitatedchildppsn6.Location = new System.Drawing.Point(172, 121);
            this.txt_incapacitatedchildppsn6.Name = "txt_incapacitatedchildppsn6";
            this.txt_incapacitatedchildppsn6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn6.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn6.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn6.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn6.TabIndex = 27;
            this.txt_incapacitatedchildppsn6.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn6_Leave);
            // 
            // txt_incapacitatedchildppsn5
            // 
            this.txt_incapacitatedchildppsn5.Location = new System.Drawing.Point(172, 98);
            this.txt_incapacitatedchildppsn5.Name = "txt_incapacitatedchildppsn5";
            this.txt_incapacitatedchildppsn5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn5.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn5.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn5.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn5.TabIndex = 25;
            this.txt_incapacitatedchildppsn5.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn5_Leave);
            // 
            // txt_incapacitatedchildppsn4
            // 
            this.txt_incapacitatedchildppsn4.Location = new System.Drawing.Point(172, 75);
            this.txt_incapacitatedchildppsn4.Name = "txt_incapacitatedchildppsn4";
            this.txt_incapacitatedchildppsn4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn4.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn4.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn4.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn4.TabIndex = 23;
            this.txt_incapacitatedchildppsn4.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn4_Leave);
            // 
            // txt_incapacitatedchildppsn3
            // 
            this.txt_incapacitatedchildppsn3.Location = new System.Drawing.Point(172, 53);
            this.txt_incapacitatedchildppsn3.Name = "txt_incapacitatedchildppsn3";
            this.txt_incapacitatedchildppsn3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn3.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn3.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn3.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn3.TabIndex = 21;
            this.txt_incapacitatedchildppsn3.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn3_Leave);
            // 
            // txt_incapacitatedchildppsn2
            // 
            this.txt_incapacitatedchildppsn2.Location = new System.Drawing.Point(172, 31);
            this.txt_incapacitatedchildppsn2.Name = "txt_incapacitatedchildppsn2";
            this.txt_incapacitatedchildppsn2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn2.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn2.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn2.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn2.TabIndex = 19;
            this.txt_incapacitatedchildppsn2.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn2_Leave);
            // 
            // txt_incapacitatedchildppsn1
            // 
            this.txt_incapacitatedchildppsn1.Location = new System.Drawing.Point(172, 7);
            this.txt_incapacitatedchildppsn1.Name = "txt_incapacitatedchildppsn1";
            this.txt_incapacitatedchildppsn1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn1.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn1.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn1.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn1.TabIndex = 17;
            this.txt_incapacitatedchildppsn1.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn1_Leave);
            // 
            // dt_childdate10
            // 
            this.dt_childdate10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate10.Location = new System.Drawing.Point(5, 215);
            this.dt_childdate10.Name = "dt_childdate10";
            this.dt_childdate10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate10.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate10.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate10.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate10.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate9.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate9.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate9.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate9.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate8.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate8.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate8.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate8.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate7.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate7.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate7.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate6.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate6.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate5.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate5.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate5.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate4.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate4.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate4.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate3.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate3.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate3.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate2.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate2.Properties.Mask.ShowPlaceHolders = false;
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
            this.dt_childdate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate1.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate1.Properties.Mask.ShowPlaceHolders = false;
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
            this.txt_incapchildallowamt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_incapchildallowamt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_incapchildallowamt_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_incapchildallowamt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_incapchildallowamt_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_numincapchild_cy
            // 
            this.txt_numincapchild_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_numincapchild_cy.Name = "txt_numincapchild_cy";
            this.txt_numincapchild_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numincapchild_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numincapchild_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.EditMask = "#0";
            this.txt_numincapchild_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_numincapchild_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numincapchild_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_cy.TabIndex = 14;
            this.txt_numincapchild_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_numincapchild_cy.TextChanged += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
            this.txt_numincapchild_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_numincapchild_cy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_numincapchild_cy_KeyUp);
            this.txt_numincapchild_cy.Leave += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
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
            this.txt_incapchildallowamt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_numincapchild_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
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
            this.pnl_FilmRelief.Location = new System.Drawing.Point(6, 6443);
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
            this.label303.Location = new System.Drawing.Point(0, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(79, 13);
            this.label303.TabIndex = 206;
            this.label303.Text = "Current Year";
            // 
            // txt_FilmCertamountspouse10
            // 
            this.txt_FilmCertamountspouse10.Location = new System.Drawing.Point(2, 231);
            this.txt_FilmCertamountspouse10.Name = "txt_FilmCertamountspouse10";
            this.txt_FilmCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse10.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse10.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse10.TabIndex = 27;
            this.txt_FilmCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse9
            // 
            this.txt_FilmCertamountspouse9.Location = new System.Drawing.Point(2, 210);
            this.txt_FilmCertamountspouse9.Name = "txt_FilmCertamountspouse9";
            this.txt_FilmCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse9.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse9.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse9.TabIndex = 26;
            this.txt_FilmCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse8
            // 
            this.txt_FilmCertamountspouse8.Location = new System.Drawing.Point(2, 189);
            this.txt_FilmCertamountspouse8.Name = "txt_FilmCertamountspouse8";
            this.txt_FilmCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse8.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse8.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse8.TabIndex = 25;
            this.txt_FilmCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse7
            // 
            this.txt_FilmCertamountspouse7.Location = new System.Drawing.Point(2, 168);
            this.txt_FilmCertamountspouse7.Name = "txt_FilmCertamountspouse7";
            this.txt_FilmCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse7.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse7.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
        }

    }
}
