using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018
    {

        private void InitializeComponentPart8()
        {
            this.txt_lossspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossspouse_ly.Properties.ReadOnly = true;
            this.txt_lossspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossspouse_ly.TabIndex = 1;
            this.txt_lossspouse_ly.TabStop = false;
            // 
            // txt_previousgainsrolledoverspouse_ly
            // 
            this.txt_previousgainsrolledoverspouse_ly.Location = new System.Drawing.Point(1, 148);
            this.txt_previousgainsrolledoverspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_previousgainsrolledoverspouse_ly.Name = "txt_previousgainsrolledoverspouse_ly";
            this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverspouse_ly.Properties.ReadOnly = true;
            this.txt_previousgainsrolledoverspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_previousgainsrolledoverspouse_ly.TabIndex = 1;
            this.txt_previousgainsrolledoverspouse_ly.TabStop = false;
            this.txt_gainspouse_ly.Location = new System.Drawing.Point(1, 110);
            this.txt_gainspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainspouse_ly.Name = "txt_gainspouse_ly";
            this.txt_gainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainspouse_ly.Properties.ReadOnly = true;
            this.txt_gainspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_gainspouse_ly.TabIndex = 1;
            this.txt_gainspouse_ly.TabStop = false;
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label110);
            this.panelControl6.Location = new System.Drawing.Point(3, 0);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1092, 31);
            this.panelControl6.TabIndex = 196;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.ForeColor = System.Drawing.Color.White;
            this.label110.Location = new System.Drawing.Point(4, 4);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(297, 19);
            this.label110.TabIndex = 0;
            this.label110.Text = "Gains / losses / net chargeable gains";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txt_Amountgainrelievedunders604BSelf_cy);
            this.panel23.Controls.Add(this.txt_gainrelievedunders604a_cy);
            this.panel23.Controls.Add(this.label168);
            this.panel23.Controls.Add(this.txt_exemptionself_cy);
            this.panel23.Controls.Add(this.txt_losscarriedforwardself_cy);
            this.panel23.Controls.Add(this.txt_foreignlifehighrt_cy);
            this.panel23.Controls.Add(this.txt_chargeablegainself_cy);
            this.panel23.Controls.Add(this.txt_lossforwardself_cy);
            this.panel23.Controls.Add(this.txt_lossself_cy);
            this.panel23.Controls.Add(this.txt_previousgainsrolledoverself_cy);
            this.panel23.Controls.Add(this.txt_gainself_cy);
            this.panel23.Location = new System.Drawing.Point(513, 747);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(155, 476);
            this.panel23.TabIndex = 216;
            
            this.txt_Amountgainrelievedunders604BSelf_cy.Location = new System.Drawing.Point(3, 73);
            this.txt_Amountgainrelievedunders604BSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Amountgainrelievedunders604BSelf_cy.Name = "txt_Amountgainrelievedunders604BSelf_cy";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Amountgainrelievedunders604BSelf_cy.TabIndex = 22;
            this.txt_Amountgainrelievedunders604BSelf_cy.TabStop = false;
            // 
            // txt_gainrelievedunders604a_cy
            // 
            this.txt_gainrelievedunders604a_cy.Location = new System.Drawing.Point(3, 41);
            this.txt_gainrelievedunders604a_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainrelievedunders604a_cy.Name = "txt_gainrelievedunders604a_cy";
            this.txt_gainrelievedunders604a_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604a_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604a_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604a_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604a_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainrelievedunders604a_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainrelievedunders604a_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604a_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainrelievedunders604a_cy.TabIndex = 20;
            this.txt_gainrelievedunders604a_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainrelievedunders604a_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            this.txt_gainrelievedunders604a_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(0, 0);
            this.label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(97, 17);
            this.label168.TabIndex = 4;
            this.label168.Text = "Current Year";
            // 
            // txt_exemptionself_cy
            // 
            this.txt_exemptionself_cy.Location = new System.Drawing.Point(3, 275);
            this.txt_exemptionself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_exemptionself_cy.Name = "txt_exemptionself_cy";
            this.txt_exemptionself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionself_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_exemptionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exemptionself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_exemptionself_cy.TabIndex = 16;
            this.txt_exemptionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_exemptionself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_exemptionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_exemptionself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_losscarriedforwardself_cy
            // 
            this.txt_losscarriedforwardself_cy.Location = new System.Drawing.Point(3, 421);
            this.txt_losscarriedforwardself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_losscarriedforwardself_cy.Name = "txt_losscarriedforwardself_cy";
            this.txt_losscarriedforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losscarriedforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losscarriedforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_losscarriedforwardself_cy.TabIndex = 19;
            this.txt_losscarriedforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_losscarriedforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_losscarriedforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_losscarriedforwardself_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
            // 
            // txt_foreignlifehighrt_cy
            // 
            this.txt_foreignlifehighrt_cy.Location = new System.Drawing.Point(3, 392);
            this.txt_foreignlifehighrt_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifehighrt_cy.Name = "txt_foreignlifehighrt_cy";
            this.txt_foreignlifehighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifehighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifehighrt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrt_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifehighrt_cy.TabIndex = 18;
            this.txt_foreignlifehighrt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifehighrt_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_foreignlifehighrt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifehighrt_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeablegainself_cy
            // 
            this.txt_chargeablegainself_cy.Location = new System.Drawing.Point(3, 353);
            this.txt_chargeablegainself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainself_cy.Name = "txt_chargeablegainself_cy";
            this.txt_chargeablegainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainself_cy.TabIndex = 17;
            this.txt_chargeablegainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_chargeablegainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeablegainself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossforwardself_cy
            // 
            this.txt_lossforwardself_cy.Location = new System.Drawing.Point(3, 217);
            this.txt_lossforwardself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossforwardself_cy.Name = "txt_lossforwardself_cy";
            this.txt_lossforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossforwardself_cy.TabIndex = 15;
            this.txt_lossforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossforwardself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossself_cy
            // 
            this.txt_lossself_cy.Location = new System.Drawing.Point(3, 186);
            this.txt_lossself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossself_cy.Name = "txt_lossself_cy";
            this.txt_lossself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossself_cy.TabIndex = 14;
            this.txt_lossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossself_cy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lossself_cy_KeyDown);
            this.txt_lossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossself_cy.Leave += new System.EventHandler(this.txt_lossself_cy_Leave);
            // 
            // txt_previousgainsrolledoverself_cy
            // 
            this.txt_previousgainsrolledoverself_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_previousgainsrolledoverself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_previousgainsrolledoverself_cy.Name = "txt_previousgainsrolledoverself_cy";
            this.txt_previousgainsrolledoverself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_previousgainsrolledoverself_cy.TabIndex = 13;
            this.txt_previousgainsrolledoverself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_previousgainsrolledoverself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_previousgainsrolledoverself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_previousgainsrolledoverself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_gainself_cy
            // 
            this.txt_gainself_cy.Location = new System.Drawing.Point(3, 107);
            this.txt_gainself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainself_cy.Name = "txt_gainself_cy";
            this.txt_gainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainself_cy.TabIndex = 12;
            this.txt_gainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_gainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_gainself_cy.Leave += new System.EventHandler(this.txt_gainself_cy_Leave);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.txt_Amountgainrelievedunders604BSelf_ly);
            this.panel22.Controls.Add(this.txt_gainrelievedunders604a_ly);
            this.panel22.Controls.Add(this.label167);
            this.panel22.Controls.Add(this.txt_exemptionself_ly);
            this.panel22.Controls.Add(this.txt_losscarriedforwardself_ly);
            this.panel22.Controls.Add(this.txt_foreignlifehighrt_ly);
            this.panel22.Controls.Add(this.txt_chargeablegainself_ly);
            this.panel22.Controls.Add(this.txt_lossforwardself_ly);
            this.panel22.Controls.Add(this.txt_lossself_ly);
            this.panel22.Controls.Add(this.txt_previousgainsrolledoverself_ly);
            this.panel22.Controls.Add(this.txt_gainself_ly);
            this.panel22.Location = new System.Drawing.Point(349, 747);
            this.panel22.Margin = new System.Windows.Forms.Padding(4);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(153, 476);
            this.panel22.TabIndex = 400;
            
            this.txt_Amountgainrelievedunders604BSelf_ly.Location = new System.Drawing.Point(1, 73);
            this.txt_Amountgainrelievedunders604BSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Amountgainrelievedunders604BSelf_ly.Name = "txt_Amountgainrelievedunders604BSelf_ly";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_Amountgainrelievedunders604BSelf_ly.TabIndex = 23;
            this.txt_Amountgainrelievedunders604BSelf_ly.TabStop = false;
            // 
            // txt_gainrelievedunders604a_ly
            // 
            this.txt_gainrelievedunders604a_ly.Location = new System.Drawing.Point(0, 41);
            this.txt_gainrelievedunders604a_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainrelievedunders604a_ly.Name = "txt_gainrelievedunders604a_ly";
            this.txt_gainrelievedunders604a_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604a_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604a_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainrelievedunders604a_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainrelievedunders604a_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604a_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604a_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainrelievedunders604a_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604a_ly.Properties.ReadOnly = true;
            this.txt_gainrelievedunders604a_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_gainrelievedunders604a_ly.TabIndex = 3;
            this.txt_gainrelievedunders604a_ly.TabStop = false;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(-1, 0);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(72, 17);
            this.label167.TabIndex = 2;
            this.label167.Text = "Last Year";
            // 
            // txt_exemptionself_ly
            // 
            this.txt_exemptionself_ly.Location = new System.Drawing.Point(1, 275);
            this.txt_exemptionself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_exemptionself_ly.Name = "txt_exemptionself_ly";
            this.txt_exemptionself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exemptionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exemptionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            this.txt_exemptionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            this.txt_exemptionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_ly.Properties.Mask.EditMask = "#,###";
            this.txt_exemptionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionself_ly.Properties.ReadOnly = true;
            this.txt_exemptionself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_exemptionself_ly.TabIndex = 1;
            this.txt_exemptionself_ly.TabStop = false;
            // 
            // txt_losscarriedforwardself_ly
            // 
            this.txt_losscarriedforwardself_ly.Location = new System.Drawing.Point(1, 421);
            this.txt_losscarriedforwardself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_losscarriedforwardself_ly.Name = "txt_losscarriedforwardself_ly";
            this.txt_losscarriedforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_losscarriedforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardself_ly.Properties.ReadOnly = true;
            this.txt_losscarriedforwardself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_losscarriedforwardself_ly.TabIndex = 1;
            this.txt_losscarriedforwardself_ly.TabStop = false;
            // 
            // txt_foreignlifehighrt_ly
            // 
            this.txt_foreignlifehighrt_ly.Location = new System.Drawing.Point(1, 392);
            this.txt_foreignlifehighrt_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifehighrt_ly.Name = "txt_foreignlifehighrt_ly";
            this.txt_foreignlifehighrt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifehighrt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrt_ly.Properties.ReadOnly = true;
            this.txt_foreignlifehighrt_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifehighrt_ly.TabIndex = 1;
            this.txt_foreignlifehighrt_ly.TabStop = false;
            // 
            // txt_chargeablegainself_ly
            // 
            this.txt_chargeablegainself_ly.Location = new System.Drawing.Point(1, 353);
            this.txt_chargeablegainself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainself_ly.Name = "txt_chargeablegainself_ly";
            this.txt_chargeablegainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainself_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainself_ly.TabIndex = 1;
            this.txt_chargeablegainself_ly.TabStop = false;
            // 
            // txt_lossforwardself_ly
            // 
            this.txt_lossforwardself_ly.Location = new System.Drawing.Point(1, 217);
            this.txt_lossforwardself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossforwardself_ly.Name = "txt_lossforwardself_ly";
            this.txt_lossforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardself_ly.Properties.ReadOnly = true;
            this.txt_lossforwardself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossforwardself_ly.TabIndex = 1;
            this.txt_lossforwardself_ly.TabStop = false;
            // 
            // txt_lossself_ly
            // 
            this.txt_lossself_ly.Location = new System.Drawing.Point(1, 186);
            this.txt_lossself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossself_ly.Name = "txt_lossself_ly";
            this.txt_lossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossself_ly.Properties.ReadOnly = true;
            this.txt_lossself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossself_ly.TabIndex = 1;
            this.txt_lossself_ly.TabStop = false;
            // 
            // txt_previousgainsrolledoverself_ly
            // 
            this.txt_previousgainsrolledoverself_ly.Location = new System.Drawing.Point(1, 145);
            this.txt_previousgainsrolledoverself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_previousgainsrolledoverself_ly.Name = "txt_previousgainsrolledoverself_ly";
            this.txt_previousgainsrolledoverself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverself_ly.Properties.ReadOnly = true;
            this.txt_previousgainsrolledoverself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_previousgainsrolledoverself_ly.TabIndex = 1;
            this.txt_previousgainsrolledoverself_ly.TabStop = false;
            // 
            // txt_gainself_ly
            // 
            this.txt_gainself_ly.Location = new System.Drawing.Point(1, 107);
            this.txt_gainself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainself_ly.Name = "txt_gainself_ly";
            this.txt_gainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainself_ly.Properties.ReadOnly = true;
            this.txt_gainself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_gainself_ly.TabIndex = 1;
            this.txt_gainself_ly.TabStop = false;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(7, 853);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(297, 37);
            this.label56.TabIndex = 0;
            this.label56.Text = "Chargeable Gain/s (excluding Foreign Life Policies)";
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(5, 893);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(297, 37);
            this.label62.TabIndex = 0;
            this.label62.Text = "Previous Gain/s Rolled-over (now chargeable)";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(5, 931);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(155, 20);
            this.label65.TabIndex = 0;
            this.label65.Text = "Net Loss/es in 2018";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(7, 959);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(307, 63);
            this.label68.TabIndex = 0;
            this.label68.Text = "Amount of unused loss(es) from prior year(s) available for offset against chargeable\r\ngain(s) above";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(7, 1100);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(284, 38);
            this.label75.TabIndex = 0;
            this.label75.Text = "Net Chargeable Gain (excluding Foreign Life Policies)";
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(7, 1021);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
        }
    }
}
