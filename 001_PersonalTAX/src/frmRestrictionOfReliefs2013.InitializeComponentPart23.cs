using System;
using System.Linq;
using DevExpress.Utils;
using System.Windows.Forms;
namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        private void InitializeComponentPart23()
        {
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtsec256spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtsec256spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256spouse_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtsec256spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256spouse_ly.TabIndex = 204;
            this.txt_ringfencedirtsec256spouse_ly.TabStop = false;
            // 
            // txt_ringfencedirtspouse_ly
            // 
            this.txt_ringfencedirtspouse_ly.Location = new System.Drawing.Point(4, 19);
            this.txt_ringfencedirtspouse_ly.Name = "txt_ringfencedirtspouse_ly";
            this.txt_ringfencedirtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtspouse_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtspouse_ly.TabIndex = 204;
            this.txt_ringfencedirtspouse_ly.TabStop = false;
            this.panel6.Controls.Add(this.label126);
            this.panel6.Controls.Add(this.txt_caltotalringfenceself_cy);
            this.panel6.Controls.Add(this.txt_rfoffshoregaintax23self_cy);
            this.panel6.Controls.Add(this.txt_rfoffshorepayttax23self_cy);
            this.panel6.Controls.Add(this.txt_rfoffshorepayttax20self_cy);
            this.panel6.Controls.Add(this.txt_rfflpgaintax23self_cy);
            this.panel6.Controls.Add(this.txt_rfflppayttax23self_cy);
            this.panel6.Controls.Add(this.txt_rfflppayttax20self_cy);
            this.panel6.Controls.Add(this.txt_ringfenceeudirtself_cy);
            this.panel6.Controls.Add(this.txt_ringfencedirtsec256self_cy);
            this.panel6.Controls.Add(this.txt_ringfencedirtself_cy);
            this.panel6.Location = new System.Drawing.Point(380, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(117, 381); 
            this.panel6.TabIndex = 209;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(0, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(79, 13);
            this.label126.TabIndex = 206;
            this.label126.Text = "Current Year";
            // 
            // txt_caltotalringfenceself_cy
            // 
            this.txt_caltotalringfenceself_cy.Location = new System.Drawing.Point(3, 358);
            this.txt_caltotalringfenceself_cy.Name = "txt_caltotalringfenceself_cy";
            this.txt_caltotalringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caltotalringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caltotalringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfenceself_cy.Properties.ReadOnly = true;
            this.txt_caltotalringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfenceself_cy.TabIndex = 10;
            this.txt_caltotalringfenceself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_caltotalringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_caltotalringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_caltotalringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshoregaintax23self_cy
            // 
            this.txt_rfoffshoregaintax23self_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_rfoffshoregaintax23self_cy.Name = "txt_rfoffshoregaintax23self_cy";
            this.txt_rfoffshoregaintax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23self_cy.TabIndex = 9;
            this.txt_rfoffshoregaintax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshoregaintax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshoregaintax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshoregaintax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax23self_cy
            // 
            this.txt_rfoffshorepayttax23self_cy.Location = new System.Drawing.Point(3, 294);
            this.txt_rfoffshorepayttax23self_cy.Name = "txt_rfoffshorepayttax23self_cy";
            this.txt_rfoffshorepayttax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23self_cy.TabIndex = 8;
            this.txt_rfoffshorepayttax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax20self_cy
            // 
            this.txt_rfoffshorepayttax20self_cy.Location = new System.Drawing.Point(3, 257);
            this.txt_rfoffshorepayttax20self_cy.Name = "txt_rfoffshorepayttax20self_cy";
            this.txt_rfoffshorepayttax20self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20self_cy.TabIndex = 7;
            this.txt_rfoffshorepayttax20self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax20self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax20self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax20self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflpgaintax23self_cy
            // 
            this.txt_rfflpgaintax23self_cy.Location = new System.Drawing.Point(3, 222);
            this.txt_rfflpgaintax23self_cy.Name = "txt_rfflpgaintax23self_cy";
            this.txt_rfflpgaintax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflpgaintax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23self_cy.TabIndex = 6;
            this.txt_rfflpgaintax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflpgaintax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflpgaintax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflpgaintax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax23self_cy
            // 
            this.txt_rfflppayttax23self_cy.Location = new System.Drawing.Point(3, 187);
            this.txt_rfflppayttax23self_cy.Name = "txt_rfflppayttax23self_cy";
            this.txt_rfflppayttax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23self_cy.TabIndex = 5;
            this.txt_rfflppayttax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax20self_cy
            // 
            this.txt_rfflppayttax20self_cy.Location = new System.Drawing.Point(3, 151);
            this.txt_rfflppayttax20self_cy.Name = "txt_rfflppayttax20self_cy";
            this.txt_rfflppayttax20self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax20self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax20self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20self_cy.TabIndex = 4;
            this.txt_rfflppayttax20self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax20self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax20self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax20self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfenceeudirtself_cy
            // 
            this.txt_ringfenceeudirtself_cy.Location = new System.Drawing.Point(3, 110);
            this.txt_ringfenceeudirtself_cy.Name = "txt_ringfenceeudirtself_cy";
            this.txt_ringfenceeudirtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfenceeudirtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfenceeudirtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtself_cy.TabIndex = 3;
            this.txt_ringfenceeudirtself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfenceeudirtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfenceeudirtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfenceeudirtself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtsec256self_cy
            // 
            this.txt_ringfencedirtsec256self_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_ringfencedirtsec256self_cy.Name = "txt_ringfencedirtsec256self_cy";
            this.txt_ringfencedirtsec256self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256self_cy.TabIndex = 2;
            this.txt_ringfencedirtsec256self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtsec256self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtsec256self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtsec256self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtself_cy
            // 
            this.txt_ringfencedirtself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_ringfencedirtself_cy.Name = "txt_ringfencedirtself_cy";
            this.txt_ringfencedirtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtself_cy.TabIndex = 1;
            this.txt_ringfencedirtself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label125);
            this.panel5.Controls.Add(this.txt_caltotalringfenceself_ly);
            this.panel5.Controls.Add(this.txt_rfoffshoregaintax23self_ly);
            this.panel5.Controls.Add(this.txt_rfoffshorepayttax23self_ly);
            this.panel5.Controls.Add(this.txt_rfoffshorepayttax20self_ly);
            this.panel5.Controls.Add(this.txt_rfflpgaintax23self_ly);
            this.panel5.Controls.Add(this.txt_rfflppayttax23self_ly);
            this.panel5.Controls.Add(this.txt_rfflppayttax20self_ly);
            this.panel5.Controls.Add(this.txt_ringfenceeudirtself_ly);
            this.panel5.Controls.Add(this.txt_ringfencedirtsec256self_ly);
            this.panel5.Controls.Add(this.txt_ringfencedirtself_ly);
            this.panel5.Location = new System.Drawing.Point(259, 46);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 381);
            this.panel5.TabIndex = 208;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(0, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 205;
            this.label125.Text = "Last Year";
            // 
            // txt_caltotalringfenceself_ly
            // 
            this.txt_caltotalringfenceself_ly.Location = new System.Drawing.Point(2, 358);
            this.txt_caltotalringfenceself_ly.Name = "txt_caltotalringfenceself_ly";
            this.txt_caltotalringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfenceself_ly.Properties.ReadOnly = true;
            this.txt_caltotalringfenceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfenceself_ly.TabIndex = 202;
            this.txt_caltotalringfenceself_ly.TabStop = false;
            // 
            // txt_rfoffshoregaintax23self_ly
            // 
            this.txt_rfoffshoregaintax23self_ly.Location = new System.Drawing.Point(2, 331);
            this.txt_rfoffshoregaintax23self_ly.Name = "txt_rfoffshoregaintax23self_ly";
            this.txt_rfoffshoregaintax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23self_ly.TabIndex = 202;
            this.txt_rfoffshoregaintax23self_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax23self_ly
            // 
            this.txt_rfoffshorepayttax23self_ly.Location = new System.Drawing.Point(2, 294);
            this.txt_rfoffshorepayttax23self_ly.Name = "txt_rfoffshorepayttax23self_ly";
            this.txt_rfoffshorepayttax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23self_ly.TabIndex = 202;
            this.txt_rfoffshorepayttax23self_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax20self_ly
            // 
            this.txt_rfoffshorepayttax20self_ly.Location = new System.Drawing.Point(2, 257);
            this.txt_rfoffshorepayttax20self_ly.Name = "txt_rfoffshorepayttax20self_ly";
            this.txt_rfoffshorepayttax20self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax20self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax20self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax20self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20self_ly.TabIndex = 202;
            this.txt_rfoffshorepayttax20self_ly.TabStop = false;
            // 
            // txt_rfflpgaintax23self_ly
            // 
            this.txt_rfflpgaintax23self_ly.Location = new System.Drawing.Point(2, 222);
            this.txt_rfflpgaintax23self_ly.Name = "txt_rfflpgaintax23self_ly";
            this.txt_rfflpgaintax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflpgaintax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflpgaintax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflpgaintax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23self_ly.Properties.ReadOnly = true;
            this.txt_rfflpgaintax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23self_ly.TabIndex = 202;
            this.txt_rfflpgaintax23self_ly.TabStop = false;
            // 
            // txt_rfflppayttax23self_ly
            // 
            this.txt_rfflppayttax23self_ly.Location = new System.Drawing.Point(2, 187);
            this.txt_rfflppayttax23self_ly.Name = "txt_rfflppayttax23self_ly";
            this.txt_rfflppayttax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23self_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23self_ly.TabIndex = 202;
            this.txt_rfflppayttax23self_ly.TabStop = false;
            // 
            // txt_rfflppayttax20self_ly
            // 
            this.txt_rfflppayttax20self_ly.Location = new System.Drawing.Point(2, 152);
            this.txt_rfflppayttax20self_ly.Name = "txt_rfflppayttax20self_ly";
            this.txt_rfflppayttax20self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax20self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax20self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax20self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20self_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax20self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20self_ly.TabIndex = 202;
            this.txt_rfflppayttax20self_ly.TabStop = false;
            // 
            // txt_ringfenceeudirtself_ly
            // 
            this.txt_ringfenceeudirtself_ly.Location = new System.Drawing.Point(2, 110);
            this.txt_ringfenceeudirtself_ly.Name = "txt_ringfenceeudirtself_ly";
            this.txt_ringfenceeudirtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfenceeudirtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfenceeudirtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfenceeudirtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtself_ly.Properties.ReadOnly = true;
            this.txt_ringfenceeudirtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtself_ly.TabIndex = 202;
            this.txt_ringfenceeudirtself_ly.TabStop = false;
            // 
            // txt_ringfencedirtsec256self_ly
            // 
            this.txt_ringfencedirtsec256self_ly.Location = new System.Drawing.Point(2, 57);
            this.txt_ringfencedirtsec256self_ly.Name = "txt_ringfencedirtsec256self_ly";
            this.txt_ringfencedirtsec256self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtsec256self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtsec256self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256self_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtsec256self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256self_ly.TabIndex = 202;
            this.txt_ringfencedirtsec256self_ly.TabStop = false;
            // 
            // txt_ringfencedirtself_ly
            // 
            this.txt_ringfencedirtself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_ringfencedirtself_ly.Name = "txt_ringfencedirtself_ly";
            this.txt_ringfencedirtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtself_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtself_ly.TabIndex = 202;
            this.txt_ringfencedirtself_ly.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(579, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(123, 13);
            this.label26.TabIndex = 205;
            this.label26.Text = "Spouse/Civil Partner";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(370, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 205;
            this.label25.Text = "Self";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 407);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(46, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Totals";
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(10, 373);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(185, 29);
            this.label60.TabIndex = 200;
            this.label60.Text = "Offshore Fund gain taxed @ 33%\r\n(Sec.747E(1)(b)(ii))";
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(10, 340);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(212, 29);
            this.label55.TabIndex = 200;
            this.label55.Text = "Offshore Fund payment taxed @ 33%\r\n(Sec.747D(a)(i)(II)(B))";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 302);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(222, 29);
            this.label50.TabIndex = 200;
            this.label50.Text = "Offshore Fund payment taxed @ 30%\r\n(Sec.747D(a)(i)(I)(B))";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 267);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(204, 29);
            this.label45.TabIndex = 200;
            this.label45.Text = "Foreign Life Policy gain taxed @ 33%\r\n(Sec.730K(1)(b))";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(10, 232);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(232, 29);
            this.label40.TabIndex = 200;
            this.label40.Text = "Foreign Life Policy payment taxed @ 33%\r\n(Sec.730J(a)(i)(II)(B))";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(10, 196);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(218, 29);
            this.label35.TabIndex = 200;
            this.label35.Text = "Foreign Life Policy payment taxed @ 30%\r\n(Sec.730J(a)(i)(I))\r\n";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(222, 42);
            this.label30.TabIndex = 200;
            this.label30.Text = "Gross deposit interest which arises in a EU Member State other than the State\r\n(Sec.267M)";
            // 
            // label258
            // 
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.Location = new System.Drawing.Point(10, 97);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(230, 54);
            this.label258.TabIndex = 200;
            this.label258.Text = "Gross deposit interest received where a declaration was made under Sec. 256(1A) " +
    "or Sec. 2561(1B) relating to exemption or repayment (Sec. 261B)";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 30);
            this.label22.TabIndex = 200;
            this.label22.Text = "Deposit interest from which DIRT was deducted at 30% (Sec. 261(c)(i)(II))";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label108);
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(775, 24);
            this.panelControl5.TabIndex = 199;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label108 
            // 
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(3, 3);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(178, 20);
            this.label108.TabIndex = 93;
            this.label108.Text = "Income source";
            // 
            // pnl_RR1
            // 
            this.pnl_RR1.Controls.Add(this.pnl_Link);
            this.pnl_RR1.Controls.Add(this.panel4);
        }
    }
}
