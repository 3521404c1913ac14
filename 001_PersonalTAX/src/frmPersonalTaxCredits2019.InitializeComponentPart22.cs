/*
 * Places green euro labels and right-aligned editors in panels, wiring shared event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
namespace Personal_TAX
{
public partial class frmPersonalTaxCredits2019 : frm_Master
	{
		private void InitializeComponentPart22()
		{
			// 
			// panel43
			// 
			this.panel43.Controls.Add(this.label280);
			this.panel43.Controls.Add(this.label281);
			this.panel43.Controls.Add(this.label282);
			this.panel43.Controls.Add(this.label286);
			this.panel43.Controls.Add(this.label288);
			this.panel43.Controls.Add(this.label289);
			this.panel43.Controls.Add(this.label290);
			this.panel43.Controls.Add(this.label291);
			this.panel43.Location = new System.Drawing.Point(223, 847);
			this.panel43.Margin = new System.Windows.Forms.Padding(4);
			this.panel43.Name = "panel43";
			this.panel43.Size = new System.Drawing.Size(24, 500);
			this.panel43.TabIndex = 209;
			// 
			// label231
			// 
			this.label231.AutoSize = true;
			this.label231.ForeColor = System.Drawing.Color.Green;
			this.label231.Location = new System.Drawing.Point(5, 467);
			this.label231.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label231.Name = "label231";
			this.label231.Size = new System.Drawing.Size(16, 17);
			this.label231.TabIndex = 212;
			this.label231.Text = "€";
			// 
			// label232
			// 
			this.label232.AutoSize = true;
			this.label232.ForeColor = System.Drawing.Color.Green;
			this.label232.Location = new System.Drawing.Point(5, 437);
			this.label232.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label232.Name = "label232";
			this.label232.Size = new System.Drawing.Size(16, 17);
			this.label232.TabIndex = 211;
			this.label232.Text = "€";
			// 
			// label233
			// 
			this.label233.AutoSize = true;
			this.label233.ForeColor = System.Drawing.Color.Green;
			this.label233.Location = new System.Drawing.Point(5, 407);
			this.label233.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label233.Name = "label233";
			this.label233.Size = new System.Drawing.Size(16, 17);
			this.label233.TabIndex = 210;
			this.label233.Text = "€";
			// 
			// label236
			// 
			this.label236.AutoSize = true;
			this.label236.ForeColor = System.Drawing.Color.Green;
			this.label236.Location = new System.Drawing.Point(5, 377);
			this.label236.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label236.Name = "label236";
			this.label236.Size = new System.Drawing.Size(16, 17);
			this.label236.TabIndex = 209;
			this.label236.Text = "€";
			// 
			// label238
			// 
			this.label238.AutoSize = true;
			this.label238.ForeColor = System.Drawing.Color.Green;
			this.label238.Location = new System.Drawing.Point(5, 347);
			this.label238.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label238.Name = "label238";
			this.label238.Size = new System.Drawing.Size(16, 17);
			this.label238.TabIndex = 208;
			this.label238.Text = "€";
			// 
			// label277
			// 
			this.label277.AutoSize = true;
			this.label277.ForeColor = System.Drawing.Color.Green;
			this.label277.Location = new System.Drawing.Point(5, 316);
			this.label277.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label277.Name = "label277";
			this.label277.Size = new System.Drawing.Size(16, 17);
			this.label277.TabIndex = 207;
			this.label277.Text = "€";
			// 
			// label278
			// 
			this.label278.AutoSize = true;
			this.label278.ForeColor = System.Drawing.Color.Green;
			this.label278.Location = new System.Drawing.Point(5, 286);
			this.label278.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label278.Name = "label278";
			this.label278.Size = new System.Drawing.Size(16, 17);
			this.label278.TabIndex = 206;
			this.label278.Text = "€";
			// 
			// label279
			// 
			this.label279.AutoSize = true;
			this.label279.ForeColor = System.Drawing.Color.Green;
			this.label279.Location = new System.Drawing.Point(5, 255);
			this.label279.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(16, 17);
			this.label279.TabIndex = 205;
			this.label279.Text = "€";
			// 
			// label280
			// 
			this.label280.AutoSize = true;
			this.label280.ForeColor = System.Drawing.Color.Green;
			this.label280.Location = new System.Drawing.Point(5, 194);
			this.label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label280.Name = "label280";
			this.label280.Size = new System.Drawing.Size(16, 17);
			this.label280.TabIndex = 204;
			this.label280.Text = "€";
			// 
			// label281
			// 
			this.label281.AutoSize = true;
			this.label281.ForeColor = System.Drawing.Color.Green;
			this.label281.Location = new System.Drawing.Point(5, 225);
			this.label281.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label281.Name = "label281";
			this.label281.Size = new System.Drawing.Size(16, 17);
			this.label281.TabIndex = 203;
			this.label281.Text = "€";
			// 
			// label282
			// 
			this.label282.AutoSize = true;
			this.label282.ForeColor = System.Drawing.Color.Green;
			this.label282.Location = new System.Drawing.Point(5, 162);
			this.label282.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label282.Name = "label282";
			this.label282.Size = new System.Drawing.Size(16, 17);
			this.label282.TabIndex = 202;
			this.label282.Text = "€";
			// 
			// label286
			// 
			this.label286.AutoSize = true;
			this.label286.ForeColor = System.Drawing.Color.Green;
			this.label286.Location = new System.Drawing.Point(5, 132);
			this.label286.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label286.Name = "label286";
			this.label286.Size = new System.Drawing.Size(16, 17);
			this.label286.TabIndex = 201;
			this.label286.Text = "€";
			// 
			// label288
			// 
			this.label288.AutoSize = true;
			this.label288.ForeColor = System.Drawing.Color.Green;
			this.label288.Location = new System.Drawing.Point(5, 102);
			this.label288.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label288.Name = "label288";
			this.label288.Size = new System.Drawing.Size(16, 17);
			this.label288.TabIndex = 200;
			this.label288.Text = "€";
			// 
			// label289
			// 
			this.label289.AutoSize = true;
			this.label289.ForeColor = System.Drawing.Color.Green;
			this.label289.Location = new System.Drawing.Point(5, 71);
			this.label289.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label289.Name = "label289";
			this.label289.Size = new System.Drawing.Size(16, 17);
			this.label289.TabIndex = 200;
			this.label289.Text = "€";
			// 
			// label290
			// 
			this.label290.AutoSize = true;
			this.label290.ForeColor = System.Drawing.Color.Green;
			this.label290.Location = new System.Drawing.Point(5, 41);
			this.label290.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label290.Name = "label290";
			this.label290.Size = new System.Drawing.Size(16, 17);
			this.label290.TabIndex = 200;
			this.label290.Text = "€";
			// 
			// label291
			// 
			this.label291.AutoSize = true;
			this.label291.ForeColor = System.Drawing.Color.Green;
			this.label291.Location = new System.Drawing.Point(5, 10);
			this.label291.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label291.Name = "label291";
			this.label291.Size = new System.Drawing.Size(16, 17);
			this.label291.TabIndex = 200;
			this.label291.Text = "€";
			// 
			// label197
			// 
			this.label197.AutoSize = true;
			this.label197.ForeColor = System.Drawing.Color.Green;
			this.label197.Location = new System.Drawing.Point(5, 467);
			this.label197.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label197.Name = "label197";
			this.label197.Size = new System.Drawing.Size(16, 17);
			this.label197.TabIndex = 212;
			this.label197.Text = "€";
			// 
			// label196
			// 
			this.label196.AutoSize = true;
			this.label196.ForeColor = System.Drawing.Color.Green;
			this.label196.Location = new System.Drawing.Point(5, 437);
			this.label196.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label196.Name = "label196";
			this.label196.Size = new System.Drawing.Size(16, 17);
			this.label196.TabIndex = 211;
			this.label196.Text = "€";
			// 
			// label195
			// 
			this.label195.AutoSize = true;
			this.label195.ForeColor = System.Drawing.Color.Green;
			this.label195.Location = new System.Drawing.Point(5, 407);
			this.label195.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label195.Name = "label195";
			this.label195.Size = new System.Drawing.Size(16, 17);
			this.label195.TabIndex = 210;
			this.label195.Text = "€";
			// 
			// label194
			// 
			this.label194.AutoSize = true;
			this.label194.ForeColor = System.Drawing.Color.Green;
			this.label194.Location = new System.Drawing.Point(5, 377);
			this.label194.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label194.Name = "label194";
			this.label194.Size = new System.Drawing.Size(16, 17);
			this.label194.TabIndex = 209;
			this.label194.Text = "€";
			// 
			// label193
			// 
			this.label193.AutoSize = true;
			this.label193.ForeColor = System.Drawing.Color.Green;
			this.label193.Location = new System.Drawing.Point(5, 347);
			this.label193.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label193.Name = "label193";
			this.label193.Size = new System.Drawing.Size(16, 17);
			this.label193.TabIndex = 208;
			this.label193.Text = "€";
			// 
			// label192
			// 
			this.label192.AutoSize = true;
			this.label192.ForeColor = System.Drawing.Color.Green;
			this.label192.Location = new System.Drawing.Point(5, 316);
			this.label192.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label192.Name = "label192";
			this.label192.Size = new System.Drawing.Size(16, 17);
			this.label192.TabIndex = 207;
			this.label192.Text = "€";
			// 
			// label191
			// 
			this.label191.AutoSize = true;
			this.label191.ForeColor = System.Drawing.Color.Green;
			this.label191.Location = new System.Drawing.Point(5, 286);
			this.label191.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label191.Name = "label191";
			this.label191.Size = new System.Drawing.Size(16, 17);
			this.label191.TabIndex = 206;
			this.label191.Text = "€";
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.ForeColor = System.Drawing.Color.Green;
			this.label101.Location = new System.Drawing.Point(5, 255);
			this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(16, 17);
			this.label101.TabIndex = 205;
			this.label101.Text = "€";
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.ForeColor = System.Drawing.Color.Green;
			this.label96.Location = new System.Drawing.Point(5, 194);
			this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(16, 17);
			this.label96.TabIndex = 204;
			this.label96.Text = "€";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.ForeColor = System.Drawing.Color.Green;
			this.label41.Location = new System.Drawing.Point(5, 225);
			this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(16, 17);
			this.label41.TabIndex = 203;
			this.label41.Text = "€";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.ForeColor = System.Drawing.Color.Green;
			this.label36.Location = new System.Drawing.Point(5, 162);
			this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(16, 17);
			this.label36.TabIndex = 202;
			this.label36.Text = "€";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.ForeColor = System.Drawing.Color.Green;
			this.label34.Location = new System.Drawing.Point(5, 132);
			this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(16, 17);
			this.label34.TabIndex = 201;
			this.label34.Text = "€";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ForeColor = System.Drawing.Color.Green;
			this.label32.Location = new System.Drawing.Point(5, 102);
			this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(16, 17);
			this.label32.TabIndex = 200;
			this.label32.Text = "€";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.ForeColor = System.Drawing.Color.Green;
			this.label35.Location = new System.Drawing.Point(5, 71);
			this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(16, 17);
			this.label35.TabIndex = 200;
			this.label35.Text = "€";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.ForeColor = System.Drawing.Color.Green;
			this.label33.Location = new System.Drawing.Point(5, 41);
			this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(16, 17);
			this.label33.TabIndex = 200;
			this.label33.Text = "€";
			// 
			// label287
			// 
			this.label287.AutoSize = true;
			this.label287.ForeColor = System.Drawing.Color.Green;
			this.label287.Location = new System.Drawing.Point(5, 10);
			this.label287.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label287.Name = "label287";
			this.label287.Size = new System.Drawing.Size(16, 17);
			this.label287.TabIndex = 200;
			this.label287.Text = "€";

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
			this.panel89.Location = new System.Drawing.Point(224, 196);
			this.panel89.Margin = new System.Windows.Forms.Padding(4);
			this.panel89.Name = "panel89";
			this.panel89.Size = new System.Drawing.Size(24, 500);
			this.panel89.TabIndex = 209;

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
			this.panel40.Location = new System.Drawing.Point(15, 847);
			this.panel40.Margin = new System.Windows.Forms.Padding(4);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(157, 500);
			this.panel40.TabIndex = 206;
			// 
			// txt_mednamespouse16_cy
			// 
			this.txt_mednamespouse16_cy.Location = new System.Drawing.Point(4, 463);
			this.txt_mednamespouse16_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse16_cy.Name = "txt_mednamespouse16_cy";
			this.txt_mednamespouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse16_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse16_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse16_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse16_cy.TabIndex = 156;
			this.txt_mednamespouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse15_cy
			// 
			this.txt_mednamespouse15_cy.Location = new System.Drawing.Point(4, 433);
			this.txt_mednamespouse15_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse15_cy.Name = "txt_mednamespouse15_cy";
			this.txt_mednamespouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse15_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse15_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse15_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse15_cy.TabIndex = 151;
			this.txt_mednamespouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse14_cy
			// 
			this.txt_mednamespouse14_cy.Location = new System.Drawing.Point(4, 403);
			this.txt_mednamespouse14_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse14_cy.Name = "txt_mednamespouse14_cy";
			this.txt_mednamespouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse14_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse14_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse14_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse14_cy.TabIndex = 146;
			this.txt_mednamespouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse13_cy
			// 
			this.txt_mednamespouse13_cy.Location = new System.Drawing.Point(4, 373);
			this.txt_mednamespouse13_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse13_cy.Name = "txt_mednamespouse13_cy";
			this.txt_mednamespouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse13_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse13_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse13_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse13_cy.TabIndex = 141;
			this.txt_mednamespouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse12_cy
			// 
			this.txt_mednamespouse12_cy.Location = new System.Drawing.Point(4, 343);
			this.txt_mednamespouse12_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse12_cy.Name = "txt_mednamespouse12_cy";
			this.txt_mednamespouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse12_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse12_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse12_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse12_cy.TabIndex = 136;
			this.txt_mednamespouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse11_cy
			// 
			this.txt_mednamespouse11_cy.Location = new System.Drawing.Point(4, 313);
			this.txt_mednamespouse11_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse11_cy.Name = "txt_mednamespouse11_cy";
			this.txt_mednamespouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse11_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse11_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse11_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse11_cy.TabIndex = 131;
			this.txt_mednamespouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse10_cy
			// 
			this.txt_mednamespouse10_cy.Location = new System.Drawing.Point(4, 282);
			this.txt_mednamespouse10_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse10_cy.Name = "txt_mednamespouse10_cy";
			this.txt_mednamespouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse10_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse10_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse10_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse10_cy.TabIndex = 126;
			this.txt_mednamespouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse9_cy
			// 
			this.txt_mednamespouse9_cy.Location = new System.Drawing.Point(4, 251);
			this.txt_mednamespouse9_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse9_cy.Name = "txt_mednamespouse9_cy";
			this.txt_mednamespouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse9_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse9_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse9_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse9_cy.TabIndex = 121;
			this.txt_mednamespouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse8_cy
			// 
			this.txt_mednamespouse8_cy.Location = new System.Drawing.Point(4, 221);
			this.txt_mednamespouse8_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse8_cy.Name = "txt_mednamespouse8_cy";
			this.txt_mednamespouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse8_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse8_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse8_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse8_cy.TabIndex = 116;
			this.txt_mednamespouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse7_cy
			// 
			this.txt_mednamespouse7_cy.Location = new System.Drawing.Point(4, 190);
			this.txt_mednamespouse7_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse7_cy.Name = "txt_mednamespouse7_cy";
			this.txt_mednamespouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse7_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse7_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse7_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse7_cy.TabIndex = 111;
			this.txt_mednamespouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse6_cy
			// 
			this.txt_mednamespouse6_cy.Location = new System.Drawing.Point(4, 158);
			this.txt_mednamespouse6_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse6_cy.Name = "txt_mednamespouse6_cy";
			this.txt_mednamespouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse6_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse6_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse6_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse6_cy.TabIndex = 106;
			this.txt_mednamespouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse5_cy
			// 
			this.txt_mednamespouse5_cy.Location = new System.Drawing.Point(4, 128);
			this.txt_mednamespouse5_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse5_cy.Name = "txt_mednamespouse5_cy";
			this.txt_mednamespouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse5_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse5_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse5_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse5_cy.TabIndex = 101;
			this.txt_mednamespouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse4_cy
			// 
			this.txt_mednamespouse4_cy.Location = new System.Drawing.Point(4, 98);
			this.txt_mednamespouse4_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse4_cy.Name = "txt_mednamespouse4_cy";
			this.txt_mednamespouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse4_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse4_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse4_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse4_cy.TabIndex = 96;
			this.txt_mednamespouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse3_cy
			// 
			this.txt_mednamespouse3_cy.Location = new System.Drawing.Point(4, 68);
			this.txt_mednamespouse3_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse3_cy.Name = "txt_mednamespouse3_cy";
			this.txt_mednamespouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse3_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse3_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse3_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse3_cy.TabIndex = 91;
			this.txt_mednamespouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse2_cy
			// 
			this.txt_mednamespouse2_cy.Location = new System.Drawing.Point(4, 38);
			this.txt_mednamespouse2_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse2_cy.Name = "txt_mednamespouse2_cy";
			this.txt_mednamespouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse2_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse2_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse2_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse2_cy.TabIndex = 86;
			this.txt_mednamespouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednamespouse1_cy
			// 
			this.txt_mednamespouse1_cy.Location = new System.Drawing.Point(4, 8);
			this.txt_mednamespouse1_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednamespouse1_cy.Name = "txt_mednamespouse1_cy";
			this.txt_mednamespouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednamespouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednamespouse1_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednamespouse1_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednamespouse1_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednamespouse1_cy.TabIndex = 81;
			this.txt_mednamespouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednamespouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednamespouse1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednamespouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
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
			this.panel37.Location = new System.Drawing.Point(16, 196);
			this.panel37.Margin = new System.Windows.Forms.Padding(4);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(157, 500);
			this.panel37.TabIndex = 206;
			// 
			// txt_mednameself16_cy
			// 
			this.txt_mednameself16_cy.Location = new System.Drawing.Point(4, 463);
			this.txt_mednameself16_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself16_cy.Name = "txt_mednameself16_cy";
			this.txt_mednameself16_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself16_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself16_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself16_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself16_cy.TabIndex = 76;
			this.txt_mednameself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself15_cy
			// 
			this.txt_mednameself15_cy.Location = new System.Drawing.Point(4, 433);
			this.txt_mednameself15_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself15_cy.Name = "txt_mednameself15_cy";
			this.txt_mednameself15_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself15_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself15_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself15_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself15_cy.TabIndex = 71;
			this.txt_mednameself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself14_cy
			// 
			this.txt_mednameself14_cy.Location = new System.Drawing.Point(4, 403);
			this.txt_mednameself14_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself14_cy.Name = "txt_mednameself14_cy";
			this.txt_mednameself14_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself14_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself14_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself14_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself14_cy.TabIndex = 66;
			this.txt_mednameself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself13_cy
			// 
			this.txt_mednameself13_cy.Location = new System.Drawing.Point(4, 373);
			this.txt_mednameself13_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself13_cy.Name = "txt_mednameself13_cy";
			this.txt_mednameself13_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself13_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself13_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself13_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself13_cy.TabIndex = 61;
			this.txt_mednameself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself12_cy
			// 
			this.txt_mednameself12_cy.Location = new System.Drawing.Point(4, 343);
			this.txt_mednameself12_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself12_cy.Name = "txt_mednameself12_cy";
			this.txt_mednameself12_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself12_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself12_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself12_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself12_cy.TabIndex = 56;
			this.txt_mednameself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself11_cy
			// 
			this.txt_mednameself11_cy.Location = new System.Drawing.Point(4, 313);
			this.txt_mednameself11_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself11_cy.Name = "txt_mednameself11_cy";
			this.txt_mednameself11_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself11_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself11_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself11_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself11_cy.TabIndex = 51;
			this.txt_mednameself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself10_cy
			// 
			this.txt_mednameself10_cy.Location = new System.Drawing.Point(4, 282);
			this.txt_mednameself10_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself10_cy.Name = "txt_mednameself10_cy";
			this.txt_mednameself10_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself10_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself10_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself10_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself10_cy.TabIndex = 46;
			this.txt_mednameself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself9_cy
			// 
			this.txt_mednameself9_cy.Location = new System.Drawing.Point(4, 251);
			this.txt_mednameself9_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself9_cy.Name = "txt_mednameself9_cy";
			this.txt_mednameself9_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself9_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself9_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself9_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself9_cy.TabIndex = 41;
			this.txt_mednameself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself8_cy
			// 
			this.txt_mednameself8_cy.Location = new System.Drawing.Point(4, 221);
			this.txt_mednameself8_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself8_cy.Name = "txt_mednameself8_cy";
			this.txt_mednameself8_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself8_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself8_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself8_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself8_cy.TabIndex = 36;
			this.txt_mednameself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself7_cy
			// 
			this.txt_mednameself7_cy.Location = new System.Drawing.Point(4, 190);
			this.txt_mednameself7_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself7_cy.Name = "txt_mednameself7_cy";
			this.txt_mednameself7_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself7_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself7_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself7_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself7_cy.TabIndex = 31;
			this.txt_mednameself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself6_cy
			// 
			this.txt_mednameself6_cy.Location = new System.Drawing.Point(4, 158);
			this.txt_mednameself6_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself6_cy.Name = "txt_mednameself6_cy";
			this.txt_mednameself6_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself6_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself6_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself6_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself6_cy.TabIndex = 26;
			this.txt_mednameself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself5_cy
			// 
			this.txt_mednameself5_cy.Location = new System.Drawing.Point(4, 128);
			this.txt_mednameself5_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself5_cy.Name = "txt_mednameself5_cy";
			this.txt_mednameself5_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself5_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself5_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself5_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself5_cy.TabIndex = 21;
			this.txt_mednameself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself4_cy
			// 
			this.txt_mednameself4_cy.Location = new System.Drawing.Point(4, 98);
			this.txt_mednameself4_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself4_cy.Name = "txt_mednameself4_cy";
			this.txt_mednameself4_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself4_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself4_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_mednameself4_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_mednameself4_cy.TabIndex = 16;
			this.txt_mednameself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
			this.txt_mednameself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_mednameself4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_mednameself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
			// 
			// txt_mednameself3_cy
			// 
			this.txt_mednameself3_cy.Location = new System.Drawing.Point(4, 68);
			this.txt_mednameself3_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_mednameself3_cy.Name = "txt_mednameself3_cy";
			this.txt_mednameself3_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_mednameself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_mednameself3_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_mednameself3_cy.Properties.Mask.ShowPlaceHolders = false;
		}
	}
}
