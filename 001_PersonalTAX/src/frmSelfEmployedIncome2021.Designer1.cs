/*
 * Lays out the losses panel: read-only last-year boxes beside editable current-year boxes that
 * share change handlers.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        #region Private Methods
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2021));
            this.txt_taxcredloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_taxcredloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcredloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_taxcredloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxcredloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcredloss_ly.Properties.ReadOnly = true;
            this.txt_taxcredloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_taxcredloss_ly.TabIndex = 205;
            this.txt_taxcredloss_ly.TabStop = false;


            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(21, 7);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(72, 17);
            this.label46.TabIndex = 202;
            this.label46.Text = "Last Year";

            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(29, 213);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(518, 17);
            this.label47.TabIndex = 203;
            this.label47.Text = "Amount of tax payable on the profits or gains of the combined trade (S. 644AA(7))." +
    "";


            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(29, 72);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(581, 56);
            this.label48.TabIndex = 199;
            this.label48.Text = "Amount of unused losses from a prior year (S. 382) other than residential develop" +
    "ment land losses where the relevant claim was not made to and received by Revenu" +
    "e before 7 April 2009";


            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(29, 132);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(585, 44);
            this.label51.TabIndex = 197;
            this.label51.Text = "In respect of unused residential development land losses from a prior year where" +
    " the relevant claim was not made to and received by Revenue before 7 April 2009," +
    " state:";


            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(29, 183);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(487, 17);
            this.label49.TabIndex = 197;
            this.label49.Text = "Amount of tax credit due in respect of these losses (Section 644AA(6) and (8))\r\n";


            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.label50);
            this.panelControl16.Location = new System.Drawing.Point(3, 4);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(1017, 31);
            this.panelControl16.TabIndex = 196;
            this.panelControl16.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged); 

            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(3, 3);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(441, 24);
            this.label50.TabIndex = 93;
            this.label50.Text = "Unused losses from a prior year";


            this.pnl_Losses.Controls.Add(this.label332);
            this.pnl_Losses.Controls.Add(this.label325);
            this.pnl_Losses.Controls.Add(this.panel24);
            this.pnl_Losses.Controls.Add(this.panel23);
            this.pnl_Losses.Controls.Add(this.label273);
            this.pnl_Losses.Controls.Add(this.label268);
            this.pnl_Losses.Controls.Add(this.label267);
            this.pnl_Losses.Controls.Add(this.label266);
            this.pnl_Losses.Controls.Add(this.label241);
            this.pnl_Losses.Controls.Add(this.label243);
            this.pnl_Losses.Controls.Add(this.label244);
            this.pnl_Losses.Controls.Add(this.panelControl14);
            this.pnl_Losses.Location = new System.Drawing.Point(13, 7745);
            this.pnl_Losses.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Losses.Name = "pnl_Losses";
            this.pnl_Losses.Size = new System.Drawing.Size(1023, 476);
            this.pnl_Losses.TabIndex = 212;
            this.pnl_Losses.Visible = false;

            this.label332.AutoSize = true;
            this.label332.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label332.ForeColor = System.Drawing.Color.Black;
            this.label332.Location = new System.Drawing.Point(29, 203);
            this.label332.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(132, 17);
            this.label332.TabIndex = 206;
            this.label332.Text = "Amount of loss used";

            this.label325.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label325.ForeColor = System.Drawing.Color.Black;
            this.label325.Location = new System.Drawing.Point(28, 136);
            this.label325.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(593, 56);
            this.label325.TabIndex = 205;
            this.label325.Text = resources.GetString("label325.Text");

            //panel24
            this.panel24.Controls.Add(this.label334);
            this.panel24.Controls.Add(this.txt_currentRelevantLossUsed_cy);
            this.panel24.Controls.Add(this.label328);
            this.panel24.Controls.Add(this.txt_currentRelevantLoss_cy);
            this.panel24.Controls.Add(this.label39);
            this.panel24.Controls.Add(this.label272);
            this.panel24.Controls.Add(this.label271);
            this.panel24.Controls.Add(this.label36);
            this.panel24.Controls.Add(this.label38);
            this.panel24.Controls.Add(this.txt_currentloss_cy);
            this.panel24.Controls.Add(this.txt_Lotherspecreliefcap_cy);
            this.panel24.Controls.Add(this.txt_Lspecreliefcap_cy);
            this.panel24.Controls.Add(this.txt_addunused_cy);
            this.panel24.Controls.Add(this.txt_totalloss_cy);
            this.panel24.Controls.Add(this.label237);
            this.panel24.Location = new System.Drawing.Point(841, 42);
            this.panel24.Margin = new System.Windows.Forms.Padding(4);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(172, 413);
            this.panel24.TabIndex = 204;

            this.label334.AutoSize = true;
            this.label334.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label334.ForeColor = System.Drawing.Color.Green;
            this.label334.Location = new System.Drawing.Point(1, 157);
            this.label334.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(16, 17);
            this.label334.TabIndex = 213;
            this.label334.Text = "€";

            this.txt_currentRelevantLossUsed_cy.Location = new System.Drawing.Point(19, 153);
            this.txt_currentRelevantLossUsed_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentRelevantLossUsed_cy.Name = "txt_currentRelevantLossUsed_cy";
            this.txt_currentRelevantLossUsed_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLossUsed_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLossUsed_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentRelevantLossUsed_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentRelevantLossUsed_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentRelevantLossUsed_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLossUsed_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentRelevantLossUsed_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLossUsed_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_currentRelevantLossUsed_cy.TabIndex = 7;
            this.txt_currentRelevantLossUsed_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentRelevantLossUsed_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);

            this.label328.AutoSize = true;
            this.label328.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label328.ForeColor = System.Drawing.Color.Green;
            this.label328.Location = new System.Drawing.Point(1, 99);
            this.label328.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(16, 17);
            this.label328.TabIndex = 211;
            this.label328.Text = "€";

            this.txt_currentRelevantLoss_cy.Location = new System.Drawing.Point(19, 95);
            this.txt_currentRelevantLoss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentRelevantLoss_cy.Name = "txt_currentRelevantLoss_cy";
            this.txt_currentRelevantLoss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLoss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLoss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentRelevantLoss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentRelevantLoss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentRelevantLoss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLoss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentRelevantLoss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLoss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_currentRelevantLoss_cy.TabIndex = 6;
            this.txt_currentRelevantLoss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentRelevantLoss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_currentRelevantLoss_cy.Leave += new System.EventHandler(this.txt_currentRelevantLoss_cy_Leave);

            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(1, 38);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(16, 17);
            this.label39.TabIndex = 207;
            this.label39.Text = "€";

            this.label272.AutoSize = true;
            this.label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label272.ForeColor = System.Drawing.Color.Green;
            this.label272.Location = new System.Drawing.Point(1, 354);
            this.label272.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(16, 17);
            this.label272.TabIndex = 208;
            this.label272.Text = "€";

            this.label271.AutoSize = true;
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.ForeColor = System.Drawing.Color.Green;
            this.label271.Location = new System.Drawing.Point(1, 324);
            this.label271.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(16, 17);
            this.label271.TabIndex = 208;
            this.label271.Text = "€";

            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 269);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(16, 17);
            this.label36.TabIndex = 208;
            this.label36.Text = "€";

            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(1, 384);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 17);
            this.label38.TabIndex = 209;
            this.label38.Text = "€";

            this.txt_currentloss_cy.Location = new System.Drawing.Point(19, 34);
            this.txt_currentloss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_currentloss_cy.TabIndex = 5;
            this.txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_currentloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.txt_Lotherspecreliefcap_cy.Location = new System.Drawing.Point(19, 350);
            this.txt_Lotherspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Lotherspecreliefcap_cy.Name = "txt_Lotherspecreliefcap_cy";
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Lotherspecreliefcap_cy.TabIndex = 10;
            this.txt_Lotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.txt_Lspecreliefcap_cy.Location = new System.Drawing.Point(19, 320);
            this.txt_Lspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Lspecreliefcap_cy.Name = "txt_Lspecreliefcap_cy";
            this.txt_Lspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Lspecreliefcap_cy.TabIndex = 9;
            this.txt_Lspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.txt_addunused_cy.Location = new System.Drawing.Point(19, 265);
            this.txt_addunused_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_addunused_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_addunused_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_addunused_cy.TabIndex = 8;
            this.txt_addunused_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_addunused_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_addunused_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.txt_totalloss_cy.Location = new System.Drawing.Point(19, 381);
            this.txt_totalloss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_totalloss_cy.TabIndex = 11;
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(17, 7);
            this.label237.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(97, 17);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
            //panel23
            this.panel23.Controls.Add(this.label333);
            this.panel23.Controls.Add(this.txt_currentRelevantLossUsed_ly);
            this.panel23.Controls.Add(this.label326);
            this.panel23.Controls.Add(this.txt_currentRelevantLoss_ly);
            this.panel23.Controls.Add(this.label167);
            this.panel23.Controls.Add(this.label270);
            this.panel23.Controls.Add(this.label269);
            this.panel23.Controls.Add(this.label166);
            this.panel23.Controls.Add(this.label164);
            this.panel23.Controls.Add(this.txt_currentloss_ly);
            this.panel23.Controls.Add(this.txt_Lotherspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_Lspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_addunused_ly);
            this.panel23.Controls.Add(this.txt_totalloss_ly);
            this.panel23.Controls.Add(this.label239);
            this.panel23.Location = new System.Drawing.Point(661, 42);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(173, 413);
            this.panel23.TabIndex = 204;

            this.label333.AutoSize = true;
            this.label333.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(4, 157);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(16, 17);
            this.label333.TabIndex = 212;
            this.label333.Text = "€";

            this.txt_currentRelevantLossUsed_ly.Location = new System.Drawing.Point(21, 153);
            this.txt_currentRelevantLossUsed_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentRelevantLossUsed_ly.Name = "txt_currentRelevantLossUsed_ly";
            this.txt_currentRelevantLossUsed_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLossUsed_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLossUsed_ly.Properties.ReadOnly = true;
            this.txt_currentRelevantLossUsed_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_currentRelevantLossUsed_ly.TabIndex = 211;
            this.txt_currentRelevantLossUsed_ly.TabStop = false;

            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(4, 98);
            this.label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(16, 17);
            this.label326.TabIndex = 210;
            this.label326.Text = "€";

            this.txt_currentRelevantLoss_ly.Location = new System.Drawing.Point(21, 94);
            this.txt_currentRelevantLoss_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentRelevantLoss_ly.Name = "txt_currentRelevantLoss_ly";
            this.txt_currentRelevantLoss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLoss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentRelevantLoss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLoss_ly.Properties.ReadOnly = true;
            this.txt_currentRelevantLoss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_currentRelevantLoss_ly.TabIndex = 209;
            this.txt_currentRelevantLoss_ly.TabStop = false;

            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(4, 38);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(16, 17);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";

            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = System.Drawing.Color.Green;
            this.label270.Location = new System.Drawing.Point(4, 354);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(16, 17);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";

            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(4, 324);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(16, 17);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";

            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(4, 269);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(16, 17);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";

            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(4, 384);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(16, 17);
            this.label164.TabIndex = 208;
            this.label164.Text = "€";

            this.txt_currentloss_ly.Location = new System.Drawing.Point(21, 34);
            this.txt_currentloss_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_ly.Properties.ReadOnly = true;
            this.txt_currentloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_currentloss_ly.TabIndex = 204;
            this.txt_currentloss_ly.TabStop = false;
            //txt_Lotherspecreliefcap_ly
            this.txt_Lotherspecreliefcap_ly.Location = new System.Drawing.Point(21, 350);
            this.txt_Lotherspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Lotherspecreliefcap_ly.Name = "txt_Lotherspecreliefcap_ly";
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lotherspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_Lotherspecreliefcap_ly.TabIndex = 203;
            this.txt_Lotherspecreliefcap_ly.TabStop = false;
            //txt_Lspecreliefcap_ly
            this.txt_Lspecreliefcap_ly.Location = new System.Drawing.Point(21, 320);
            this.txt_Lspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Lspecreliefcap_ly.Name = "txt_Lspecreliefcap_ly";
            this.txt_Lspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_Lspecreliefcap_ly.TabIndex = 203;
            this.txt_Lspecreliefcap_ly.TabStop = false;
            //txt_addunused_ly
            this.txt_addunused_ly.Location = new System.Drawing.Point(21, 265);
            this.txt_addunused_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_addunused_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_addunused_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_ly.Properties.ReadOnly = true;
            this.txt_addunused_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_addunused_ly.TabIndex = 203;
            this.txt_addunused_ly.TabStop = false;
            //txt_totalloss_ly
            this.txt_totalloss_ly.Location = new System.Drawing.Point(21, 381);
            this.txt_totalloss_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_totalloss_ly.Name = "txt_totalloss_ly";
            this.txt_totalloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_ly.Properties.ReadOnly = true;
            this.txt_totalloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_totalloss_ly.TabIndex = 205;
            this.txt_totalloss_ly.TabStop = false;

            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = System.Drawing.Color.Black;
            this.label239.Location = new System.Drawing.Point(21, 7);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(72, 17);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";

            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Location = new System.Drawing.Point(29, 396);
            this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(257, 17);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";

            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = System.Drawing.Color.Black;
            this.label268.Location = new System.Drawing.Point(29, 366);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(407, 17);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";

            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = System.Drawing.Color.Black;
            this.label267.Location = new System.Drawing.Point(29, 340);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(351, 17);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";

            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = System.Drawing.Color.Black;
            this.label266.Location = new System.Drawing.Point(29, 311);
            this.label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(409, 17);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";

            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = System.Drawing.Color.Black;
            this.label241.Location = new System.Drawing.Point(29, 426);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(473, 17);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";

            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.ForeColor = System.Drawing.Color.Black;
            this.label243.Location = new System.Drawing.Point(29, 72);
            this.label243.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(581, 56);
            this.label243.TabIndex = 199;
            this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2" +
    "019 against your other income, enter the amount of the loss. Claim to be made on" +
    " or before 31/12/2021. ";

            this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = System.Drawing.Color.Black;
            this.label244.Location = new System.Drawing.Point(29, 250);
            this.label244.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(593, 56);
            this.label244.TabIndex = 197;
            this.label244.Text = resources.GetString("label244.Text");
            //panelControl14
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label238);
            this.panelControl14.Location = new System.Drawing.Point(3, 4);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1017, 31);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);

            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(3, 3);
            this.label238.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(179, 24);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";


            this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            this.pnl_TradeBrowse.Location = new System.Drawing.Point(15, 6497);
            this.pnl_TradeBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new System.Drawing.Size(1020, 323);
            this.pnl_TradeBrowse.TabIndex = 211;

            //gridControl1
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1020, 285);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            //gridView1
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TradeDescription,
            this.col_AdjNetProfit,
            this.col_AdjNetLoss,
            this.col_FromDate,
            this.col_ToDate,
            this.col_NetProfit,
            this.col_NetLoss,
            this.col_TradeNo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            //col_TradeDescription
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            
        }
        #endregion


    }
}
