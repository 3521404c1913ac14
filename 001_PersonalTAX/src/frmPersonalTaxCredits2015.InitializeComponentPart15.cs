/*
 * Lays out green euro-sign label columns and sixteen-row text-box panels, attaching shared event
 * handlers to each text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using Newtonsoft.Json.Linq;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        /// <summary>
        /// Every control it touches must already be constructed, since it only sets properties on
        /// existing fields.
        /// </summary>
        private void InitializeComponentPart15()
        {
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumself1_cy.TabIndex = 2;
            this.txt_medamtgrosspremiumself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // panel66
            //
            this.panel66.Controls.Add(this.label292);
            this.panel66.Controls.Add(this.label293);
            this.panel66.Controls.Add(this.label294);
            this.panel66.Controls.Add(this.label295);
            this.panel66.Controls.Add(this.label296);
            this.panel66.Controls.Add(this.label297);
            this.panel66.Controls.Add(this.label322);
            this.panel66.Controls.Add(this.label323);
            this.panel66.Controls.Add(this.label324);
            this.panel66.Controls.Add(this.label325);
            this.panel66.Controls.Add(this.label326);
            this.panel66.Controls.Add(this.label327);
            this.panel66.Controls.Add(this.label328);
            this.panel66.Controls.Add(this.label329);
            this.panel66.Controls.Add(this.label330);
            this.panel66.Controls.Add(this.label331);
            this.panel66.Location = new System.Drawing.Point(437, 648);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(18, 382);
            this.panel66.TabIndex = 209;
            //
            // label292
            //
            this.label292.AutoSize = true;
            this.label292.ForeColor = System.Drawing.Color.Green;
            this.label292.Location = new System.Drawing.Point(4, 357);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(13, 13);
            this.label292.TabIndex = 212;
            this.label292.Text = "€";
            //
            // label293
            //
            this.label293.AutoSize = true;
            this.label293.ForeColor = System.Drawing.Color.Green;
            this.label293.Location = new System.Drawing.Point(4, 334);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(13, 13);
            this.label293.TabIndex = 211;
            this.label293.Text = "€";
            //
            // label294
            //
            this.label294.AutoSize = true;
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(4, 311);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(13, 13);
            this.label294.TabIndex = 210;
            this.label294.Text = "€";
            //
            // label295
            //
            this.label295.AutoSize = true;
            this.label295.ForeColor = System.Drawing.Color.Green;
            this.label295.Location = new System.Drawing.Point(4, 288);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(13, 13);
            this.label295.TabIndex = 209;
            this.label295.Text = "€";
            //
            // label296
            //
            this.label296.AutoSize = true;
            this.label296.ForeColor = System.Drawing.Color.Green;
            this.label296.Location = new System.Drawing.Point(4, 265);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(13, 13);
            this.label296.TabIndex = 208;
            this.label296.Text = "€";
            //
            // label297
            //
            this.label297.AutoSize = true;
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(4, 242);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(13, 13);
            this.label297.TabIndex = 207;
            this.label297.Text = "€";
            //
            // label322
            //
            this.label322.AutoSize = true;
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(4, 219);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(13, 13);
            this.label322.TabIndex = 206;
            this.label322.Text = "€";
            //
            // label323
            //
            this.label323.AutoSize = true;
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Location = new System.Drawing.Point(4, 195);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(13, 13);
            this.label323.TabIndex = 205;
            this.label323.Text = "€";
            //
            // label324
            //
            this.label324.AutoSize = true;
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Location = new System.Drawing.Point(4, 148);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(13, 13);
            this.label324.TabIndex = 204;
            this.label324.Text = "€";
            //
            // label325
            //
            this.label325.AutoSize = true;
            this.label325.ForeColor = System.Drawing.Color.Green;
            this.label325.Location = new System.Drawing.Point(4, 172);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(13, 13);
            this.label325.TabIndex = 203;
            this.label325.Text = "€";
            //
            // label326
            //
            this.label326.AutoSize = true;
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(4, 124);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(13, 13);
            this.label326.TabIndex = 202;
            this.label326.Text = "€";
            //
            // label327
            //
            this.label327.AutoSize = true;
            this.label327.ForeColor = System.Drawing.Color.Green;
            this.label327.Location = new System.Drawing.Point(4, 101);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(13, 13);
            this.label327.TabIndex = 201;
            this.label327.Text = "€";
            //
            // label328
            //
            this.label328.AutoSize = true;
            this.label328.ForeColor = System.Drawing.Color.Green;
            this.label328.Location = new System.Drawing.Point(4, 78);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(13, 13);
            this.label328.TabIndex = 200;
            this.label328.Text = "€";
            //
            // label329
            //
            this.label329.AutoSize = true;
            this.label329.ForeColor = System.Drawing.Color.Green;
            this.label329.Location = new System.Drawing.Point(4, 54);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(13, 13);
            this.label329.TabIndex = 200;
            this.label329.Text = "€";
            //
            // label330
            //
            this.label330.AutoSize = true;
            this.label330.ForeColor = System.Drawing.Color.Green;
            this.label330.Location = new System.Drawing.Point(4, 31);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(13, 13);
            this.label330.TabIndex = 200;
            this.label330.Text = "€";
            //
            // label331
            //
            this.label331.AutoSize = true;
            this.label331.ForeColor = System.Drawing.Color.Green;
            this.label331.Location = new System.Drawing.Point(4, 8);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(13, 13);
            this.label331.TabIndex = 200;
            this.label331.Text = "€";
            //
            // panel35
            //
            this.panel35.Controls.Add(this.label201);
            this.panel35.Controls.Add(this.label202);
            this.panel35.Controls.Add(this.label203);
            this.panel35.Controls.Add(this.label204);
            this.panel35.Controls.Add(this.label206);
            this.panel35.Controls.Add(this.label207);
            this.panel35.Controls.Add(this.label208);
            this.panel35.Controls.Add(this.label209);
            this.panel35.Controls.Add(this.label210);
            this.panel35.Controls.Add(this.label211);
            this.panel35.Controls.Add(this.label212);
            this.panel35.Controls.Add(this.label213);
            this.panel35.Controls.Add(this.label214);
            this.panel35.Controls.Add(this.label215);
            this.panel35.Controls.Add(this.label221);
            this.panel35.Controls.Add(this.label222);
            this.panel35.Location = new System.Drawing.Point(438, 150);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(18, 382);
            this.panel35.TabIndex = 209;
            //
            // label201
            //
            this.label201.AutoSize = true;
            this.label201.ForeColor = System.Drawing.Color.Green;
            this.label201.Location = new System.Drawing.Point(4, 357);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(13, 13);
            this.label201.TabIndex = 212;
            this.label201.Text = "€";
            //
            // label202
            //
            this.label202.AutoSize = true;
            this.label202.ForeColor = System.Drawing.Color.Green;
            this.label202.Location = new System.Drawing.Point(4, 334);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(13, 13);
            this.label202.TabIndex = 211;
            this.label202.Text = "€";
            //
            // label203
            //
            this.label203.AutoSize = true;
            this.label203.ForeColor = System.Drawing.Color.Green;
            this.label203.Location = new System.Drawing.Point(4, 311);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(13, 13);
            this.label203.TabIndex = 210;
            this.label203.Text = "€";
            //
            // label204
            //
            this.label204.AutoSize = true;
            this.label204.ForeColor = System.Drawing.Color.Green;
            this.label204.Location = new System.Drawing.Point(4, 288);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(13, 13);
            this.label204.TabIndex = 209;
            this.label204.Text = "€";
            //
            // label206
            //
            this.label206.AutoSize = true;
            this.label206.ForeColor = System.Drawing.Color.Green;
            this.label206.Location = new System.Drawing.Point(4, 265);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(13, 13);
            this.label206.TabIndex = 208;
            this.label206.Text = "€";
            //
            // label207
            //
            this.label207.AutoSize = true;
            this.label207.ForeColor = System.Drawing.Color.Green;
            this.label207.Location = new System.Drawing.Point(4, 242);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(13, 13);
            this.label207.TabIndex = 207;
            this.label207.Text = "€";
            //
            // label208
            //
            this.label208.AutoSize = true;
            this.label208.ForeColor = System.Drawing.Color.Green;
            this.label208.Location = new System.Drawing.Point(4, 219);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(13, 13);
            this.label208.TabIndex = 206;
            this.label208.Text = "€";
            //
            // label209
            //
            this.label209.AutoSize = true;
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(4, 195);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(13, 13);
            this.label209.TabIndex = 205;
            this.label209.Text = "€";
            //
            // label210
            //
            this.label210.AutoSize = true;
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(4, 148);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(13, 13);
            this.label210.TabIndex = 204;
            this.label210.Text = "€";
            //
            // label211
            //
            this.label211.AutoSize = true;
            this.label211.ForeColor = System.Drawing.Color.Green;
            this.label211.Location = new System.Drawing.Point(4, 172);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(13, 13);
            this.label211.TabIndex = 203;
            this.label211.Text = "€";
            //
            // label212
            //
            this.label212.AutoSize = true;
            this.label212.ForeColor = System.Drawing.Color.Green;
            this.label212.Location = new System.Drawing.Point(4, 124);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(13, 13);
            this.label212.TabIndex = 202;
            this.label212.Text = "€";
            //
            // label213
            //
            this.label213.AutoSize = true;
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(4, 101);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(13, 13);
            this.label213.TabIndex = 201;
            this.label213.Text = "€";
            //
            // label214
            //
            this.label214.AutoSize = true;
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(4, 78);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(13, 13);
            this.label214.TabIndex = 200;
            this.label214.Text = "€";
            //
            // label215
            //
            this.label215.AutoSize = true;
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(4, 54);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(13, 13);
            this.label215.TabIndex = 200;
            this.label215.Text = "€";
            //
            // label221
            //
            this.label221.AutoSize = true;
            this.label221.ForeColor = System.Drawing.Color.Green;
            this.label221.Location = new System.Drawing.Point(4, 31);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(13, 13);
            this.label221.TabIndex = 200;
            this.label221.Text = "€";
            //
            // label222
            //
            this.label222.AutoSize = true;
            this.label222.ForeColor = System.Drawing.Color.Green;
            this.label222.Location = new System.Drawing.Point(4, 8);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(13, 13);
            this.label222.TabIndex = 200;
            this.label222.Text = "€";
            //
            // panel43
            //
            this.panel43.Controls.Add(this.label231);
            this.panel43.Controls.Add(this.label232);
            this.panel43.Controls.Add(this.label233);
            this.panel43.Controls.Add(this.label236);
            this.panel43.Controls.Add(this.label238);
            this.panel43.Controls.Add(this.label277);
            this.panel43.Controls.Add(this.label278);
            this.panel43.Controls.Add(this.label279);
            this.panel43.Controls.Add(this.label280);
            this.panel43.Controls.Add(this.label281);
            this.panel43.Controls.Add(this.label282);
            this.panel43.Controls.Add(this.label286);
            this.panel43.Controls.Add(this.label288);
            this.panel43.Controls.Add(this.label289);
            this.panel43.Controls.Add(this.label290);
            this.panel43.Controls.Add(this.label291);
            this.panel43.Location = new System.Drawing.Point(167, 648);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(18, 382);
            this.panel43.TabIndex = 209;
            //
            // label231
            //
            this.label231.AutoSize = true;
            this.label231.ForeColor = System.Drawing.Color.Green;
            this.label231.Location = new System.Drawing.Point(4, 357);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(13, 13);
            this.label231.TabIndex = 212;
            this.label231.Text = "€";
            //
            // label232
            //
            this.label232.AutoSize = true;
            this.label232.ForeColor = System.Drawing.Color.Green;
            this.label232.Location = new System.Drawing.Point(4, 334);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(13, 13);
            this.label232.TabIndex = 211;
            this.label232.Text = "€";
            //
            // label233
            //
            this.label233.AutoSize = true;
            this.label233.ForeColor = System.Drawing.Color.Green;
            this.label233.Location = new System.Drawing.Point(4, 311);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(13, 13);
            this.label233.TabIndex = 210;
            this.label233.Text = "€";
            //
            // label236
            //
            this.label236.AutoSize = true;
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(4, 288);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 209;
            this.label236.Text = "€";
            //
            // label238
            //
            this.label238.AutoSize = true;
            this.label238.ForeColor = System.Drawing.Color.Green;
            this.label238.Location = new System.Drawing.Point(4, 265);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(13, 13);
            this.label238.TabIndex = 208;
            this.label238.Text = "€";
            //
            // label277
            //
            this.label277.AutoSize = true;
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(4, 242);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 207;
            this.label277.Text = "€";
            //
            // label278
            //
            this.label278.AutoSize = true;
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(4, 219);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(13, 13);
            this.label278.TabIndex = 206;
            this.label278.Text = "€";
            //
            // label279
            //
            this.label279.AutoSize = true;
            this.label279.ForeColor = System.Drawing.Color.Green;
            this.label279.Location = new System.Drawing.Point(4, 195);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(13, 13);
            this.label279.TabIndex = 205;
            this.label279.Text = "€";
            //
            // label280
            //
            this.label280.AutoSize = true;
            this.label280.ForeColor = System.Drawing.Color.Green;
            this.label280.Location = new System.Drawing.Point(4, 148);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(13, 13);
            this.label280.TabIndex = 204;
            this.label280.Text = "€";
            //
            // label281
            //
            this.label281.AutoSize = true;
            this.label281.ForeColor = System.Drawing.Color.Green;
            this.label281.Location = new System.Drawing.Point(4, 172);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(13, 13);
            this.label281.TabIndex = 203;
            this.label281.Text = "€";
            //
            // label282
            //
            this.label282.AutoSize = true;
            this.label282.ForeColor = System.Drawing.Color.Green;
            this.label282.Location = new System.Drawing.Point(4, 124);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(13, 13);
            this.label282.TabIndex = 202;
            this.label282.Text = "€";
            //
            // label286
            //
            this.label286.AutoSize = true;
            this.label286.ForeColor = System.Drawing.Color.Green;
            this.label286.Location = new System.Drawing.Point(4, 101);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(13, 13);
            this.label286.TabIndex = 201;
            this.label286.Text = "€";
            //
            // label288
            //
            this.label288.AutoSize = true;
            this.label288.ForeColor = System.Drawing.Color.Green;
            this.label288.Location = new System.Drawing.Point(4, 78);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(13, 13);
            this.label288.TabIndex = 200;
            this.label288.Text = "€";
            //
            // label289
            //
            this.label289.AutoSize = true;
            this.label289.ForeColor = System.Drawing.Color.Green;
            this.label289.Location = new System.Drawing.Point(4, 54);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(13, 13);
            this.label289.TabIndex = 200;
            this.label289.Text = "€";
            //
            // label290
            //
            this.label290.AutoSize = true;
            this.label290.ForeColor = System.Drawing.Color.Green;
            this.label290.Location = new System.Drawing.Point(4, 31);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(13, 13);
            this.label290.TabIndex = 200;
            this.label290.Text = "€";
            //
            // label291
            //
            this.label291.AutoSize = true;
            this.label291.ForeColor = System.Drawing.Color.Green;
            this.label291.Location = new System.Drawing.Point(4, 8);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(13, 13);
            this.label291.TabIndex = 200;
            this.label291.Text = "€";
            //
            // panel89
            //
            this.panel89.Controls.Add(this.label197);
            this.panel89.Controls.Add(this.label196);
            this.panel89.Controls.Add(this.label195);
            this.panel89.Controls.Add(this.label194);
            this.panel89.Controls.Add(this.label193);
            this.panel89.Controls.Add(this.label192);
            this.panel89.Controls.Add(this.label191);
            this.panel89.Controls.Add(this.label101);
            this.panel89.Controls.Add(this.label96);
            this.panel89.Controls.Add(this.label41);
            this.panel89.Controls.Add(this.label36);
            this.panel89.Controls.Add(this.label34);
            this.panel89.Controls.Add(this.label32);
            this.panel89.Controls.Add(this.label35);
            this.panel89.Controls.Add(this.label33);
            this.panel89.Controls.Add(this.label287);
            this.panel89.Location = new System.Drawing.Point(168, 150);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(18, 382);
            this.panel89.TabIndex = 209;
            //
            // label197
            //
            this.label197.AutoSize = true;
            this.label197.ForeColor = System.Drawing.Color.Green;
            this.label197.Location = new System.Drawing.Point(4, 357);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(13, 13);
            this.label197.TabIndex = 212;
            this.label197.Text = "€";
            //
            // label196
            //
            this.label196.AutoSize = true;
            this.label196.ForeColor = System.Drawing.Color.Green;
            this.label196.Location = new System.Drawing.Point(4, 334);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(13, 13);
            this.label196.TabIndex = 211;
            this.label196.Text = "€";
            //
            // label195
            //
            this.label195.AutoSize = true;
            this.label195.ForeColor = System.Drawing.Color.Green;
            this.label195.Location = new System.Drawing.Point(4, 311);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(13, 13);
            this.label195.TabIndex = 210;
            this.label195.Text = "€";
            //
            // label194
            //
            this.label194.AutoSize = true;
            this.label194.ForeColor = System.Drawing.Color.Green;
            this.label194.Location = new System.Drawing.Point(4, 288);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(13, 13);
            this.label194.TabIndex = 209;
            this.label194.Text = "€";
            //
            // label193
            //
            this.label193.AutoSize = true;
            this.label193.ForeColor = System.Drawing.Color.Green;
            this.label193.Location = new System.Drawing.Point(4, 265);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(13, 13);
            this.label193.TabIndex = 208;
            this.label193.Text = "€";
            //
            // label192
            //
            this.label192.AutoSize = true;
            this.label192.ForeColor = System.Drawing.Color.Green;
            this.label192.Location = new System.Drawing.Point(4, 242);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(13, 13);
            this.label192.TabIndex = 207;
            this.label192.Text = "€";
            //
            // label191
            //
            this.label191.AutoSize = true;
            this.label191.ForeColor = System.Drawing.Color.Green;
            this.label191.Location = new System.Drawing.Point(4, 219);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(13, 13);
            this.label191.TabIndex = 206;
            this.label191.Text = "€";
            //
            // label101
            //
            this.label101.AutoSize = true;
            this.label101.ForeColor = System.Drawing.Color.Green;
            this.label101.Location = new System.Drawing.Point(4, 195);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(13, 13);
            this.label101.TabIndex = 205;
            this.label101.Text = "€";
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.Green;
            this.label96.Location = new System.Drawing.Point(4, 148);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(13, 13);
            this.label96.TabIndex = 204;
            this.label96.Text = "€";
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(4, 172);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 13);
            this.label41.TabIndex = 203;
            this.label41.Text = "€";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(4, 124);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 202;
            this.label36.Text = "€";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(4, 101);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 13);
            this.label34.TabIndex = 201;
            this.label34.Text = "€";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(4, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 200;
            this.label32.Text = "€";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(4, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 200;
            this.label35.Text = "€";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 31);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 200;
            this.label33.Text = "€";
            //
            // label287
            //
            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(4, 8);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(13, 13);
            this.label287.TabIndex = 200;
            this.label287.Text = "€";
            //
            // panel40
            //
            this.panel40.Controls.Add(this.txt_mednamespouse16_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse15_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse14_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse13_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse12_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse11_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse10_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse9_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse8_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse7_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse6_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse5_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse4_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse3_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse2_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse1_cy);
            this.panel40.Location = new System.Drawing.Point(11, 648);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(118, 382);
            this.panel40.TabIndex = 206;
            //
            // txt_mednamespouse16_cy
            //
            this.txt_mednamespouse16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_mednamespouse16_cy.Name = "txt_mednamespouse16_cy";
            this.txt_mednamespouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse16_cy.TabIndex = 156;
            this.txt_mednamespouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse15_cy
            //
            this.txt_mednamespouse15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_mednamespouse15_cy.Name = "txt_mednamespouse15_cy";
            this.txt_mednamespouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse15_cy.TabIndex = 151;
            this.txt_mednamespouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse14_cy
            //
            this.txt_mednamespouse14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_mednamespouse14_cy.Name = "txt_mednamespouse14_cy";
            this.txt_mednamespouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse14_cy.TabIndex = 146;
            this.txt_mednamespouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse13_cy
            //
            this.txt_mednamespouse13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_mednamespouse13_cy.Name = "txt_mednamespouse13_cy";
            this.txt_mednamespouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse13_cy.TabIndex = 141;
            this.txt_mednamespouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse12_cy
            //
            this.txt_mednamespouse12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_mednamespouse12_cy.Name = "txt_mednamespouse12_cy";
            this.txt_mednamespouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse12_cy.TabIndex = 136;
            this.txt_mednamespouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse11_cy
            //
            this.txt_mednamespouse11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_mednamespouse11_cy.Name = "txt_mednamespouse11_cy";
            this.txt_mednamespouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse11_cy.TabIndex = 131;
            this.txt_mednamespouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse10_cy
            //
            this.txt_mednamespouse10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_mednamespouse10_cy.Name = "txt_mednamespouse10_cy";
            this.txt_mednamespouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse10_cy.TabIndex = 126;
            this.txt_mednamespouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse9_cy
            //
            this.txt_mednamespouse9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_mednamespouse9_cy.Name = "txt_mednamespouse9_cy";
            this.txt_mednamespouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse9_cy.TabIndex = 121;
            this.txt_mednamespouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse8_cy
            //
            this.txt_mednamespouse8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_mednamespouse8_cy.Name = "txt_mednamespouse8_cy";
            this.txt_mednamespouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse8_cy.TabIndex = 116;
            this.txt_mednamespouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse7_cy
            //
            this.txt_mednamespouse7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_mednamespouse7_cy.Name = "txt_mednamespouse7_cy";
            this.txt_mednamespouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse7_cy.TabIndex = 111;
            this.txt_mednamespouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse6_cy
            //
            this.txt_mednamespouse6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_mednamespouse6_cy.Name = "txt_mednamespouse6_cy";
            this.txt_mednamespouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse6_cy.TabIndex = 106;
            this.txt_mednamespouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse5_cy
            //
            this.txt_mednamespouse5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_mednamespouse5_cy.Name = "txt_mednamespouse5_cy";
            this.txt_mednamespouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse5_cy.TabIndex = 101;
            this.txt_mednamespouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse4_cy
            //
            this.txt_mednamespouse4_cy.Location = new System.Drawing.Point(3, 75);
            this.txt_mednamespouse4_cy.Name = "txt_mednamespouse4_cy";
            this.txt_mednamespouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse4_cy.TabIndex = 96;
            this.txt_mednamespouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse3_cy
            //
            this.txt_mednamespouse3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_mednamespouse3_cy.Name = "txt_mednamespouse3_cy";
            this.txt_mednamespouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse3_cy.TabIndex = 91;
            this.txt_mednamespouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse2_cy
            //
            this.txt_mednamespouse2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_mednamespouse2_cy.Name = "txt_mednamespouse2_cy";
            this.txt_mednamespouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse2_cy.TabIndex = 86;
            this.txt_mednamespouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednamespouse1_cy
            //
            this.txt_mednamespouse1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_mednamespouse1_cy.Name = "txt_mednamespouse1_cy";
            this.txt_mednamespouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse1_cy.TabIndex = 81;
            this.txt_mednamespouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // panel37
            //
            this.panel37.Controls.Add(this.txt_mednameself16_cy);
            this.panel37.Controls.Add(this.txt_mednameself15_cy);
            this.panel37.Controls.Add(this.txt_mednameself14_cy);
            this.panel37.Controls.Add(this.txt_mednameself13_cy);
            this.panel37.Controls.Add(this.txt_mednameself12_cy);
            this.panel37.Controls.Add(this.txt_mednameself11_cy);
            this.panel37.Controls.Add(this.txt_mednameself10_cy);
            this.panel37.Controls.Add(this.txt_mednameself9_cy);
            this.panel37.Controls.Add(this.txt_mednameself8_cy);
            this.panel37.Controls.Add(this.txt_mednameself7_cy);
            this.panel37.Controls.Add(this.txt_mednameself6_cy);
            this.panel37.Controls.Add(this.txt_mednameself5_cy);
            this.panel37.Controls.Add(this.txt_mednameself4_cy);
            this.panel37.Controls.Add(this.txt_mednameself3_cy);
            this.panel37.Controls.Add(this.txt_mednameself2_cy);
            this.panel37.Controls.Add(this.txt_mednameself1_cy);
            this.panel37.Location = new System.Drawing.Point(12, 150);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 382);
            this.panel37.TabIndex = 206;
            //
            // txt_mednameself16_cy
            //
            this.txt_mednameself16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_mednameself16_cy.Name = "txt_mednameself16_cy";
            this.txt_mednameself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself16_cy.TabIndex = 76;
            this.txt_mednameself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself15_cy
            //
            this.txt_mednameself15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_mednameself15_cy.Name = "txt_mednameself15_cy";
            this.txt_mednameself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself15_cy.TabIndex = 71;
            this.txt_mednameself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself14_cy
            //
            this.txt_mednameself14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_mednameself14_cy.Name = "txt_mednameself14_cy";
            this.txt_mednameself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself14_cy.TabIndex = 66;
            this.txt_mednameself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself13_cy
            //
            this.txt_mednameself13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_mednameself13_cy.Name = "txt_mednameself13_cy";
            this.txt_mednameself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself13_cy.TabIndex = 61;
            this.txt_mednameself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself12_cy
            //
            this.txt_mednameself12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_mednameself12_cy.Name = "txt_mednameself12_cy";
            this.txt_mednameself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself12_cy.TabIndex = 56;
            this.txt_mednameself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself11_cy
            //
            this.txt_mednameself11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_mednameself11_cy.Name = "txt_mednameself11_cy";
            this.txt_mednameself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself11_cy.TabIndex = 51;
            this.txt_mednameself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_mednameself10_cy
            //
            this.txt_mednameself10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_mednameself10_cy.Name = "txt_mednameself10_cy";
            this.txt_mednameself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself10_cy.TabIndex = 46;
            this.txt_mednameself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        }
    }
}
