namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2013
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Personal_TAX.frmRestrictionOfReliefs2013));
            this.pnl_ComputationLink.Controls.Add(this.pic7);
            this.pnl_ComputationLink.Controls.Add(this.pic66);
            this.pnl_ComputationLink.Controls.Add(this.pic6);
            this.pnl_ComputationLink.Controls.Add(this.pic55);
            this.pnl_ComputationLink.Controls.Add(this.pic5);
            this.pnl_ComputationLink.Controls.Add(this.pic44);
            this.pnl_ComputationLink.Controls.Add(this.pic4);
            this.pnl_ComputationLink.Controls.Add(this.pic33);
            this.pnl_ComputationLink.Controls.Add(this.pic3);
            this.pnl_ComputationLink.Controls.Add(this.linkLabel7);
            this.pnl_ComputationLink.Controls.Add(this.linkLabel8);
            this.pnl_ComputationLink.Controls.Add(this.linkLabel9);
            this.pnl_ComputationLink.Controls.Add(this.linkLabel10);
            this.pnl_ComputationLink.Controls.Add(this.linkLabel12);
            this.pnl_ComputationLink.Location = new System.Drawing.Point(8, 5347);
            this.pnl_ComputationLink.Name = "pnl_ComputationLink";
            this.pnl_ComputationLink.Size = new System.Drawing.Size(567, 116);
            this.pnl_ComputationLink.TabIndex = 22;
            this.pnl_ComputationLink.Visible = false;
            // 
            // pic77
            // 
            this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
            this.pic77.Location = new System.Drawing.Point(523, 95);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 3;
            this.pic77.Visible = false;
            // 
            // pic7
            // 
            this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
            this.pic7.Location = new System.Drawing.Point(501, 95);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 2;
            this.pic7.Visible = false;
            // 
            // pic66
            // 
            this.pic66.EditValue = ((object)(resources.GetObject("pic66.EditValue")));
            this.pic66.Location = new System.Drawing.Point(523, 73);
            this.pic66.Name = "pic66";
            this.pic66.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic66.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic66.Size = new System.Drawing.Size(16, 16);
            this.pic66.TabIndex = 3;
            this.pic66.Visible = false;
            // 
            // pic6
            // 
            this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
            this.pic6.Location = new System.Drawing.Point(501, 73);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 2;
            this.pic6.Visible = false;
            // 
            // pic55
            // 
            this.pic55.EditValue = ((object)(resources.GetObject("pic55.EditValue")));
            this.pic55.Location = new System.Drawing.Point(523, 51);
            this.pic55.Name = "pic55";
            this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic55.Size = new System.Drawing.Size(16, 16);
            this.pic55.TabIndex = 3;
            this.pic55.Visible = false;
            // 
            // pic5
            // 
            this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
            this.pic5.Location = new System.Drawing.Point(501, 51);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 2;
            this.pic5.Visible = false;
            // 
            // pic44
            // 
            this.pic44.EditValue = ((object)(resources.GetObject("pic44.EditValue")));
            this.pic44.Location = new System.Drawing.Point(523, 29);
            this.pic44.Name = "pic44";
            this.pic44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic44.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic44.Size = new System.Drawing.Size(16, 16);
            this.pic44.TabIndex = 3;
            this.pic44.Visible = false;
            // 
            // pic4
            // 
            this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
            this.pic4.Location = new System.Drawing.Point(501, 29);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 2;
            this.pic4.Visible = false;
            // 
            // pic33
            // 
            this.pic33.EditValue = ((object)(resources.GetObject("pic33.EditValue")));
            this.pic33.Location = new System.Drawing.Point(523, 7);
            this.pic33.Name = "pic33";
            this.pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic33.Size = new System.Drawing.Size(16, 16);
            this.pic33.TabIndex = 3;
            this.pic33.Visible = false;
            // 
            // pic3
            // 
            this.pic3.EditValue = ((object)(resources.GetObject("pic3.EditValue")));
            this.pic3.Location = new System.Drawing.Point(501, 7);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 2;
            this.pic3.Visible = false;
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel7.Location = new System.Drawing.Point(9, 95);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(379, 16);
            this.linkLabel7.TabIndex = 1;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "2";
            this.linkLabel7.Text = "Total Tax Liability after the application of Section 485E TCA 1997";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel8_Click);
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel8.Location = new System.Drawing.Point(9, 73);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(441, 16);
            this.linkLabel8.TabIndex = 1;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "2";
            this.linkLabel8.Text = "Computation of Recalculated Taxable Income under Section 485E TCA 1997";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel8_Click);
            // 
            // linkLabel9
            // 
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel9.Location = new System.Drawing.Point(9, 51);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(329, 16);
            this.linkLabel9.TabIndex = 1;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "1";
            this.linkLabel9.Text = "Computation of Unrestricted Amount of Specified Reliefs";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel12_Click);
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel10.Location = new System.Drawing.Point(9, 29);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(204, 16);
            this.linkLabel10.TabIndex = 1;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "1";
            this.linkLabel10.Text = "Computation of Threshold Amount";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel12_Click);
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel12.Location = new System.Drawing.Point(9, 7);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(195, 16);
            this.linkLabel12.TabIndex = 1;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "1";
            this.linkLabel12.Text = "Computation of Adjusted Income";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel12_Click);
            // 
            // pnl_SpecifiedReliefs
            // 
            this.pnl_SpecifiedReliefs.Controls.Add(this.label97);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label94);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label87);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label84);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label73);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel100);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel99);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel98);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel97);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel96);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel95);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel94);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel93);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel92);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel91);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel90);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel89);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel68);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel67);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel66);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel65);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel64);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel63);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel62);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel61);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel60);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel59);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel58);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel57);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel56);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel55);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel54);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel53);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel52);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel51);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel50);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel49);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel48);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel47);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel46);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panel45);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label240);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label241);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label587);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label582);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label577);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label572);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label567);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label562);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label557);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label44);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label552);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label39);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label547);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label542);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label537);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label532);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label527);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label522);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label517);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label512);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label507);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label502);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label497);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label492);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label487);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label482);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label477);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label472);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label467);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label462);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label457);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label452);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label447);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label442);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label437);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label432);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label427);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label422);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label417);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label412);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label407);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label402);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label397);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label392);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label387);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label382);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label377);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label315);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label308);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label305);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label300);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label295);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label290);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label285);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label280);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label275);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label272);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label270);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label367);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label372);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label265);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label362);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label357);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label352);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label342);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label347);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label337);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label331);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label336);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label326);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label34);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label321);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label316);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label271);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label306);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label266);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label296);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label291);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label261);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label286);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label281);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label256);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label276);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label251);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label246);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label245);
            this.pnl_SpecifiedReliefs.Controls.Add(this.label243);
            this.pnl_SpecifiedReliefs.Controls.Add(this.panelControl11);
            this.pnl_SpecifiedReliefs.Location = new System.Drawing.Point(6, 1934);
            this.pnl_SpecifiedReliefs.Name = "pnl_SpecifiedReliefs";
            this.pnl_SpecifiedReliefs.Size = new System.Drawing.Size(773, 3341);
            this.pnl_SpecifiedReliefs.TabIndex = 21;
            this.pnl_SpecifiedReliefs.Visible = false;
            // 
            // label97
            // 
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(7, 3265);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(244, 34);
            this.label97.TabIndex = 405;
            this.label97.Text = "Section 288 - (balancing allowances and balancing charges) subject to section 485" +
    "C(1B)";
            // 
            // label94
            // 
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(7, 3225);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(244, 34);
            this.label94.TabIndex = 404;
            this.label94.Text = "Section 284 - (wear and tear allowances) subject to section 485C(1B)";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(12, 1145);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(249, 27);
            this.label87.TabIndex = 403;
            this.label87.Text = "Aviation services facilities (S 268(1)(n))";
            // 
            // label84
            // 
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(10, 2537);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(244, 49);
            this.label84.TabIndex = 402;
            this.label84.Text = "Section 372AAC - Living City Initiative capital allowances in relation to convers" +
    "ion or refurbishment of certain commercial premises";
            this.label84.Click += new System.EventHandler(this.label84_Click);
            // 
            // label73
            // 
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(11, 806);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(249, 27);
            this.label73.TabIndex = 401;
            this.label73.Text = "Aviation services facilities (S 268(1)(n))";
            // 
            // panel100
            // 
            this.panel100.Controls.Add(this.label99);
            this.panel100.Controls.Add(this.label96);
            this.panel100.Controls.Add(this.label200);
            this.panel100.Controls.Add(this.label204);
            this.panel100.Controls.Add(this.label208);
            this.panel100.Controls.Add(this.label219);
            this.panel100.Controls.Add(this.label220);
            this.panel100.Controls.Add(this.label221);
            this.panel100.Controls.Add(this.label233);
            this.panel100.Controls.Add(this.label47);
            this.panel100.Controls.Add(this.label234);
            this.panel100.Controls.Add(this.label43);
            this.panel100.Controls.Add(this.label235);
            this.panel100.Controls.Add(this.label248);
            this.panel100.Controls.Add(this.label249);
            this.panel100.Controls.Add(this.label250);
            this.panel100.Controls.Add(this.label253);
            this.panel100.Controls.Add(this.label254);
            this.panel100.Controls.Add(this.label255);
            this.panel100.Location = new System.Drawing.Point(512, 2663);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(16, 670);
            this.panel100.TabIndex = 400;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.Green;
            this.label99.Location = new System.Drawing.Point(1, 605);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(14, 13);
            this.label99.TabIndex = 232;
            this.label99.Text = "€";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Green;
            this.label96.Location = new System.Drawing.Point(1, 559);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(14, 13);
            this.label96.TabIndex = 231;
            this.label96.Text = "€";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.ForeColor = System.Drawing.Color.Green;
            this.label200.Location = new System.Drawing.Point(1, 648);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(14, 13);
            this.label200.TabIndex = 230;
            this.label200.Text = "€";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.ForeColor = System.Drawing.Color.Green;
            this.label204.Location = new System.Drawing.Point(1, 490);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(14, 13);
            this.label204.TabIndex = 230;
            this.label204.Text = "€";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.ForeColor = System.Drawing.Color.Green;
            this.label208.Location = new System.Drawing.Point(1, 413);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(14, 13);
            this.label208.TabIndex = 230;
            this.label208.Text = "€";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Green;
            this.label219.Location = new System.Drawing.Point(1, 387);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(14, 13);
            this.label219.TabIndex = 230;
            this.label219.Text = "€";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Green;
            this.label220.Location = new System.Drawing.Point(1, 362);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(14, 13);
            this.label220.TabIndex = 230;
            this.label220.Text = "€";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.ForeColor = System.Drawing.Color.Green;
            this.label221.Location = new System.Drawing.Point(1, 330);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(14, 13);
            this.label221.TabIndex = 230;
            this.label221.Text = "€";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.Green;
            this.label233.Location = new System.Drawing.Point(1, 299);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(14, 13);
            this.label233.TabIndex = 230;
            this.label233.Text = "€";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Green;
            this.label47.Location = new System.Drawing.Point(1, 266);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(14, 13);
            this.label47.TabIndex = 230;
            this.label47.Text = "€";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Green;
            this.label234.Location = new System.Drawing.Point(1, 236);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(14, 13);
            this.label234.TabIndex = 230;
            this.label234.Text = "€";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Green;
            this.label43.Location = new System.Drawing.Point(1, 204);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(14, 13);
            this.label43.TabIndex = 230;
            this.label43.Text = "€";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(1, 173);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(14, 13);
            this.label235.TabIndex = 230;
            this.label235.Text = "€";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.Green;
            this.label248.Location = new System.Drawing.Point(1, 141);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(14, 13);
            this.label248.TabIndex = 230;
            this.label248.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(1, 115);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(14, 13);
            this.label249.TabIndex = 230;
            this.label249.Text = "€";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(1, 88);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(14, 13);
            this.label250.TabIndex = 230;
            this.label250.Text = "€";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.ForeColor = System.Drawing.Color.Green;
            this.label253.Location = new System.Drawing.Point(1, 61);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(14, 13);
            this.label253.TabIndex = 230;
            this.label253.Text = "€";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(1, 33);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(14, 13);
            this.label254.TabIndex = 230;
            this.label254.Text = "€";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(1, 2);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(14, 13);
            this.label255.TabIndex = 230;
            this.label255.Text = "€";
            // 
            // panel99
            // 
            this.panel99.Controls.Add(this.label98);
            this.panel99.Controls.Add(this.label95);
            this.panel99.Controls.Add(this.label588);
            this.panel99.Controls.Add(this.label583);
            this.panel99.Controls.Add(this.label578);
            this.panel99.Controls.Add(this.label573);
            this.panel99.Controls.Add(this.label568);
            this.panel99.Controls.Add(this.label563);
            this.panel99.Controls.Add(this.label558);
            this.panel99.Controls.Add(this.label71);
            this.panel99.Controls.Add(this.label553);
            this.panel99.Controls.Add(this.label42);
            this.panel99.Controls.Add(this.label548);
            this.panel99.Controls.Add(this.label543);
            this.panel99.Controls.Add(this.label538);
            this.panel99.Controls.Add(this.label533);
            this.panel99.Controls.Add(this.label528);
            this.panel99.Controls.Add(this.label523);
            this.panel99.Controls.Add(this.label518);
            this.panel99.Location = new System.Drawing.Point(260, 2663);
            this.panel99.Name = "panel99";
            this.panel99.Size = new System.Drawing.Size(16, 666);
            this.panel99.TabIndex = 400;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(1, 604);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(14, 13);
            this.label98.TabIndex = 232;
            this.label98.Text = "€";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.Green;
            this.label95.Location = new System.Drawing.Point(1, 561);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(14, 13);
            this.label95.TabIndex = 231;
            this.label95.Text = "€";
            // 
            // label588
            // 
            this.label588.AutoSize = true;
            this.label588.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label588.ForeColor = System.Drawing.Color.Green;
            this.label588.Location = new System.Drawing.Point(2, 648);
            this.label588.Name = "label588";
            this.label588.Size = new System.Drawing.Size(14, 13);
            this.label588.TabIndex = 230;
            this.label588.Text = "€";
            // 
            // label583
            // 
            this.label583.AutoSize = true;
            this.label583.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label583.ForeColor = System.Drawing.Color.Green;
            this.label583.Location = new System.Drawing.Point(2, 490);
            this.label583.Name = "label583";
            this.label583.Size = new System.Drawing.Size(14, 13);
            this.label583.TabIndex = 230;
            this.label583.Text = "€";
            // 
            // label578
            // 
            this.label578.AutoSize = true;
            this.label578.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label578.ForeColor = System.Drawing.Color.Green;
            this.label578.Location = new System.Drawing.Point(1, 413);
            this.label578.Name = "label578";
            this.label578.Size = new System.Drawing.Size(14, 13);
            this.label578.TabIndex = 230;
            this.label578.Text = "€";
            // 
            // label573
            // 
            this.label573.AutoSize = true;
            this.label573.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label573.ForeColor = System.Drawing.Color.Green;
            this.label573.Location = new System.Drawing.Point(2, 387);
            this.label573.Name = "label573";
            this.label573.Size = new System.Drawing.Size(14, 13);
            this.label573.TabIndex = 230;
            this.label573.Text = "€";
            // 
            // label568
            // 
            this.label568.AutoSize = true;
            this.label568.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label568.ForeColor = System.Drawing.Color.Green;
            this.label568.Location = new System.Drawing.Point(2, 362);
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(14, 13);
            this.label568.TabIndex = 230;
            this.label568.Text = "€";
            // 
            // label563
            // 
            this.label563.AutoSize = true;
            this.label563.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label563.ForeColor = System.Drawing.Color.Green;
            this.label563.Location = new System.Drawing.Point(1, 330);
            this.label563.Name = "label563";
            this.label563.Size = new System.Drawing.Size(14, 13);
            this.label563.TabIndex = 230;
            this.label563.Text = "€";
            // 
            // label558
            // 
            this.label558.AutoSize = true;
            this.label558.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label558.ForeColor = System.Drawing.Color.Green;
            this.label558.Location = new System.Drawing.Point(1, 299);
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(14, 13);
            this.label558.TabIndex = 230;
            this.label558.Text = "€";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Green;
            this.label71.Location = new System.Drawing.Point(1, 269);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(14, 13);
            this.label71.TabIndex = 230;
            this.label71.Text = "€";
            // 
            // label553
            // 
            this.label553.AutoSize = true;
            this.label553.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label553.ForeColor = System.Drawing.Color.Green;
            this.label553.Location = new System.Drawing.Point(1, 236);
            this.label553.Name = "label553";
            this.label553.Size = new System.Drawing.Size(14, 13);
            this.label553.TabIndex = 230;
            this.label553.Text = "€";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Green;
            this.label42.Location = new System.Drawing.Point(2, 204);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 13);
            this.label42.TabIndex = 230;
            this.label42.Text = "€";
            // 
            // label548
            // 
            this.label548.AutoSize = true;
            this.label548.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label548.ForeColor = System.Drawing.Color.Green;
            this.label548.Location = new System.Drawing.Point(2, 173);
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(14, 13);
            this.label548.TabIndex = 230;
            this.label548.Text = "€";
            // 
            // label543
            // 
            this.label543.AutoSize = true;
            this.label543.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label543.ForeColor = System.Drawing.Color.Green;
            this.label543.Location = new System.Drawing.Point(2, 141);
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(14, 13);
            this.label543.TabIndex = 230;
            this.label543.Text = "€";
            // 
            // label538
            // 
            this.label538.AutoSize = true;
            this.label538.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label538.ForeColor = System.Drawing.Color.Green;
            this.label538.Location = new System.Drawing.Point(2, 115);
            this.label538.Name = "label538";
            this.label538.Size = new System.Drawing.Size(14, 13);
            this.label538.TabIndex = 230;
            this.label538.Text = "€";
            // 
            // label533
            // 
            this.label533.AutoSize = true;
            this.label533.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label533.ForeColor = System.Drawing.Color.Green;
            this.label533.Location = new System.Drawing.Point(2, 88);
            this.label533.Name = "label533";
            this.label533.Size = new System.Drawing.Size(14, 13);
            this.label533.TabIndex = 230;
            this.label533.Text = "€";
            // 
            // label528
            // 
            this.label528.AutoSize = true;
            this.label528.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label528.ForeColor = System.Drawing.Color.Green;
            this.label528.Location = new System.Drawing.Point(2, 61);
            this.label528.Name = "label528";
            this.label528.Size = new System.Drawing.Size(14, 13);
            this.label528.TabIndex = 230;
            this.label528.Text = "€";
            // 
            // label523
            // 
            this.label523.AutoSize = true;
            this.label523.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label523.ForeColor = System.Drawing.Color.Green;
            this.label523.Location = new System.Drawing.Point(2, 33);
            this.label523.Name = "label523";
            this.label523.Size = new System.Drawing.Size(14, 13);
            this.label523.TabIndex = 230;
            this.label523.Text = "€";
            // 
            // label518
            // 
            this.label518.AutoSize = true;
            this.label518.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label518.ForeColor = System.Drawing.Color.Green;
            this.label518.Location = new System.Drawing.Point(2, 2);
            this.label518.Name = "label518";
            this.label518.Size = new System.Drawing.Size(14, 13);
            this.label518.TabIndex = 230;
            this.label518.Text = "€";
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.label175);
            this.panel98.Controls.Add(this.label176);
            this.panel98.Controls.Add(this.label177);
            this.panel98.Controls.Add(this.label178);
            this.panel98.Controls.Add(this.label179);
            this.panel98.Controls.Add(this.label180);
            this.panel98.Controls.Add(this.label197);
            this.panel98.Controls.Add(this.label198);
            this.panel98.Controls.Add(this.label493);
            this.panel98.Controls.Add(this.label199);
            this.panel98.Location = new System.Drawing.Point(514, 2199);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(15, 449);
            this.panel98.TabIndex = 400;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.ForeColor = System.Drawing.Color.Green;
            this.label175.Location = new System.Drawing.Point(1, 423);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(14, 13);
            this.label175.TabIndex = 230;
            this.label175.Text = "€";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.ForeColor = System.Drawing.Color.Green;
            this.label176.Location = new System.Drawing.Point(1, 393);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(14, 13);
            this.label176.TabIndex = 230;
            this.label176.Text = "€";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.ForeColor = System.Drawing.Color.Green;
            this.label177.Location = new System.Drawing.Point(1, 308);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(14, 13);
            this.label177.TabIndex = 230;
            this.label177.Text = "€";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.ForeColor = System.Drawing.Color.Green;
            this.label178.Location = new System.Drawing.Point(1, 282);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(14, 13);
            this.label178.TabIndex = 230;
            this.label178.Text = "€";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.ForeColor = System.Drawing.Color.Green;
            this.label179.Location = new System.Drawing.Point(1, 221);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(14, 13);
            this.label179.TabIndex = 230;
            this.label179.Text = "€";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.ForeColor = System.Drawing.Color.Green;
            this.label180.Location = new System.Drawing.Point(1, 150);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(14, 13);
            this.label180.TabIndex = 230;
            this.label180.Text = "€";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.ForeColor = System.Drawing.Color.Green;
            this.label197.Location = new System.Drawing.Point(1, 104);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(14, 13);
            this.label197.TabIndex = 230;
            this.label197.Text = "€";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.ForeColor = System.Drawing.Color.Green;
            this.label198.Location = new System.Drawing.Point(1, 48);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(14, 13);
            this.label198.TabIndex = 230;
            this.label198.Text = "€";
            // 
            // label493
            // 
            this.label493.AutoSize = true;
            this.label493.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label493.ForeColor = System.Drawing.Color.Green;
            this.label493.Location = new System.Drawing.Point(1, 345);
            this.label493.Name = "label493";
            this.label493.Size = new System.Drawing.Size(14, 13);
            this.label493.TabIndex = 230;
            this.label493.Text = "€";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.ForeColor = System.Drawing.Color.Green;
            this.label199.Location = new System.Drawing.Point(1, 2);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(14, 13);
            this.label199.TabIndex = 230;
            this.label199.Text = "€";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.label83);
            this.panel97.Controls.Add(this.label82);
            this.panel97.Controls.Add(this.label81);
            this.panel97.Controls.Add(this.label79);
            this.panel97.Controls.Add(this.label80);
            this.panel97.Controls.Add(this.label513);
            this.panel97.Controls.Add(this.label508);
            this.panel97.Controls.Add(this.label503);
            this.panel97.Controls.Add(this.label498);
            this.panel97.Controls.Add(this.label488);
            this.panel97.Controls.Add(this.label483);
            this.panel97.Controls.Add(this.label478);
            this.panel97.Controls.Add(this.label473);
            this.panel97.Location = new System.Drawing.Point(262, 2199);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(15, 450);
            this.panel97.TabIndex = 400;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Green;
            this.label83.Location = new System.Drawing.Point(2, 222);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(14, 13);
            this.label83.TabIndex = 231;
            this.label83.Text = "€";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.Green;
            this.label82.Location = new System.Drawing.Point(0, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(14, 13);
            this.label82.TabIndex = 238;
            this.label82.Text = "€";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.Green;
            this.label81.Location = new System.Drawing.Point(1, 343);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(14, 13);
            this.label81.TabIndex = 237;
            this.label81.Text = "€";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Green;
            this.label79.Location = new System.Drawing.Point(-49, 215);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(14, 13);
            this.label79.TabIndex = 235;
            this.label79.Text = "€";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Green;
            this.label80.Location = new System.Drawing.Point(-49, 215);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(14, 13);
            this.label80.TabIndex = 236;
            this.label80.Text = "€";
            // 
            // label513
            // 
            this.label513.AutoSize = true;
            this.label513.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label513.ForeColor = System.Drawing.Color.Green;
            this.label513.Location = new System.Drawing.Point(1, 423);
            this.label513.Name = "label513";
            this.label513.Size = new System.Drawing.Size(14, 13);
            this.label513.TabIndex = 230;
            this.label513.Text = "€";
            // 
            // label508
            // 
            this.label508.AutoSize = true;
            this.label508.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label508.ForeColor = System.Drawing.Color.Green;
            this.label508.Location = new System.Drawing.Point(1, 393);
            this.label508.Name = "label508";
            this.label508.Size = new System.Drawing.Size(14, 13);
            this.label508.TabIndex = 230;
            this.label508.Text = "€";
            // 
            // label503
            // 
            this.label503.AutoSize = true;
            this.label503.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label503.ForeColor = System.Drawing.Color.Green;
            this.label503.Location = new System.Drawing.Point(2, 308);
            this.label503.Name = "label503";
            this.label503.Size = new System.Drawing.Size(14, 13);
            this.label503.TabIndex = 230;
            this.label503.Text = "€";
            // 
            // label498
            // 
            this.label498.AutoSize = true;
            this.label498.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label498.ForeColor = System.Drawing.Color.Green;
            this.label498.Location = new System.Drawing.Point(2, 282);
            this.label498.Name = "label498";
            this.label498.Size = new System.Drawing.Size(14, 13);
            this.label498.TabIndex = 230;
            this.label498.Text = "€";
            // 
            // label488
            // 
            this.label488.AutoSize = true;
            this.label488.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label488.ForeColor = System.Drawing.Color.Green;
            this.label488.Location = new System.Drawing.Point(2, 150);
            this.label488.Name = "label488";
            this.label488.Size = new System.Drawing.Size(14, 13);
            this.label488.TabIndex = 230;
            this.label488.Text = "€";
            // 
            // label483
            // 
            this.label483.AutoSize = true;
            this.label483.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label483.ForeColor = System.Drawing.Color.Green;
            this.label483.Location = new System.Drawing.Point(2, 104);
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(14, 13);
            this.label483.TabIndex = 230;
            this.label483.Text = "€";
            // 
            // label478
            // 
            this.label478.AutoSize = true;
            this.label478.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label478.ForeColor = System.Drawing.Color.Green;
            this.label478.Location = new System.Drawing.Point(2, 48);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(14, 13);
            this.label478.TabIndex = 230;
            this.label478.Text = "€";
            // 
            // label473
            // 
            this.label473.AutoSize = true;
        }

        #endregion
    }
}
