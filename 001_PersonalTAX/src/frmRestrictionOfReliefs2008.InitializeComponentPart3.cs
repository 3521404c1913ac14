using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestrictionOfReliefs2008));
            pic55.EditValue = resources.GetObject("pic55.EditValue");
            pic55.Location = new System.Drawing.Point(523, 51);
            pic55.Name = "pic55";
            pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic55.Size = new System.Drawing.Size(16, 16);
            pic55.TabIndex = 3;
            pic55.Visible = false;
            // 
            // pic5
            // 
            pic5.EditValue = resources.GetObject("pic5.EditValue");
            pic5.Location = new System.Drawing.Point(501, 51);
            pic5.Name = "pic5";
            pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic5.Size = new System.Drawing.Size(16, 16);
            pic5.TabIndex = 2;
            pic5.Visible = false;
            // 
            // pic44
            // 
            pic44.EditValue = resources.GetObject("pic44.EditValue");
            pic44.Location = new System.Drawing.Point(523, 29);
            pic44.Name = "pic44";
            pic44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic44.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic44.Size = new System.Drawing.Size(16, 16);
            pic44.TabIndex = 3;
            pic44.Visible = false;
            // 
            // pic4
            // 
            pic4.EditValue = resources.GetObject("pic4.EditValue");
            pic4.Location = new System.Drawing.Point(501, 29);
            pic4.Name = "pic4";
            pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic4.Size = new System.Drawing.Size(16, 16);
            pic4.TabIndex = 2;
            pic4.Visible = false;
            // 
            // pic33
            // 
            pic33.EditValue = resources.GetObject("pic33.EditValue");
            pic33.Location = new System.Drawing.Point(523, 7);
            pic33.Name = "pic33";
            pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic33.Size = new System.Drawing.Size(16, 16);
            pic33.TabIndex = 3;
            pic33.Visible = false;
            // 
            // pic3
            // 
            pic3.EditValue = resources.GetObject("pic3.EditValue");
            pic3.Location = new System.Drawing.Point(501, 7);
            pic3.Name = "pic3";
            pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic3.Size = new System.Drawing.Size(16, 16);
            pic3.TabIndex = 2;
            pic3.Visible = false;
            // 
            // linkLabel7
            // 
            linkLabel7.AutoSize = true;
            linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            linkLabel7.Location = new System.Drawing.Point(9, 95);
            linkLabel7.Name = "linkLabel7";
            linkLabel7.Size = new System.Drawing.Size(379, 16);
            linkLabel7.TabIndex = 1;
            linkLabel7.TabStop = true;
            linkLabel7.Tag = "2";
            linkLabel7.Text = "Total Tax Liability after the application of Section 485E TCA 1997";
            linkLabel7.Click += new System.EventHandler(linkLabel8_Click);
            // 
            // linkLabel8
            // 
            linkLabel8.AutoSize = true;
            linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            linkLabel8.Location = new System.Drawing.Point(9, 73);
            linkLabel8.Name = "linkLabel8";
            linkLabel8.Size = new System.Drawing.Size(441, 16);
            linkLabel8.TabIndex = 1;
            linkLabel8.TabStop = true;
            linkLabel8.Tag = "2";
            linkLabel8.Text = "Computation of Recalculated Taxable Income under Section 485E TCA 1997";
            linkLabel8.Click += new System.EventHandler(linkLabel8_Click);
            // 
            // linkLabel9
            // 
            linkLabel9.AutoSize = true;
            linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            linkLabel9.Location = new System.Drawing.Point(9, 51);
            linkLabel9.Name = "linkLabel9";
            linkLabel9.Size = new System.Drawing.Size(364, 16);
            linkLabel9.TabIndex = 1;
            linkLabel9.TabStop = true;
            linkLabel9.Tag = "1";
            linkLabel9.Text = "Computation of Amount to be Deducted from Adjusted Income";
            linkLabel9.Click += new System.EventHandler(linkLabel12_Click);
            // 
            // linkLabel10
            // 
            linkLabel10.AutoSize = true;
            linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            linkLabel10.Location = new System.Drawing.Point(9, 29);
            linkLabel10.Name = "linkLabel10";
            linkLabel10.Size = new System.Drawing.Size(204, 16);
            linkLabel10.TabIndex = 1;
            linkLabel10.TabStop = true;
            linkLabel10.Tag = "1";
            linkLabel10.Text = "Computation of Threshold Amount";
            linkLabel10.Click += new System.EventHandler(linkLabel12_Click);
            // 
            // linkLabel12
            // 
            linkLabel12.AutoSize = true;
            linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            linkLabel12.Location = new System.Drawing.Point(9, 7);
            linkLabel12.Name = "linkLabel12";
            linkLabel12.Size = new System.Drawing.Size(195, 16);
            linkLabel12.TabIndex = 1;
            linkLabel12.TabStop = true;
            linkLabel12.Tag = "1";
            linkLabel12.Text = "Computation of Adjusted Income";
            linkLabel12.Click += new System.EventHandler(linkLabel12_Click);
            // 
            // pnl_SpecifiedReliefs
            // 
            pnl_SpecifiedReliefs.Controls.Add(panel100);
            pnl_SpecifiedReliefs.Controls.Add(panel99);
            pnl_SpecifiedReliefs.Controls.Add(panel98);
            pnl_SpecifiedReliefs.Controls.Add(panel97);
            pnl_SpecifiedReliefs.Controls.Add(panel96);
            pnl_SpecifiedReliefs.Controls.Add(panel95);
            pnl_SpecifiedReliefs.Controls.Add(panel94);
            pnl_SpecifiedReliefs.Controls.Add(panel93);
            pnl_SpecifiedReliefs.Controls.Add(panel92);
            pnl_SpecifiedReliefs.Controls.Add(panel91);
            pnl_SpecifiedReliefs.Controls.Add(panel90);
            pnl_SpecifiedReliefs.Controls.Add(panel89);
            pnl_SpecifiedReliefs.Controls.Add(panel68);
            pnl_SpecifiedReliefs.Controls.Add(panel67);
            pnl_SpecifiedReliefs.Controls.Add(panel66);
            pnl_SpecifiedReliefs.Controls.Add(panel65);
            pnl_SpecifiedReliefs.Controls.Add(panel64);
            pnl_SpecifiedReliefs.Controls.Add(panel63);
            pnl_SpecifiedReliefs.Controls.Add(panel62);
            pnl_SpecifiedReliefs.Controls.Add(panel61);
            pnl_SpecifiedReliefs.Controls.Add(panel60);
            pnl_SpecifiedReliefs.Controls.Add(panel59);
            pnl_SpecifiedReliefs.Controls.Add(panel58);
            pnl_SpecifiedReliefs.Controls.Add(panel57);
            pnl_SpecifiedReliefs.Controls.Add(panel56);
            pnl_SpecifiedReliefs.Controls.Add(panel55);
            pnl_SpecifiedReliefs.Controls.Add(panel54);
            pnl_SpecifiedReliefs.Controls.Add(panel53);
            pnl_SpecifiedReliefs.Controls.Add(panel52);
            pnl_SpecifiedReliefs.Controls.Add(panel51);
            pnl_SpecifiedReliefs.Controls.Add(panel50);
            pnl_SpecifiedReliefs.Controls.Add(panel49);
            pnl_SpecifiedReliefs.Controls.Add(panel48);
            pnl_SpecifiedReliefs.Controls.Add(panel47);
            pnl_SpecifiedReliefs.Controls.Add(panel46);
            pnl_SpecifiedReliefs.Controls.Add(panel45);
            pnl_SpecifiedReliefs.Controls.Add(label240);
            pnl_SpecifiedReliefs.Controls.Add(label241);
            pnl_SpecifiedReliefs.Controls.Add(label587);
            pnl_SpecifiedReliefs.Controls.Add(label582);
            pnl_SpecifiedReliefs.Controls.Add(label577);
            pnl_SpecifiedReliefs.Controls.Add(label572);
            pnl_SpecifiedReliefs.Controls.Add(label567);
            pnl_SpecifiedReliefs.Controls.Add(label562);
            pnl_SpecifiedReliefs.Controls.Add(label557);
            pnl_SpecifiedReliefs.Controls.Add(label552);
            pnl_SpecifiedReliefs.Controls.Add(label547);
            pnl_SpecifiedReliefs.Controls.Add(label542);
            pnl_SpecifiedReliefs.Controls.Add(label537);
            pnl_SpecifiedReliefs.Controls.Add(label532);
            pnl_SpecifiedReliefs.Controls.Add(label527);
            pnl_SpecifiedReliefs.Controls.Add(label522);
            pnl_SpecifiedReliefs.Controls.Add(label517);
            pnl_SpecifiedReliefs.Controls.Add(label512);
            pnl_SpecifiedReliefs.Controls.Add(label507);
            pnl_SpecifiedReliefs.Controls.Add(label502);
            pnl_SpecifiedReliefs.Controls.Add(label497);
            pnl_SpecifiedReliefs.Controls.Add(label492);
            pnl_SpecifiedReliefs.Controls.Add(label487);
            pnl_SpecifiedReliefs.Controls.Add(label482);
            pnl_SpecifiedReliefs.Controls.Add(label477);
            pnl_SpecifiedReliefs.Controls.Add(label472);
            pnl_SpecifiedReliefs.Controls.Add(label467);
            pnl_SpecifiedReliefs.Controls.Add(label462);
            pnl_SpecifiedReliefs.Controls.Add(label457);
            pnl_SpecifiedReliefs.Controls.Add(label452);
            pnl_SpecifiedReliefs.Controls.Add(label447);
            pnl_SpecifiedReliefs.Controls.Add(label442);
            pnl_SpecifiedReliefs.Controls.Add(label437);
            pnl_SpecifiedReliefs.Controls.Add(label432);
            pnl_SpecifiedReliefs.Controls.Add(label427);
            pnl_SpecifiedReliefs.Controls.Add(label422);
            pnl_SpecifiedReliefs.Controls.Add(label417);
            pnl_SpecifiedReliefs.Controls.Add(label412);
            pnl_SpecifiedReliefs.Controls.Add(label407);
            pnl_SpecifiedReliefs.Controls.Add(label402);
            pnl_SpecifiedReliefs.Controls.Add(label397);
            pnl_SpecifiedReliefs.Controls.Add(label392);
            pnl_SpecifiedReliefs.Controls.Add(label387);
            pnl_SpecifiedReliefs.Controls.Add(label382);
            pnl_SpecifiedReliefs.Controls.Add(label377);
            pnl_SpecifiedReliefs.Controls.Add(label315);
            pnl_SpecifiedReliefs.Controls.Add(label308);
            pnl_SpecifiedReliefs.Controls.Add(label305);
            pnl_SpecifiedReliefs.Controls.Add(label300);
            pnl_SpecifiedReliefs.Controls.Add(label295);
            pnl_SpecifiedReliefs.Controls.Add(label290);
            pnl_SpecifiedReliefs.Controls.Add(label285);
            pnl_SpecifiedReliefs.Controls.Add(label280);
            pnl_SpecifiedReliefs.Controls.Add(label275);
            pnl_SpecifiedReliefs.Controls.Add(label272);
            pnl_SpecifiedReliefs.Controls.Add(label270);
            pnl_SpecifiedReliefs.Controls.Add(label367);
            pnl_SpecifiedReliefs.Controls.Add(label372);
            pnl_SpecifiedReliefs.Controls.Add(label265);
            pnl_SpecifiedReliefs.Controls.Add(label362);
            pnl_SpecifiedReliefs.Controls.Add(label357);
            pnl_SpecifiedReliefs.Controls.Add(label352);
            pnl_SpecifiedReliefs.Controls.Add(label342);
            pnl_SpecifiedReliefs.Controls.Add(label347);
            pnl_SpecifiedReliefs.Controls.Add(label337);
            pnl_SpecifiedReliefs.Controls.Add(label331);
            pnl_SpecifiedReliefs.Controls.Add(label336);
            pnl_SpecifiedReliefs.Controls.Add(label326);
            pnl_SpecifiedReliefs.Controls.Add(label34);
            pnl_SpecifiedReliefs.Controls.Add(label321);
            pnl_SpecifiedReliefs.Controls.Add(label316);
            pnl_SpecifiedReliefs.Controls.Add(label311);
            pnl_SpecifiedReliefs.Controls.Add(label271);
            pnl_SpecifiedReliefs.Controls.Add(label306);
            pnl_SpecifiedReliefs.Controls.Add(label301);
            pnl_SpecifiedReliefs.Controls.Add(label266);
            pnl_SpecifiedReliefs.Controls.Add(label296);
            pnl_SpecifiedReliefs.Controls.Add(label291);
            pnl_SpecifiedReliefs.Controls.Add(label261);
            pnl_SpecifiedReliefs.Controls.Add(label286);
            pnl_SpecifiedReliefs.Controls.Add(label281);
            pnl_SpecifiedReliefs.Controls.Add(label256);
            pnl_SpecifiedReliefs.Controls.Add(label276);
            pnl_SpecifiedReliefs.Controls.Add(label251);
            pnl_SpecifiedReliefs.Controls.Add(label246);
            pnl_SpecifiedReliefs.Controls.Add(label245);
            pnl_SpecifiedReliefs.Controls.Add(label243);
            pnl_SpecifiedReliefs.Controls.Add(panelControl11);
            pnl_SpecifiedReliefs.Location = new System.Drawing.Point(6, 1934);
            pnl_SpecifiedReliefs.Name = "pnl_SpecifiedReliefs";
            pnl_SpecifiedReliefs.Size = new System.Drawing.Size(773, 3143);
            pnl_SpecifiedReliefs.TabIndex = 21;
            pnl_SpecifiedReliefs.Visible = false;
            // 
            // panel100
            // 
            panel100.Controls.Add(label200);
            panel100.Controls.Add(label204);
            panel100.Controls.Add(label208);
            panel100.Controls.Add(label219);
            panel100.Controls.Add(label220);
            panel100.Controls.Add(label221);
            panel100.Controls.Add(label233);
            panel100.Controls.Add(label234);
            panel100.Controls.Add(label235);
            panel100.Controls.Add(label248);
            panel100.Controls.Add(label249);
            panel100.Controls.Add(label250);
            panel100.Controls.Add(label253);
            panel100.Controls.Add(label254);
            panel100.Controls.Add(label255);
            panel100.Location = new System.Drawing.Point(515, 2620);
            panel100.Name = "panel100";
            panel100.Size = new System.Drawing.Size(16, 511);
            panel100.TabIndex = 400;
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label200.ForeColor = System.Drawing.Color.Green;
            label200.Location = new System.Drawing.Point(4, 494);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(14, 13);
            label200.TabIndex = 230;
            label200.Text = "€";
            // 
            // label204
            // 
            label204.AutoSize = true;
            label204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label204.ForeColor = System.Drawing.Color.Green;
            label204.Location = new System.Drawing.Point(4, 414);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(14, 13);
            label204.TabIndex = 230;
            label204.Text = "€";
            // 
            // label208
            // 
            label208.AutoSize = true;
            label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label208.ForeColor = System.Drawing.Color.Green;
            label208.Location = new System.Drawing.Point(4, 337);
            label208.Name = "label208";
            label208.Size = new System.Drawing.Size(14, 13);
            label208.TabIndex = 230;
            label208.Text = "€";
            // 
            // label219
            // 
            label219.AutoSize = true;
            label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label219.ForeColor = System.Drawing.Color.Green;
            label219.Location = new System.Drawing.Point(4, 311);
            label219.Name = "label219";
            label219.Size = new System.Drawing.Size(14, 13);
            label219.TabIndex = 230;
            label219.Text = "€";
            // 
            // label220
            // 
            label220.AutoSize = true;
            label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label220.ForeColor = System.Drawing.Color.Green;
            label220.Location = new System.Drawing.Point(4, 286);
            label220.Name = "label220";
            label220.Size = new System.Drawing.Size(14, 13);
            label220.TabIndex = 230;
            label220.Text = "€";
            // 
            // label221
            // 
            label221.AutoSize = true;
            label221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label221.ForeColor = System.Drawing.Color.Green;
            label221.Location = new System.Drawing.Point(4, 254);
            label221.Name = "label221";
            label221.Size = new System.Drawing.Size(14, 13);
            label221.TabIndex = 230;
            label221.Text = "€";
            // 
            // label233
            // 
            label233.AutoSize = true;
            label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label233.ForeColor = System.Drawing.Color.Green;
            label233.Location = new System.Drawing.Point(4, 223);
            label233.Name = "label233";
            label233.Size = new System.Drawing.Size(14, 13);
            label233.TabIndex = 230;
            label233.Text = "€";
            // 
            // label234
            // 
            label234.AutoSize = true;
            label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label234.ForeColor = System.Drawing.Color.Green;
            label234.Location = new System.Drawing.Point(4, 198);
            label234.Name = "label234";
            label234.Size = new System.Drawing.Size(14, 13);
            label234.TabIndex = 230;
            label234.Text = "€";
            // 
            // label235
            // 
            label235.AutoSize = true;
            label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label235.ForeColor = System.Drawing.Color.Green;
            label235.Location = new System.Drawing.Point(4, 173);
            label235.Name = "label235";
            label235.Size = new System.Drawing.Size(14, 13);
            label235.TabIndex = 230;
            label235.Text = "€";
            // 
            // label248
            // 
            label248.AutoSize = true;
            label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label248.ForeColor = System.Drawing.Color.Green;
            label248.Location = new System.Drawing.Point(4, 141);
            label248.Name = "label248";
            label248.Size = new System.Drawing.Size(14, 13);
            label248.TabIndex = 230;
            label248.Text = "€";
            // 
            // label249
            // 
            label249.AutoSize = true;
            label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label249.ForeColor = System.Drawing.Color.Green;
            label249.Location = new System.Drawing.Point(4, 115);
            label249.Name = "label249";
            label249.Size = new System.Drawing.Size(14, 13);
            label249.TabIndex = 230;
            label249.Text = "€";
            // 
            // label250
            // 
            label250.AutoSize = true;
            label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label250.ForeColor = System.Drawing.Color.Green;
            label250.Location = new System.Drawing.Point(4, 88);
            label250.Name = "label250";
            label250.Size = new System.Drawing.Size(14, 13);
            label250.TabIndex = 230;
            label250.Text = "€";
            // 
            // label253
            // 
            label253.AutoSize = true;
            label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label253.ForeColor = System.Drawing.Color.Green;
            label253.Location = new System.Drawing.Point(4, 61);
            label253.Name = "label253";
            label253.Size = new System.Drawing.Size(14, 13);
            label253.TabIndex = 230;
            label253.Text = "€";
            // 
            // label254
            // 
            label254.AutoSize = true;
            label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label254.ForeColor = System.Drawing.Color.Green;
            label254.Location = new System.Drawing.Point(4, 33);
            label254.Name = "label254";
            label254.Size = new System.Drawing.Size(14, 13);
            label254.TabIndex = 230;
            label254.Text = "€";
            // 
            // label255
            // 
            label255.AutoSize = true;
            label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label255.ForeColor = System.Drawing.Color.Green;
            label255.Location = new System.Drawing.Point(4, 2);
            label255.Name = "label255";
            label255.Size = new System.Drawing.Size(14, 13);
            label255.TabIndex = 230;
            label255.Text = "€";
            // 
            // panel99
            // 
            panel99.Controls.Add(label588);
            panel99.Controls.Add(label583);
            panel99.Controls.Add(label578);
            panel99.Controls.Add(label573);
            panel99.Controls.Add(label568);
            panel99.Controls.Add(label563);
            panel99.Controls.Add(label558);
            panel99.Controls.Add(label553);
            panel99.Controls.Add(label548);
            panel99.Controls.Add(label543);
            panel99.Controls.Add(label538);
            panel99.Controls.Add(label533);
            panel99.Controls.Add(label528);
            panel99.Controls.Add(label523);
            panel99.Controls.Add(label518);
            panel99.Location = new System.Drawing.Point(263, 2620);
            panel99.Name = "panel99";
            panel99.Size = new System.Drawing.Size(16, 511);
            panel99.TabIndex = 400;
            // 
            // label588
            // 
            label588.AutoSize = true;
            label588.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label588.ForeColor = System.Drawing.Color.Green;
            label588.Location = new System.Drawing.Point(4, 494);
            label588.Name = "label588";
            label588.Size = new System.Drawing.Size(14, 13);
            label588.TabIndex = 230;
            label588.Text = "€";
            // 
            // label583
            // 
            label583.AutoSize = true;
            label583.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label583.ForeColor = System.Drawing.Color.Green;
            label583.Location = new System.Drawing.Point(4, 414);
            label583.Name = "label583";
            label583.Size = new System.Drawing.Size(14, 13);
            label583.TabIndex = 230;
            label583.Text = "€";
            // 
            // label578
            // 
            label578.AutoSize = true;
            label578.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label578.ForeColor = System.Drawing.Color.Green;
            label578.Location = new System.Drawing.Point(4, 337);
            label578.Name = "label578";
            label578.Size = new System.Drawing.Size(14, 13);
            label578.TabIndex = 230;
            label578.Text = "€";
            // 
            // label573
            // 
            label573.AutoSize = true;
            label573.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label573.ForeColor = System.Drawing.Color.Green;
            label573.Location = new System.Drawing.Point(4, 311);
            label573.Name = "label573";
            label573.Size = new System.Drawing.Size(14, 13);
            label573.TabIndex = 230;
            label573.Text = "€";
            // 
            // label568
            // 
            label568.AutoSize = true;
            label568.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label568.ForeColor = System.Drawing.Color.Green;
            label568.Location = new System.Drawing.Point(4, 286);
            label568.Name = "label568";
            label568.Size = new System.Drawing.Size(14, 13);
            label568.TabIndex = 230;
            label568.Text = "€";
            // 
            // label563
            // 
            label563.AutoSize = true;
            label563.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label563.ForeColor = System.Drawing.Color.Green;
            label563.Location = new System.Drawing.Point(4, 254);
            label563.Name = "label563";
            label563.Size = new System.Drawing.Size(14, 13);
            label563.TabIndex = 230;
            label563.Text = "€";
            // 
            // label558
            // 
            label558.AutoSize = true;
            label558.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label558.ForeColor = System.Drawing.Color.Green;
            label558.Location = new System.Drawing.Point(4, 223);
            label558.Name = "label558";
            label558.Size = new System.Drawing.Size(14, 13);
            label558.TabIndex = 230;
            label558.Text = "€";
            // 
            // label553
            // 
            label553.AutoSize = true;
            label553.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label553.ForeColor = System.Drawing.Color.Green;
            label553.Location = new System.Drawing.Point(4, 198);
            label553.Name = "label553";
            label553.Size = new System.Drawing.Size(14, 13);
            label553.TabIndex = 230;
            label553.Text = "€";
            // 
            // label548
            // 
            label548.AutoSize = true;
            label548.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label548.ForeColor = System.Drawing.Color.Green;
            label548.Location = new System.Drawing.Point(4, 173);
            label548.Name = "label548";
            label548.Size = new System.Drawing.Size(14, 13);
            label548.TabIndex = 230;
            label548.Text = "€";
            // 
            // label543
            // 
            label543.AutoSize = true;
            label543.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label543.ForeColor = System.Drawing.Color.Green;
            label543.Location = new System.Drawing.Point(4, 141);
            label543.Name = "label543";
            label543.Size = new System.Drawing.Size(14, 13);
            label543.TabIndex = 230;
            label543.Text = "€";
            // 
            // label538
            // 
            label538.AutoSize = true;
            label538.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label538.ForeColor = System.Drawing.Color.Green;
            label538.Location = new System.Drawing.Point(4, 115);
            label538.Name = "label538";
            label538.Size = new System.Drawing.Size(14, 13);
            label538.TabIndex = 230;
            label538.Text = "€";
            // 
            // label533
            // 
            label533.AutoSize = true;
            label533.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label533.ForeColor = System.Drawing.Color.Green;
            label533.Location = new System.Drawing.Point(4, 88);
            label533.Name = "label533";
            label533.Size = new System.Drawing.Size(14, 13);
            label533.TabIndex = 230;
            label533.Text = "€";
            // 
            // label528
            // 
            label528.AutoSize = true;
            label528.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label528.ForeColor = System.Drawing.Color.Green;
            label528.Location = new System.Drawing.Point(4, 61);
            label528.Name = "label528";
            label528.Size = new System.Drawing.Size(14, 13);
            label528.TabIndex = 230;
            label528.Text = "€";
            // 
            // label523
            // 
            label523.AutoSize = true;
            label523.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label523.ForeColor = System.Drawing.Color.Green;
            label523.Location = new System.Drawing.Point(4, 33);
            label523.Name = "label523";
            label523.Size = new System.Drawing.Size(14, 13);
            label523.TabIndex = 230;
            label523.Text = "€";
            // 
            // label518
            // 
            label518.AutoSize = true;
            label518.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label518.ForeColor = System.Drawing.Color.Green;
            label518.Location = new System.Drawing.Point(4, 2);
            label518.Name = "label518";
            label518.Size = new System.Drawing.Size(14, 13);
            label518.TabIndex = 230;
            label518.Text = "€";
            // 
            // panel98
            // 
            panel98.Controls.Add(label175);
            panel98.Controls.Add(label176);
            panel98.Controls.Add(label177);
            panel98.Controls.Add(label178);
            panel98.Controls.Add(label179);
            panel98.Controls.Add(label180);
            panel98.Controls.Add(label197);
            panel98.Controls.Add(label198);
            panel98.Controls.Add(label199);
            panel98.Location = new System.Drawing.Point(515, 2197);
            panel98.Name = "panel98";
            panel98.Size = new System.Drawing.Size(15, 395);
            panel98.TabIndex = 400;
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label175.ForeColor = System.Drawing.Color.Green;
            label175.Location = new System.Drawing.Point(3, 379);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(14, 13);
            label175.TabIndex = 230;
            label175.Text = "€";
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label176.ForeColor = System.Drawing.Color.Green;
            label176.Location = new System.Drawing.Point(3, 349);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(14, 13);
            label176.TabIndex = 230;
            label176.Text = "€";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label177.ForeColor = System.Drawing.Color.Green;
            label177.Location = new System.Drawing.Point(3, 317);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(14, 13);
            label177.TabIndex = 230;
            label177.Text = "€";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label178.ForeColor = System.Drawing.Color.Green;
            label178.Location = new System.Drawing.Point(3, 291);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(14, 13);
            label178.TabIndex = 230;
            label178.Text = "€";
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label179.ForeColor = System.Drawing.Color.Green;
            label179.Location = new System.Drawing.Point(3, 221);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(14, 13);
            label179.TabIndex = 230;
            label179.Text = "€";
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label180.ForeColor = System.Drawing.Color.Green;
            label180.Location = new System.Drawing.Point(3, 150);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(14, 13);
            label180.TabIndex = 230;
            label180.Text = "€";
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label197.ForeColor = System.Drawing.Color.Green;
            label197.Location = new System.Drawing.Point(3, 104);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(14, 13);
            label197.TabIndex = 230;
            label197.Text = "€";
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label198.ForeColor = System.Drawing.Color.Green;
            label198.Location = new System.Drawing.Point(3, 48);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(14, 13);
            label198.TabIndex = 230;
            label198.Text = "€";
            // 
            // label199
            // 
            label199.AutoSize = true;
            label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label199.ForeColor = System.Drawing.Color.Green;
            label199.Location = new System.Drawing.Point(3, 2);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(14, 13);
            label199.TabIndex = 230;
            label199.Text = "€";
            // 
            // panel97
            // 
            panel97.Controls.Add(label513);
            panel97.Controls.Add(label508);
            panel97.Controls.Add(label503);
            panel97.Controls.Add(label498);
            panel97.Controls.Add(label493);
            panel97.Controls.Add(label488);
            panel97.Controls.Add(label483);
            panel97.Controls.Add(label478);
            panel97.Controls.Add(label473);
            panel97.Location = new System.Drawing.Point(263, 2197);
            panel97.Name = "panel97";
            panel97.Size = new System.Drawing.Size(15, 395);
            panel97.TabIndex = 400;
            // 
            // label513
            // 
            label513.AutoSize = true;
            label513.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label513.ForeColor = System.Drawing.Color.Green;
            label513.Location = new System.Drawing.Point(3, 379);
            label513.Name = "label513";
            label513.Size = new System.Drawing.Size(14, 13);
            label513.TabIndex = 230;
            label513.Text = "€";
            // 
            // label508
            // 
            label508.AutoSize = true;
            label508.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label508.ForeColor = System.Drawing.Color.Green;
            label508.Location = new System.Drawing.Point(3, 349);
            label508.Name = "label508";
            label508.Size = new System.Drawing.Size(14, 13);
            label508.TabIndex = 230;
            label508.Text = "€";
            // 
            // label503
            // 
            label503.AutoSize = true;
            label503.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label503.ForeColor = System.Drawing.Color.Green;
            label503.Location = new System.Drawing.Point(3, 317);
            label503.Name = "label503";
            label503.Size = new System.Drawing.Size(14, 13);
            label503.TabIndex = 230;
            label503.Text = "€";
            // 
            // label498
            // 
            label498.AutoSize = true;
            label498.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label498.ForeColor = System.Drawing.Color.Green;
            label498.Location = new System.Drawing.Point(3, 291);
            label498.Name = "label498";
            label498.Size = new System.Drawing.Size(14, 13);
            label498.TabIndex = 230;
            label498.Text = "€";
            // 
            // label493
            // 
            label493.AutoSize = true;
            label493.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label493.ForeColor = System.Drawing.Color.Green;
            label493.Location = new System.Drawing.Point(3, 221);
            label493.Name = "label493";
            label493.Size = new System.Drawing.Size(14, 13);
            label493.TabIndex = 230;
            label493.Text = "€";
            // 
            // label488
            // 
            label488.AutoSize = true;
            label488.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label488.ForeColor = System.Drawing.Color.Green;
            label488.Location = new System.Drawing.Point(3, 150);
            label488.Name = "label488";
            label488.Size = new System.Drawing.Size(14, 13);
            label488.TabIndex = 230;
            label488.Text = "€";
            // 
            // label483
            // 
            label483.AutoSize = true;
            label483.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label483.ForeColor = System.Drawing.Color.Green;
            label483.Location = new System.Drawing.Point(3, 104);
            label483.Name = "label483";
            label483.Size = new System.Drawing.Size(14, 13);
            label483.TabIndex = 230;
            label483.Text = "€";
            // 
            // label478
            // 
            label478.AutoSize = true;
            label478.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label478.ForeColor = System.Drawing.Color.Green;
            label478.Location = new System.Drawing.Point(3, 48);
            label478.Name = "label478";
            label478.Size = new System.Drawing.Size(14, 13);
            label478.TabIndex = 230;
            label478.Text = "€";
            // 
            // label473
            // 
            label473.AutoSize = true;
            label473.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label473.ForeColor = System.Drawing.Color.Green;
            label473.Location = new System.Drawing.Point(3, 2);
            label473.Name = "label473";
            label473.Size = new System.Drawing.Size(14, 13);
            label473.TabIndex = 230;
            label473.Text = "€";
            // 
            // panel96
            // 
            panel96.Controls.Add(label166);
            panel96.Controls.Add(label167);
            panel96.Controls.Add(label168);
            panel96.Controls.Add(label169);
            panel96.Controls.Add(label170);
            panel96.Controls.Add(label171);
            panel96.Controls.Add(label172);
            panel96.Controls.Add(label173);
            panel96.Controls.Add(label174);
            panel96.Location = new System.Drawing.Point(515, 1717);
            panel96.Name = "panel96";
            panel96.Size = new System.Drawing.Size(14, 453);
            panel96.TabIndex = 400;
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label166.ForeColor = System.Drawing.Color.Green;
            label166.Location = new System.Drawing.Point(2, 437);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(14, 13);
            label166.TabIndex = 230;
            label166.Text = "€";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label167.ForeColor = System.Drawing.Color.Green;
            label167.Location = new System.Drawing.Point(2, 389);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(14, 13);
            label167.TabIndex = 230;
            label167.Text = "€";
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label168.ForeColor = System.Drawing.Color.Green;
            label168.Location = new System.Drawing.Point(1, 332);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(14, 13);
            label168.TabIndex = 230;
            label168.Text = "€";
            // 
            // label169
            // 
            label169.AutoSize = true;
            label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label169.ForeColor = System.Drawing.Color.Green;
            label169.Location = new System.Drawing.Point(1, 274);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(14, 13);
            label169.TabIndex = 230;
            label169.Text = "€";
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label170.ForeColor = System.Drawing.Color.Green;
            label170.Location = new System.Drawing.Point(1, 217);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(14, 13);
            label170.TabIndex = 230;
            label170.Text = "€";
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label171.ForeColor = System.Drawing.Color.Green;
            label171.Location = new System.Drawing.Point(1, 170);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(14, 13);
            label171.TabIndex = 230;
            label171.Text = "€";
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label172.ForeColor = System.Drawing.Color.Green;
            label172.Location = new System.Drawing.Point(1, 119);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(14, 13);
            label172.TabIndex = 230;
            label172.Text = "€";
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label173.ForeColor = System.Drawing.Color.Green;
            label173.Location = new System.Drawing.Point(1, 59);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(14, 13);
            label173.TabIndex = 230;
            label173.Text = "€";
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label174.ForeColor = System.Drawing.Color.Green;
            label174.Location = new System.Drawing.Point(1, 3);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(14, 13);
            label174.TabIndex = 230;
            label174.Text = "€";
            // 
            // panel95
            // 
            panel95.Controls.Add(label468);
            panel95.Controls.Add(label463);
            panel95.Controls.Add(label458);
            panel95.Controls.Add(label453);
            panel95.Controls.Add(label448);
            panel95.Controls.Add(label443);
            panel95.Controls.Add(label438);
            panel95.Controls.Add(label433);
            panel95.Controls.Add(label428);
            panel95.Location = new System.Drawing.Point(263, 1717);
            panel95.Name = "panel95";
            panel95.Size = new System.Drawing.Size(14, 453);
            panel95.TabIndex = 400;
            // 
            // label468
            // 
            label468.AutoSize = true;
            label468.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label468.ForeColor = System.Drawing.Color.Green;
            label468.Location = new System.Drawing.Point(2, 437);
            label468.Name = "label468";
            label468.Size = new System.Drawing.Size(14, 13);
            label468.TabIndex = 230;
            label468.Text = "€";
            // 
            // label463
            // 
            label463.AutoSize = true;
            label463.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label463.ForeColor = System.Drawing.Color.Green;
            label463.Location = new System.Drawing.Point(2, 389);
            label463.Name = "label463";
            label463.Size = new System.Drawing.Size(14, 13);
            label463.TabIndex = 230;
            label463.Text = "€";
            // 
            // label458
            // 
            label458.AutoSize = true;
            label458.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label458.ForeColor = System.Drawing.Color.Green;
            label458.Location = new System.Drawing.Point(1, 332);
            label458.Name = "label458";
            label458.Size = new System.Drawing.Size(14, 13);
            label458.TabIndex = 230;
            label458.Text = "€";
            // 
            // label453
            // 
            label453.AutoSize = true;
            label453.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label453.ForeColor = System.Drawing.Color.Green;
            label453.Location = new System.Drawing.Point(1, 274);
            label453.Name = "label453";
            label453.Size = new System.Drawing.Size(14, 13);
            label453.TabIndex = 230;
            label453.Text = "€";
            // 
            // label448
            // 
            label448.AutoSize = true;
            label448.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label448.ForeColor = System.Drawing.Color.Green;
            label448.Location = new System.Drawing.Point(1, 217);
            label448.Name = "label448";
            label448.Size = new System.Drawing.Size(14, 13);
            label448.TabIndex = 230;
            label448.Text = "€";
            // 
            // label443
            // 
            label443.AutoSize = true;
            label443.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label443.ForeColor = System.Drawing.Color.Green;
            label443.Location = new System.Drawing.Point(1, 170);
            label443.Name = "label443";
            label443.Size = new System.Drawing.Size(14, 13);
            label443.TabIndex = 230;
            label443.Text = "€";
            // 
            // label438
            // 
            label438.AutoSize = true;
            label438.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label438.ForeColor = System.Drawing.Color.Green;
            label438.Location = new System.Drawing.Point(1, 119);
            label438.Name = "label438";
            label438.Size = new System.Drawing.Size(14, 13);
            label438.TabIndex = 230;
            label438.Text = "€";
            // 
            // label433
            // 
            label433.AutoSize = true;
            label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label433.ForeColor = System.Drawing.Color.Green;
            label433.Location = new System.Drawing.Point(1, 59);
            label433.Name = "label433";
            label433.Size = new System.Drawing.Size(14, 13);
            label433.TabIndex = 230;
            label433.Text = "€";
            // 
            // label428
            // 
            label428.AutoSize = true;
            label428.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label428.ForeColor = System.Drawing.Color.Green;
            label428.Location = new System.Drawing.Point(1, 3);
            label428.Name = "label428";
            label428.Size = new System.Drawing.Size(14, 13);
            label428.TabIndex = 230;
            label428.Text = "€";
            // 
            // panel94
            // 
            panel94.Controls.Add(label142);
            panel94.Controls.Add(label143);
            panel94.Controls.Add(label144);
            panel94.Controls.Add(label145);
            panel94.Controls.Add(label146);
            panel94.Controls.Add(label147);
            panel94.Controls.Add(label161);
            panel94.Controls.Add(label162);
            panel94.Controls.Add(label163);
            panel94.Location = new System.Drawing.Point(515, 1260);
            panel94.Name = "panel94";
            panel94.Size = new System.Drawing.Size(15, 434);
            panel94.TabIndex = 400;
            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label142.ForeColor = System.Drawing.Color.Green;
            label142.Location = new System.Drawing.Point(2, 418);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(14, 13);
            label142.TabIndex = 230;
            label142.Text = "€";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label143.ForeColor = System.Drawing.Color.Green;
            label143.Location = new System.Drawing.Point(2, 373);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(14, 13);
            label143.TabIndex = 230;
            label143.Text = "€";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label144.ForeColor = System.Drawing.Color.Green;
            label144.Location = new System.Drawing.Point(2, 313);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(14, 13);
            label144.TabIndex = 230;
            label144.Text = "€";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label145.ForeColor = System.Drawing.Color.Green;
            label145.Location = new System.Drawing.Point(3, 243);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(14, 13);
            label145.TabIndex = 230;
            label145.Text = "€";
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label146.ForeColor = System.Drawing.Color.Green;
            label146.Location = new System.Drawing.Point(3, 198);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(14, 13);
            label146.TabIndex = 230;
            label146.Text = "€";
            // 
            // label147
            // 
            label147.AutoSize = true;
        }
    }
}
