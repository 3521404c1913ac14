/*
 * Lays out the Living City Initiative inputs and the single person child carer credit panels,
 * routing their edits to shared change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {

        #region Living City Initiative

        /// <summary>
        /// Only assigns properties to existing controls and adds them to panels, so every control
        /// must be created before this runs.
        /// </summary>
        private void InitializeComponentPart15()
        {
            txt_amountDueCurrYearSpouse.Properties.Mask.PlaceHolder = ' ';
            txt_amountDueCurrYearSpouse.Properties.Mask.ShowPlaceHolders = false;
            txt_amountDueCurrYearSpouse.Size = new System.Drawing.Size(186, 26);
            txt_amountDueCurrYearSpouse.TabIndex = 0;
            txt_amountDueCurrYearSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amountDueCurrYearSpouse.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);
            txt_amountDueCurrYearSpouse.Leave += new System.EventHandler(txt_amountDueCurrYearSpouse_Leave);

            btnSpecRelief.Location = new System.Drawing.Point(1007, 734);
            btnSpecRelief.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSpecRelief.Name = "btnSpecRelief";
            btnSpecRelief.Size = new System.Drawing.Size(122, 37);
            btnSpecRelief.TabIndex = 209;
            btnSpecRelief.Text = "Back";
            btnSpecRelief.Click += new System.EventHandler(btnSpecRelief_Click);

            label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label345.ForeColor = System.Drawing.Color.Black;
            label345.Location = new System.Drawing.Point(21, 671);
            label345.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label345.Name = "label345";
            label345.Size = new System.Drawing.Size(343, 48);
            label345.TabIndex = 208;
            label345.Text = "6) Market value of the property prior to refurbishment / conversion";

            label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label347.ForeColor = System.Drawing.Color.Black;
            label347.Location = new System.Drawing.Point(22, 550);
            label347.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(342, 59);
            label347.TabIndex = 206;
            label347.Text = "5) Reference number supplied by the local authority with the letter of certification";

            panel88.Controls.Add(mem_refNumberSelf);
            panel88.Controls.Add(label348);
            panel88.Controls.Add(txt_identifierSelf);
            panel88.Controls.Add(txt_marketValueSelf);
            panel88.Controls.Add(mem_aggQualExpendDetailsSelf);
            panel88.Controls.Add(mem_addressQualPremisesSelf);
            panel88.Controls.Add(label350);
            panel88.Controls.Add(label352);
            panel88.Controls.Add(txt_amountDueCurrYearSelf);
            panel88.Location = new System.Drawing.Point(382, 94);
            panel88.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(366, 630);
            panel88.TabIndex = 205;

            mem_refNumberSelf.Location = new System.Drawing.Point(33, 453);
            mem_refNumberSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            mem_refNumberSelf.Name = "mem_refNumberSelf";
            mem_refNumberSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_refNumberSelf.Properties.Appearance.Options.UseForeColor = true;
            mem_refNumberSelf.Properties.MaxLength = 500;
            mem_refNumberSelf.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            mem_refNumberSelf.Size = new System.Drawing.Size(318, 111);
            mem_refNumberSelf.TabIndex = 215;
            mem_refNumberSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);

            label348.AutoSize = true;
            label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label348.ForeColor = System.Drawing.Color.Green;
            label348.Location = new System.Drawing.Point(9, 584);
            label348.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label348.Name = "label348";
            label348.Size = new System.Drawing.Size(19, 21);
            label348.TabIndex = 210;
            label348.Text = "€";

            txt_identifierSelf.Location = new System.Drawing.Point(33, 221);
            txt_identifierSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_identifierSelf.Name = "txt_identifierSelf";
            txt_identifierSelf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_identifierSelf.Properties.MaxLength = 9;
            txt_identifierSelf.Size = new System.Drawing.Size(174, 26);
            txt_identifierSelf.TabIndex = 214;
            txt_identifierSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);

            txt_marketValueSelf.Location = new System.Drawing.Point(33, 578);
            txt_marketValueSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_marketValueSelf.Name = "txt_marketValueSelf";
            txt_marketValueSelf.Properties.Appearance.Options.UseTextOptions = true;
            txt_marketValueSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_marketValueSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_marketValueSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValueSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_marketValueSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValueSelf.Properties.Mask.EditMask = "#,###,###,##0";
            txt_marketValueSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_marketValueSelf.Properties.Mask.PlaceHolder = ' ';
            txt_marketValueSelf.Properties.Mask.ShowPlaceHolders = false;
            txt_marketValueSelf.Size = new System.Drawing.Size(186, 26);
            txt_marketValueSelf.TabIndex = 6;
            txt_marketValueSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);

            mem_aggQualExpendDetailsSelf.Location = new System.Drawing.Point(33, 324);
            mem_aggQualExpendDetailsSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            mem_aggQualExpendDetailsSelf.Name = "mem_aggQualExpendDetailsSelf";
            mem_aggQualExpendDetailsSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_aggQualExpendDetailsSelf.Properties.Appearance.Options.UseForeColor = true;
            mem_aggQualExpendDetailsSelf.Properties.MaxLength = 500;
            mem_aggQualExpendDetailsSelf.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            mem_aggQualExpendDetailsSelf.Size = new System.Drawing.Size(318, 111);
            mem_aggQualExpendDetailsSelf.TabIndex = 3;
            mem_aggQualExpendDetailsSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);

            mem_addressQualPremisesSelf.Location = new System.Drawing.Point(33, 90);
            mem_addressQualPremisesSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            mem_addressQualPremisesSelf.Name = "mem_addressQualPremisesSelf";
            mem_addressQualPremisesSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_addressQualPremisesSelf.Properties.Appearance.Options.UseForeColor = true;
            mem_addressQualPremisesSelf.Properties.MaxLength = 500;
            mem_addressQualPremisesSelf.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            mem_addressQualPremisesSelf.Size = new System.Drawing.Size(318, 111);
            mem_addressQualPremisesSelf.TabIndex = 2;
            mem_addressQualPremisesSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);

            label350.AutoSize = true;
            label350.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label350.ForeColor = System.Drawing.Color.Black;
            label350.Location = new System.Drawing.Point(33, 11);
            label350.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label350.Name = "label350";
            label350.Size = new System.Drawing.Size(117, 21);
            label350.TabIndex = 203;
            label350.Text = "Current Year";

            label352.AutoSize = true;
            label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label352.ForeColor = System.Drawing.Color.Green;
            label352.Location = new System.Drawing.Point(9, 47);
            label352.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label352.Name = "label352";
            label352.Size = new System.Drawing.Size(19, 21);
            label352.TabIndex = 110;
            label352.Text = "€";

            txt_amountDueCurrYearSelf.Location = new System.Drawing.Point(33, 42);
            txt_amountDueCurrYearSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amountDueCurrYearSelf.Name = "txt_amountDueCurrYearSelf";
            txt_amountDueCurrYearSelf.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountDueCurrYearSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountDueCurrYearSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountDueCurrYearSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountDueCurrYearSelf.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountDueCurrYearSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountDueCurrYearSelf.Properties.Mask.PlaceHolder = ' ';
            txt_amountDueCurrYearSelf.Properties.Mask.ShowPlaceHolders = false;
            txt_amountDueCurrYearSelf.Size = new System.Drawing.Size(186, 26);
            txt_amountDueCurrYearSelf.TabIndex = 0;
            txt_amountDueCurrYearSelf.TextChanged += new System.EventHandler(txt_amountDueCurrYearSelf_TextChanged);
            txt_amountDueCurrYearSelf.Leave += new System.EventHandler(txt_amountDueCurrYearSelf_Leave);

            label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label353.ForeColor = System.Drawing.Color.Black;
            label353.Location = new System.Drawing.Point(21, 179);
            label353.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label353.Name = "label353";
            label353.Size = new System.Drawing.Size(343, 74);
            label353.TabIndex = 108;
            label353.Text = "2) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";

            label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label354.ForeColor = System.Drawing.Color.Black;
            label354.Location = new System.Drawing.Point(21, 420);
            label354.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label354.Name = "label354";
            label354.Size = new System.Drawing.Size(343, 78);
            label354.TabIndex = 108;
            label354.Text = "4) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";

            label355.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label355.ForeColor = System.Drawing.Color.Black;
            label355.Location = new System.Drawing.Point(21, 52);
            label355.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label355.Name = "label355";
            label355.Size = new System.Drawing.Size(359, 74);
            label355.TabIndex = 108;
            label355.Text = "Where there is a claim for owner occupier relief in respect of living city initiative (S 372AAB) state:";

            panelControl29.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl29.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl29.Appearance.Options.UseBackColor = true;
            panelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl29.Controls.Add(label356);
            panelControl29.Location = new System.Drawing.Point(3, 5);
            panelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl29.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl29.Name = "panelControl29";
            panelControl29.Size = new System.Drawing.Size(1132, 38);
            panelControl29.TabIndex = 196;
            panelControl29.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label356.BackColor = System.Drawing.Color.Transparent;
            label356.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label356.ForeColor = System.Drawing.Color.White;
            label356.Location = new System.Drawing.Point(3, 4);
            label356.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label356.Name = "label356";
            label356.Size = new System.Drawing.Size(525, 27);
            label356.TabIndex = 93;
            label356.Text = "Living City Initiative";

            label357.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label357.ForeColor = System.Drawing.Color.Black;
            label357.Location = new System.Drawing.Point(21, 132);
            label357.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label357.Name = "label357";
            label357.Size = new System.Drawing.Size(343, 42);
            label357.TabIndex = 108;
            label357.Text = "1) Amount due in 2017";

            pnl_SinglePersonGrid.Controls.Add(btn_ChildCancel);
            pnl_SinglePersonGrid.Controls.Add(grd_SinglePerson);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildDelete);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildEdit);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildAdd);
            pnl_SinglePersonGrid.Controls.Add(label190);
            pnl_SinglePersonGrid.Controls.Add(label189);
            pnl_SinglePersonGrid.Controls.Add(panelControl28);
            pnl_SinglePersonGrid.Location = new System.Drawing.Point(17, 13241);
            pnl_SinglePersonGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            pnl_SinglePersonGrid.Size = new System.Drawing.Size(1140, 505);
            pnl_SinglePersonGrid.TabIndex = 208;
            pnl_SinglePersonGrid.Visible = false;

            btn_ChildCancel.Location = new System.Drawing.Point(1011, 450);
            btn_ChildCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btn_ChildCancel.Name = "btn_ChildCancel";
            btn_ChildCancel.Size = new System.Drawing.Size(120, 37);
            btn_ChildCancel.TabIndex = 209;
            btn_ChildCancel.Text = "Cancel";
            btn_ChildCancel.Click += new System.EventHandler(btn_ChildCancel_Click);

            grd_SinglePerson.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            grd_SinglePerson.Location = new System.Drawing.Point(12, 179);
            grd_SinglePerson.MainView = gridViewSinglePerson;
            grd_SinglePerson.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            grd_SinglePerson.Name = "grd_SinglePerson";
            grd_SinglePerson.Size = new System.Drawing.Size(1116, 264);
            grd_SinglePerson.TabIndex = 208;
            grd_SinglePerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewSinglePerson });
            grd_SinglePerson.DoubleClick += new System.EventHandler(btn_ChildEdit_Click);

            gridViewSinglePerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridViewSinglePerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewSinglePerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewSinglePerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridViewSinglePerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_name, col_childsurname, col_Claim, col_ChildNo });
            gridViewSinglePerson.GridControl = grd_SinglePerson;
            gridViewSinglePerson.Name = "gridViewSinglePerson";
            gridViewSinglePerson.OptionsBehavior.Editable = false;
            gridViewSinglePerson.OptionsCustomization.AllowFilter = false;
            gridViewSinglePerson.OptionsCustomization.AllowGroup = false;
            gridViewSinglePerson.OptionsCustomization.AllowSort = false;
            gridViewSinglePerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSinglePerson.OptionsView.EnableAppearanceEvenRow = true;
            gridViewSinglePerson.OptionsView.ShowGroupPanel = false;
            gridViewSinglePerson.OptionsView.ShowIndicator = false;
            gridViewSinglePerson.PaintStyleName = "Skin";

            col_name.Caption = "Child's First Name";
            col_name.FieldName = "childfirstname";
            col_name.Name = "col_name";
            col_name.Visible = true;
            col_name.VisibleIndex = 0;

            col_childsurname.Caption = "Child's Surname";
            col_childsurname.FieldName = "childsurname";
            col_childsurname.Name = "col_childsurname";
            col_childsurname.Visible = true;
            col_childsurname.VisibleIndex = 1;

            col_Claim.Caption = "Details of Claim";
            col_Claim.FieldName = "Claim";
            col_Claim.Name = "col_Claim";
            col_Claim.Visible = true;
            col_Claim.VisibleIndex = 2;

            col_ChildNo.Caption = "ChildNo";
            col_ChildNo.FieldName = "ChildNo";
            col_ChildNo.Name = "col_ChildNo";

            btn_ChildDelete.Location = new System.Drawing.Point(891, 450);
            btn_ChildDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btn_ChildDelete.Name = "btn_ChildDelete";
            btn_ChildDelete.Size = new System.Drawing.Size(120, 37);
            btn_ChildDelete.TabIndex = 207;
            btn_ChildDelete.Text = "Delete";
            btn_ChildDelete.Click += new System.EventHandler(btn_ChildDelete_Click);

            btn_ChildEdit.Location = new System.Drawing.Point(768, 450);
            btn_ChildEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btn_ChildEdit.Name = "btn_ChildEdit";
            btn_ChildEdit.Size = new System.Drawing.Size(120, 37);
            btn_ChildEdit.TabIndex = 206;
            btn_ChildEdit.Text = "Edit";
            btn_ChildEdit.Click += new System.EventHandler(btn_ChildEdit_Click);

            btn_ChildAdd.Appearance.Options.UseImage = true;
            btn_ChildAdd.Appearance.Options.UseTextOptions = true;
            btn_ChildAdd.Location = new System.Drawing.Point(645, 450);
            btn_ChildAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btn_ChildAdd.Name = "btn_ChildAdd";
            btn_ChildAdd.Size = new System.Drawing.Size(120, 37);
            btn_ChildAdd.TabIndex = 205;
            btn_ChildAdd.Text = "Add";
            btn_ChildAdd.Click += new System.EventHandler(btn_ChildAdd_Click);

            label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label190.Location = new System.Drawing.Point(18, 100);
            label190.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label190.Name = "label190";
            label190.Size = new System.Drawing.Size(1062, 30);
            label190.TabIndex = 204;
            label190.Text = "This section must be completed in respect of each child even if you are relinquishing your claim in favour of another individual.";

            label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new System.Drawing.Point(18, 67);
            label189.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(1062, 30);
            label189.TabIndex = 203;
            label189.Text = "If you wish to claim single person child carer credit provide the following information in respect of each child.";

            panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl28.Appearance.Options.UseBackColor = true;
            panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl28.Controls.Add(label205);
            panelControl28.Location = new System.Drawing.Point(4, 4);
            panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl28.Name = "panelControl28";
            panelControl28.Size = new System.Drawing.Size(1134, 38);
            panelControl28.TabIndex = 199;
            panelControl28.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label205.BackColor = System.Drawing.Color.Transparent;
            label205.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label205.ForeColor = System.Drawing.Color.White;
            label205.Location = new System.Drawing.Point(1, 5);
            label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(670, 32);
            label205.TabIndex = 93;
            label205.Text = "Single Person Child Carer Credit";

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
            pnl_ClaimSinglePerson.Location = new System.Drawing.Point(17, 12653);
            pnl_ClaimSinglePerson.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            pnl_ClaimSinglePerson.Size = new System.Drawing.Size(1140, 578);
            pnl_ClaimSinglePerson.TabIndex = 207;
            pnl_ClaimSinglePerson.Visible = false;

            label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label188.Location = new System.Drawing.Point(15, 47);
            label188.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(1068, 51);
            label188.TabIndex = 217;

            txt_relinquishernameaddress.Location = new System.Drawing.Point(796, 403);
            txt_relinquishernameaddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_relinquishernameaddress.Name = "txt_relinquishernameaddress";
            txt_relinquishernameaddress.Properties.MaxLength = 170;
            txt_relinquishernameaddress.Properties.Enter += new System.EventHandler(medit_nursinghome1_cy_Properties_Enter);
            txt_relinquishernameaddress.Size = new System.Drawing.Size(292, 89);
            txt_relinquishernameaddress.TabIndex = 216;
            txt_relinquishernameaddress.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);

            label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.Location = new System.Drawing.Point(15, 536);
            label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(288, 27);
            label182.TabIndex = 215;
            label182.Text = "His or her date of birth (if known)";

            txt_relinquisherppsn.Location = new System.Drawing.Point(796, 498);
            txt_relinquisherppsn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_relinquisherppsn.Name = "txt_relinquisherppsn";
            txt_relinquisherppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_relinquisherppsn.Properties.MaxLength = 9;
            txt_relinquisherppsn.Size = new System.Drawing.Size(174, 26);
            txt_relinquisherppsn.TabIndex = 214;
            txt_relinquisherppsn.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);

            dt_relinquisherdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_relinquisherdob.Location = new System.Drawing.Point(796, 535);
            dt_relinquisherdob.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dt_relinquisherdob.Name = "dt_relinquisherdob";
            dt_relinquisherdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_relinquisherdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dt_relinquisherdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dt_relinquisherdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_relinquisherdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_relinquisherdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_relinquisherdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_relinquisherdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_relinquisherdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_relinquisherdob.Properties.Mask.PlaceHolder = ' ';
            dt_relinquisherdob.Properties.Mask.ShowPlaceHolders = false;
            dt_relinquisherdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_relinquisherdob.Size = new System.Drawing.Size(177, 26);
            dt_relinquisherdob.TabIndex = 213;
            dt_relinquisherdob.EditValueChanged += new System.EventHandler(dt_relinquisherdob_EditValueChanged);
            dt_relinquisherdob.TextChanged += new System.EventHandler(dt_childdob_TextChanged);

            label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label185.Location = new System.Drawing.Point(15, 503);
            label185.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label185.Name = "label185";
            label185.Size = new System.Drawing.Size(288, 27);
            label185.TabIndex = 212;
            label185.Text = "His or her PPS No. (if known)";

            label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label187.Location = new System.Drawing.Point(15, 410);
            label187.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(729, 43);
            label187.TabIndex = 211;
            label187.Text = "State the name and address of the individual who has relinquished his or her entitlement to the tax credit in your favour.";

            opt_nonresidentchildsecondaryclaim.Location = new System.Drawing.Point(873, 327);
            opt_nonresidentchildsecondaryclaim.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            opt_nonresidentchildsecondaryclaim.Name = "opt_nonresidentchildsecondaryclaim";
            opt_nonresidentchildsecondaryclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            opt_nonresidentchildsecondaryclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            opt_nonresidentchildsecondaryclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(opt_wasresidentwithclaimant_Properties_MouseWheel);
            opt_nonresidentchildsecondaryclaim.Size = new System.Drawing.Size(170, 48);
            opt_nonresidentchildsecondaryclaim.TabIndex = 209;
            opt_nonresidentchildsecondaryclaim.SelectedIndexChanged += new System.EventHandler(opt_wasresidentwithclaimant_SelectedIndexChanged);

            opt_waslivingwithanothersecondary.Location = new System.Drawing.Point(873, 257);
            opt_waslivingwithanothersecondary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            opt_waslivingwithanothersecondary.Name = "opt_waslivingwithanothersecondary";
            opt_waslivingwithanothersecondary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            opt_waslivingwithanothersecondary.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            opt_waslivingwithanothersecondary.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(opt_wasresidentwithclaimant_Properties_MouseWheel);
            opt_waslivingwithanothersecondary.Size = new System.Drawing.Size(170, 48);
            opt_waslivingwithanothersecondary.TabIndex = 208;
            opt_waslivingwithanothersecondary.SelectedIndexChanged += new System.EventHandler(opt_wasresidentwithclaimant_SelectedIndexChanged);

            opt_wasresidentwithsecondaryclaimant.Location = new System.Drawing.Point(873, 125);
            opt_wasresidentwithsecondaryclaimant.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            opt_wasresidentwithsecondaryclaimant.Name = "opt_wasresidentwithsecondaryclaimant";
            opt_wasresidentwithsecondaryclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            opt_wasresidentwithsecondaryclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            opt_wasresidentwithsecondaryclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(opt_wasresidentwithclaimant_Properties_MouseWheel);
            opt_wasresidentwithsecondaryclaimant.Size = new System.Drawing.Size(170, 48);
            opt_wasresidentwithsecondaryclaimant.TabIndex = 207;
            opt_wasresidentwithsecondaryclaimant.SelectedIndexChanged += new System.EventHandler(opt_wasresidentwithclaimant_SelectedIndexChanged);
            opt_wasresidentwithsecondaryclaimant.Leave += new System.EventHandler(opt_wasresidentwithclaimant_Leave);

            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.Location = new System.Drawing.Point(18, 327);
            label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(721, 58);
            label164.TabIndex = 206;
            label164.Text = "Is this claim made in respect of a non-resident child who is a child of a single person who lives outside the State but works in the State (e.g. cross-border worker)";

            label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label175.Location = new System.Drawing.Point(17, 258);
            label175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(755, 62);
            label175.TabIndex = 204;
            label175.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";

            label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label176.Location = new System.Drawing.Point(15, 204);
            label176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(1062, 46);
            label176.TabIndex = 202;
            label176.Text = "(In the case of a child born during the year of the claim, the number of qualifying days (in respect of the secondary claimant) will not be reduced on a pro-rata basis)";

            label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label180.Location = new System.Drawing.Point(15, 127);
            label180.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(723, 51);
            label180.TabIndex = 200;
            label180.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for not less than 100 days";

            panelControl27.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl27.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl27.Appearance.Options.UseBackColor = true;
            panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl27.Controls.Add(label181);
            panelControl27.Location = new System.Drawing.Point(4, 4);
            panelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl27.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl27.Name = "panelControl27";
            panelControl27.Size = new System.Drawing.Size(1134, 38);
            panelControl27.TabIndex = 199;
            panelControl27.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label181.BackColor = System.Drawing.Color.Transparent;
            label181.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label181.ForeColor = System.Drawing.Color.White;
            label181.Location = new System.Drawing.Point(1, 5);
            label181.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(670, 32);
            label181.TabIndex = 93;
            label181.Text = "Claim for Single Person Child Carer Credit - Secondary Claimant";

            pnl_Relinquishing.Controls.Add(txt_relinquisheenameaddress);
            pnl_Relinquishing.Controls.Add(label100);
            pnl_Relinquishing.Controls.Add(txt_relinquisheeppsn);
            pnl_Relinquishing.Controls.Add(dt_relinquisheedob);
            pnl_Relinquishing.Controls.Add(label152);
            pnl_Relinquishing.Controls.Add(label168);
            pnl_Relinquishing.Controls.Add(label169);
            pnl_Relinquishing.Controls.Add(label172);
            pnl_Relinquishing.Controls.Add(panelControl26);
            pnl_Relinquishing.Location = new System.Drawing.Point(17, 12275);
            pnl_Relinquishing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_Relinquishing.Name = "pnl_Relinquishing";
            pnl_Relinquishing.Size = new System.Drawing.Size(1140, 369);
            pnl_Relinquishing.TabIndex = 206;
            pnl_Relinquishing.Visible = false;

            txt_relinquisheenameaddress.Location = new System.Drawing.Point(796, 122);
            txt_relinquisheenameaddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_relinquisheenameaddress.Name = "txt_relinquisheenameaddress";
            txt_relinquisheenameaddress.Properties.MaxLength = 170;
            txt_relinquisheenameaddress.Properties.Enter += new System.EventHandler(medit_nursinghome1_cy_Properties_Enter);
            txt_relinquisheenameaddress.Size = new System.Drawing.Size(292, 89);
            txt_relinquisheenameaddress.TabIndex = 210;
            txt_relinquisheenameaddress.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);

            label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label100.Location = new System.Drawing.Point(15, 258);
            label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(288, 27);
            label100.TabIndex = 209;
            label100.Text = "His or her date of birth (if known)";

            txt_relinquisheeppsn.Location = new System.Drawing.Point(796, 219);
            txt_relinquisheeppsn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_relinquisheeppsn.Name = "txt_relinquisheeppsn";
            txt_relinquisheeppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_relinquisheeppsn.Properties.MaxLength = 9;
            txt_relinquisheeppsn.Size = new System.Drawing.Size(174, 26);
            txt_relinquisheeppsn.TabIndex = 208;
            txt_relinquisheeppsn.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);

            dt_relinquisheedob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_relinquisheedob.Location = new System.Drawing.Point(796, 256);
            dt_relinquisheedob.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dt_relinquisheedob.Name = "dt_relinquisheedob";
            dt_relinquisheedob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_relinquisheedob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dt_relinquisheedob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dt_relinquisheedob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_relinquisheedob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_relinquisheedob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_relinquisheedob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_relinquisheedob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_relinquisheedob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_relinquisheedob.Properties.Mask.PlaceHolder = ' ';
            dt_relinquisheedob.Properties.Mask.ShowPlaceHolders = false;
            dt_relinquisheedob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_relinquisheedob.Size = new System.Drawing.Size(177, 26);
            dt_relinquisheedob.TabIndex = 207;
            dt_relinquisheedob.EditValueChanged += new System.EventHandler(dt_relinquisheedob_EditValueChanged);
            dt_relinquisheedob.TextChanged += new System.EventHandler(dt_childdob_TextChanged);

            label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label152.Location = new System.Drawing.Point(15, 221);
            label152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(288, 27);
            label152.TabIndex = 206;
            label152.Text = "His or her PPS No. (if known)";

            label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label168.Location = new System.Drawing.Point(15, 125);
            label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(729, 43);
            label168.TabIndex = 202;
            label168.Text = "Name and address of the individual to whom you are relinquishing this tax credit";

            label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label169.Location = new System.Drawing.Point(15, 316);
            label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(734, 48);
            label169.TabIndex = 200;
            label169.Text = "It is not possible to relinquish a credit in respect of one child that resides with you while retaining a credit for another child";

            label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label172.Location = new System.Drawing.Point(15, 57);
            label172.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(1072, 51);
            label172.TabIndex = 200;

            panelControl26.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl26.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl26.Appearance.Options.UseBackColor = true;
            panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl26.Controls.Add(label174);
            panelControl26.Location = new System.Drawing.Point(4, 4);
            panelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl26.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl26.Name = "panelControl26";
            panelControl26.Size = new System.Drawing.Size(1134, 38);
            panelControl26.TabIndex = 199;
            panelControl26.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label174.BackColor = System.Drawing.Color.Transparent;
            label174.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label174.ForeColor = System.Drawing.Color.White;
            label174.Location = new System.Drawing.Point(1, 5);
            label174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(670, 32);
            label174.TabIndex = 93;
            label174.Text = "Relinquishing a claim to single person child carer credit";

            pnl_PrimaryClaimant.Controls.Add(opt_nonresidentchildclaim);
            pnl_PrimaryClaimant.Controls.Add(opt_waslivingwithanother);
            pnl_PrimaryClaimant.Controls.Add(opt_wasresidentwithclaimant);
            pnl_PrimaryClaimant.Controls.Add(label105);
            pnl_PrimaryClaimant.Controls.Add(label108);
            pnl_PrimaryClaimant.Controls.Add(label151);
            pnl_PrimaryClaimant.Controls.Add(label160);
            pnl_PrimaryClaimant.Controls.Add(panelControl16);
            pnl_PrimaryClaimant.Location = new System.Drawing.Point(10, 11937);
            pnl_PrimaryClaimant.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_PrimaryClaimant.Name = "pnl_PrimaryClaimant";
            pnl_PrimaryClaimant.Size = new System.Drawing.Size(1140, 320);
            pnl_PrimaryClaimant.TabIndex = 205;
            pnl_PrimaryClaimant.Visible = false;

            opt_nonresidentchildclaim.Location = new System.Drawing.Point(873, 243);
            opt_nonresidentchildclaim.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            opt_nonresidentchildclaim.Name = "opt_nonresidentchildclaim";
            opt_nonresidentchildclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            opt_nonresidentchildclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            opt_nonresidentchildclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(opt_wasresidentwithclaimant_Properties_MouseWheel);
            opt_nonresidentchildclaim.Size = new System.Drawing.Size(170, 48);
            opt_nonresidentchildclaim.TabIndex = 209;
            opt_nonresidentchildclaim.SelectedIndexChanged += new System.EventHandler(opt_wasresidentwithclaimant_SelectedIndexChanged);

            opt_waslivingwithanother.Location = new System.Drawing.Point(873, 172);
        }

        #endregion
    }
}
