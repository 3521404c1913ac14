/*
 * Sets up numeric relief boxes: current-year ones editable with shared handlers, last-year ones
 * read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
		public partial class frmRestrictionOfReliefs2011 : frm_Master
		{
			/// <summary>
			/// Every control field used here must already be created before this runs.
			/// </summary>
			private void InitializeComponentPart16()
			{
				this.txt_greyhoundfeeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_greyhoundfeeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_greyhoundfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_greyhoundfeeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_greyhoundfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_greyhoundfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
				this.txt_greyhoundfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_greyhoundfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_greyhoundfeeusedspouse_cy.TabIndex = 83;
				this.txt_greyhoundfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_greyhoundfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_greyhoundfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_greyhoundfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_stallionfeeusedspouse_cy
				// 
				this.txt_stallionfeeusedspouse_cy.Location = new System.Drawing.Point(3, 25);
				this.txt_stallionfeeusedspouse_cy.Name = "txt_stallionfeeusedspouse_cy";
				this.txt_stallionfeeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_stallionfeeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_stallionfeeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_stallionfeeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_stallionfeeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_stallionfeeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_stallionfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_stallionfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
				this.txt_stallionfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_stallionfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_stallionfeeusedspouse_cy.TabIndex = 82;
				this.txt_stallionfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_stallionfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_stallionfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_stallionfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// panel47
				// 
				this.panel47.Controls.Add(this.label238);
				this.panel47.Controls.Add(this.txt_exminingusedsec143spouse_ly);
				this.panel47.Controls.Add(this.txt_exprofwoodlandusedspouse_ly);
				this.panel47.Controls.Add(this.txt_exminingusedspouse_ly);
				this.panel47.Controls.Add(this.txt_exsculptureusedspouse_ly);
				this.panel47.Controls.Add(this.txt_expaintingusedspouse_ly);
				this.panel47.Controls.Add(this.txt_expatentusedspouse_ly);
				this.panel47.Controls.Add(this.txt_exmusicalusedspouse_ly);
				this.panel47.Controls.Add(this.txt_explayusedspouse_ly);
				this.panel47.Controls.Add(this.txt_exbookusedspouse_ly);
				this.panel47.Controls.Add(this.txt_woodlandfeeusedspouse_ly);
				this.panel47.Controls.Add(this.txt_greyhoundfeeusedspouse_ly);
				this.panel47.Controls.Add(this.txt_stallionfeeusedspouse_ly);
				this.panel47.Location = new System.Drawing.Point(530, 53);
				this.panel47.Name = "panel47";
				this.panel47.Size = new System.Drawing.Size(117, 377);
				this.panel47.TabIndex = 400;
				// 
				// label238
				// 
				this.label238.AutoSize = true;
				this.label238.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label238.Location = new System.Drawing.Point(2, 7);
				this.label238.Name = "label238";
				this.label238.Size = new System.Drawing.Size(60, 13);
				this.label238.TabIndex = 221;
				this.label238.Text = "Last Year";
				// 
				// txt_exminingusedsec143spouse_ly
				// 
				this.txt_exminingusedsec143spouse_ly.Location = new System.Drawing.Point(3, 159);
				this.txt_exminingusedsec143spouse_ly.Name = "txt_exminingusedsec143spouse_ly";
				this.txt_exminingusedsec143spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exminingusedsec143spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exminingusedsec143spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exminingusedsec143spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exminingusedsec143spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exminingusedsec143spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedsec143spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exminingusedsec143spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedsec143spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exminingusedsec143spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exminingusedsec143spouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exminingusedsec143spouse_ly.Properties.ReadOnly = true;
				this.txt_exminingusedsec143spouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exminingusedsec143spouse_ly.TabIndex = 217;
				this.txt_exminingusedsec143spouse_ly.TabStop = false;
				// 
				// txt_exprofwoodlandusedspouse_ly
				// 
				this.txt_exprofwoodlandusedspouse_ly.Location = new System.Drawing.Point(3, 352);
				this.txt_exprofwoodlandusedspouse_ly.Name = "txt_exprofwoodlandusedspouse_ly";
				this.txt_exprofwoodlandusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exprofwoodlandusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exprofwoodlandusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exprofwoodlandusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exprofwoodlandusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exprofwoodlandusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exprofwoodlandusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exprofwoodlandusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exprofwoodlandusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exprofwoodlandusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exprofwoodlandusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exprofwoodlandusedspouse_ly.Properties.ReadOnly = true;
				this.txt_exprofwoodlandusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exprofwoodlandusedspouse_ly.TabIndex = 217;
				this.txt_exprofwoodlandusedspouse_ly.TabStop = false;
				// 
				// txt_exminingusedspouse_ly
				// 
				this.txt_exminingusedspouse_ly.Location = new System.Drawing.Point(3, 128);
				this.txt_exminingusedspouse_ly.Name = "txt_exminingusedspouse_ly";
				this.txt_exminingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exminingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exminingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exminingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exminingusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exminingusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exminingusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exminingusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exminingusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exminingusedspouse_ly.Properties.ReadOnly = true;
				this.txt_exminingusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exminingusedspouse_ly.TabIndex = 217;
				this.txt_exminingusedspouse_ly.TabStop = false;
				// 
				// txt_exsculptureusedspouse_ly
				// 
				this.txt_exsculptureusedspouse_ly.Location = new System.Drawing.Point(3, 327);
				this.txt_exsculptureusedspouse_ly.Name = "txt_exsculptureusedspouse_ly";
				this.txt_exsculptureusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exsculptureusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exsculptureusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exsculptureusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exsculptureusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exsculptureusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exsculptureusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exsculptureusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exsculptureusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exsculptureusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exsculptureusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exsculptureusedspouse_ly.Properties.ReadOnly = true;
				this.txt_exsculptureusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exsculptureusedspouse_ly.TabIndex = 217;
				this.txt_exsculptureusedspouse_ly.TabStop = false;
				// 
				// txt_expaintingusedspouse_ly
				// 
				this.txt_expaintingusedspouse_ly.Location = new System.Drawing.Point(3, 301);
				this.txt_expaintingusedspouse_ly.Name = "txt_expaintingusedspouse_ly";
				this.txt_expaintingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_expaintingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_expaintingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_expaintingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_expaintingusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_expaintingusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expaintingusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_expaintingusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expaintingusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_expaintingusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_expaintingusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_expaintingusedspouse_ly.Properties.ReadOnly = true;
				this.txt_expaintingusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_expaintingusedspouse_ly.TabIndex = 217;
				this.txt_expaintingusedspouse_ly.TabStop = false;
				// 
				// txt_expatentusedspouse_ly
				// 
				this.txt_expatentusedspouse_ly.Location = new System.Drawing.Point(3, 96);
				this.txt_expatentusedspouse_ly.Name = "txt_expatentusedspouse_ly";
				this.txt_expatentusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_expatentusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_expatentusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_expatentusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_expatentusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_expatentusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expatentusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_expatentusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expatentusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_expatentusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_expatentusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_expatentusedspouse_ly.Properties.ReadOnly = true;
				this.txt_expatentusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_expatentusedspouse_ly.TabIndex = 217;
				this.txt_expatentusedspouse_ly.TabStop = false;
				// 
				// txt_exmusicalusedspouse_ly
				// 
				this.txt_exmusicalusedspouse_ly.Location = new System.Drawing.Point(3, 275);
				this.txt_exmusicalusedspouse_ly.Name = "txt_exmusicalusedspouse_ly";
				this.txt_exmusicalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exmusicalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exmusicalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exmusicalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exmusicalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exmusicalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exmusicalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exmusicalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exmusicalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exmusicalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exmusicalusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exmusicalusedspouse_ly.Properties.ReadOnly = true;
				this.txt_exmusicalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exmusicalusedspouse_ly.TabIndex = 217;
				this.txt_exmusicalusedspouse_ly.TabStop = false;
				// 
				// txt_explayusedspouse_ly
				// 
				this.txt_explayusedspouse_ly.Location = new System.Drawing.Point(3, 249);
				this.txt_explayusedspouse_ly.Name = "txt_explayusedspouse_ly";
				this.txt_explayusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_explayusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_explayusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_explayusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_explayusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_explayusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_explayusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_explayusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_explayusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_explayusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_explayusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_explayusedspouse_ly.Properties.ReadOnly = true;
				this.txt_explayusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_explayusedspouse_ly.TabIndex = 217;
				this.txt_explayusedspouse_ly.TabStop = false;
				// 
				// txt_exbookusedspouse_ly
				// 
				this.txt_exbookusedspouse_ly.Location = new System.Drawing.Point(3, 223);
				this.txt_exbookusedspouse_ly.Name = "txt_exbookusedspouse_ly";
				this.txt_exbookusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exbookusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exbookusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_exbookusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_exbookusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exbookusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exbookusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_exbookusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exbookusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_exbookusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exbookusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_exbookusedspouse_ly.Properties.ReadOnly = true;
				this.txt_exbookusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_exbookusedspouse_ly.TabIndex = 217;
				this.txt_exbookusedspouse_ly.TabStop = false;
				// 
				// txt_woodlandfeeusedspouse_ly
				// 
				this.txt_woodlandfeeusedspouse_ly.Location = new System.Drawing.Point(3, 70);
				this.txt_woodlandfeeusedspouse_ly.Name = "txt_woodlandfeeusedspouse_ly";
				this.txt_woodlandfeeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_woodlandfeeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_woodlandfeeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_woodlandfeeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_woodlandfeeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_woodlandfeeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_woodlandfeeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_woodlandfeeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_woodlandfeeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_woodlandfeeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_woodlandfeeusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_woodlandfeeusedspouse_ly.Properties.ReadOnly = true;
				this.txt_woodlandfeeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_woodlandfeeusedspouse_ly.TabIndex = 217;
				this.txt_woodlandfeeusedspouse_ly.TabStop = false;
				// 
				// txt_greyhoundfeeusedspouse_ly
				// 
				this.txt_greyhoundfeeusedspouse_ly.Location = new System.Drawing.Point(3, 47);
				this.txt_greyhoundfeeusedspouse_ly.Name = "txt_greyhoundfeeusedspouse_ly";
				this.txt_greyhoundfeeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_greyhoundfeeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_greyhoundfeeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_greyhoundfeeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_greyhoundfeeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_greyhoundfeeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_greyhoundfeeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_greyhoundfeeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_greyhoundfeeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_greyhoundfeeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_greyhoundfeeusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_greyhoundfeeusedspouse_ly.Properties.ReadOnly = true;
				this.txt_greyhoundfeeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_greyhoundfeeusedspouse_ly.TabIndex = 217;
				this.txt_greyhoundfeeusedspouse_ly.TabStop = false;
				// 
				// txt_stallionfeeusedspouse_ly
				// 
				this.txt_stallionfeeusedspouse_ly.Location = new System.Drawing.Point(3, 25);
				this.txt_stallionfeeusedspouse_ly.Name = "txt_stallionfeeusedspouse_ly";
				this.txt_stallionfeeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_stallionfeeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_stallionfeeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
				this.txt_stallionfeeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
				this.txt_stallionfeeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
				this.txt_stallionfeeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
				this.txt_stallionfeeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
				this.txt_stallionfeeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_stallionfeeusedspouse_ly.Properties.Mask.SaveLiteral = false;
				this.txt_stallionfeeusedspouse_ly.Properties.ReadOnly = true;
				this.txt_stallionfeeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
				this.txt_stallionfeeusedspouse_ly.TabIndex = 217;
				this.txt_stallionfeeusedspouse_ly.TabStop = false;
				// 
				// panel46
				// 
				this.panel46.Controls.Add(this.label239);
				this.panel46.Controls.Add(this.txt_exminingusedsec143self_cy);
				this.panel46.Controls.Add(this.txt_exprofwoodlandusedself_cy);
				this.panel46.Controls.Add(this.txt_exminingusedself_cy);
				this.panel46.Controls.Add(this.txt_exsculptureusedself_cy);
				this.panel46.Controls.Add(this.txt_expaintingusedself_cy);
				this.panel46.Controls.Add(this.txt_exmusicalusedself_cy);
				this.panel46.Controls.Add(this.txt_expatentusedself_cy);
				this.panel46.Controls.Add(this.txt_explayusedself_cy);
				this.panel46.Controls.Add(this.txt_exbookusedself_cy);
				this.panel46.Controls.Add(this.txt_woodlandfeeusedself_cy);
				this.panel46.Controls.Add(this.txt_greyhoundfeeusedself_cy);
				this.panel46.Controls.Add(this.txt_stallionfeeusedself_cy);
				this.panel46.Location = new System.Drawing.Point(398, 53);
				this.panel46.Name = "panel46";
				this.panel46.Size = new System.Drawing.Size(115, 377);
				this.panel46.TabIndex = 232;
				// 
				// label239
				// 
				this.label239.AutoSize = true;
				this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label239.Location = new System.Drawing.Point(0, 7);
				this.label239.Name = "label239";
				this.label239.Size = new System.Drawing.Size(79, 13);
				this.label239.TabIndex = 224;
				this.label239.Text = "Current Year";
				// 
				// txt_exminingusedsec143self_cy
				// 
				this.txt_exminingusedsec143self_cy.Location = new System.Drawing.Point(2, 159);
				this.txt_exminingusedsec143self_cy.Name = "txt_exminingusedsec143self_cy";
				this.txt_exminingusedsec143self_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exminingusedsec143self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exminingusedsec143self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exminingusedsec143self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedsec143self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exminingusedsec143self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedsec143self_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exminingusedsec143self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exminingusedsec143self_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exminingusedsec143self_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exminingusedsec143self_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exminingusedsec143self_cy.TabIndex = 6;
				this.txt_exminingusedsec143self_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exminingusedsec143self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exminingusedsec143self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exminingusedsec143self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_exprofwoodlandusedself_cy
				// 
				this.txt_exprofwoodlandusedself_cy.Location = new System.Drawing.Point(2, 352);
				this.txt_exprofwoodlandusedself_cy.Name = "txt_exprofwoodlandusedself_cy";
				this.txt_exprofwoodlandusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exprofwoodlandusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exprofwoodlandusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exprofwoodlandusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exprofwoodlandusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exprofwoodlandusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exprofwoodlandusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exprofwoodlandusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exprofwoodlandusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exprofwoodlandusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exprofwoodlandusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exprofwoodlandusedself_cy.TabIndex = 13;
				this.txt_exprofwoodlandusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exprofwoodlandusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exprofwoodlandusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exprofwoodlandusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_exminingusedself_cy
				// 
				this.txt_exminingusedself_cy.Location = new System.Drawing.Point(2, 128);
				this.txt_exminingusedself_cy.Name = "txt_exminingusedself_cy";
				this.txt_exminingusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exminingusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exminingusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exminingusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exminingusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exminingusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exminingusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exminingusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exminingusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exminingusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exminingusedself_cy.TabIndex = 5;
				this.txt_exminingusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exminingusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exminingusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exminingusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_exsculptureusedself_cy
				// 
				this.txt_exsculptureusedself_cy.Location = new System.Drawing.Point(2, 327);
				this.txt_exsculptureusedself_cy.Name = "txt_exsculptureusedself_cy";
				this.txt_exsculptureusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exsculptureusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exsculptureusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exsculptureusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exsculptureusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exsculptureusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exsculptureusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exsculptureusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exsculptureusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exsculptureusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exsculptureusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exsculptureusedself_cy.TabIndex = 11;
				this.txt_exsculptureusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exsculptureusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exsculptureusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exsculptureusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_expaintingusedself_cy
				// 
				this.txt_expaintingusedself_cy.Location = new System.Drawing.Point(2, 301);
				this.txt_expaintingusedself_cy.Name = "txt_expaintingusedself_cy";
				this.txt_expaintingusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_expaintingusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_expaintingusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_expaintingusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expaintingusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_expaintingusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expaintingusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_expaintingusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_expaintingusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_expaintingusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_expaintingusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_expaintingusedself_cy.TabIndex = 10;
				this.txt_expaintingusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_expaintingusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_expaintingusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_expaintingusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_exmusicalusedself_cy
				// 
				this.txt_exmusicalusedself_cy.Location = new System.Drawing.Point(2, 275);
				this.txt_exmusicalusedself_cy.Name = "txt_exmusicalusedself_cy";
				this.txt_exmusicalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exmusicalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exmusicalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exmusicalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exmusicalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exmusicalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exmusicalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exmusicalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exmusicalusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exmusicalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exmusicalusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exmusicalusedself_cy.TabIndex = 9;
				this.txt_exmusicalusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exmusicalusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exmusicalusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exmusicalusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_expatentusedself_cy
				// 
				this.txt_expatentusedself_cy.Location = new System.Drawing.Point(2, 96);
				this.txt_expatentusedself_cy.Name = "txt_expatentusedself_cy";
				this.txt_expatentusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_expatentusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_expatentusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_expatentusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expatentusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_expatentusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_expatentusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_expatentusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_expatentusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_expatentusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_expatentusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_expatentusedself_cy.TabIndex = 4;
				this.txt_expatentusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_expatentusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_expatentusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_expatentusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_explayusedself_cy
				// 
				this.txt_explayusedself_cy.Location = new System.Drawing.Point(2, 249);
				this.txt_explayusedself_cy.Name = "txt_explayusedself_cy";
				this.txt_explayusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_explayusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_explayusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_explayusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_explayusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_explayusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_explayusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_explayusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_explayusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_explayusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_explayusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_explayusedself_cy.TabIndex = 8;
				this.txt_explayusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_explayusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_explayusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_explayusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_exbookusedself_cy
				// 
				this.txt_exbookusedself_cy.Location = new System.Drawing.Point(2, 223);
				this.txt_exbookusedself_cy.Name = "txt_exbookusedself_cy";
				this.txt_exbookusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_exbookusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_exbookusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exbookusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exbookusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_exbookusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_exbookusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_exbookusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_exbookusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_exbookusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_exbookusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_exbookusedself_cy.TabIndex = 7;
				this.txt_exbookusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_exbookusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_exbookusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_exbookusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_woodlandfeeusedself_cy
				// 
				this.txt_woodlandfeeusedself_cy.Location = new System.Drawing.Point(2, 70);
				this.txt_woodlandfeeusedself_cy.Name = "txt_woodlandfeeusedself_cy";
				this.txt_woodlandfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_woodlandfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_woodlandfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_woodlandfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_woodlandfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_woodlandfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_woodlandfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_woodlandfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_woodlandfeeusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_woodlandfeeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_woodlandfeeusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_woodlandfeeusedself_cy.TabIndex = 3;
				this.txt_woodlandfeeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_woodlandfeeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_woodlandfeeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_woodlandfeeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_greyhoundfeeusedself_cy
				// 
				this.txt_greyhoundfeeusedself_cy.Location = new System.Drawing.Point(2, 47);
				this.txt_greyhoundfeeusedself_cy.Name = "txt_greyhoundfeeusedself_cy";
				this.txt_greyhoundfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_greyhoundfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_greyhoundfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_greyhoundfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_greyhoundfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_greyhoundfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_greyhoundfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_greyhoundfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.txt_greyhoundfeeusedself_cy.Properties.Mask.PlaceHolder = ' ';
				this.txt_greyhoundfeeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
				this.txt_greyhoundfeeusedself_cy.Size = new System.Drawing.Size(112, 20);
				this.txt_greyhoundfeeusedself_cy.TabIndex = 2;
				this.txt_greyhoundfeeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
				this.txt_greyhoundfeeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
				this.txt_greyhoundfeeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
				this.txt_greyhoundfeeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
				// 
				// txt_stallionfeeusedself_cy
				// 
				this.txt_stallionfeeusedself_cy.Location = new System.Drawing.Point(2, 25);
				this.txt_stallionfeeusedself_cy.Name = "txt_stallionfeeusedself_cy";
				this.txt_stallionfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
				this.txt_stallionfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.txt_stallionfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_stallionfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
				this.txt_stallionfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.txt_stallionfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
				this.txt_stallionfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			}
		}
}
