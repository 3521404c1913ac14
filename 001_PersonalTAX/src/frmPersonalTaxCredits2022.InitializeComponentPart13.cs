/*
 * Lays out paired self and spouse numeric editors, euro and year labels, and wires their input
 * handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Net.Mail;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Only sets properties on existing controls, so every field it touches must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.TabIndex = 23;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_Spin);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_Leave);
            //
            // txt_SureAllowance_amtfiveyearsbeforeself
            //
            this.txt_SureAllowance_amtfiveyearsbeforeself.Location = new System.Drawing.Point(627, 645);
            this.txt_SureAllowance_amtfiveyearsbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtfiveyearsbeforeself.Name = "txt_SureAllowance_amtfiveyearsbeforeself";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtfiveyearsbeforeself.TabIndex = 10;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_Spin);
            this.txt_SureAllowance_amtfiveyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtfiveyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtfiveyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_Leave);
            //
            // label405
            //
            this.label405.AutoSize = true;
            this.label405.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label405.Location = new System.Drawing.Point(231, 650);
            this.label405.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(46, 21);
            this.label405.TabIndex = 254;
            this.label405.Text = "2014";
            //
            // label400
            //
            this.label400.AutoSize = true;
            this.label400.ForeColor = System.Drawing.Color.Green;
            this.label400.Location = new System.Drawing.Point(924, 598);
            this.label400.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(19, 21);
            this.label400.TabIndex = 251;
            this.label400.Text = "€";
            //
            // label401
            //
            this.label401.AutoSize = true;
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(603, 598);
            this.label401.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(19, 21);
            this.label401.TabIndex = 250;
            this.label401.Text = "€";
            //
            // txt_SureAllowance_amtfouryearsbeforespouse
            //
            this.txt_SureAllowance_amtfouryearsbeforespouse.Location = new System.Drawing.Point(951, 593);
            this.txt_SureAllowance_amtfouryearsbeforespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtfouryearsbeforespouse.Name = "txt_SureAllowance_amtfouryearsbeforespouse";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtfouryearsbeforespouse.TabIndex = 22;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_Spin);
            this.txt_SureAllowance_amtfouryearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtfouryearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtfouryearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_Leave);
            //
            // txt_SureAllowance_amtfouryearsbeforeself
            //
            this.txt_SureAllowance_amtfouryearsbeforeself.Location = new System.Drawing.Point(627, 593);
            this.txt_SureAllowance_amtfouryearsbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtfouryearsbeforeself.Name = "txt_SureAllowance_amtfouryearsbeforeself";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfouryearsbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtfouryearsbeforeself.TabIndex = 9;
            this.txt_SureAllowance_amtfouryearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_Spin);
            this.txt_SureAllowance_amtfouryearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtfouryearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtfouryearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_Leave);
            //
            // label402
            //
            this.label402.AutoSize = true;
            this.label402.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label402.Location = new System.Drawing.Point(231, 598);
            this.label402.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(46, 21);
            this.label402.TabIndex = 249;
            this.label402.Text = "2015";
            //
            // label397
            //
            this.label397.AutoSize = true;
            this.label397.ForeColor = System.Drawing.Color.Green;
            this.label397.Location = new System.Drawing.Point(924, 545);
            this.label397.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(19, 21);
            this.label397.TabIndex = 246;
            this.label397.Text = "€";
            //
            // label398
            //
            this.label398.AutoSize = true;
            this.label398.ForeColor = System.Drawing.Color.Green;
            this.label398.Location = new System.Drawing.Point(603, 545);
            this.label398.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(19, 21);
            this.label398.TabIndex = 245;
            this.label398.Text = "€";
            //
            // txt_SureAllowance_amtthreeyearsbeforespouse
            //
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Location = new System.Drawing.Point(951, 540);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Name = "txt_SureAllowance_amtthreeyearsbeforespouse";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.TabIndex = 21;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_Spin);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_Leave);
            //
            // txt_SureAllowance_amtthreeyearsbeforeself
            //
            this.txt_SureAllowance_amtthreeyearsbeforeself.Location = new System.Drawing.Point(627, 540);
            this.txt_SureAllowance_amtthreeyearsbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtthreeyearsbeforeself.Name = "txt_SureAllowance_amtthreeyearsbeforeself";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtthreeyearsbeforeself.TabIndex = 8;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_Spin);
            this.txt_SureAllowance_amtthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtthreeyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_Leave);
            //
            // label399
            //
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label399.Location = new System.Drawing.Point(231, 545);
            this.label399.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(46, 21);
            this.label399.TabIndex = 244;
            this.label399.Text = "2016";
            //
            // label394
            //
            this.label394.AutoSize = true;
            this.label394.ForeColor = System.Drawing.Color.Green;
            this.label394.Location = new System.Drawing.Point(924, 494);
            this.label394.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(19, 21);
            this.label394.TabIndex = 241;
            this.label394.Text = "€";
            //
            // label395
            //
            this.label395.AutoSize = true;
            this.label395.ForeColor = System.Drawing.Color.Green;
            this.label395.Location = new System.Drawing.Point(603, 494);
            this.label395.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(19, 21);
            this.label395.TabIndex = 240;
            this.label395.Text = "€";
            //
            // txt_SureAllowance_amttwoyearsbeforespouse
            //
            this.txt_SureAllowance_amttwoyearsbeforespouse.Location = new System.Drawing.Point(951, 489);
            this.txt_SureAllowance_amttwoyearsbeforespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amttwoyearsbeforespouse.Name = "txt_SureAllowance_amttwoyearsbeforespouse";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amttwoyearsbeforespouse.TabIndex = 20;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_Spin);
            this.txt_SureAllowance_amttwoyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amttwoyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amttwoyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_Leave);
            //
            // txt_SureAllowance_amttwoyearsbeforeself
            //
            this.txt_SureAllowance_amttwoyearsbeforeself.Location = new System.Drawing.Point(627, 489);
            this.txt_SureAllowance_amttwoyearsbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amttwoyearsbeforeself.Name = "txt_SureAllowance_amttwoyearsbeforeself";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttwoyearsbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amttwoyearsbeforeself.TabIndex = 7;
            this.txt_SureAllowance_amttwoyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_Spin);
            this.txt_SureAllowance_amttwoyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amttwoyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amttwoyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_Leave);
            //
            // label396
            //
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label396.Location = new System.Drawing.Point(231, 494);
            this.label396.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(46, 21);
            this.label396.TabIndex = 239;
            this.label396.Text = "2017";
            //
            // label391
            //
            this.label391.AutoSize = true;
            this.label391.ForeColor = System.Drawing.Color.Green;
            this.label391.Location = new System.Drawing.Point(924, 446);
            this.label391.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(19, 21);
            this.label391.TabIndex = 236;
            this.label391.Text = "€";
            //
            // label392
            //
            this.label392.AutoSize = true;
            this.label392.ForeColor = System.Drawing.Color.Green;
            this.label392.Location = new System.Drawing.Point(603, 446);
            this.label392.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(19, 21);
            this.label392.TabIndex = 235;
            this.label392.Text = "€";
            //
            // txt_SureAllowance_amtoneyearbeforespouse
            //
            this.txt_SureAllowance_amtoneyearbeforespouse.Location = new System.Drawing.Point(951, 441);
            this.txt_SureAllowance_amtoneyearbeforespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtoneyearbeforespouse.Name = "txt_SureAllowance_amtoneyearbeforespouse";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtoneyearbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtoneyearbeforespouse.TabIndex = 19;
            this.txt_SureAllowance_amtoneyearbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_Spin);
            this.txt_SureAllowance_amtoneyearbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_TextChanged);
            this.txt_SureAllowance_amtoneyearbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_KeyPress);
            this.txt_SureAllowance_amtoneyearbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_Leave);
            //
            // txt_SureAllowance_amtoneyearbeforeself
            //
            this.txt_SureAllowance_amtoneyearbeforeself.Location = new System.Drawing.Point(627, 441);
            this.txt_SureAllowance_amtoneyearbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtoneyearbeforeself.Name = "txt_SureAllowance_amtoneyearbeforeself";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtoneyearbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtoneyearbeforeself.TabIndex = 6;
            this.txt_SureAllowance_amtoneyearbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtoneyearbeforeself_Spin);
            this.txt_SureAllowance_amtoneyearbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforeself_TextChanged);
            this.txt_SureAllowance_amtoneyearbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtoneyearbeforeself_KeyPress);
            this.txt_SureAllowance_amtoneyearbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforeself_Leave);
            //
            // label393
            //
            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.Location = new System.Drawing.Point(231, 446);
            this.label393.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(46, 21);
            this.label393.TabIndex = 234;
            this.label393.Text = "2018";
            //
            // label390
            //
            this.label390.AutoSize = true;
            this.label390.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label390.Location = new System.Drawing.Point(24, 395);
            this.label390.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(278, 21);
            this.label390.TabIndex = 231;
            this.label390.Text = "(vi) Amounts to be relieved against:";
            //
            // label385
            //
            this.label385.AutoSize = true;
            this.label385.ForeColor = System.Drawing.Color.Green;
            this.label385.Location = new System.Drawing.Point(924, 337);
            this.label385.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(19, 21);
            this.label385.TabIndex = 230;
            this.label385.Text = "€";
            //
            // label387
            //
            this.label387.AutoSize = true;
            this.label387.ForeColor = System.Drawing.Color.Green;
            this.label387.Location = new System.Drawing.Point(603, 337);
            this.label387.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(19, 21);
            this.label387.TabIndex = 229;
            this.label387.Text = "€";
            //
            // txt_SureAllowance_amttotaldeductspouse
            //
            this.txt_SureAllowance_amttotaldeductspouse.Location = new System.Drawing.Point(951, 332);
            this.txt_SureAllowance_amttotaldeductspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amttotaldeductspouse.Name = "txt_SureAllowance_amttotaldeductspouse";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttotaldeductspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amttotaldeductspouse.TabIndex = 18;
            this.txt_SureAllowance_amttotaldeductspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttotaldeductspouse_Spin);
            this.txt_SureAllowance_amttotaldeductspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttotaldeductspouse_TextChanged);
            this.txt_SureAllowance_amttotaldeductspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttotaldeductspouse_KeyPress);
            this.txt_SureAllowance_amttotaldeductspouse.Leave += new System.EventHandler(this.txt_SureAllowance_amttotaldeductspouse_Leave);
            //
            // txt_SureAllowance_amttotaldeductself
            //
            this.txt_SureAllowance_amttotaldeductself.Location = new System.Drawing.Point(627, 332);
            this.txt_SureAllowance_amttotaldeductself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amttotaldeductself.Name = "txt_SureAllowance_amttotaldeductself";
            this.txt_SureAllowance_amttotaldeductself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttotaldeductself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttotaldeductself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttotaldeductself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttotaldeductself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttotaldeductself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttotaldeductself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amttotaldeductself.TabIndex = 5;
            this.txt_SureAllowance_amttotaldeductself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttotaldeductself_Spin);
            this.txt_SureAllowance_amttotaldeductself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttotaldeductself_TextChanged);
            this.txt_SureAllowance_amttotaldeductself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttotaldeductself_KeyPress);
            this.txt_SureAllowance_amttotaldeductself.Leave += new System.EventHandler(this.txt_SureAllowance_amttotaldeductself_Leave);
            //
            // label388
            //
            this.label388.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label388.Location = new System.Drawing.Point(24, 337);
            this.label388.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(495, 42);
            this.label388.TabIndex = 228;
            this.label388.Text = "(v) Amount to be treated as a deduction from Total Income in 2019 (Max qualifying relief = €100,000)";
            //
            // label381
            //
            this.label381.AutoSize = true;
            this.label381.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label381.Location = new System.Drawing.Point(26, 293);
            this.label381.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(397, 21);
            this.label381.TabIndex = 225;
            this.label381.Text = "(iv) Date of the “Statement of Qualification (SURE)”";
            //
            // txt_SureAllowance_taxnumberspouse
            //
            this.txt_SureAllowance_taxnumberspouse.Location = new System.Drawing.Point(951, 241);
            this.txt_SureAllowance_taxnumberspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_taxnumberspouse.Name = "txt_SureAllowance_taxnumberspouse";
            this.txt_SureAllowance_taxnumberspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_taxnumberspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_taxnumberspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_taxnumberspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_taxnumberspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_taxnumberspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_taxnumberspouse.Properties.MaxLength = 10;
            this.txt_SureAllowance_taxnumberspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_taxnumberspouse.TabIndex = 16;
            this.txt_SureAllowance_taxnumberspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberspouse_Spin);
            this.txt_SureAllowance_taxnumberspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_taxnumberspouse_TextChanged);
            this.txt_SureAllowance_taxnumberspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_taxnumberspouse_KeyPress);
            //
            // txt_SureAllowance_taxnumberself
            //
            this.txt_SureAllowance_taxnumberself.Location = new System.Drawing.Point(627, 241);
            this.txt_SureAllowance_taxnumberself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_taxnumberself.Name = "txt_SureAllowance_taxnumberself";
            this.txt_SureAllowance_taxnumberself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_taxnumberself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_taxnumberself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_taxnumberself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_taxnumberself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_taxnumberself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_taxnumberself.Properties.MaxLength = 10;
            this.txt_SureAllowance_taxnumberself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_taxnumberself.TabIndex = 3;
            this.txt_SureAllowance_taxnumberself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberself_Spin);
            this.txt_SureAllowance_taxnumberself.TextChanged += new System.EventHandler(this.txt_SureAllowance_taxnumberself_TextChanged);
            this.txt_SureAllowance_taxnumberself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_taxnumberself_KeyPress);
            //
            // label389
            //
            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.Location = new System.Drawing.Point(26, 246);
            this.label389.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(528, 21);
            this.label389.TabIndex = 222;
            this.label389.Text = "(iii) Tax reference number of company in which investment was made";
            //
            // txt_SureAllowance_companyspouse
            //
            this.txt_SureAllowance_companyspouse.Location = new System.Drawing.Point(951, 195);
            this.txt_SureAllowance_companyspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_companyspouse.Name = "txt_SureAllowance_companyspouse";
            this.txt_SureAllowance_companyspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyspouse.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_companyspouse.TabIndex = 15;
            this.txt_SureAllowance_companyspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyspouse_Spin);
            this.txt_SureAllowance_companyspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyspouse_TextChanged);
            this.txt_SureAllowance_companyspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyspouse_KeyPress);
            //
            // txt_SureAllowance_companyself
            //
            this.txt_SureAllowance_companyself.Location = new System.Drawing.Point(627, 195);
            this.txt_SureAllowance_companyself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_companyself.Name = "txt_SureAllowance_companyself";
            this.txt_SureAllowance_companyself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyself.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_companyself.TabIndex = 2;
            this.txt_SureAllowance_companyself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyself_Spin);
            this.txt_SureAllowance_companyself.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyself_TextChanged);
            this.txt_SureAllowance_companyself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyself_KeyPress);
            //
            // label386
            //
            this.label386.AutoSize = true;
            this.label386.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label386.Location = new System.Drawing.Point(24, 200);
            this.label386.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(404, 21);
            this.label386.TabIndex = 217;
            this.label386.Text = "(ii) Name of company in which investment was made";
            //
            // label370
            //
            this.label370.AutoSize = true;
            this.label370.ForeColor = System.Drawing.Color.Green;
            this.label370.Location = new System.Drawing.Point(924, 153);
            this.label370.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(19, 21);
            this.label370.TabIndex = 214;
            this.label370.Text = "€";
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(603, 153);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(19, 21);
            this.label63.TabIndex = 213;
            this.label63.Text = "€";
            //
            // txt_SureAllowance_amtelispouse
            //
            this.txt_SureAllowance_amtelispouse.Location = new System.Drawing.Point(951, 148);
            this.txt_SureAllowance_amtelispouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amtelispouse.Name = "txt_SureAllowance_amtelispouse";
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtelispouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtelispouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtelispouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtelispouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtelispouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amtelispouse.TabIndex = 14;
            this.txt_SureAllowance_amtelispouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtelispouse_Spin);
            this.txt_SureAllowance_amtelispouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtelispouse_TextChanged);
            this.txt_SureAllowance_amtelispouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtelispouse_KeyPress);
            //
            // txt_SureAllowance_amteliself
            //
            this.txt_SureAllowance_amteliself.Location = new System.Drawing.Point(627, 148);
            this.txt_SureAllowance_amteliself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SureAllowance_amteliself.Name = "txt_SureAllowance_amteliself";
            this.txt_SureAllowance_amteliself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amteliself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amteliself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amteliself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amteliself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amteliself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amteliself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amteliself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amteliself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amteliself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amteliself.Size = new System.Drawing.Size(168, 26);
            this.txt_SureAllowance_amteliself.TabIndex = 1;
            this.txt_SureAllowance_amteliself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_SureAllowance_amteliself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amteliself_TextChanged);
            this.txt_SureAllowance_amteliself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            //
            // label378
            //
            this.label378.AutoSize = true;
            this.label378.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label378.Location = new System.Drawing.Point(998, 104);
            this.label378.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(73, 21);
            this.label378.TabIndex = 210;
        }
    }
}
