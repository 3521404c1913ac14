namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2014));
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallow_cy.Properties)).BeginInit();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incappersonallow_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_DependentRelativeTaxCredit.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelativespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallowspouse_cy.Properties)).BeginInit();
            this.panel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelativespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallowspouse_ly.Properties)).BeginInit();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelative_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallow_cy.Properties)).BeginInit();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norelative_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relativeallow_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_BlindGuideDogTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dogallowspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dogallowself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_blindallowspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_blindallowself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.pnl_PAYETaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_payespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_payeself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_HomeCarers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_lookback.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_AgeTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtagetaxcredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            this.pnl_WidowedTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Widowedamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnl_PersonalTaxCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();

            pnl_Body.Controls.Add(pnl_SinglePersonGrid);
            pnl_Body.Controls.Add(pnl_ClaimSinglePerson);
            pnl_Body.Controls.Add(pnl_Relinquishing);
            pnl_Body.Controls.Add(pnl_PrimaryClaimant);
            pnl_Body.Controls.Add(pnl_SinglePersonChildDetails);
            pnl_Body.Controls.Add(pnl_OneParenFamilyTaxCredit);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_OwnerOccupierRelief);
            pnl_Body.Controls.Add(pnl_YearOfMarriageCredit);
            pnl_Body.Controls.Add(pnl_RentTaxCredit);
            pnl_Body.Controls.Add(pnl_SeafarerAllowance);
            pnl_Body.Controls.Add(pnl_TutionFees);
            pnl_Body.Controls.Add(pnl_NursingHomeExpenses);
            pnl_Body.Controls.Add(pnl_OtherHealthExpenses);
            pnl_Body.Controls.Add(pnl_ApprovedBodies);
            pnl_Body.Controls.Add(pnl_JobAssistAllowance);
            pnl_Body.Controls.Add(pnl_MedicalInsurance);
            pnl_Body.Controls.Add(pnl_IncapacitatedChildTaxCredit);
            pnl_Body.Controls.Add(pnl_FilmRelief);
            pnl_Body.Controls.Add(pnl_SeedCapitalBusinessScheme);
            pnl_Body.Controls.Add(pnl_PermanentHealthBenefit);
            pnl_Body.Controls.Add(pnl_EmployingCarer);
            pnl_Body.Controls.Add(pnl_DependentRelativeTaxCredit);
            pnl_Body.Controls.Add(pnl_BlindGuideDogTaxCredit);
            pnl_Body.Controls.Add(pnl_PAYETaxCredit);
            pnl_Body.Controls.Add(pnl_HomeCarers);
            pnl_Body.Controls.Add(pnl_AgeTaxCredit);
            pnl_Body.Controls.Add(pnl_WidowedTaxCredit);
            pnl_Body.Controls.Add(pnl_PersonalTaxCredit);
            pnl_Body.Location = new System.Drawing.Point(2, 3);
            pnl_Body.Name = "pnl_Body";
            pnl_Body.Size = new System.Drawing.Size(869, 7315);
            pnl_Body.TabIndex = 0;

            pnl_SinglePersonGrid.Controls.Add(grd_SinglePerson);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildDelete);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildEdit);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildAdd);
            pnl_SinglePersonGrid.Controls.Add(label190);
            pnl_SinglePersonGrid.Controls.Add(label189);
            pnl_SinglePersonGrid.Controls.Add(panelControl28);
            pnl_SinglePersonGrid.Location = new System.Drawing.Point(6, 6973);
            pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            pnl_SinglePersonGrid.Size = new System.Drawing.Size(760, 291);
            pnl_SinglePersonGrid.TabIndex = 208;
            pnl_SinglePersonGrid.Visible = false;
            // 
            // grd_SinglePerson
            // 
            // 
            // grd_SinglePerson.EmbeddedNavigator
            // 
            this.grd_SinglePerson.EmbeddedNavigator.Name = "";
            this.grd_SinglePerson.Location = new System.Drawing.Point(8, 89);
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
            this.col_name.Caption = "Child's First Name";
            this.col_name.FieldName = "childfirstname";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 0;
            // 
            // col_childsurname
            // 
            this.col_childsurname.Caption = "Child's Surname";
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
            this.btn_ChildDelete.Location = new System.Drawing.Point(670, 265);
            this.btn_ChildDelete.Name = "btn_ChildDelete";
            this.btn_ChildDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildDelete.TabIndex = 207;
            this.btn_ChildDelete.Text = "Delete";
            this.btn_ChildDelete.Click += new System.EventHandler(this.btn_ChildDelete_Click);
            // 
            // btn_ChildEdit
            // 
            this.btn_ChildEdit.Location = new System.Drawing.Point(588, 265);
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
            this.btn_ChildAdd.Location = new System.Drawing.Point(506, 265);
            this.btn_ChildAdd.Name = "btn_ChildAdd";
            this.btn_ChildAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildAdd.TabIndex = 205;
            this.btn_ChildAdd.Text = "Add";
            this.btn_ChildAdd.Click += new System.EventHandler(this.btn_ChildAdd_Click);
            // 
            // label190
            // 
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label190.Location = new System.Drawing.Point(12, 62);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(708, 18);
            this.label190.TabIndex = 204;
            this.label190.Text = "This section must be completed in respect of each child even if you are relinquish" +
    "ing your claim in favour of another individual.";
            // 
            // label189
            // 
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label189.Location = new System.Drawing.Point(12, 41);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(708, 18);
            this.label189.TabIndex = 203;
            this.label189.Text = "If you wish to claim single person child carer credit provide the following infor" +
    "mation in respect of each child.";
            // 
            // panelControl28
            // 
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl28.Controls.Add(label205);
            this.panelControl28.Location = new System.Drawing.Point(3, 2);
            this.panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(791, 24);
            this.panelControl28.TabIndex = 199;
            // 
            // label205
            // 
            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label205.ForeColor = System.Drawing.Color.White;
            this.label205.Location = new System.Drawing.Point(1, 3);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(447, 20);
            this.label205.TabIndex = 93;
            this.label205.Text = "Single Person Child Carer Credit";

            pnl_ClaimSinglePerson.Controls.Add(label188);
            pnl_ClaimSinglePerson.Controls.Add(txt_relinquishernameaddress);
            pnl_ClaimSinglePerson.Controls.Add(label182);
            pnl_ClaimSinglePerson.Controls.Add(txt_relinquisherppsn);
            pnl_ClaimSinglePerson.Controls.Add(dt_relinquisherdob);
            pnl_ClaimSinglePerson.Controls.Add(label185);
            pnl_ClaimSinglePerson.Controls.Add(label187);
            pnl_ClaimSinglePerson.Controls.Add(opt_nonresidentchildsecondaryclaim);
            pnl_ClaimSinglePerson.Controls.Add(opt_waslivingwithanothersecondary);
            pnl_ClaimSinglePerson.Controls.Add(opt_wasresidentwithsecondaryclaimant);
            pnl_ClaimSinglePerson.Controls.Add(label164);
            pnl_ClaimSinglePerson.Controls.Add(label175);
            pnl_ClaimSinglePerson.Controls.Add(label176);
            pnl_ClaimSinglePerson.Controls.Add(label180);
            pnl_ClaimSinglePerson.Controls.Add(panelControl27);
            pnl_ClaimSinglePerson.Location = new System.Drawing.Point(6, 6613);
            pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            pnl_ClaimSinglePerson.Size = new System.Drawing.Size(760, 358);
            pnl_ClaimSinglePerson.TabIndex = 207;
            pnl_ClaimSinglePerson.Visible = false;
            // 
            // label188
            // 
            label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label188.Location = new System.Drawing.Point(10, 29);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(712, 31);
            label188.TabIndex = 217;
            label188.Text = resources.GetString("label188.Text");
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
            label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisherdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisherdob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisherdob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisherdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisherdob.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisherdob.Size = new System.Drawing.Size(118, 20);
            this.dt_relinquisherdob.TabIndex = 213;
            this.dt_relinquisherdob.EditValueChanged += new System.EventHandler(this.dt_relinquisherdob_EditValueChanged);
            this.dt_relinquisherdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label185
            // 
            label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label185.Location = new System.Drawing.Point(10, 311);
            label185.Name = "label185";
            label185.Size = new System.Drawing.Size(192, 17);
            label185.TabIndex = 212;
            label185.Text = "His or her PPS No. (if known)";
            // 
            // label187
            // 
            label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label187.Location = new System.Drawing.Point(10, 254);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(486, 27);
            label187.TabIndex = 211;
            label187.Text = "State the name and address of the individual who has relinquished his or her entit" +
    "lement to the tax credit in your favour.";
            // 
            // opt_nonresidentchildsecondaryclaim
            // 
            this.opt_nonresidentchildsecondaryclaim.Location = new System.Drawing.Point(582, 203);
            this.opt_nonresidentchildsecondaryclaim.Name = "opt_nonresidentchildsecondaryclaim";
            this.opt_nonresidentchildsecondaryclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_nonresidentchildsecondaryclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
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
            this.opt_wasresidentwithsecondaryclaimant.Size = new System.Drawing.Size(113, 30);
            this.opt_wasresidentwithsecondaryclaimant.TabIndex = 207;
            this.opt_wasresidentwithsecondaryclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            this.opt_wasresidentwithsecondaryclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
            // 
            // label164
            // 
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label164.Location = new System.Drawing.Point(12, 203);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(481, 36);
            label164.TabIndex = 206;
            label164.Text = "Is this claim made in respect of a non-resident child who is a child of a single p" +
    "erson who lives outside the State but works in the State (e.g. cross-border work" +
    "er)";
            // 
            // label175
            // 
            label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label175.Location = new System.Drawing.Point(11, 160);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(503, 38);
            label175.TabIndex = 204;
            label175.Text = "In the year ended 31 December 2014 were you living with another person as a couple" +
    " whether married, in a civil partnership, or cohabiting.";
            // 
            // label176
            // 
            label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label180.Location = new System.Drawing.Point(10, 79);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(482, 31);
            label180.TabIndex = 200;
            label180.Text = "In the year ended 31 December 2014 did the child(ren) named above reside with you" +
    " for not less than 100 days";
            // 
            // panelControl27
            // 
            this.panelControl27.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl27.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl27.Appearance.Options.UseBackColor = true;
            this.panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl27.Controls.Add(label181);
            this.panelControl27.Location = new System.Drawing.Point(3, 2);
            this.panelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl27.Name = "panelControl27";
            this.panelControl27.Size = new System.Drawing.Size(791, 24);
            this.panelControl27.TabIndex = 199;
            // 
            // label181
            // 
            this.label181.BackColor = System.Drawing.Color.Transparent;
            this.label181.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label181.ForeColor = System.Drawing.Color.White;
            this.label181.Location = new System.Drawing.Point(1, 3);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(447, 20);
            this.label181.TabIndex = 93;
            this.label181.Text = "Claim for Single Person Child Carer Credit - Secondary Claimant";

            pnl_Relinquishing.Controls.Add(txt_relinquisheenameaddress);
            pnl_Relinquishing.Controls.Add(label100);
            pnl_Relinquishing.Controls.Add(txt_relinquisheeppsn);
            pnl_Relinquishing.Controls.Add(dt_relinquisheedob);
            pnl_Relinquishing.Controls.Add(label152);
            pnl_Relinquishing.Controls.Add(label168);
            pnl_Relinquishing.Controls.Add(label169);
            pnl_Relinquishing.Controls.Add(label172);
            pnl_Relinquishing.Controls.Add(panelControl26);
            pnl_Relinquishing.Location = new System.Drawing.Point(6, 6379);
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
            label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.dt_relinquisheedob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisheedob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisheedob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisheedob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisheedob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisheedob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisheedob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisheedob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisheedob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisheedob.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisheedob.Size = new System.Drawing.Size(118, 20);
            this.dt_relinquisheedob.TabIndex = 207;
            this.dt_relinquisheedob.EditValueChanged += new System.EventHandler(this.dt_relinquisheedob_EditValueChanged);
            this.dt_relinquisheedob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label152
            // 
            label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label152.Location = new System.Drawing.Point(10, 137);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(192, 17);
            label152.TabIndex = 206;
            label152.Text = "His or her PPS No. (if known)";
            // 
            // label168
            // 
            label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label168.Location = new System.Drawing.Point(10, 77);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(486, 27);
            label168.TabIndex = 202;
            label168.Text = "Name and address of the individual to whom you are relinquishing this tax credit";
            // 
            // label169
            // 
            label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label169.Location = new System.Drawing.Point(10, 196);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(489, 30);
            label169.TabIndex = 200;
            label169.Text = "It is not possible to relinquish a credit in respect of one child that resides wi" +
    "th you while retaining a credit for another child";
            // 
            // label172
            // 
            label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label172.Location = new System.Drawing.Point(10, 35);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(715, 31);
            label172.TabIndex = 200;
            label172.Text = resources.GetString("label172.Text");
            // 
            // panelControl26
            // 
            this.panelControl26.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl26.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl26.Appearance.Options.UseBackColor = true;
            this.panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl26.Controls.Add(label174);
            this.panelControl26.Location = new System.Drawing.Point(3, 2);
            this.panelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl26.Name = "panelControl26";
            this.panelControl26.Size = new System.Drawing.Size(791, 24);
            this.panelControl26.TabIndex = 199;
            // 
            // label174
            // 
            this.label174.BackColor = System.Drawing.Color.Transparent;
            this.label174.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label174.ForeColor = System.Drawing.Color.White;
            this.label174.Location = new System.Drawing.Point(1, 3);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(447, 20);
            this.label174.TabIndex = 93;
            this.label174.Text = "Relinquishing a claim to single person child carer credit";

            pnl_PrimaryClaimant.Controls.Add(opt_nonresidentchildclaim);
            pnl_PrimaryClaimant.Controls.Add(opt_waslivingwithanother);
            pnl_PrimaryClaimant.Controls.Add(opt_wasresidentwithclaimant);
            pnl_PrimaryClaimant.Controls.Add(label105);
            pnl_PrimaryClaimant.Controls.Add(label108);
            pnl_PrimaryClaimant.Controls.Add(label151);
            pnl_PrimaryClaimant.Controls.Add(label160);
            pnl_PrimaryClaimant.Controls.Add(panelControl16);
            pnl_PrimaryClaimant.Location = new System.Drawing.Point(6, 6176);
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
            this.opt_wasresidentwithclaimant.Size = new System.Drawing.Size(113, 30);
            this.opt_wasresidentwithclaimant.TabIndex = 207;
            this.opt_wasresidentwithclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            this.opt_wasresidentwithclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
            this.opt_wasresidentwithclaimant.MouseCaptureChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_MouseCaptureChanged);
            // 
            // label105
            // 
            label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label105.Location = new System.Drawing.Point(12, 151);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(481, 41);
            label105.TabIndex = 206;
            label105.Text = "Is this claim made in respect of a non-resident child who is a child of a single p" +
    "erson who lives outside the State but works in the State (e.g. cross-border work" +
    "er)";
            // 
            // label108
            // 
            label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label108.Location = new System.Drawing.Point(11, 106);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(503, 38);
            label108.TabIndex = 204;
            label108.Text = "In the year ended 31 December 2014 were you living with another person as a couple" +
    " whether married, in a civil partnership, or cohabiting.";
            // 
            // label151
            // 
            label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label151.Location = new System.Drawing.Point(10, 80);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(535, 14);
            label151.TabIndex = 202;
            label151.Text = "(Note: in the case of a child born during the year the length of time will be redu" +
    "ced on a pro-rata basis).";
            // 
            // label160
            // 
            label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label160.Location = new System.Drawing.Point(10, 35);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(482, 31);
            label160.TabIndex = 200;
            label160.Text = "In the year ended 31 December 2014 did the child(ren) named above reside with you" +
    " for the whole or greater part of the year, i.e. in excess of six months.";
            // 
            // panelControl16
            // 
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(label163);
            this.panelControl16.Location = new System.Drawing.Point(3, 2);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(791, 24);
            this.panelControl16.TabIndex = 199;
            // 
            // label163
            // 
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label163.ForeColor = System.Drawing.Color.White;
            this.label163.Location = new System.Drawing.Point(1, 3);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(447, 20);
            this.label163.TabIndex = 93;
            this.label163.Text = "Primary Claimant";

            pnl_SinglePersonChildDetails.Controls.Add(txt_placeofinstruction);
            pnl_SinglePersonChildDetails.Controls.Add(label91);
            pnl_SinglePersonChildDetails.Controls.Add(txt_childppsn);
            pnl_SinglePersonChildDetails.Controls.Add(dt_childdob);
            pnl_SinglePersonChildDetails.Controls.Add(label89);
            pnl_SinglePersonChildDetails.Controls.Add(txt_childsurname);
            pnl_SinglePersonChildDetails.Controls.Add(label88);
            pnl_SinglePersonChildDetails.Controls.Add(txt_childfirstname);
            pnl_SinglePersonChildDetails.Controls.Add(label53);
            pnl_SinglePersonChildDetails.Controls.Add(txt_natureofrelationship);
            pnl_SinglePersonChildDetails.Controls.Add(label165);
            pnl_SinglePersonChildDetails.Controls.Add(label170);
            pnl_SinglePersonChildDetails.Controls.Add(panelControl15);
            pnl_SinglePersonChildDetails.Location = new System.Drawing.Point(6, 5936);
            pnl_SinglePersonChildDetails.Name = "pnl_SinglePersonChildDetails";
            pnl_SinglePersonChildDetails.Size = new System.Drawing.Size(760, 235);
            pnl_SinglePersonChildDetails.TabIndex = 204;
            pnl_SinglePersonChildDetails.Visible = false;
            pnl_SinglePersonChildDetails.Paint += new System.Windows.Forms.PaintEventHandler(pnl_SinglePersonChildDetails_Paint);
            // 
            // txt_placeofinstruction
            // 
            this.txt_placeofinstruction.Location = new System.Drawing.Point(531, 166);
            this.txt_placeofinstruction.Name = "txt_placeofinstruction";
            this.txt_placeofinstruction.Properties.MaxLength = 170;
            this.txt_placeofinstruction.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.txt_placeofinstruction.Size = new System.Drawing.Size(195, 55);
            this.txt_placeofinstruction.TabIndex = 210;
            this.txt_placeofinstruction.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label91
            // 
            label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label91.Location = new System.Drawing.Point(10, 143);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(192, 17);
            label91.TabIndex = 209;
            label91.Text = "Child’s PPS No.";
            // 
            // txt_childppsn
            // 
            this.txt_childppsn.Location = new System.Drawing.Point(531, 141);
            this.txt_childppsn.Name = "txt_childppsn";
            this.txt_childppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_childppsn.Properties.MaxLength = 9;
            this.txt_childppsn.Size = new System.Drawing.Size(116, 20);
            this.txt_childppsn.TabIndex = 208;
            this.txt_childppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // dt_childdob
            // 
            this.dt_childdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_childdob.Location = new System.Drawing.Point(531, 116);
            this.dt_childdob.Name = "dt_childdob";
            this.dt_childdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdob.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_childdob.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdob.Size = new System.Drawing.Size(116, 20);
            this.dt_childdob.TabIndex = 207;
            this.dt_childdob.EditValueChanged += new System.EventHandler(this.dt_childdob_EditValueChanged);
            this.dt_childdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label89
            // 
            label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label89.Location = new System.Drawing.Point(10, 115);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(192, 17);
            label89.TabIndex = 206;
            label89.Text = "Child’s Date of Birth";
            // 
            // txt_childsurname
            // 
            this.txt_childsurname.Location = new System.Drawing.Point(531, 91);
            this.txt_childsurname.Name = "txt_childsurname";
            this.txt_childsurname.Properties.MaxLength = 100;
            this.txt_childsurname.Size = new System.Drawing.Size(193, 20);
            this.txt_childsurname.TabIndex = 205;
            this.txt_childsurname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label88
            // 
            label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label88.Location = new System.Drawing.Point(10, 93);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(192, 17);
            label88.TabIndex = 204;
            label88.Text = "Child’s Surname";
            // 
            // txt_childfirstname
            // 
            this.txt_childfirstname.Location = new System.Drawing.Point(531, 66);
            this.txt_childfirstname.Name = "txt_childfirstname";
            this.txt_childfirstname.Properties.MaxLength = 100;
            this.txt_childfirstname.Size = new System.Drawing.Size(193, 20);
            this.txt_childfirstname.TabIndex = 203;
            this.txt_childfirstname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label53
            // 
            label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label53.Location = new System.Drawing.Point(10, 67);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(192, 17);
            label53.TabIndex = 202;
            label53.Text = "Child’s First Name";
            // 
            // txt_natureofrelationship
            // 
            this.txt_natureofrelationship.Location = new System.Drawing.Point(531, 38);
            this.txt_natureofrelationship.Name = "txt_natureofrelationship";
            this.txt_natureofrelationship.Properties.MaxLength = 100;
            this.txt_natureofrelationship.Size = new System.Drawing.Size(193, 20);
            this.txt_natureofrelationship.TabIndex = 201;
            this.txt_natureofrelationship.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label165
            // 
            label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label165.Location = new System.Drawing.Point(10, 166);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(326, 40);
            label165.TabIndex = 200;
            label165.Text = "If the child is over 18 state name of place of full time instruction, or if the " +
    "child is incapacitated state nature of incapacity.";
            // 
            // label170
            // 
            label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label170.Location = new System.Drawing.Point(10, 35);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(482, 26);
            label170.TabIndex = 200;
            label170.Text = "State the nature of your relationship to the child(ren),i.e. Father, Mother, Gran" +
    "d-Parent, Legal Guardian, etc.";
            // 
            // panelControl15
            // 
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(label171);
            this.panelControl15.Location = new System.Drawing.Point(3, 2);
            this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(791, 24);
            this.panelControl15.TabIndex = 199;
            // 
            // label171
            // 
            this.label171.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
