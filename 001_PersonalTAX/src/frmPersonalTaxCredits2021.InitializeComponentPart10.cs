#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2021
    {
        private void InitializeComponentPart10()
        {
            // 
            // label347
            // 
            label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label347.ForeColor = System.Drawing.Color.Black;
            label347.Location = new System.Drawing.Point(15, 340);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(228, 37);
            label347.TabIndex = 206;
            label347.Text = "5) Reference number supplied by the local authority with the letter of certificat" +
    "ion";
            // 
            // panel88
            // 
            panel88.Controls.Add(this.mem_refNumberSelf);
            panel88.Controls.Add(label348);
            panel88.Controls.Add(this.txt_identifierSelf);
            panel88.Controls.Add(this.txt_marketValueSelf);
            panel88.Controls.Add(this.mem_aggQualExpendDetailsSelf);
            panel88.Controls.Add(this.mem_addressQualPremisesSelf);
            panel88.Controls.Add(label350);
            panel88.Controls.Add(label352);
            panel88.Controls.Add(this.txt_amountDueCurrYearSelf);
            panel88.Location = new System.Drawing.Point(255, 58);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(244, 390);
            panel88.TabIndex = 205;
            // 
            // mem_refNumberSelf
            // 
            this.mem_refNumberSelf.Location = new System.Drawing.Point(22, 281);
            this.mem_refNumberSelf.Name = "mem_refNumberSelf";
            this.mem_refNumberSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSelf.Properties.MaxLength = 500;
            this.mem_refNumberSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_refNumberSelf.TabIndex = 215;
            this.mem_refNumberSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label348
            // 
            label348.AutoSize = true;
            label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label348.ForeColor = System.Drawing.Color.Green;
            label348.Location = new System.Drawing.Point(6, 362);
            label348.Name = "label348";
            label348.Size = new System.Drawing.Size(13, 13);
            label348.TabIndex = 210;
            label348.Text = "€";
            // 
            // txt_identifierSelf
            // 
            this.txt_identifierSelf.Location = new System.Drawing.Point(22, 137);
            this.txt_identifierSelf.Name = "txt_identifierSelf";
            this.txt_identifierSelf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSelf.Properties.MaxLength = 9;
            this.txt_identifierSelf.Size = new System.Drawing.Size(116, 20);
            this.txt_identifierSelf.TabIndex = 214;
            this.txt_identifierSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_marketValueSelf
            // 
            this.txt_marketValueSelf.Location = new System.Drawing.Point(22, 358);
            this.txt_marketValueSelf.Name = "txt_marketValueSelf";
            this.txt_marketValueSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSelf.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValueSelf.TabIndex = 6;
            this.txt_marketValueSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSelf
            // 
            this.mem_aggQualExpendDetailsSelf.Location = new System.Drawing.Point(22, 200);
            this.mem_aggQualExpendDetailsSelf.Name = "mem_aggQualExpendDetailsSelf";
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSelf.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetailsSelf.TabIndex = 3;
            this.mem_aggQualExpendDetailsSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSelf
            // 
            this.mem_addressQualPremisesSelf.Location = new System.Drawing.Point(22, 56);
            this.mem_addressQualPremisesSelf.Name = "mem_addressQualPremisesSelf";
            this.mem_addressQualPremisesSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSelf.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_addressQualPremisesSelf.TabIndex = 2;
            this.mem_addressQualPremisesSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label350
            // 
            label350.AutoSize = true;
            label350.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label350.ForeColor = System.Drawing.Color.Black;
            label350.Location = new System.Drawing.Point(22, 7);
            label350.Name = "label350";
            label350.Size = new System.Drawing.Size(79, 13);
            label350.TabIndex = 203;
            label350.Text = "Current Year";
            // 
            // label352
            // 
            label352.AutoSize = true;
            label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label352.ForeColor = System.Drawing.Color.Green;
            label352.Location = new System.Drawing.Point(6, 29);
            label352.Name = "label352";
            label352.Size = new System.Drawing.Size(13, 13);
            label352.TabIndex = 110;
            label352.Text = "€";
            // 
            // txt_amountDueCurrYearSelf
            // 
            this.txt_amountDueCurrYearSelf.Location = new System.Drawing.Point(22, 26);
            this.txt_amountDueCurrYearSelf.Name = "txt_amountDueCurrYearSelf";
            this.txt_amountDueCurrYearSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSelf.Size = new System.Drawing.Size(124, 20);
            this.txt_amountDueCurrYearSelf.TabIndex = 0;
            this.txt_amountDueCurrYearSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSelf.Leave += new System.EventHandler(this.txt_amountDueCurrYearSelf_Leave);
            // 
            // label353
            // 
            label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label353.ForeColor = System.Drawing.Color.Black;
            label353.Location = new System.Drawing.Point(14, 111);
            label353.Name = "label353";
            label353.Size = new System.Drawing.Size(229, 46);
            label353.TabIndex = 108;
            label353.Text = "2) The address of the qualifying premises in respect of which the qualifying expe" +
    "nditure was incurred";
            // 
            // label354
            // 
            label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label354.ForeColor = System.Drawing.Color.Black;
            label354.Location = new System.Drawing.Point(14, 260);
            label354.Name = "label354";
            label354.Size = new System.Drawing.Size(229, 48);
            label354.TabIndex = 108;
            label354.Text = "4) Details of the aggregate of all qualifying expenditure incurred by the individ" +
    "ual in respect of the qualifying premises";
            // 
            // label355
            // 
            label355.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label355.ForeColor = System.Drawing.Color.Black;
            label355.Location = new System.Drawing.Point(14, 32);
            label355.Name = "label355";
            label355.Size = new System.Drawing.Size(239, 46);
            label355.TabIndex = 108;
            label355.Text = "Where there is a claim for owner occupier relief in respect of living city initia" +
    "tive (S 372AAB) state:";
            // 
            // panelControl29
            // 
            panelControl29.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl29.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl29.Appearance.Options.UseBackColor = true;
            panelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl29.Controls.Add(label356);
            panelControl29.Location = new System.Drawing.Point(2, 3);
            panelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl29.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl29.Name = "panelControl29";
            panelControl29.Size = new System.Drawing.Size(760, 24);
            panelControl29.TabIndex = 196;
            panelControl29.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label356
            // 
            label356.BackColor = System.Drawing.Color.Transparent;
            label356.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label356.ForeColor = System.Drawing.Color.White;
            label356.Location = new System.Drawing.Point(2, 2);
            label356.Name = "label356";
            label356.Size = new System.Drawing.Size(350, 17);
            label356.TabIndex = 93;
            label356.Text = "Living City Initiative";
            // 
            // label357
            // 
            label357.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label357.ForeColor = System.Drawing.Color.Black;
            label357.Location = new System.Drawing.Point(14, 82);
            label357.Name = "label357";
            label357.Size = new System.Drawing.Size(229, 26);
            label357.TabIndex = 108;
            label357.Text = "1) Amount due in 2017";
            // 
            // pnl_SinglePersonGrid
            // 
            pnl_SinglePersonGrid.Controls.Add(this.btn_ChildCancel);
            pnl_SinglePersonGrid.Controls.Add(this.grd_SinglePerson);
            pnl_SinglePersonGrid.Controls.Add(this.btn_ChildDelete);
            pnl_SinglePersonGrid.Controls.Add(this.btn_ChildEdit);
            pnl_SinglePersonGrid.Controls.Add(this.btn_ChildAdd);
            pnl_SinglePersonGrid.Controls.Add(label190);
            pnl_SinglePersonGrid.Controls.Add(label189);
            pnl_SinglePersonGrid.Controls.Add(panelControl28);
            pnl_SinglePersonGrid.Location = new System.Drawing.Point(11, 8197);
            pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            pnl_SinglePersonGrid.Size = new System.Drawing.Size(760, 313);
            pnl_SinglePersonGrid.TabIndex = 208;
            pnl_SinglePersonGrid.Visible = false;
            // 
            // btn_ChildCancel
            // 
            this.btn_ChildCancel.Location = new System.Drawing.Point(674, 278);
            this.btn_ChildCancel.Name = "btn_ChildCancel";
            this.btn_ChildCancel.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildCancel.TabIndex = 209;
            this.btn_ChildCancel.Text = "Cancel";
            this.btn_ChildCancel.Click += new System.EventHandler(this.btn_ChildCancel_Click);
            // 
            // grd_SinglePerson
            // 
            this.grd_SinglePerson.Location = new System.Drawing.Point(8, 111);
            this.grd_SinglePerson.MainView = this.gridViewSinglePerson;
            this.grd_SinglePerson.Name = "grd_SinglePerson";
            this.grd_SinglePerson.Size = new System.Drawing.Size(744, 164);
            this.grd_SinglePerson.TabIndex = 208;
            this.grd_SinglePerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSinglePerson});
            this.grd_SinglePerson.DoubleClick += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // gridViewSinglePerson
            // 
            this.gridViewSinglePerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSinglePerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSinglePerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_name,
            this.col_childsurname,
            this.col_Claim,
            this.col_ChildNo});
            this.gridViewSinglePerson.GridControl = this.grd_SinglePerson;
            this.gridViewSinglePerson.Name = "gridViewSinglePerson";
            this.gridViewSinglePerson.OptionsBehavior.Editable = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowFilter = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowGroup = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowSort = false;
            this.gridViewSinglePerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSinglePerson.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSinglePerson.OptionsView.ShowGroupPanel = false;
            this.gridViewSinglePerson.OptionsView.ShowIndicator = false;
            this.gridViewSinglePerson.PaintStyleName = "Skin";
            // 
            // col_name
            // 
            this.col_name.Caption = "Child\'s First Name";
            this.col_name.FieldName = "childfirstname";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 0;
            // 
            // col_childsurname
            // 
            this.col_childsurname.Caption = "Child\'s Surname";
            this.col_childsurname.FieldName = "childsurname";
            this.col_childsurname.Name = "col_childsurname";
            this.col_childsurname.Visible = true;
            this.col_childsurname.VisibleIndex = 1;
            // 
            // col_Claim
            // 
            this.col_Claim.Caption = "Details of Claim";
            this.col_Claim.FieldName = "Claim";
            this.col_Claim.Name = "col_Claim";
            this.col_Claim.Visible = true;
            this.col_Claim.VisibleIndex = 2;
            // 
            // col_ChildNo
            // 
            this.col_ChildNo.Caption = "ChildNo";
            this.col_ChildNo.FieldName = "ChildNo";
            this.col_ChildNo.Name = "col_ChildNo";
            // 
            // btn_ChildDelete
            // 
            this.btn_ChildDelete.Location = new System.Drawing.Point(594, 278);
            this.btn_ChildDelete.Name = "btn_ChildDelete";
            this.btn_ChildDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildDelete.TabIndex = 207;
            this.btn_ChildDelete.Text = "Delete";
            this.btn_ChildDelete.Click += new System.EventHandler(this.btn_ChildDelete_Click);
            // 
            // btn_ChildEdit
            // 
            this.btn_ChildEdit.Location = new System.Drawing.Point(512, 278);
            this.btn_ChildEdit.Name = "btn_ChildEdit";
            this.btn_ChildEdit.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildEdit.TabIndex = 206;
            this.btn_ChildEdit.Text = "Edit";
            this.btn_ChildEdit.Click += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // btn_ChildAdd
            // 
            this.btn_ChildAdd.Appearance.Options.UseImage = true;
            this.btn_ChildAdd.Appearance.Options.UseTextOptions = true;
            this.btn_ChildAdd.Location = new System.Drawing.Point(430, 278);
            this.btn_ChildAdd.Name = "btn_ChildAdd";
            this.btn_ChildAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildAdd.TabIndex = 205;
            this.btn_ChildAdd.Text = "Add";
            this.btn_ChildAdd.Click += new System.EventHandler(this.btn_ChildAdd_Click);
            // 
            // label190
            // 
            label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label190.Location = new System.Drawing.Point(12, 62);
            label190.Name = "label190";
            label190.Size = new System.Drawing.Size(708, 18);
            label190.TabIndex = 204;
            label190.Text = "This section must be completed in respect of each child even if you are relinquis" +
    "hing your claim in favour of another individual.";
            // 
            // label189
            // 
            label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new System.Drawing.Point(12, 41);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(708, 18);
            label189.TabIndex = 203;
            label189.Text = "If you wish to claim single person child carer credit provide the following infor" +
    "mation in respect of each child.";
            // 
            // panelControl28
            // 
            panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl28.Appearance.Options.UseBackColor = true;
            panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl28.Controls.Add(label205);
            panelControl28.Location = new System.Drawing.Point(3, 2);
            panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl28.Name = "panelControl28";
            panelControl28.Size = new System.Drawing.Size(791, 24);
            panelControl28.TabIndex = 199;
            panelControl28.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label205
            // 
            label205.BackColor = System.Drawing.Color.Transparent;
            label205.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label205.ForeColor = System.Drawing.Color.White;
            label205.Location = new System.Drawing.Point(1, 3);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(447, 20);
            label205.TabIndex = 93;
            label205.Text = "Single Person Child Carer Credit";
            // 
            // pnl_ClaimSinglePerson
            // 
            pnl_ClaimSinglePerson.Controls.Add(label188);
            pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquishernameaddress);
            pnl_ClaimSinglePerson.Controls.Add(label182);
            pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquisherppsn);
            pnl_ClaimSinglePerson.Controls.Add(this.dt_relinquisherdob);
            pnl_ClaimSinglePerson.Controls.Add(label185);
            pnl_ClaimSinglePerson.Controls.Add(label187);
            pnl_ClaimSinglePerson.Controls.Add(this.opt_nonresidentchildsecondaryclaim);
            pnl_ClaimSinglePerson.Controls.Add(this.opt_waslivingwithanothersecondary);
            pnl_ClaimSinglePerson.Controls.Add(this.opt_wasresidentwithsecondaryclaimant);
            pnl_ClaimSinglePerson.Controls.Add(label164);
            pnl_ClaimSinglePerson.Controls.Add(label175);
            pnl_ClaimSinglePerson.Controls.Add(label176);
            pnl_ClaimSinglePerson.Controls.Add(label180);
            pnl_ClaimSinglePerson.Controls.Add(panelControl27);
            pnl_ClaimSinglePerson.Location = new System.Drawing.Point(11, 7833);
            pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            pnl_ClaimSinglePerson.Size = new System.Drawing.Size(760, 358);
            pnl_ClaimSinglePerson.TabIndex = 207;
            pnl_ClaimSinglePerson.Visible = false;
            // 
            // label188
            // 
            label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label188.Location = new System.Drawing.Point(10, 29);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(712, 31);
            label188.TabIndex = 217;
            // 
            // txt_relinquishernameaddress
            // 
            this.txt_relinquishernameaddress.Location = new System.Drawing.Point(531, 249);
            this.txt_relinquishernameaddress.Name = "txt_relinquishernameaddress";
            this.txt_relinquishernameaddress.Properties.MaxLength = 170;
            this.txt_relinquishernameaddress.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.txt_relinquishernameaddress.Size = new System.Drawing.Size(195, 55);
            this.txt_relinquishernameaddress.TabIndex = 216;
            this.txt_relinquishernameaddress.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label182
            // 
            label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.Location = new System.Drawing.Point(10, 332);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(192, 17);
            label182.TabIndex = 215;
            label182.Text = "His or her date of birth (if known)";
            // 
            // txt_relinquisherppsn
            // 
            this.txt_relinquisherppsn.Location = new System.Drawing.Point(531, 308);
            this.txt_relinquisherppsn.Name = "txt_relinquisherppsn";
            this.txt_relinquisherppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_relinquisherppsn.Properties.MaxLength = 9;
            this.txt_relinquisherppsn.Size = new System.Drawing.Size(116, 20);
            this.txt_relinquisherppsn.TabIndex = 214;
            this.txt_relinquisherppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // dt_relinquisherdob
            // 
            this.dt_relinquisherdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_relinquisherdob.Location = new System.Drawing.Point(531, 331);
            this.dt_relinquisherdob.Name = "dt_relinquisherdob";
            this.dt_relinquisherdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_relinquisherdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_relinquisherdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisherdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisherdob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisherdob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisherdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisherdob.Size = new System.Drawing.Size(118, 20);
            this.dt_relinquisherdob.TabIndex = 213;
            this.dt_relinquisherdob.EditValueChanged += new System.EventHandler(this.dt_relinquisherdob_EditValueChanged);
            this.dt_relinquisherdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label185
            // 
            label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label185.Location = new System.Drawing.Point(10, 311);
            label185.Name = "label185";
            label185.Size = new System.Drawing.Size(192, 17);
            label185.TabIndex = 212;
            label185.Text = "His or her PPS No. (if known)";
            // 
            // label187
            // 
            label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label187.Location = new System.Drawing.Point(10, 254);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(486, 27);
            label187.TabIndex = 211;
            label187.Text = "State the name and address of the individual who has relinquished his or her ent" +
    "itlement to the tax credit in your favour.";
            // 
            // opt_nonresidentchildsecondaryclaim
            // 
            this.opt_nonresidentchildsecondaryclaim.Location = new System.Drawing.Point(582, 203);
            this.opt_nonresidentchildsecondaryclaim.Name = "opt_nonresidentchildsecondaryclaim";
            this.opt_nonresidentchildsecondaryclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_nonresidentchildsecondaryclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_nonresidentchildsecondaryclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_nonresidentchildsecondaryclaim.Size = new System.Drawing.Size(113, 30);
            this.opt_nonresidentchildsecondaryclaim.TabIndex = 209;
            this.opt_nonresidentchildsecondaryclaim.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_waslivingwithanothersecondary
            // 
            this.opt_waslivingwithanothersecondary.Location = new System.Drawing.Point(582, 159);
            this.opt_waslivingwithanothersecondary.Name = "opt_waslivingwithanothersecondary";
            this.opt_waslivingwithanothersecondary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_waslivingwithanothersecondary.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_waslivingwithanothersecondary.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_waslivingwithanothersecondary.Size = new System.Drawing.Size(113, 30);
            this.opt_waslivingwithanothersecondary.TabIndex = 208;
            this.opt_waslivingwithanothersecondary.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_wasresidentwithsecondaryclaimant
            // 
            this.opt_wasresidentwithsecondaryclaimant.Location = new System.Drawing.Point(582, 77);
            this.opt_wasresidentwithsecondaryclaimant.Name = "opt_wasresidentwithsecondaryclaimant";
            this.opt_wasresidentwithsecondaryclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_wasresidentwithsecondaryclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_wasresidentwithsecondaryclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_wasresidentwithsecondaryclaimant.Size = new System.Drawing.Size(113, 30);
            this.opt_wasresidentwithsecondaryclaimant.TabIndex = 207;
            this.opt_wasresidentwithsecondaryclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            this.opt_wasresidentwithsecondaryclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
            // 
            // label164
            // 
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.Location = new System.Drawing.Point(12, 203);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(481, 36);
            label164.TabIndex = 206;
            label164.Text = "Is this claim made in respect of a non-resident child who is a child of a single " +
    "person who lives outside the State but works in the State (e.g. cross-border wo" +
    "rker)";
            // 
            // label175
            // 
            label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label175.Location = new System.Drawing.Point(11, 160);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(503, 38);
            label175.TabIndex = 204;
            label175.Text = "In the year ended 31 December 2017 were you living with another person as a coupl" +
    "e whether married, in a civil partnership, or cohabiting.";
            // 
            // label176
            // 
            label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label176.Location = new System.Drawing.Point(10, 126);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(708, 28);
            label176.TabIndex = 202;
            label176.Text = "(In the case of a child born during the year of the claim, the number of qualifyi" +
    "ng days (in respect of the secondary claimant) will not be reduced on a pro-rata" +
    " basis)";
            // 
            // label180
            // 
            label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label180.Location = new System.Drawing.Point(10, 79);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(482, 31);
            label180.TabIndex = 200;
            label180.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you" +
    " for not less than 100 days";
            // 
            // panelControl27
            // 
            panelControl27.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl27.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl27.Appearance.Options.UseBackColor = true;
            panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl27.Controls.Add(label181);
            panelControl27.Location = new System.Drawing.Point(3, 2);
            panelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl27.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl27.Name = "panelControl27";
            panelControl27.Size = new System.Drawing.Size(791, 24);
            panelControl27.TabIndex = 199;
            panelControl27.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label181
            // 
            label181.BackColor = System.Drawing.Color.Transparent;
            label181.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label181.ForeColor = System.Drawing.Color.White;
            label181.Location = new System.Drawing.Point(1, 3);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(447, 20);
            label181.TabIndex = 93;
            label181.Text = "Claim for Single Person Child Carer Credit - Secondary Claimant";
            // 
            // pnl_Relinquishing
            // 
            pnl_Relinquishing.Controls.Add(this.txt_relinquisheenameaddress);
            pnl_Relinquishing.Controls.Add(label100);
            pnl_Relinquishing.Controls.Add(this.txt_relinquisheeppsn);
            pnl_Relinquishing.Controls.Add(this.dt_relinquisheedob);
            pnl_Relinquishing.Controls.Add(label152);
            pnl_Relinquishing.Controls.Add(label168);
            pnl_Relinquishing.Controls.Add(label169);
            pnl_Relinquishing.Controls.Add(label172);
            pnl_Relinquishing.Controls.Add(panelControl26);
            pnl_Relinquishing.Location = new System.Drawing.Point(11, 7599);
            pnl_Relinquishing.Name = "pnl_Relinquishing";
            pnl_Relinquishing.Size = new System.Drawing.Size(760, 229);
            pnl_Relinquishing.TabIndex = 206;
            pnl_Relinquishing.Visible = false;
            // 
            // txt_relinquisheenameaddress
            // 
            this.txt_relinquisheenameaddress.Location = new System.Drawing.Point(531, 76);
            this.txt_relinquisheenameaddress.Name = "txt_relinquisheenameaddress";
            this.txt_relinquisheenameaddress.Properties.MaxLength = 170;
            this.txt_relinquisheenameaddress.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.txt_relinquisheenameaddress.Size = new System.Drawing.Size(195, 55);
            this.txt_relinquisheenameaddress.TabIndex = 210;
            this.txt_relinquisheenameaddress.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label100
            // 
            label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label100.Location = new System.Drawing.Point(10, 160);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(192, 17);
            label100.TabIndex = 209;
            label100.Text = "His or her date of birth (if known)";
            // 
            // txt_relinquisheeppsn
            // 
            this.txt_relinquisheeppsn.Location = new System.Drawing.Point(531, 135);
            this.txt_relinquisheeppsn.Name = "txt_relinquisheeppsn";
            this.txt_relinquisheeppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_relinquisheeppsn.Properties.MaxLength = 9;
            this.txt_relinquisheeppsn.Size = new System.Drawing.Size(116, 20);
            this.txt_relinquisheeppsn.TabIndex = 208;
            this.txt_relinquisheeppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // dt_relinquisheedob
            // 
            this.dt_relinquisheedob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_relinquisheedob.Location = new System.Drawing.Point(531, 158);
            this.dt_relinquisheedob.Name = "dt_relinquisheedob";
            this.dt_relinquisheedob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_relinquisheedob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_relinquisheedob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisheedob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisheedob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisheedob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisheedob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisheedob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisheedob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisheedob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisheedob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisheedob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisheedob.Size = new System.Drawing.Size(118, 20);
            this.dt_relinquisheedob.TabIndex = 207;
            this.dt_relinquisheedob.EditValueChanged += new System.EventHandler(this.dt_relinquisheedob_EditValueChanged);
            this.dt_relinquisheedob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label152
            // 
            label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label152.Location = new System.Drawing.Point(10, 137);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(192, 17);
            label152.TabIndex = 206;
            label152.Text = "His or her PPS No. (if known)";
            // 
            // label168
            // 
            label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label168.Location = new System.Drawing.Point(10, 77);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(486, 27);
            label168.TabIndex = 202;
            label168.Text = "Name and address of the individual to whom you are relinquishing this tax credit" +
    "";
            // 
            // label169
            // 
            label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label169.Location = new System.Drawing.Point(10, 196);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(489, 30);
            label169.TabIndex = 200;
            label169.Text = "It is not possible to relinquish a credit in respect of one child that resides wi" +
    "th you while retaining a credit for another child";
            // 
            // label172
            // 
            label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label172.Location = new System.Drawing.Point(10, 35);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(715, 31);
            label172.TabIndex = 200;
            // 
            // panelControl26
            // 
            panelControl26.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl26.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl26.Appearance.Options.UseBackColor = true;
            panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl26.Controls.Add(label174);
            panelControl26.Location = new System.Drawing.Point(3, 2);
            panelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl26.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl26.Name = "panelControl26";
            panelControl26.Size = new System.Drawing.Size(791, 24);
            panelControl26.TabIndex = 199;
            panelControl26.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label174
            // 
            label174.BackColor = System.Drawing.Color.Transparent;
            label174.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label174.ForeColor = System.Drawing.Color.White;
            label174.Location = new System.Drawing.Point(1, 3);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(447, 20);
            label174.TabIndex = 93;
            label174.Text = "Relinquishing a claim to single person child carer credit";
            // 
            // pnl_PrimaryClaimant
            // 
            pnl_PrimaryClaimant.Controls.Add(this.opt_nonresidentchildclaim);
            pnl_PrimaryClaimant.Controls.Add(this.opt_waslivingwithanother);
            pnl_PrimaryClaimant.Controls.Add(this.opt_wasresidentwithclaimant);
            pnl_PrimaryClaimant.Controls.Add(label105);
            pnl_PrimaryClaimant.Controls.Add(label108);
            pnl_PrimaryClaimant.Controls.Add(label151);
            pnl_PrimaryClaimant.Controls.Add(label160);
            pnl_PrimaryClaimant.Controls.Add(panelControl16);
            pnl_PrimaryClaimant.Location = new System.Drawing.Point(7, 7389);
            pnl_PrimaryClaimant.Name = "pnl_PrimaryClaimant";
            pnl_PrimaryClaimant.Size = new System.Drawing.Size(760, 198);
            pnl_PrimaryClaimant.TabIndex = 205;
            pnl_PrimaryClaimant.Visible = false;
            // 
            // opt_nonresidentchildclaim
            // 
            this.opt_nonresidentchildclaim.Location = new System.Drawing.Point(582, 151);
            this.opt_nonresidentchildclaim.Name = "opt_nonresidentchildclaim";
            this.opt_nonresidentchildclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_nonresidentchildclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_nonresidentchildclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_nonresidentchildclaim.Size = new System.Drawing.Size(113, 30);
            this.opt_nonresidentchildclaim.TabIndex = 209;
            this.opt_nonresidentchildclaim.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_waslivingwithanother
            // 
            this.opt_waslivingwithanother.Location = new System.Drawing.Point(582, 106);
            this.opt_waslivingwithanother.Name = "opt_waslivingwithanother";
            this.opt_waslivingwithanother.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_waslivingwithanother.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_waslivingwithanother.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_waslivingwithanother.Size = new System.Drawing.Size(113, 30);
            this.opt_waslivingwithanother.TabIndex = 208;
            this.opt_waslivingwithanother.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_wasresidentwithclaimant
            // 
            this.opt_wasresidentwithclaimant.Location = new System.Drawing.Point(582, 37);
            this.opt_wasresidentwithclaimant.Name = "opt_wasresidentwithclaimant";
            this.opt_wasresidentwithclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_wasresidentwithclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_wasresidentwithclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_wasresidentwithclaimant.Size = new System.Drawing.Size(113, 30);
            this.opt_wasresidentwithclaimant.TabIndex = 207;
            this.opt_wasresidentwithclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            this.opt_wasresidentwithclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
            this.opt_wasresidentwithclaimant.MouseCaptureChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_MouseCaptureChanged);
            // 
            // label105
            // 
            label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label105.Location = new System.Drawing.Point(12, 151);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(481, 41);
            label105.TabIndex = 206;
            label105.Text = "Is this claim made in respect of a non-resident child who is a child of a single " +
    "person who lives outside the State but works in the State (e.g. cross-border wo" +
    "rker)";
            // 
            // label108
            // 
            label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label108.Location = new System.Drawing.Point(11, 106);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(503, 38);
            label108.TabIndex = 204;
            label108.Text = "In the year ended 31 December 2017 were you living with another person as a coupl" +
    "e whether married, in a civil partnership, or cohabiting.";
            // 
            // label151
            // 
            label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label151.Location = new System.Drawing.Point(10, 80);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(535, 14);
            label151.TabIndex = 202;
            label151.Text = "(Note: in the case of a child born during the year the length of time will be red" +
    "uced on a pro-rata basis).";
            // 
            // label160
            // 
            label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label160.Location = new System.Drawing.Point(10, 35);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(482, 31);
            label160.TabIndex = 200;
            label160.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you" +
    " for the whole or greater part of the year, i.e. in excess of six months.";
            // 
            // panelControl16
            // 
            panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl16.Controls.Add(label163);
            panelControl16.Location = new System.Drawing.Point(3, 2);
            panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl16.Name = "panelControl16";
            panelControl16.Size = new System.Drawing.Size(791, 24);
            panelControl16.TabIndex = 199;
            panelControl16.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label163
            // 
            label163.BackColor = System.Drawing.Color.Transparent;
            label163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label163.ForeColor = System.Drawing.Color.White;
            label163.Location = new System.Drawing.Point(1, 3);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(447, 20);
            label163.TabIndex = 93;
            label163.Text = "Primary Claimant";
            // 
            // pnl_SinglePersonChildDetails
            // 
            pnl_SinglePersonChildDetails.Controls.Add(label54);
            pnl_SinglePersonChildDetails.Controls.Add(this.txt_placeofinstruction);
            pnl_SinglePersonChildDetails.Controls.Add(label91);
            pnl_SinglePersonChildDetails.Controls.Add(this.txt_childppsn);
            pnl_SinglePersonChildDetails.Controls.Add(this.dt_childdob);
            pnl_SinglePersonChildDetails.Controls.Add(label89);
            pnl_SinglePersonChildDetails.Controls.Add(this.txt_childsurname);
            pnl_SinglePersonChildDetails.Controls.Add(label88);
            pnl_SinglePersonChildDetails.Controls.Add(this.txt_childfirstname);
            pnl_SinglePersonChildDetails.Controls.Add(this.txt_natureofrelationship);
            pnl_SinglePersonChildDetails.Controls.Add(label165);
            pnl_SinglePersonChildDetails.Controls.Add(label170);
            pnl_SinglePersonChildDetails.Controls.Add(panelControl15);
            pnl_SinglePersonChildDetails.Location = new System.Drawing.Point(6, 7144);
        }
    }
}

#pragma warning restore 1591
