using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	partial class frmPersonalTaxCredits2009
	{
		private void InitializeComponentPart10()
		{

            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(3, 3);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(365, 20);
            this.label78.TabIndex = 93;
            this.label78.Text = "Film Relief";
           
            // 
            // pnl_SeedCapitalBusinessScheme
            // 
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label54);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label59);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            this.pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(6, 3900);
            this.pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            this.pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(760, 351);
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 200;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(625, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 13);
            this.label48.TabIndex = 204;
            this.label48.Text = "Spouse";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(362, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(28, 13);
            this.label54.TabIndex = 203;
            this.label54.Text = "Self";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse10);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse9);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse8);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse7);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse6);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse5);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse4);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse3);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse2);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse1);
            this.panel58.Controls.Add(this.txt_amtbesspouse);
            this.panel58.Controls.Add(this.label62);
            this.panel58.Controls.Add(this.txt_seedcapitalspouse);
            this.panel58.Controls.Add(this.label50);
            this.panel58.Location = new System.Drawing.Point(628, 49);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(131, 298);
            this.panel58.TabIndex = 202;
            // 
            // txt_ServiceCertamountSpouse10
            // 
            this.txt_ServiceCertamountSpouse10.Location = new System.Drawing.Point(17, 273);
            this.txt_ServiceCertamountSpouse10.Name = "txt_ServiceCertamountSpouse10";
            this.txt_ServiceCertamountSpouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse10.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse10.TabIndex = 32;
            this.txt_ServiceCertamountSpouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse9
            // 
            this.txt_ServiceCertamountSpouse9.Location = new System.Drawing.Point(17, 252);
            this.txt_ServiceCertamountSpouse9.Name = "txt_ServiceCertamountSpouse9";
            this.txt_ServiceCertamountSpouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse9.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse9.TabIndex = 31;
            this.txt_ServiceCertamountSpouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse8
            // 
            this.txt_ServiceCertamountSpouse8.Location = new System.Drawing.Point(17, 231);
            this.txt_ServiceCertamountSpouse8.Name = "txt_ServiceCertamountSpouse8";
            this.txt_ServiceCertamountSpouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse8.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse8.TabIndex = 30;
            this.txt_ServiceCertamountSpouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse7
            // 
            this.txt_ServiceCertamountSpouse7.Location = new System.Drawing.Point(17, 210);
            this.txt_ServiceCertamountSpouse7.Name = "txt_ServiceCertamountSpouse7";
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse7.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse7.TabIndex = 29;
            this.txt_ServiceCertamountSpouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse6
            // 
            this.txt_ServiceCertamountSpouse6.Location = new System.Drawing.Point(17, 189);
            this.txt_ServiceCertamountSpouse6.Name = "txt_ServiceCertamountSpouse6";
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse6.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse6.TabIndex = 28;
            this.txt_ServiceCertamountSpouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse5
            // 
            this.txt_ServiceCertamountSpouse5.Location = new System.Drawing.Point(17, 168);
            this.txt_ServiceCertamountSpouse5.Name = "txt_ServiceCertamountSpouse5";
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse5.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse5.TabIndex = 27;
            this.txt_ServiceCertamountSpouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse4
            // 
            this.txt_ServiceCertamountSpouse4.Location = new System.Drawing.Point(17, 147);
            this.txt_ServiceCertamountSpouse4.Name = "txt_ServiceCertamountSpouse4";
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse4.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse4.TabIndex = 26;
            this.txt_ServiceCertamountSpouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse3
            // 
            this.txt_ServiceCertamountSpouse3.Location = new System.Drawing.Point(17, 126);
            this.txt_ServiceCertamountSpouse3.Name = "txt_ServiceCertamountSpouse3";
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse3.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse3.TabIndex = 25;
            this.txt_ServiceCertamountSpouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse2
            // 
            this.txt_ServiceCertamountSpouse2.Location = new System.Drawing.Point(17, 105);
            this.txt_ServiceCertamountSpouse2.Name = "txt_ServiceCertamountSpouse2";
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse2.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse2.TabIndex = 24;
            this.txt_ServiceCertamountSpouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse1
            // 
            this.txt_ServiceCertamountSpouse1.Location = new System.Drawing.Point(17, 83);
            this.txt_ServiceCertamountSpouse1.Name = "txt_ServiceCertamountSpouse1";
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse1.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse1.TabIndex = 23;
            this.txt_ServiceCertamountSpouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtbesspouse
            // 
            this.txt_amtbesspouse.Location = new System.Drawing.Point(17, 48);
            this.txt_amtbesspouse.Name = "txt_amtbesspouse";
            this.txt_amtbesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtbesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtbesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtbesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtbesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtbesspouse.TabIndex = 22;
            this.txt_amtbesspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtbesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtbesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtbesspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(2, 51);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(13, 13);
            this.label62.TabIndex = 200;
            this.label62.Text = "€";
            // 
            // txt_seedcapitalspouse
            // 
            this.txt_seedcapitalspouse.Location = new System.Drawing.Point(17, 4);
            this.txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            this.txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_seedcapitalspouse.TabIndex = 21;
            this.txt_seedcapitalspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seedcapitalspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seedcapitalspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seedcapitalspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(2, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 200;
            this.label50.Text = "€";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf10);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf9);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf8);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf7);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf6);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf5);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf4);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf3);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf2);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf1);
            this.panel57.Controls.Add(this.txt_amtbesself);
            this.panel57.Controls.Add(this.label63);
            this.panel57.Controls.Add(this.txt_seedcapitalself);
            this.panel57.Controls.Add(this.label49);
            this.panel57.Location = new System.Drawing.Point(362, 49);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(131, 298);
            this.panel57.TabIndex = 201;
            // 
            // txt_ServiceCertamountSelf10
            // 
            this.txt_ServiceCertamountSelf10.Location = new System.Drawing.Point(17, 273);
            this.txt_ServiceCertamountSelf10.Name = "txt_ServiceCertamountSelf10";
            this.txt_ServiceCertamountSelf10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf10.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf10.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf10.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf10.TabIndex = 16;
            // 
            // txt_ServiceCertamountSelf9
            // 
            this.txt_ServiceCertamountSelf9.Location = new System.Drawing.Point(17, 252);
            this.txt_ServiceCertamountSelf9.Name = "txt_ServiceCertamountSelf9";
            this.txt_ServiceCertamountSelf9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf9.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf9.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf9.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf9.TabIndex = 15;
            // 
            // txt_ServiceCertamountSelf8
            // 
            this.txt_ServiceCertamountSelf8.Location = new System.Drawing.Point(17, 231);
            this.txt_ServiceCertamountSelf8.Name = "txt_ServiceCertamountSelf8";
            this.txt_ServiceCertamountSelf8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf8.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf8.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf8.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf8.TabIndex = 14;
            // 
            // txt_ServiceCertamountSelf7
            // 
            this.txt_ServiceCertamountSelf7.Location = new System.Drawing.Point(17, 210);
            this.txt_ServiceCertamountSelf7.Name = "txt_ServiceCertamountSelf7";
            this.txt_ServiceCertamountSelf7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf7.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf7.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf7.TabIndex = 13;
            // 
            // txt_ServiceCertamountSelf6
            // 
            this.txt_ServiceCertamountSelf6.Location = new System.Drawing.Point(17, 189);
            this.txt_ServiceCertamountSelf6.Name = "txt_ServiceCertamountSelf6";
            this.txt_ServiceCertamountSelf6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf6.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf6.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf6.TabIndex = 12;
            // 
            // txt_ServiceCertamountSelf5
            // 
            this.txt_ServiceCertamountSelf5.Location = new System.Drawing.Point(17, 168);
            this.txt_ServiceCertamountSelf5.Name = "txt_ServiceCertamountSelf5";
            this.txt_ServiceCertamountSelf5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf5.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf5.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf5.TabIndex = 11;
            // 
            // txt_ServiceCertamountSelf4
            // 
            this.txt_ServiceCertamountSelf4.Location = new System.Drawing.Point(17, 147);
            this.txt_ServiceCertamountSelf4.Name = "txt_ServiceCertamountSelf4";
            this.txt_ServiceCertamountSelf4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf4.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf4.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf4.TabIndex = 10;
            // 
            // txt_ServiceCertamountSelf3
            // 
            this.txt_ServiceCertamountSelf3.Location = new System.Drawing.Point(17, 126);
            this.txt_ServiceCertamountSelf3.Name = "txt_ServiceCertamountSelf3";
            this.txt_ServiceCertamountSelf3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf3.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf3.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf3.TabIndex = 9;
            // 
            // txt_ServiceCertamountSelf2
            // 
            this.txt_ServiceCertamountSelf2.Location = new System.Drawing.Point(17, 105);
            this.txt_ServiceCertamountSelf2.Name = "txt_ServiceCertamountSelf2";
            this.txt_ServiceCertamountSelf2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf2.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf2.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf2.TabIndex = 8;
            // 
            // txt_ServiceCertamountSelf1
            // 
            this.txt_ServiceCertamountSelf1.Location = new System.Drawing.Point(17, 83);
            this.txt_ServiceCertamountSelf1.Name = "txt_ServiceCertamountSelf1";
            this.txt_ServiceCertamountSelf1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf1.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf1.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf1.TabIndex = 7;
            // 
            // txt_amtbesself
            // 
            this.txt_amtbesself.Location = new System.Drawing.Point(17, 48);
            this.txt_amtbesself.Name = "txt_amtbesself";
            this.txt_amtbesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtbesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtbesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtbesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtbesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtbesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtbesself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtbesself.TabIndex = 6;
            this.txt_amtbesself.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtbesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtbesself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(2, 51);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 13);
            this.label63.TabIndex = 200;
            this.label63.Text = "€";
            // 
            // txt_seedcapitalself
            // 
            this.txt_seedcapitalself.Location = new System.Drawing.Point(17, 4);
            this.txt_seedcapitalself.Name = "txt_seedcapitalself";
            this.txt_seedcapitalself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalself.Size = new System.Drawing.Size(112, 20);
            this.txt_seedcapitalself.TabIndex = 5;
            this.txt_seedcapitalself.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seedcapitalself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seedcapitalself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(2, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(13, 13);
            this.label49.TabIndex = 200;
            this.label49.Text = "€";
            // 
            // label56
            // 
            this.label56.AutoEllipsis = true;
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(10, 64);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 13);
            this.label56.TabIndex = 200;
            this.label56.Text = "Note :";
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(47, 64);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(254, 32);
            this.label57.TabIndex = 200;
            this.label57.Text = "if you are claiming relief for prior years you should submit full details to your" +
    " Revenue Office";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(280, 26);
            this.label9.TabIndex = 200;
            this.label9.Text = "Enter relevant RICT3 certificate number, or, if appropriate, the Designated Fund\'" +
    "s reference number";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(10, 96);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(280, 26);
            this.label59.TabIndex = 200;
            this.label59.Text = "Business Expansion Scheme Relief - amount of relief claimed in 2009.";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(10, 50);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(276, 13);
            this.label52.TabIndex = 200;
            this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2009. ";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label55);
            this.panelControl9.Location = new System.Drawing.Point(3, 1);
            this.panelControl9.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(790, 24);
            this.panelControl9.TabIndex = 199;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(3, 2);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(365, 20);
            this.label55.TabIndex = 93;
            this.label55.Text = "Seed Capital / Business Expansion Scheme";
           
            // 
            // pnl_PermanentHealthBenefit
            // 
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel84);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel61);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel56);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel55);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel54);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel53);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label37);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label45);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label46);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panelControl8);
            this.pnl_PermanentHealthBenefit.Location = new System.Drawing.Point(6, 1099);
            this.pnl_PermanentHealthBenefit.Name = "pnl_PermanentHealthBenefit";
            this.pnl_PermanentHealthBenefit.Size = new System.Drawing.Size(760, 109);
            this.pnl_PermanentHealthBenefit.TabIndex = 200;
            this.pnl_PermanentHealthBenefit.Visible = false;
            // panel84
            // 
            this.panel84.Controls.Add(this.label305);
            this.panel84.Location = new System.Drawing.Point(504, 67);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(16, 16);
            this.panel84.TabIndex = 213;
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.ForeColor = System.Drawing.Color.Green;
            this.label305.Location = new System.Drawing.Point(2, 0);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(13, 13);
            this.label305.TabIndex = 212;
            this.label305.Text = "€";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label304);
            this.panel61.Location = new System.Drawing.Point(230, 65);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(17, 20);
            this.panel61.TabIndex = 211;
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.ForeColor = System.Drawing.Color.Green;
            this.label304.Location = new System.Drawing.Point(1, 2);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(13, 13);
            this.label304.TabIndex = 200;
            this.label304.Text = "€";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.label309);
            this.panel56.Controls.Add(this.txt_amthealthspouse_cy);
            this.panel56.Location = new System.Drawing.Point(642, 43);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(117, 44);
            this.panel56.TabIndex = 210;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.Location = new System.Drawing.Point(0, 3);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(79, 13);
            this.label309.TabIndex = 206;
            this.label309.Text = "Current Year";
            // 
            // txt_amthealthspouse_cy
            // 
            this.txt_amthealthspouse_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_cy.Name = "txt_amthealthspouse_cy";
            this.txt_amthealthspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amthealthspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amthealthspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_cy.TabIndex = 20;
            this.txt_amthealthspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amthealthspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amthealthspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amthealthspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.label308);
            this.panel55.Controls.Add(this.txt_amthealthspouse_ly);
            this.panel55.Location = new System.Drawing.Point(520, 43);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 44);
            this.panel55.TabIndex = 209;
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(1, 3);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(60, 13);
            this.label308.TabIndex = 205;
            this.label308.Text = "Last Year";
            // 
            // txt_amthealthspouse_ly
            // 
            this.txt_amthealthspouse_ly.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_ly.Name = "txt_amthealthspouse_ly";
            this.txt_amthealthspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amthealthspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_ly.Properties.ReadOnly = true;
            this.txt_amthealthspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_ly.TabIndex = 202;
            this.txt_amthealthspouse_ly.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.label307);
            this.panel54.Controls.Add(this.txt_amthealthself_cy);
            this.panel54.Location = new System.Drawing.Point(375, 43);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(118, 44);
            this.panel54.TabIndex = 208;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.Location = new System.Drawing.Point(-1, 2);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(79, 13);
            this.label307.TabIndex = 206;
            this.label307.Text = "Current Year";
            // 
            // txt_amthealthself_cy
            // 
            this.txt_amthealthself_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthself_cy.Name = "txt_amthealthself_cy";
            this.txt_amthealthself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amthealthself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amthealthself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthself_cy.TabIndex = 4;
            this.txt_amthealthself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amthealthself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amthealthself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amthealthself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.txt_amthealthself_ly);
            this.panel53.Controls.Add(this.label306);
            this.panel53.Location = new System.Drawing.Point(250, 43);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(117, 44);
            this.panel53.TabIndex = 207;
        }

	}
}
