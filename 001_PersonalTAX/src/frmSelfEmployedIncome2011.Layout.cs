using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2011
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // panel25 (as in frmSelfEmployedIncome2012)
            this.panel25.Location = new System.Drawing.Point(633, 32);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(129, 151);
            this.panel25.TabIndex = 204;
            // label33 (as in frmSelfEmployedIncome2012)
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(2, 131);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 13);
            label33.TabIndex = 207;
            label33.Text = "€";
            // label34 (as in frmSelfEmployedIncome2012)
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.Green;
            label34.Location = new System.Drawing.Point(2, 34);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(13, 13);
            label34.TabIndex = 208;
            label34.Text = "€";
            // label40 (as in frmSelfEmployedIncome2012)
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.Color.Green;
            label40.Location = new System.Drawing.Point(2, 107);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 13);
            label40.TabIndex = 209;
            label40.Text = "€";
            this.panel25.Controls.Add(this.label40);
            // txt_taxpayloss_cy (as in frmSelfEmployedIncome2012)
            // txt_taxpayloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_taxpayloss_cy.Location = new System.Drawing.Point(15, 128);
            this.txt_taxpayloss_cy.Name = "txt_taxpayloss_cy";
            this.txt_taxpayloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_cy.TabIndex = 10;
            this.panel25.Controls.Add(this.txt_taxpayloss_cy);
            // txt_priorloss_cy (as in frmSelfEmployedIncome2012)
            // txt_priorloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_priorloss_cy.Location = new System.Drawing.Point(15, 30);
            this.txt_priorloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_priorloss_cy.Name = "txt_priorloss_cy";
            this.txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_cy.TabIndex = 8;
            this.panel25.Controls.Add(this.txt_priorloss_cy);
            // txt_taxcredloss_cy (as in frmSelfEmployedIncome2012)
            // txt_taxcredloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_taxcredloss_cy.Location = new System.Drawing.Point(15, 104);
            this.txt_taxcredloss_cy.Name = "txt_taxcredloss_cy";
            this.txt_taxcredloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_cy.TabIndex = 9;
            this.panel25.Controls.Add(this.txt_taxcredloss_cy);
            // label41 (as in frmSelfEmployedIncome2012)
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.ForeColor = System.Drawing.Color.Black;
            label41.Location = new System.Drawing.Point(13, 5);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(79, 13);
            label41.TabIndex = 203;
            label41.Text = "Current Year";
            this.panel25.Controls.Add(this.label41);
            // panel28 (as in frmSelfEmployedIncome2012)
            panel28.Location = new System.Drawing.Point(496, 32);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(130, 151);
            panel28.TabIndex = 204;
            // label43 (as in frmSelfEmployedIncome2012)
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.ForeColor = System.Drawing.Color.Green;
            label43.Location = new System.Drawing.Point(3, 131);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(13, 13);
            label43.TabIndex = 206;
            label43.Text = "€";
            panel28.Controls.Add(label43);
            // label44 (as in frmSelfEmployedIncome2012)
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.ForeColor = System.Drawing.Color.Green;
            label44.Location = new System.Drawing.Point(3, 34);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(13, 13);
            label44.TabIndex = 207;
            label44.Text = "€";
            panel28.Controls.Add(label44);
            // label45 (as in frmSelfEmployedIncome2012)
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.ForeColor = System.Drawing.Color.Green;
            label45.Location = new System.Drawing.Point(3, 107);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(13, 13);
            label45.TabIndex = 208;
            label45.Text = "€";
            panel28.Controls.Add(label45);
            // txt_taxpayloss_ly (as in frmSelfEmployedIncome2012)
            // txt_taxpayloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_taxpayloss_ly.Location = new System.Drawing.Point(16, 128);
            this.txt_taxpayloss_ly.Name = "txt_taxpayloss_ly";
            this.txt_taxpayloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_ly.TabIndex = 204;
            panel28.Controls.Add(txt_taxpayloss_ly);
            // txt_priorloss_ly (as in frmSelfEmployedIncome2012)
            // txt_priorloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_priorloss_ly.Location = new System.Drawing.Point(16, 30);
            this.txt_priorloss_ly.Name = "txt_priorloss_ly";
            this.txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_ly.TabIndex = 203;
            panel28.Controls.Add(txt_priorloss_ly);
            // txt_taxcredloss_ly (as in frmSelfEmployedIncome2012)
            // txt_taxcredloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_taxcredloss_ly.Location = new System.Drawing.Point(16, 104);
            this.txt_taxcredloss_ly.Name = "txt_taxcredloss_ly";
            this.txt_taxcredloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_ly.TabIndex = 205;
            panel28.Controls.Add(txt_taxcredloss_ly);
            // label46 (as in frmSelfEmployedIncome2012)
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.ForeColor = System.Drawing.Color.Black;
            label46.Location = new System.Drawing.Point(16, 5);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(60, 13);
            label46.TabIndex = 202;
            label46.Text = "Last Year";
            panel28.Controls.Add(label46);
            // label47 (as in frmSelfEmployedIncome2012)
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label47.ForeColor = System.Drawing.Color.Black;
            label47.Location = new System.Drawing.Point(22, 163);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(409, 13);
            label47.TabIndex = 203;
            label47.Text = "Amount of tax payable on the profits or gains of the combined trade (S. 644AA(7)).";
            // label48 (as in frmSelfEmployedIncome2012)
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.Black;
            label48.Location = new System.Drawing.Point(22, 55);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(436, 43);
            label48.TabIndex = 199;
            label48.Text = "Amount of unused losses from a prior year (S. 382) other than residential developm" + "ent land losses where the relevant claim was not made to and received by Revenue" + " before 7 April 2009";
            // label51 (as in frmSelfEmployedIncome2012)
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.Color.Black;
            label51.Location = new System.Drawing.Point(22, 101);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(439, 34);
            label51.TabIndex = 197;
            label51.Text = "In respect of unused residential development land losses from a prior year where " + "the relevant claim was not made to and received by Revenue before 7 April 2009," + " state:";
            // label49 (as in frmSelfEmployedIncome2012)
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.Black;
            label49.Location = new System.Drawing.Point(22, 140);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(385, 13);
            label49.TabIndex = 197;
            label49.Text = "Amount of tax credit due in respect of these losses (Section 644AA(6) and (8))\r\n";
            // label50 (as in frmSelfEmployedIncome2012)
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label50.ForeColor = System.Drawing.Color.White;
            label50.Location = new System.Drawing.Point(2, 2);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(331, 18);
            label50.TabIndex = 93;
            label50.Text = "Unused losses from a prior year";
            // panelControl16 (as in frmSelfEmployedIncome2014)
            this.panelControl16.Location = new System.Drawing.Point(2, 3);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(763, 24);
            this.panelControl16.TabIndex = 196;
            panelControl16.Controls.Add(label50);
            // panel24 (as in frmSelfEmployedIncome2012)
            panel24.Location = new System.Drawing.Point(633, 32);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(129, 233);
            panel24.TabIndex = 204;
            // pnl_Losses (as in frmSelfEmployedIncome2014)
            this.pnl_Losses.Location = new System.Drawing.Point(6, 1060);
            this.pnl_Losses.Name = "pnl_Losses";
            this.pnl_Losses.Size = new System.Drawing.Size(763, 268);
            this.pnl_Losses.TabIndex = 212;
            this.pnl_Losses.Visible = false;
            pnl_Losses.Controls.Add(panel24);
            // label39 (as in frmSelfEmployedIncome2012)
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.ForeColor = System.Drawing.Color.Green;
            label39.Location = new System.Drawing.Point(2, 29);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(13, 13);
            label39.TabIndex = 207;
            label39.Text = "€";
            panel24.Controls.Add(label39);
            // label36 (as in frmSelfEmployedIncome2012)
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.ForeColor = System.Drawing.Color.Green;
            label36.Location = new System.Drawing.Point(2, 118);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(13, 13);
            label36.TabIndex = 208;
            label36.Text = "€";
            panel24.Controls.Add(label36);
            // label38 (as in frmSelfEmployedIncome2012)
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = System.Drawing.Color.Green;
            label38.Location = new System.Drawing.Point(2, 206);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(13, 13);
            label38.TabIndex = 209;
            label38.Text = "€";
            panel24.Controls.Add(label38);
            // txt_currentloss_cy (as in frmSelfEmployedIncome2012)
            // txt_currentloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_currentloss_cy.Location = new System.Drawing.Point(15, 26);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 5;
            panel24.Controls.Add(txt_currentloss_cy);
            // txt_addunused_cy (as in frmSelfEmployedIncome2012)
            // txt_addunused_cy (as in frmSelfEmployedIncome2014)
            this.txt_addunused_cy.Location = new System.Drawing.Point(15, 115);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 6;
            panel24.Controls.Add(txt_addunused_cy);
            // txt_totalloss_cy (as in frmSelfEmployedIncome2012)
            // txt_totalloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_totalloss_cy.Location = new System.Drawing.Point(15, 203);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_cy.TabIndex = 7;
            panel24.Controls.Add(txt_totalloss_cy);
            // label237 (as in frmSelfEmployedIncome2012)
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.ForeColor = System.Drawing.Color.Black;
            label237.Location = new System.Drawing.Point(13, 5);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(79, 13);
            label237.TabIndex = 203;
            label237.Text = "Current Year";
            panel24.Controls.Add(label237);
            // panel23 (as in frmSelfEmployedIncome2012)
            panel23.Location = new System.Drawing.Point(496, 32);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(130, 233);
            panel23.TabIndex = 204;
            pnl_Losses.Controls.Add(panel23);
            // label167 (as in frmSelfEmployedIncome2012)
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.ForeColor = System.Drawing.Color.Green;
            label167.Location = new System.Drawing.Point(3, 29);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(13, 13);
            label167.TabIndex = 206;
            label167.Text = "€";
            panel23.Controls.Add(label167);
            // label166 (as in frmSelfEmployedIncome2012)
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label166.ForeColor = System.Drawing.Color.Green;
            label166.Location = new System.Drawing.Point(3, 118);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(13, 13);
            label166.TabIndex = 207;
            label166.Text = "€";
            panel23.Controls.Add(label166);
            // label164 (as in frmSelfEmployedIncome2012)
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.ForeColor = System.Drawing.Color.Green;
            label164.Location = new System.Drawing.Point(3, 206);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(13, 13);
            label164.TabIndex = 208;
            label164.Text = "€";
            panel23.Controls.Add(label164);
            // txt_currentloss_ly (as in frmSelfEmployedIncome2012)
            // txt_currentloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 204;
            panel23.Controls.Add(txt_currentloss_ly);
            // txt_addunused_ly (as in frmSelfEmployedIncome2012)
            // txt_addunused_ly (as in frmSelfEmployedIncome2014)
            this.txt_addunused_ly.Location = new System.Drawing.Point(16, 115);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_ly.TabIndex = 203;
            panel23.Controls.Add(txt_addunused_ly);
            // txt_totalloss_ly (as in frmSelfEmployedIncome2012)
            // txt_totalloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_totalloss_ly.Location = new System.Drawing.Point(16, 203);
            this.txt_totalloss_ly.Name = "txt_totalloss_ly";
            this.txt_totalloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_ly.TabIndex = 205;
            panel23.Controls.Add(txt_totalloss_ly);
            // label239 (as in frmSelfEmployedIncome2012)
            label239.AutoSize = true;
            label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label239.ForeColor = System.Drawing.Color.Black;
            label239.Location = new System.Drawing.Point(16, 5);
            label239.Name = "label239";
            label239.Size = new System.Drawing.Size(60, 13);
            label239.TabIndex = 202;
            label239.Text = "Last Year";
            panel23.Controls.Add(label239);
            // label241 (as in frmSelfEmployedIncome2012)
            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label241.ForeColor = System.Drawing.Color.Black;
            label241.Location = new System.Drawing.Point(22, 238);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(374, 13);
            label241.TabIndex = 203;
            label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            pnl_Losses.Controls.Add(label241);
            // label243 (as in frmSelfEmployedIncome2012)
            label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label243.ForeColor = System.Drawing.Color.Black;
            label243.Location = new System.Drawing.Point(22, 55);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(436, 43);
            label243.TabIndex = 199;
            label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + "2011 against your other income, enter the amount of the loss. Claim to be made " + "on or before 31/12/2013";
            pnl_Losses.Controls.Add(label243);
            // label244 (as in frmSelfEmployedIncome2012)
            label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label244.ForeColor = System.Drawing.Color.Black;
            label244.Location = new System.Drawing.Point(22, 103);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(445, 43);
            label244.TabIndex = 197;
            label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2011 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2013.";
            pnl_Losses.Controls.Add(label244);
            // panelControl14 (as in frmSelfEmployedIncome2012)
            // panelControl14 (as in frmSelfEmployedIncome2014)
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.TabIndex = 196;
            pnl_Losses.Controls.Add(panelControl14);
            // label238 (as in frmSelfEmployedIncome2012)
            label238.BackColor = System.Drawing.Color.Transparent;
            label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label238.ForeColor = System.Drawing.Color.White;
            label238.Location = new System.Drawing.Point(2, 2);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(134, 18);
            label238.TabIndex = 93;
            label238.Text = "Losses";
            panelControl14.Controls.Add(label238);
            // gridControl1 (as in frmSelfEmployedIncome2012)
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.Location = new System.Drawing.Point(0, 26);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(765, 218);
            gridControl1.TabIndex = 1;
            gridControl1.Click += new System.EventHandler(gridControl1_Click);
            pnl_TradeBrowse.Controls.Add(gridControl1);
            // pnl_TradeBrowse and pnl_Link (as in frmSelfEmployedIncome)
            pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_TradeBrowse.Location = new Point(6, 18);
            pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            pnl_TradeBrowse.Size = new Size(765, 247);
            pnl_Link.Location = new Point(6, 270);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new Size(699, 216);
            // gridView1 (as in frmSelfEmployedIncome2012)
            gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_TradeDescription, col_AdjNetProfit, col_AdjNetLoss, col_FromDate, col_ToDate, col_NetProfit, col_NetLoss, col_TradeNo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PaintStyleName = "Skin";
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2012)
            col_TradeDescription.Caption = "Trade Name";
            col_TradeDescription.FieldName = "tradedes";
            col_TradeDescription.Name = "col_TradeDescription";
            col_TradeDescription.Visible = true;
            col_TradeDescription.VisibleIndex = 0;
            // col_AdjNetProfit (as in frmSelfEmployedIncome2012)
            col_AdjNetProfit.Caption = "Adjusted Net Profit";
            col_AdjNetProfit.DisplayFormat.FormatString = "n";
            col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetProfit.FieldName = "adjustednetprofit";
            col_AdjNetProfit.Name = "col_AdjNetProfit";
            col_AdjNetProfit.Visible = true;
            col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2012)
            col_AdjNetLoss.Caption = "Adjusted Net Loss";
            col_AdjNetLoss.DisplayFormat.FormatString = "n";
            col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetLoss.FieldName = "adjustednetloss";
            col_AdjNetLoss.Name = "col_AdjNetLoss";
            col_AdjNetLoss.Visible = true;
            col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2012)
            col_FromDate.Caption = "Extracts From Date";
            col_FromDate.FieldName = "accountsfrom";
            col_FromDate.Name = "col_FromDate";
            col_FromDate.Visible = true;
            col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2012)
            col_ToDate.Caption = "Extracts To Date";
            col_ToDate.FieldName = "accountsto";
            col_ToDate.Name = "col_ToDate";
            col_ToDate.Visible = true;
            col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2012)
            col_NetProfit.Caption = "Net Profit";
            col_NetProfit.DisplayFormat.FormatString = "n";
            col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetProfit.FieldName = "profit";
            col_NetProfit.Name = "col_NetProfit";
            col_NetProfit.Visible = true;
            col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2012)
            col_NetLoss.Caption = "Net Loss";
            col_NetLoss.DisplayFormat.FormatString = "n";
            col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetLoss.FieldName = "loss";
            // col_TradeNo (as in frmSelfEmployedIncome2014)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2012)
            pnl_Buttons.Dock = DockStyle.Top;
            pnl_Buttons.Name = "pnl_Buttons";
            pnl_Buttons.Size = new Size(765, 25);
            pnl_TradeBrowse.Controls.Add(pnl_Buttons);
            // btnCapitalAllowances (as in frmSelfEmployedIncome2014)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances" ;
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2014)
            this.btnDelete.Location = new System.Drawing.Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade" ;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2014)
            this.btnEdit.Location = new System.Drawing.Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade" ;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2014)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade" ;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // pnl_ProfitGains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // label54 (as in frmSelfEmployedIncome2014)
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(430, 31);
            this.label54.TabIndex = 112;
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)" ;
            this.pnl_ProfitGains.Controls.Add(this.label54);
            // label163 (as in frmSelfEmployedIncome2014)
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(635, 50);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€" ;
            this.pnl_ProfitGains.Controls.Add(this.label163);
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            this.txt_rezoninggains.Location = new System.Drawing.Point(648, 46);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Size = new System.Drawing.Size(112, 20);
            this.txt_rezoninggains.TabIndex = 4;
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            // panelControl17 (as in frmSelfEmployedIncome2014)
            // panelControl17 (as in frmSelfEmployedIncome2014)
            this.panelControl17.Location = new System.Drawing.Point(2, 3);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(763, 24);
            this.panelControl17.TabIndex = 196;
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            // label248 (as in frmSelfEmployedIncome2014)
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.White;
            this.label248.Location = new System.Drawing.Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions" ;
            this.panelControl17.Controls.Add(this.label248);
            // pic14 (as in frmSelfEmployedIncome2014)
            this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic14.Size = new System.Drawing.Size(16, 16);
            this.pic14.TabIndex = 1;
            this.pic14.Visible = false;
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2014)
            this.pic133.Location = new System.Drawing.Point(666, 141);
            this.pic133.Name = "pic133";
            this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic133.Size = new System.Drawing.Size(16, 16);
            this.pic133.TabIndex = 1;
            this.pic133.Visible = false;
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2014)
            this.pic13.Location = new System.Drawing.Point(644, 141);
            this.pic13.Name = "pic13";
            this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic13.Size = new System.Drawing.Size(16, 16);
            this.pic13.TabIndex = 1;
            this.pic13.Visible = false;
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2014)
            this.pic122.Location = new System.Drawing.Point(666, 119);
            this.pic122.Name = "pic122";
            this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic122.Size = new System.Drawing.Size(16, 16);
            this.pic122.TabIndex = 1;
            this.pic122.Visible = false;
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2014)
            this.pic12.Location = new System.Drawing.Point(644, 119);
            this.pic12.Name = "pic12";
            this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic12.Size = new System.Drawing.Size(16, 16);
            this.pic12.TabIndex = 1;
            this.pic12.Visible = false;
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2014)
            this.pic110.Location = new System.Drawing.Point(666, 97);
            this.pic110.Name = "pic110";
            this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic110.Size = new System.Drawing.Size(16, 16);
            this.pic110.TabIndex = 1;
            this.pic110.Visible = false;
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2014)
            this.pic10.Location = new System.Drawing.Point(644, 97);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 1;
            this.pic10.Visible = false;
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2014)
            this.pic99.Location = new System.Drawing.Point(666, 75);
            this.pic99.Name = "pic99";
            this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic99.Size = new System.Drawing.Size(16, 16);
            this.pic99.TabIndex = 1;
            this.pic99.Visible = false;
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2014)
            this.pic9.Location = new System.Drawing.Point(644, 75);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 1;
            this.pic9.Visible = false;
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2014)
            this.pic88.Location = new System.Drawing.Point(666, 54);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
            this.pic88.TabIndex = 1;
            this.pic88.Visible = false;
            this.pnl_Link.Controls.Add(this.pic88);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // pic8 (as in frmSelfEmployedIncome2014)
            this.pic8.Location = new System.Drawing.Point(644, 54);
            this.pic8.Name = "pic8";
            this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic8.Size = new System.Drawing.Size(16, 16);
            this.pic8.TabIndex = 1;
            this.pic8.Visible = false;
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2014)
            this.pic77.Location = new System.Drawing.Point(666, 33);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 1;
            this.pic77.Visible = false;
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2014)
            this.pic7.Location = new System.Drawing.Point(644, 33);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 1;
            this.pic7.Visible = false;
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2014)
            this.pic6.Location = new System.Drawing.Point(644, 12);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 1;
            this.pic6.Visible = false;
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2014)
            this.pic55.Location = new System.Drawing.Point(300, 184);
            this.pic55.Name = "pic55";
            this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic55.Size = new System.Drawing.Size(16, 16);
            this.pic55.TabIndex = 1;
            this.pic55.Visible = false;
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2014)
            this.pic5.Location = new System.Drawing.Point(278, 184);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 1;
            this.pic5.Visible = false;
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2014)
            this.pic4.Location = new System.Drawing.Point(278, 162);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 1;
            this.pic4.Visible = false;
            this.pnl_Link.Controls.Add(this.pic4);
            // pic18 (as in frmSelfEmployedIncome2014)
            this.pic18.Location = new System.Drawing.Point(278, 141);
            this.pic18.Name = "pic18";
            this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic18.Size = new System.Drawing.Size(16, 16);
            this.pic18.TabIndex = 1;
            this.pic18.Visible = false;
            this.pnl_Link.Controls.Add(this.pic18);
            // pic160 (as in frmSelfEmployedIncome2014)
            this.pic160.Location = new System.Drawing.Point(300, 98);
            this.pic160.Name = "pic160";
            this.pic160.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic160.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic160.Size = new System.Drawing.Size(16, 16);
            this.pic160.TabIndex = 1;
            this.pic160.Visible = false;
            this.pnl_Link.Controls.Add(this.pic160);
            // pic16 (as in frmSelfEmployedIncome2014)
            this.pic16.Location = new System.Drawing.Point(278, 98);
            this.pic16.Name = "pic16";
            this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 1;
            this.pic16.Visible = false;
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2014)
            this.pic150.Location = new System.Drawing.Point(300, 74);
            this.pic150.Name = "pic150";
            this.pic150.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic150.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic150.Size = new System.Drawing.Size(16, 16);
            this.pic150.TabIndex = 1;
            this.pic150.Visible = false;
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2014)
            this.pic15.Location = new System.Drawing.Point(278, 74);
            this.pic15.Name = "pic15";
            this.pic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic15.Size = new System.Drawing.Size(16, 16);
            this.pic15.TabIndex = 1;
            this.pic15.Visible = false;
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2014)
            this.pic33.Location = new System.Drawing.Point(300, 55);
            this.pic33.Name = "pic33";
            this.pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic33.Size = new System.Drawing.Size(16, 16);
            this.pic33.TabIndex = 1;
            this.pic33.Visible = false;
            this.pnl_Link.Controls.Add(this.pic33);
            // pic3 (as in frmSelfEmployedIncome2014)
            this.pic3.Location = new System.Drawing.Point(278, 55);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 1;
            this.pic3.Visible = false;
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2014)
            this.pic22.Location = new System.Drawing.Point(300, 33);
            this.pic22.Name = "pic22";
            this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 1;
            this.pic22.Visible = false;
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2014)
            this.pic2.Location = new System.Drawing.Point(278, 33);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 1;
            this.pic2.Visible = false;
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2014)
            this.pic1.Location = new System.Drawing.Point(278, 12);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 1;
            this.pic1.Visible = false;
            this.pnl_Link.Controls.Add(this.pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2010)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 97);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            // linkLabel17 (as in frmSelfEmployedIncome2010)
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel17.Location = new System.Drawing.Point(10, 141);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(236, 16);
            this.linkLabel17.TabIndex = 0;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Tag = "3";
            this.linkLabel17.Text = "Profits or Gains Attributable to Rezoning";
            this.linkLabel17.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel17);
            // linkLabel16 (as in frmSelfEmployedIncome2010)
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel16.Location = new System.Drawing.Point(10, 119);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(227, 16);
            this.linkLabel16.TabIndex = 0;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "3";
            this.linkLabel16.Text = "Election under Section 657B TCA 1997";
            this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel16);
            // linkLabel15 (as in frmSelfEmployedIncome2010)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 98);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2010)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 77);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome2010)
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(10, 55);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(218, 16);
            this.linkLabel3.TabIndex = 0;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "2";
            this.linkLabel3.Text = "Capital Allowances for the year 2011";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2010)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 141);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2010)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 162);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2010)
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(353, 119);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(248, 16);
            this.linkLabel11.TabIndex = 0;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "6";
            this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2010)
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(353, 75);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 16);
            this.linkLabel9.TabIndex = 0;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "4";
            this.linkLabel9.Text = "Expenses and Deductions";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2010)
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(353, 54);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(137, 16);
            this.linkLabel8.TabIndex = 0;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "4";
            this.linkLabel8.Text = "Trading Account Items";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2010)
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(10, 184);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(43, 16);
            this.linkLabel5.TabIndex = 0;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "3";
            this.linkLabel5.Text = "PSWT";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2010)
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(353, 12);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(142, 16);
            this.linkLabel6.TabIndex = 0;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "Extracts From Accounts";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2010)
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(353, 33);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(50, 16);
            this.linkLabel7.TabIndex = 0;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "4";
            this.linkLabel7.Text = "Income";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2010)
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(10, 162);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(197, 16);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Review of Income Tax Year 2010";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2010)
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(10, 33);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(150, 16);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "1";
            this.linkLabel2.Text = "Profit assessable in 2011";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2010)
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(10, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Trade Details";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_AdditionalNotes (as in frmSelfEmployedIncome2010)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3114);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            // medit_additionalnotetext (as in frmSelfEmployedIncome2010)
            // medit_additionalnotetext (as in frmSelfEmployedIncome2010)
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // label152 (as in frmSelfEmployedIncome2010)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2010)
            // panelControl12 (as in frmSelfEmployedIncome2010)
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2010)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // pnl_Adjustments (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 2931);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 174);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2010)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            // PrintSchedule (as in frmSelfEmployedIncome2010)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome2010)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2010)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 144);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome2010)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome2010)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(0, 74);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(13, 13);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            this.panel21.Controls.Add(this.label150);
            // label149 (as in frmSelfEmployedIncome2010)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome2010)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome2010)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome2010)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2010)
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2010)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2010)
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2010)
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2010)
            // txt_donation_cy (as in frmSelfEmployedIncome2010)
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2010)
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2010)
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2010)
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2010)
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2012)
            this.panel1.Location = new System.Drawing.Point(484, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 211);
            this.panel1.TabIndex = 204;
            // label218 (as in frmSelfEmployedIncome2012)
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.ForeColor = System.Drawing.Color.Black;
            this.label218.Location = new System.Drawing.Point(18, 8);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(60, 13);
            this.label218.TabIndex = 202;
            this.label218.Text = "Last Year";
            this.panel1.Controls.Add(this.label218);
            // label217 (as in frmSelfEmployedIncome2012)
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(7, 74);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 110;
            this.label217.Text = "€";
            this.panel1.Controls.Add(this.label217);
            // label216 (as in frmSelfEmployedIncome2012)
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(7, 118);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
            this.label216.TabIndex = 110;
            this.label216.Text = "€";
            this.panel1.Controls.Add(this.label216);
            // label215 (as in frmSelfEmployedIncome2012)
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(7, 52);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(13, 13);
            this.label215.TabIndex = 110;
            this.label215.Text = "€";
            this.panel1.Controls.Add(this.label215);
            // label214 (as in frmSelfEmployedIncome2012)
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(7, 96);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(13, 13);
            this.label214.TabIndex = 110;
            this.label214.Text = "€";
            this.panel1.Controls.Add(this.label214);
            // label213 (as in frmSelfEmployedIncome2012)
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(7, 29);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(13, 13);
            this.label213.TabIndex = 110;
            this.label213.Text = "€";
            this.panel1.Controls.Add(this.label213);
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2012)
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2010)
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome2012)
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome2010)
            this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
            this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
            this.txt_losssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            // txt_donation_ly (as in frmSelfEmployedIncome2012)
            this.panel1.Controls.Add(this.txt_donation_ly);
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome2012)
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome2012)
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
            // label145 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label144 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
