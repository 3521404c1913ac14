namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2020
    {
        private void InitializeComponentPart10()
        {
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_otheraddbacks_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_otheraddbacks_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_otheraddbacks_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_otheraddbacks_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_otheraddbacks_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_otheraddbacks_cy.TabIndex = 207;
			this.txt_otheraddbacks_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_otheraddbacks_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_otheraddbacks_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			// 
			// label405
			// 
			this.label405.AutoSize = true;
			this.label405.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label405.ForeColor = System.Drawing.Color.Green;
			this.label405.Location = new System.Drawing.Point(1, 281);
			this.label405.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label405.Name = "label405";
			this.label405.Size = new System.Drawing.Size(16, 17);
			this.label405.TabIndex = 206;
			this.label405.Text = "€";
			// 
			// txt_deductionforincreasecarbontax_cy
			// 
			this.txt_deductionforincreasecarbontax_cy.Location = new System.Drawing.Point(19, 277);
			this.txt_deductionforincreasecarbontax_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_deductionforincreasecarbontax_cy.Name = "txt_deductionforincreasecarbontax_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_deductionforincreasecarbontax_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_deductionforincreasecarbontax_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_deductionforincreasecarbontax_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_deductionforincreasecarbontax_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_deductionforincreasecarbontax_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_deductionforincreasecarbontax_cy.TabIndex = 205;
			this.txt_deductionforincreasecarbontax_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_deductionforincreasecarbontax_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_deductionforincreasecarbontax_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			// 
			// chk_norequiredajusttoprofit_cy
			// 
			this.chk_norequiredajusttoprofit_cy.Location = new System.Drawing.Point(19, 39);
			this.chk_norequiredajusttoprofit_cy.Margin = new System.Windows.Forms.Padding(4);
			this.chk_norequiredajusttoprofit_cy.Name = "chk_norequiredajusttoprofit_cy";
			this.chk_norequiredajusttoprofit_cy.Properties.Caption = "";
			this.chk_norequiredajusttoprofit_cy.Size = new System.Drawing.Size(23, 19);
			this.chk_norequiredajusttoprofit_cy.TabIndex = 204;
			this.chk_norequiredajusttoprofit_cy.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
			// 
			// label219
			// 
			this.label219.AutoSize = true;
			this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label219.ForeColor = System.Drawing.Color.Black;
			this.label219.Location = new System.Drawing.Point(12, 10);
			this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(97, 17);
			this.label219.TabIndex = 203;
			this.label219.Text = "Current Year";
			// 
			// label150
			// 
			this.label150.AutoSize = true;
			this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label150.ForeColor = System.Drawing.Color.Green;
			this.label150.Location = new System.Drawing.Point(1, 136);
			this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(16, 17);
			this.label150.TabIndex = 110;
			this.label150.Text = "€";
			// 
			// label277
			// 
			this.label277.AutoSize = true;
			this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label277.ForeColor = System.Drawing.Color.Green;
			this.label277.Location = new System.Drawing.Point(1, 250);
			this.label277.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label277.Name = "label277";
			this.label277.Size = new System.Drawing.Size(16, 17);
			this.label277.TabIndex = 110;
			this.label277.Text = "€";
			// 
			// label276
			// 
			this.label276.AutoSize = true;
			this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label276.ForeColor = System.Drawing.Color.Green;
			this.label276.Location = new System.Drawing.Point(1, 221);
			this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label276.Name = "label276";
			this.label276.Size = new System.Drawing.Size(16, 17);
			this.label276.TabIndex = 110;
			this.label276.Text = "€";
			// 
			// label149
			// 
			this.label149.AutoSize = true;
			this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label149.ForeColor = System.Drawing.Color.Green;
			this.label149.Location = new System.Drawing.Point(1, 194);
			this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label149.Name = "label149";
			this.label149.Size = new System.Drawing.Size(16, 17);
			this.label149.TabIndex = 110;
			this.label149.Text = "€";
			// 
			// label148
			// 
			this.label148.AutoSize = true;
			this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label148.ForeColor = System.Drawing.Color.Green;
			this.label148.Location = new System.Drawing.Point(1, 107);
			this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label148.Name = "label148";
			this.label148.Size = new System.Drawing.Size(16, 17);
			this.label148.TabIndex = 110;
			this.label148.Text = "€";
			// 
			// label147
			// 
			this.label147.AutoSize = true;
			this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label147.ForeColor = System.Drawing.Color.Green;
			this.label147.Location = new System.Drawing.Point(1, 165);
			this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(16, 17);
			this.label147.TabIndex = 110;
			this.label147.Text = "€";
			// 
			// label146
			// 
			this.label146.AutoSize = true;
			this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label146.ForeColor = System.Drawing.Color.Green;
			this.label146.Location = new System.Drawing.Point(1, 77);
			this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(16, 17);
			this.label146.TabIndex = 110;
			this.label146.Text = "€";
			// 
			// txt_lightheatphoneless250_cy
			// 
			this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(19, 131);
			this.txt_lightheatphoneless250_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lightheatphoneless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lightheatphoneless250_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_lightheatphoneless250_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_lightheatphoneless250_cy.TabIndex = 5;
			this.txt_lightheatphoneless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_lightheatphoneless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_lightheatphoneless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			// 
			// txt_stockrelief667B_cy
			// 
			this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(19, 246);
			this.txt_stockrelief667B_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_stockrelief667B_cy.Name = "txt_stockrelief667B_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_stockrelief667B_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_stockrelief667B_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_stockrelief667B_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_stockrelief667B_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief667B_cy.TabIndex = 7;
			this.txt_stockrelief667B_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_stockrelief667B_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_stockrelief667B_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_stockrelief667B_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
			// 
			// txt_stockrelief666_cy
			// 
			this.txt_stockrelief666_cy.Location = new System.Drawing.Point(19, 217);
			this.txt_stockrelief666_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_stockrelief666_cy.Name = "txt_stockrelief666_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_stockrelief666_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_stockrelief666_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_stockrelief666_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_stockrelief666_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_stockrelief666_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief666_cy.TabIndex = 7;
			this.txt_stockrelief666_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_stockrelief666_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_stockrelief666_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_stockrelief666_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
			// 
			// txt_losssaleassets_cy
			// 
			this.txt_losssaleassets_cy.Location = new System.Drawing.Point(19, 188);
			this.txt_losssaleassets_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_losssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_losssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_losssaleassets_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_losssaleassets_cy.TabIndex = 7;
			this.txt_losssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_losssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_losssaleassets_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
			// 
			// txt_donation_cy
			// 
			this.txt_donation_cy.Location = new System.Drawing.Point(19, 102);
			this.txt_donation_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_donation_cy.Name = "txt_donation_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_donation_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_donation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_donation_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_donation_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_donation_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_donation_cy.TabIndex = 4;
			this.txt_donation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_donation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_donation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			// 
			// txt_gainssaleassets_cy
			// 
			this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(19, 160);
			this.txt_gainssaleassets_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_gainssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_gainssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_gainssaleassets_cy.TabIndex = 6;
			this.txt_gainssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_gainssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_gainssaleassets_cy.Leave += new System.EventHandler(this.txt_gainssaleassets_cy_Leave);
			// 
			// txt_motorexpenseless250_cy
			// 
			this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(19, 73);
			this.txt_motorexpenseless250_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_motorexpenseless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_motorexpenseless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_motorexpenseless250_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_motorexpenseless250_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_motorexpenseless250_cy.TabIndex = 3;
			this.txt_motorexpenseless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_motorexpenseless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
			this.txt_motorexpenseless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label410);
			this.panel1.Controls.Add(this.txt_otherdeductions_ly);
			this.panel1.Controls.Add(this.label407);
			this.panel1.Controls.Add(this.txt_otheraddbacks_ly);
			this.panel1.Controls.Add(this.label404);
			this.panel1.Controls.Add(this.txt_deductionforincreasecarbontax_ly);
			this.panel1.Controls.Add(this.chk_norequiredajusttoprofit_ly);
			this.panel1.Controls.Add(this.label218);
			this.panel1.Controls.Add(this.label217);
			this.panel1.Controls.Add(this.label274);
			this.panel1.Controls.Add(this.label247);
			this.panel1.Controls.Add(this.label216);
			this.panel1.Controls.Add(this.label215);
			this.panel1.Controls.Add(this.label214);
			this.panel1.Controls.Add(this.label213);
			this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
			this.panel1.Controls.Add(this.txt_stockrelief667B_ly);
			this.panel1.Controls.Add(this.txt_stockrelief666_ly);
			this.panel1.Controls.Add(this.txt_losssaleassets_ly);
			this.panel1.Controls.Add(this.txt_donation_ly);
			this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
			this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
			this.panel1.Location = new System.Drawing.Point(644, 44);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(183, 378);
			this.panel1.TabIndex = 204;
			// 
			// label410
			// 
			this.label410.AutoSize = true;
			this.label410.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label410.ForeColor = System.Drawing.Color.Green;
			this.label410.Location = new System.Drawing.Point(7, 340);
			this.label410.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label410.Name = "label410";
			this.label410.Size = new System.Drawing.Size(16, 17);
			this.label410.TabIndex = 209;
			this.label410.Text = "€";
			// 
			// txt_otherdeductions_ly
			// 
			this.txt_otherdeductions_ly.Location = new System.Drawing.Point(25, 336);
			this.txt_otherdeductions_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_otherdeductions_ly.Name = "txt_otherdeductions_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherdeductions_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_otherdeductions_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_otherdeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_otherdeductions_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_otherdeductions_ly.Properties.ReadOnly = true;
			this.txt_otherdeductions_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_otherdeductions_ly.TabIndex = 208;
			this.txt_otherdeductions_ly.TabStop = false;
			// 
			// label407
			// 
			this.label407.AutoSize = true;
			this.label407.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label407.ForeColor = System.Drawing.Color.Green;
			this.label407.Location = new System.Drawing.Point(7, 310);
			this.label407.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label407.Name = "label407";
			this.label407.Size = new System.Drawing.Size(16, 17);
			this.label407.TabIndex = 207;
			this.label407.Text = "€";
			// 
			// txt_otheraddbacks_ly
			// 
			this.txt_otheraddbacks_ly.Location = new System.Drawing.Point(25, 306);
			this.txt_otheraddbacks_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_otheraddbacks_ly.Name = "txt_otheraddbacks_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otheraddbacks_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_otheraddbacks_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_otheraddbacks_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_otheraddbacks_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_otheraddbacks_ly.Properties.ReadOnly = true;
			this.txt_otheraddbacks_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_otheraddbacks_ly.TabIndex = 206;
			this.txt_otheraddbacks_ly.TabStop = false;
			// 
			// label404
			// 
			this.label404.AutoSize = true;
			this.label404.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label404.ForeColor = System.Drawing.Color.Green;
			this.label404.Location = new System.Drawing.Point(7, 280);
			this.label404.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label404.Name = "label404";
			this.label404.Size = new System.Drawing.Size(16, 17);
			this.label404.TabIndex = 205;
			this.label404.Text = "€";
			// 
			// txt_deductionforincreasecarbontax_ly
			// 
			this.txt_deductionforincreasecarbontax_ly.Location = new System.Drawing.Point(25, 276);
			this.txt_deductionforincreasecarbontax_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_deductionforincreasecarbontax_ly.Name = "txt_deductionforincreasecarbontax_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_deductionforincreasecarbontax_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_deductionforincreasecarbontax_ly.Properties.ReadOnly = true;
			this.txt_deductionforincreasecarbontax_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_deductionforincreasecarbontax_ly.TabIndex = 204;
			this.txt_deductionforincreasecarbontax_ly.TabStop = false;
			// 
			// chk_norequiredajusttoprofit_ly
			// 
			this.chk_norequiredajusttoprofit_ly.Location = new System.Drawing.Point(27, 39);
			this.chk_norequiredajusttoprofit_ly.Margin = new System.Windows.Forms.Padding(4);
			this.chk_norequiredajusttoprofit_ly.Name = "chk_norequiredajusttoprofit_ly";
			this.chk_norequiredajusttoprofit_ly.Properties.Caption = "";
			this.chk_norequiredajusttoprofit_ly.Properties.ReadOnly = true;
			this.chk_norequiredajusttoprofit_ly.Size = new System.Drawing.Size(23, 19);
			this.chk_norequiredajusttoprofit_ly.TabIndex = 203;
			// 
			// label218
			// 
			this.label218.AutoSize = true;
			this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label218.ForeColor = System.Drawing.Color.Black;
			this.label218.Location = new System.Drawing.Point(24, 10);
			this.label218.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(72, 17);
			this.label218.TabIndex = 202;
			this.label218.Text = "Last Year";
			// 
			// label217
			// 
			this.label217.AutoSize = true;
			this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label217.ForeColor = System.Drawing.Color.Green;
			this.label217.Location = new System.Drawing.Point(7, 136);
			this.label217.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(16, 17);
			this.label217.TabIndex = 110;
			this.label217.Text = "€";
			// 
			// label274
			// 
			this.label274.AutoSize = true;
			this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label274.ForeColor = System.Drawing.Color.Green;
			this.label274.Location = new System.Drawing.Point(7, 250);
			this.label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label274.Name = "label274";
			this.label274.Size = new System.Drawing.Size(16, 17);
			this.label274.TabIndex = 110;
			this.label274.Text = "€";
			// 
			// label247
			// 
			this.label247.AutoSize = true;
			this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label247.ForeColor = System.Drawing.Color.Green;
			this.label247.Location = new System.Drawing.Point(7, 221);
			this.label247.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label247.Name = "label247";
			this.label247.Size = new System.Drawing.Size(16, 17);
			this.label247.TabIndex = 110;
			this.label247.Text = "€";
			// 
			// label216
			// 
			this.label216.AutoSize = true;
			this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label216.ForeColor = System.Drawing.Color.Green;
			this.label216.Location = new System.Drawing.Point(7, 194);
			this.label216.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(16, 17);
			this.label216.TabIndex = 110;
			this.label216.Text = "€";
			// 
			// label215
			// 
			this.label215.AutoSize = true;
			this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label215.ForeColor = System.Drawing.Color.Green;
			this.label215.Location = new System.Drawing.Point(7, 107);
			this.label215.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(16, 17);
			this.label215.TabIndex = 110;
			this.label215.Text = "€";
			// 
			// label214
			// 
			this.label214.AutoSize = true;
			this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label214.ForeColor = System.Drawing.Color.Green;
			this.label214.Location = new System.Drawing.Point(7, 165);
			this.label214.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label214.Name = "label214";
			this.label214.Size = new System.Drawing.Size(16, 17);
			this.label214.TabIndex = 110;
			this.label214.Text = "€";
			// 
			// label213
			// 
			this.label213.AutoSize = true;
			this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label213.ForeColor = System.Drawing.Color.Green;
			this.label213.Location = new System.Drawing.Point(7, 77);
			this.label213.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(16, 17);
			this.label213.TabIndex = 110;
			this.label213.Text = "€";
			// 
			// txt_lightheatphoneless250_ly
			// 
			this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(25, 131);
			this.txt_lightheatphoneless250_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_lightheatphoneless250_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_lightheatphoneless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lightheatphoneless250_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lightheatphoneless250_ly.Properties.ReadOnly = true;
			this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_lightheatphoneless250_ly.TabIndex = 109;
			this.txt_lightheatphoneless250_ly.TabStop = false;
			// 
			// txt_stockrelief667B_ly
			// 
			this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(25, 246);
			this.txt_stockrelief667B_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_stockrelief667B_ly.Name = "txt_stockrelief667B_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief667B_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_stockrelief667B_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_stockrelief667B_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_stockrelief667B_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_stockrelief667B_ly.Properties.ReadOnly = true;
			this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief667B_ly.TabIndex = 109;
			this.txt_stockrelief667B_ly.TabStop = false;
			// 
			// txt_stockrelief666_ly
			// 
			this.txt_stockrelief666_ly.Location = new System.Drawing.Point(25, 217);
			this.txt_stockrelief666_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_stockrelief666_ly.Name = "txt_stockrelief666_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_stockrelief666_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_stockrelief666_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_stockrelief666_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_stockrelief666_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_stockrelief666_ly.Properties.ReadOnly = true;
			this.txt_stockrelief666_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief666_ly.TabIndex = 109;
			this.txt_stockrelief666_ly.TabStop = false;
			// 
			// txt_losssaleassets_ly
			// 
			this.txt_losssaleassets_ly.Location = new System.Drawing.Point(25, 188);
			this.txt_losssaleassets_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_losssaleassets_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_losssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_losssaleassets_ly.Properties.ReadOnly = true;
			this.txt_losssaleassets_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_losssaleassets_ly.TabIndex = 109;
			this.txt_losssaleassets_ly.TabStop = false;
			// 
			// txt_donation_ly
			// 
			this.txt_donation_ly.Location = new System.Drawing.Point(25, 102);
			this.txt_donation_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_donation_ly.Name = "txt_donation_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donation_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_donation_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_donation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_donation_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_donation_ly.Properties.ReadOnly = true;
			this.txt_donation_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_donation_ly.TabIndex = 109;
			this.txt_donation_ly.TabStop = false;
			// 
			// txt_gainssaleassets_ly
			// 
			this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(25, 160);
			this.txt_gainssaleassets_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_gainssaleassets_ly.Name = "txt_gainssaleassets_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_gainssaleassets_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_gainssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainssaleassets_ly.Properties.ReadOnly = true;
			this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_gainssaleassets_ly.TabIndex = 109;
			this.txt_gainssaleassets_ly.TabStop = false;
			// 
			// txt_motorexpenseless250_ly
			// 
			this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(25, 73);
			this.txt_motorexpenseless250_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_motorexpenseless250_ly.Name = "txt_motorexpenseless250_ly";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_motorexpenseless250_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_motorexpenseless250_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_motorexpenseless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_motorexpenseless250_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_motorexpenseless250_ly.Properties.ReadOnly = true;
			this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_motorexpenseless250_ly.TabIndex = 109;
			this.txt_motorexpenseless250_ly.TabStop = false;
			// 
			// label145
			// 
			this.label145.AutoSize = true;
			this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label145.ForeColor = System.Drawing.Color.Black;
			this.label145.Location = new System.Drawing.Point(29, 179);
			this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(144, 17);
			this.label145.TabIndex = 108;
			this.label145.Text = "Light, Heat and Phone";
			// 
			// label280
			// 
			this.label280.AutoSize = true;
			this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label280.ForeColor = System.Drawing.Color.Black;
			this.label280.Location = new System.Drawing.Point(29, 294);
			this.label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label280.Name = "label280";
			this.label280.Size = new System.Drawing.Size(208, 17);
			this.label280.TabIndex = 108;
			this.label280.Text = "Deduction claimed under S 667B";
			// 
			// label279
			// 
			this.label279.AutoSize = true;
			this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label279.ForeColor = System.Drawing.Color.Black;
			this.label279.Location = new System.Drawing.Point(29, 265);
			this.label279.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(203, 17);
			this.label279.TabIndex = 108;
			this.label279.Text = "Stock relief claimed under S 666";
			// 
			// label144
			// 
			this.label144.AutoSize = true;
			this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label144.ForeColor = System.Drawing.Color.Black;
			this.label144.Location = new System.Drawing.Point(29, 235);
			this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(270, 17);
			this.label144.TabIndex = 108;
			this.label144.Text = "Net loss on sale of fixed / chargeable assets";
			// 
			// label143
			// 
			this.label143.AutoSize = true;
			this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label143.ForeColor = System.Drawing.Color.Black;
			this.label143.Location = new System.Drawing.Point(29, 150);
			this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(310, 17);
			this.label143.TabIndex = 108;
			this.label143.Text = "Donations (Political and Charitable)/Entertainment";
			// 
			// panelControl11
			// 
			this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
			this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl11.Controls.Add(this.label140);
			this.panelControl11.Location = new System.Drawing.Point(3, 4);
			this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl11.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl11.Name = "panelControl11";
			this.panelControl11.Size = new System.Drawing.Size(1017, 31);
			this.panelControl11.TabIndex = 196;
			this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
			// 
			// label140
			// 
			this.label140.BackColor = System.Drawing.Color.Transparent;
			this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label140.ForeColor = System.Drawing.Color.White;
			this.label140.Location = new System.Drawing.Point(3, 3);
        }
    }
}
