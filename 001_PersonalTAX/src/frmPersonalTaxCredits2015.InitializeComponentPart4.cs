/*
 * Sets layout, numeric and date input masks, and event handlers for tax-credit claim panels,
 * several of which start hidden.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        /// <summary>
        /// The controls must already be constructed, because this method sets their properties
        /// without null checks.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2015));
            this.mem_addressQualPremisesSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSelf.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_addressQualPremisesSelf.TabIndex = 2;
            this.mem_addressQualPremisesSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label350.ForeColor = System.Drawing.Color.Black;
            this.label350.Location = new System.Drawing.Point(22, 7);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(79, 13);
            this.label350.TabIndex = 203;
            this.label350.Text = "Current Year";
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.ForeColor = System.Drawing.Color.Green;
            this.label352.Location = new System.Drawing.Point(6, 29);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(13, 13);
            this.label352.TabIndex = 110;
            this.label352.Text = "€";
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
            this.txt_amountDueCurrYearSelf.Leave += new System.EventHandler(this.txt_amountDueCurrYearSelf_Leave);
            this.txt_amountDueCurrYearSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label353
            // 
            this.label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Location = new System.Drawing.Point(14, 111);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(229, 46);
            this.label353.TabIndex = 108;
            this.label353.Text = "2) The address of the qualifying premises in respect of which the qualifying expen" +
    "diture was incurred";
            // 
            // label354
            // 
            this.label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.ForeColor = System.Drawing.Color.Black;
            this.label354.Location = new System.Drawing.Point(14, 260);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(229, 48);
            this.label354.TabIndex = 108;
            this.label354.Text = "4) Details of the aggregate of all qualifying expenditure incurred by the individ" +
    "ual in respect of the qualifying premises";
            // 
            // label355
            // 
            this.label355.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.ForeColor = System.Drawing.Color.Black;
            this.label355.Location = new System.Drawing.Point(14, 32);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(222, 29);
            this.label355.TabIndex = 108;
            this.label355.Text = "Where there is a claim for owner occupier relief in respect of living city initia" +
    "tive (S 372AAB) state:";
            // 
            // panelControl29
            // 
            this.panelControl29.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl29.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl29.Appearance.Options.UseBackColor = true;
            this.panelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl29.Controls.Add(this.label356);
            this.panelControl29.Location = new System.Drawing.Point(2, 3);
            this.panelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(760, 24);
            this.panelControl29.TabIndex = 196;
            this.panelControl29.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label356
            // 
            this.label356.BackColor = System.Drawing.Color.Transparent;
            this.label356.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ForeColor = System.Drawing.Color.White;
            this.label356.Location = new System.Drawing.Point(2, 2);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(350, 17);
            this.label356.TabIndex = 93;
            this.label356.Text = "Living City Initiative";
            // 
            // label357
            // 
            this.label357.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.ForeColor = System.Drawing.Color.Black;
            this.label357.Location = new System.Drawing.Point(14, 82);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(229, 26);
            this.label357.TabIndex = 108;
            this.label357.Text = "1) Amount due in 2015";
            // 
            // pnl_SinglePersonGrid
            // 
            this.pnl_SinglePersonGrid.Controls.Add(this.grd_SinglePerson);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildDelete);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildEdit);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildAdd);
            this.pnl_SinglePersonGrid.Controls.Add(this.label190);
            this.pnl_SinglePersonGrid.Controls.Add(this.label189);
            this.pnl_SinglePersonGrid.Controls.Add(this.panelControl28);
            this.pnl_SinglePersonGrid.Location = new System.Drawing.Point(6, 6973);
            this.pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            this.pnl_SinglePersonGrid.Size = new System.Drawing.Size(760, 291);
            this.pnl_SinglePersonGrid.TabIndex = 208;
            this.pnl_SinglePersonGrid.Visible = false;
            // 
            // grd_SinglePerson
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
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.Location = new System.Drawing.Point(12, 62);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(708, 18);
            this.label190.TabIndex = 204;
            this.label190.Text = "This section must be completed in respect of each child even if you are relinquis" +
    "hing your claim in favour of another individual.";
            // 
            // label189
            // 
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.Location = new System.Drawing.Point(12, 41);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(708, 18);
            this.label189.TabIndex = 203;
            this.label189.Text = "If you wish to claim single person child carer credit provide the following info" +
    "rmation in respect of each child.";
            // 
            // panelControl28
            // 
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl28.Controls.Add(this.label205);
            this.panelControl28.Location = new System.Drawing.Point(3, 2);
            this.panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(791, 24);
            this.panelControl28.TabIndex = 199;
            this.panelControl28.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label205
            // 
            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.ForeColor = System.Drawing.Color.White;
            this.label205.Location = new System.Drawing.Point(1, 3);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(447, 20);
            this.label205.TabIndex = 93;
            this.label205.Text = "Single Person Child Carer Credit";
            // 
            // pnl_ClaimSinglePerson
            // 
            this.pnl_ClaimSinglePerson.Controls.Add(this.label188);
            this.pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquishernameaddress);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label182);
            this.pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquisherppsn);
            this.pnl_ClaimSinglePerson.Controls.Add(this.dt_relinquisherdob);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label185);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label187);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_nonresidentchildsecondaryclaim);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_waslivingwithanothersecondary);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_wasresidentwithsecondaryclaimant);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label164);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label175);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label176);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label180);
            this.pnl_ClaimSinglePerson.Controls.Add(this.panelControl27);
            this.pnl_ClaimSinglePerson.Location = new System.Drawing.Point(6, 6613);
            this.pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            this.pnl_ClaimSinglePerson.Size = new System.Drawing.Size(760, 358);
            this.pnl_ClaimSinglePerson.TabIndex = 207;
            this.pnl_ClaimSinglePerson.Visible = false;
            // 
            // label188
            // 
            this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(10, 29);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(712, 31);
            this.label188.TabIndex = 217;
            this.label188.Text = resources.GetString("label188.Text");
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
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(10, 332);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(192, 17);
            this.label182.TabIndex = 215;
            this.label182.Text = "His or her date of birth (if known)";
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
            this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(10, 311);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(192, 17);
            this.label185.TabIndex = 212;
            this.label185.Text = "His or her PPS No. (if known)";
            // 
            // label187
            // 
            this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.Location = new System.Drawing.Point(10, 254);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(486, 27);
            this.label187.TabIndex = 211;
            this.label187.Text = "State the name and address of the individual who has relinquished his or her enti" +
    "tlement to the tax credit in your favour.";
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
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(12, 203);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(481, 36);
            this.label164.TabIndex = 206;
            this.label164.Text = "Is this claim made in respect of a non-resident child who is a child of a single p" +
    "erson who lives outside the State but works in the State (e.g. cross-border work" +
    "er)";
            // 
            // label175
            // 
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(11, 160);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(503, 38);
            this.label175.TabIndex = 204;
            this.label175.Text = "In the year ended 31 December 2015 were you living with another person as a coupl" +
    "e whether married, in a civil partnership, or cohabiting.";
            // 
            // label176
            // 
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.Location = new System.Drawing.Point(10, 126);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(708, 28);
            this.label176.TabIndex = 202;
            this.label176.Text = "(In the case of a child born during the year of the claim, the number of qualifyi" +
    "ng days (in respect of the secondary claimant) will not be reduced on a pro-rata" +
    " basis)";
            // 
            // label180
            // 
            this.label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(10, 79);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(482, 31);
            this.label180.TabIndex = 200;
            this.label180.Text = "In the year ended 31 December 2015 did the child(ren) named above reside with you" +
    " for not less than 100 days";
            // 
            // panelControl27
            // 
            this.panelControl27.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl27.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl27.Appearance.Options.UseBackColor = true;
            this.panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl27.Controls.Add(this.label181);
            this.panelControl27.Location = new System.Drawing.Point(3, 2);
            this.panelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl27.Name = "panelControl27";
            this.panelControl27.Size = new System.Drawing.Size(791, 24);
            this.panelControl27.TabIndex = 199;
            this.panelControl27.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label181
            // 
            this.label181.BackColor = System.Drawing.Color.Transparent;
            this.label181.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ForeColor = System.Drawing.Color.White;
            this.label181.Location = new System.Drawing.Point(1, 3);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(447, 20);
            this.label181.TabIndex = 93;
            this.label181.Text = "Claim for Single Person Child Carer Credit - Secondary Claimant";
            // 
            // pnl_Relinquishing
            // 
            this.pnl_Relinquishing.Controls.Add(this.txt_relinquisheenameaddress);
            this.pnl_Relinquishing.Controls.Add(this.label100);
            this.pnl_Relinquishing.Controls.Add(this.txt_relinquisheeppsn);
            this.pnl_Relinquishing.Controls.Add(this.dt_relinquisheedob);
            this.pnl_Relinquishing.Controls.Add(this.label152);
            this.pnl_Relinquishing.Controls.Add(this.label168);
            this.pnl_Relinquishing.Controls.Add(this.label169);
            this.pnl_Relinquishing.Controls.Add(this.label172);
            this.pnl_Relinquishing.Controls.Add(this.panelControl26);
            this.pnl_Relinquishing.Location = new System.Drawing.Point(6, 6379);
            this.pnl_Relinquishing.Name = "pnl_Relinquishing";
            this.pnl_Relinquishing.Size = new System.Drawing.Size(760, 229);
            this.pnl_Relinquishing.TabIndex = 206;
            this.pnl_Relinquishing.Visible = false;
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
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(10, 160);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(192, 17);
            this.label100.TabIndex = 209;
            this.label100.Text = "His or her date of birth (if known)";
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
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.Location = new System.Drawing.Point(10, 137);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(192, 17);
            this.label152.TabIndex = 206;
            this.label152.Text = "His or her PPS No. (if known)";
            // 
            // label168
            // 
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(10, 77);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(486, 27);
            this.label168.TabIndex = 202;
            this.label168.Text = "Name and address of the individual to whom you are relinquishing this tax credit";
            // 
            // label169
            // 
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(10, 196);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(489, 30);
            this.label169.TabIndex = 200;
            this.label169.Text = "It is not possible to relinquish a credit in respect of one child that resides wi" +
    "th you while retaining a credit for another child";
            // 
            // label172
            // 
            this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.Location = new System.Drawing.Point(10, 35);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(715, 31);
            this.label172.TabIndex = 200;
            this.label172.Text = resources.GetString("label172.Text");
            // 
            // panelControl26
            // 
            this.panelControl26.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl26.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl26.Appearance.Options.UseBackColor = true;
            this.panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl26.Controls.Add(this.label174);
            this.panelControl26.Location = new System.Drawing.Point(3, 2);
            this.panelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl26.Name = "panelControl26";
            this.panelControl26.Size = new System.Drawing.Size(791, 24);
            this.panelControl26.TabIndex = 199;
            this.panelControl26.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label174
            // 
            this.label174.BackColor = System.Drawing.Color.Transparent;
            this.label174.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.ForeColor = System.Drawing.Color.White;
            this.label174.Location = new System.Drawing.Point(1, 3);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(447, 20);
            this.label174.TabIndex = 93;
            this.label174.Text = "Relinquishing a claim to single person child carer credit";
            // 
            // pnl_PrimaryClaimant
            // 
            this.pnl_PrimaryClaimant.Controls.Add(this.opt_nonresidentchildclaim);
            this.pnl_PrimaryClaimant.Controls.Add(this.opt_waslivingwithanother);
            this.pnl_PrimaryClaimant.Controls.Add(this.opt_wasresidentwithclaimant);
            this.pnl_PrimaryClaimant.Controls.Add(this.label105);
            this.pnl_PrimaryClaimant.Controls.Add(this.label108);
            this.pnl_PrimaryClaimant.Controls.Add(this.label151);
            this.pnl_PrimaryClaimant.Controls.Add(this.label160);
            this.pnl_PrimaryClaimant.Controls.Add(this.panelControl16);
            this.pnl_PrimaryClaimant.Location = new System.Drawing.Point(6, 6176);
            this.pnl_PrimaryClaimant.Name = "pnl_PrimaryClaimant";
            this.pnl_PrimaryClaimant.Size = new System.Drawing.Size(760, 198);
            this.pnl_PrimaryClaimant.TabIndex = 205;
            this.pnl_PrimaryClaimant.Visible = false;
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
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(12, 151);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(481, 41);
            this.label105.TabIndex = 206;
            this.label105.Text = "Is this claim made in respect of a non-resident child who is a child of a single p" +
    "erson who lives outside the State but works in the State (e.g. cross-border work" +
    "er)";
            // 
            // label108
            // 
            this.label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(11, 106);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(503, 38);
            this.label108.TabIndex = 204;
            this.label108.Text = "In the year ended 31 December 2015 were you living with another person as a coupl" +
    "e whether married, in a civil partnership, or cohabiting.";
            // 
            // label151
            // 
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(10, 80);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(535, 14);
            this.label151.TabIndex = 202;
            this.label151.Text = "(Note: in the case of a child born during the year the length of time will be red" +
    "uced on a pro-rata basis).";
            // 
            // label160
            // 
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.Location = new System.Drawing.Point(10, 35);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(482, 31);
            this.label160.TabIndex = 200;
            this.label160.Text = "In the year ended 31 December 2015 did the child(ren) named above reside with you" +
    " for the whole or greater part of the year, i.e. in excess of six months.";
            // 
            // panelControl16
            // 
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.label163);
            this.panelControl16.Location = new System.Drawing.Point(3, 2);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(791, 24);
            this.panelControl16.TabIndex = 199;
            this.panelControl16.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label163
            // 
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.White;
            this.label163.Location = new System.Drawing.Point(1, 3);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(447, 20);
            this.label163.TabIndex = 93;
            this.label163.Text = "Primary Claimant";
            // 
            // pnl_SinglePersonChildDetails
            // 
            this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_placeofinstruction);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label91);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childppsn);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.dt_childdob);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label89);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childsurname);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label88);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childfirstname);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label53);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_natureofrelationship);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label165);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.label170);
            this.pnl_SinglePersonChildDetails.Controls.Add(this.panelControl15);
            this.pnl_SinglePersonChildDetails.Location = new System.Drawing.Point(6, 5936);
            this.pnl_SinglePersonChildDetails.Name = "pnl_SinglePersonChildDetails";
            this.pnl_SinglePersonChildDetails.Size = new System.Drawing.Size(760, 235);
            this.pnl_SinglePersonChildDetails.TabIndex = 204;
            this.pnl_SinglePersonChildDetails.Visible = false;
            this.pnl_SinglePersonChildDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_SinglePersonChildDetails_Paint);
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
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(10, 143);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(192, 17);
            this.label91.TabIndex = 209;
            this.label91.Text = "Child’s PPS No.";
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
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(10, 115);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(192, 17);
            this.label89.TabIndex = 206;
            this.label89.Text = "Child’s Date of Birth";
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
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(10, 93);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(192, 17);
            this.label88.TabIndex = 204;
            this.label88.Text = "Child’s Surname";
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
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(10, 67);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(192, 17);
            this.label53.TabIndex = 202;
            this.label53.Text = "Child’s First Name";
            // 
            // txt_natureofrelationship
            // 
            this.txt_natureofrelationship.Location = new System.Drawing.Point(531, 38);
            this.txt_natureofrelationship.Name = "txt_natureofrelationship";
            this.txt_natureofrelationship.Properties.MaxLength = 100;
            this.txt_natureofrelationship.Size = new System.Drawing.Size(193, 20);
            this.txt_natureofrelationship.TabIndex = 201;
            this.txt_natureofrelationship.Leave += new System.EventHandler(this.txt_natureofrelationship_Leave);
            this.txt_natureofrelationship.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label165
            // 
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new System.Drawing.Point(10, 166);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(326, 40);
            this.label165.TabIndex = 200;
            this.label165.Text = "If the child is over 18 state name of place of full time instruction, or if the " +
    "child is incapacitated state nature of incapacity.";
            // 
            // label170
            // 
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.Location = new System.Drawing.Point(10, 35);
            this.label170.Name = "label170";
        }
    }
}
