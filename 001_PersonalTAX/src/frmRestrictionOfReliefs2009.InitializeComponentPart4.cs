namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009
    {
        private void InitializeComponentPart4()
        {
            this.panel93.Controls.Add(this.label383);
            this.panel93.Location = new System.Drawing.Point(263, 1199);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(15, 434);
            this.panel93.TabIndex = 400;
            //
            // label423
            //
            this.label423.AutoSize = true;
            this.label423.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label423.ForeColor = System.Drawing.Color.Green;
            this.label423.Location = new System.Drawing.Point(2, 418);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(14, 13);
            this.label423.TabIndex = 230;
            this.label423.Text = "€";
            //
            // label418
            //
            this.label418.AutoSize = true;
            this.label418.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.ForeColor = System.Drawing.Color.Green;
            this.label418.Location = new System.Drawing.Point(2, 373);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(14, 13);
            this.label418.TabIndex = 230;
            this.label418.Text = "€";
            //
            // label413
            //
            this.label413.AutoSize = true;
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.ForeColor = System.Drawing.Color.Green;
            this.label413.Location = new System.Drawing.Point(2, 313);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(14, 13);
            this.label413.TabIndex = 230;
            this.label413.Text = "€";
            //
            // label408
            //
            this.label408.AutoSize = true;
            this.label408.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label408.ForeColor = System.Drawing.Color.Green;
            this.label408.Location = new System.Drawing.Point(2, 243);
            this.label408.Name = "label408";
            this.label408.Size = new System.Drawing.Size(14, 13);
            this.label408.TabIndex = 230;
            this.label408.Text = "€";
            //
            // label403
            //
            this.label403.AutoSize = true;
            this.label403.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label403.ForeColor = System.Drawing.Color.Green;
            this.label403.Location = new System.Drawing.Point(2, 198);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(14, 13);
            this.label403.TabIndex = 230;
            this.label403.Text = "€";
            //
            // label398
            //
            this.label398.AutoSize = true;
            this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label398.ForeColor = System.Drawing.Color.Green;
            this.label398.Location = new System.Drawing.Point(2, 153);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(14, 13);
            this.label398.TabIndex = 230;
            this.label398.Text = "€";
            //
            // label393
            //
            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.ForeColor = System.Drawing.Color.Green;
            this.label393.Location = new System.Drawing.Point(2, 95);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(14, 13);
            this.label393.TabIndex = 230;
            this.label393.Text = "€";
            //
            // label388
            //
            this.label388.AutoSize = true;
            this.label388.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label388.ForeColor = System.Drawing.Color.Green;
            this.label388.Location = new System.Drawing.Point(2, 50);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(14, 13);
            this.label388.TabIndex = 230;
            this.label388.Text = "€";
            //
            // label383
            //
            this.label383.AutoSize = true;
            this.label383.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label383.ForeColor = System.Drawing.Color.Green;
            this.label383.Location = new System.Drawing.Point(2, 4);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(14, 13);
            this.label383.TabIndex = 230;
            this.label383.Text = "€";
            //
            // panel92
            //
            this.panel92.Controls.Add(this.label93);
            this.panel92.Controls.Add(this.label318);
            this.panel92.Controls.Add(this.label314);
            this.panel92.Controls.Add(this.label313);
            this.panel92.Controls.Add(this.label303);
            this.panel92.Controls.Add(this.label298);
            this.panel92.Controls.Add(this.label294);
            this.panel92.Controls.Add(this.label289);
            this.panel92.Controls.Add(this.label283);
            this.panel92.Controls.Add(this.label279);
            this.panel92.Controls.Add(this.label274);
            this.panel92.Controls.Add(this.label105);
            this.panel92.Controls.Add(this.label106);
            this.panel92.Controls.Add(this.label107);
            this.panel92.Controls.Add(this.label268);
            this.panel92.Controls.Add(this.label109);
            this.panel92.Controls.Add(this.label110);
            this.panel92.Controls.Add(this.label111);
            this.panel92.Controls.Add(this.label123);
            this.panel92.Controls.Add(this.label124);
            this.panel92.Controls.Add(this.label127);
            this.panel92.Controls.Add(this.label128);
            this.panel92.Controls.Add(this.label129);
            this.panel92.Controls.Add(this.label37);
            this.panel92.Controls.Add(this.label130);
            this.panel92.Location = new System.Drawing.Point(515, 438);
            this.panel92.Name = "panel92";
            this.panel92.Size = new System.Drawing.Size(15, 753);
            this.panel92.TabIndex = 400;
            //
            // label93
            //
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Green;
            this.label93.Location = new System.Drawing.Point(1, 198);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(14, 13);
            this.label93.TabIndex = 230;
            this.label93.Text = "€";
            //
            // label318
            //
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.ForeColor = System.Drawing.Color.Green;
            this.label318.Location = new System.Drawing.Point(1, 672);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(14, 13);
            this.label318.TabIndex = 230;
            this.label318.Text = "€";
            //
            // label314
            //
            this.label314.AutoSize = true;
            this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label314.ForeColor = System.Drawing.Color.Green;
            this.label314.Location = new System.Drawing.Point(1, 647);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(14, 13);
            this.label314.TabIndex = 230;
            this.label314.Text = "€";
            //
            // label313
            //
            this.label313.AutoSize = true;
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.ForeColor = System.Drawing.Color.Green;
            this.label313.Location = new System.Drawing.Point(1, 625);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(14, 13);
            this.label313.TabIndex = 230;
            this.label313.Text = "€";
            //
            // label303
            //
            this.label303.AutoSize = true;
            this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label303.ForeColor = System.Drawing.Color.Green;
            this.label303.Location = new System.Drawing.Point(1, 603);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(14, 13);
            this.label303.TabIndex = 230;
            this.label303.Text = "€";
            //
            // label298
            //
            this.label298.AutoSize = true;
            this.label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label298.ForeColor = System.Drawing.Color.Green;
            this.label298.Location = new System.Drawing.Point(1, 579);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(14, 13);
            this.label298.TabIndex = 230;
            this.label298.Text = "€";
            //
            // label294
            //
            this.label294.AutoSize = true;
            this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(1, 555);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(14, 13);
            this.label294.TabIndex = 230;
            this.label294.Text = "€";
            //
            // label289
            //
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.ForeColor = System.Drawing.Color.Green;
            this.label289.Location = new System.Drawing.Point(1, 517);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(14, 13);
            this.label289.TabIndex = 230;
            this.label289.Text = "€";
            //
            // label283
            //
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 490);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(14, 13);
            this.label283.TabIndex = 230;
            this.label283.Text = "€";
            //
            // label279
            //
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.ForeColor = System.Drawing.Color.Green;
            this.label279.Location = new System.Drawing.Point(1, 464);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(14, 13);
            this.label279.TabIndex = 230;
            this.label279.Text = "€";
            //
            // label274
            //
            this.label274.AutoSize = true;
            this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label274.ForeColor = System.Drawing.Color.Green;
            this.label274.Location = new System.Drawing.Point(1, 401);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(14, 13);
            this.label274.TabIndex = 230;
            this.label274.Text = "€";
            //
            // label105
            //
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.ForeColor = System.Drawing.Color.Green;
            this.label105.Location = new System.Drawing.Point(1, 366);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(14, 13);
            this.label105.TabIndex = 230;
            this.label105.Text = "€";
            //
            // label106
            //
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.ForeColor = System.Drawing.Color.Green;
            this.label106.Location = new System.Drawing.Point(1, 727);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(14, 13);
            this.label106.TabIndex = 230;
            this.label106.Text = "€";
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Green;
            this.label107.Location = new System.Drawing.Point(1, 696);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(14, 13);
            this.label107.TabIndex = 230;
            this.label107.Text = "€";
            //
            // label268
            //
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = System.Drawing.Color.Green;
            this.label268.Location = new System.Drawing.Point(1, 340);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(14, 13);
            this.label268.TabIndex = 230;
            this.label268.Text = "€";
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.ForeColor = System.Drawing.Color.Green;
            this.label109.Location = new System.Drawing.Point(1, 314);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(14, 13);
            this.label109.TabIndex = 230;
            this.label109.Text = "€";
            //
            // label110
            //
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.ForeColor = System.Drawing.Color.Green;
            this.label110.Location = new System.Drawing.Point(1, 289);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(14, 13);
            this.label110.TabIndex = 230;
            this.label110.Text = "€";
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.Green;
            this.label111.Location = new System.Drawing.Point(1, 264);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(14, 13);
            this.label111.TabIndex = 230;
            this.label111.Text = "€";
            //
            // label123
            //
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.ForeColor = System.Drawing.Color.Green;
            this.label123.Location = new System.Drawing.Point(1, 241);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(14, 13);
            this.label123.TabIndex = 230;
            this.label123.Text = "€";
            //
            // label124
            //
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.Color.Green;
            this.label124.Location = new System.Drawing.Point(1, 174);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(14, 13);
            this.label124.TabIndex = 230;
            this.label124.Text = "€";
            //
            // label127
            //
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.Green;
            this.label127.Location = new System.Drawing.Point(1, 151);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(14, 13);
            this.label127.TabIndex = 230;
            this.label127.Text = "€";
            //
            // label128
            //
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Green;
            this.label128.Location = new System.Drawing.Point(1, 97);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(14, 13);
            this.label128.TabIndex = 230;
            this.label128.Text = "€";
            //
            // label129
            //
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Green;
            this.label129.Location = new System.Drawing.Point(1, 65);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 230;
            this.label129.Text = "€";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.Location = new System.Drawing.Point(1, 28);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(14, 13);
            this.label37.TabIndex = 230;
            this.label37.Text = "€";
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.Green;
            this.label130.Location = new System.Drawing.Point(1, 2);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 230;
            this.label130.Text = "€";
            //
            // panel91
            //
            this.panel91.Controls.Add(this.label343);
            this.panel91.Controls.Add(this.label319);
            this.panel91.Controls.Add(this.label310);
            this.panel91.Controls.Add(this.label309);
            this.panel91.Controls.Add(this.label304);
            this.panel91.Controls.Add(this.label299);
            this.panel91.Controls.Add(this.label293);
            this.panel91.Controls.Add(this.label288);
            this.panel91.Controls.Add(this.label284);
            this.panel91.Controls.Add(this.label278);
            this.panel91.Controls.Add(this.label273);
            this.panel91.Controls.Add(this.label368);
            this.panel91.Controls.Add(this.label378);
            this.panel91.Controls.Add(this.label373);
            this.panel91.Controls.Add(this.label269);
            this.panel91.Controls.Add(this.label363);
            this.panel91.Controls.Add(this.label358);
            this.panel91.Controls.Add(this.label353);
            this.panel91.Controls.Add(this.label348);
            this.panel91.Controls.Add(this.label338);
            this.panel91.Controls.Add(this.label332);
            this.panel91.Controls.Add(this.label327);
            this.panel91.Controls.Add(this.label322);
            this.panel91.Controls.Add(this.label38);
            this.panel91.Controls.Add(this.label317);
            this.panel91.Location = new System.Drawing.Point(263, 438);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(15, 753);
            this.panel91.TabIndex = 400;
            //
            // label343
            //
            this.label343.AutoSize = true;
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.ForeColor = System.Drawing.Color.Green;
            this.label343.Location = new System.Drawing.Point(2, 198);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(14, 13);
            this.label343.TabIndex = 230;
            this.label343.Text = "€";
            //
            // label319
            //
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.ForeColor = System.Drawing.Color.Green;
            this.label319.Location = new System.Drawing.Point(2, 671);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(14, 13);
            this.label319.TabIndex = 230;
            this.label319.Text = "€";
            //
            // label310
            //
            this.label310.AutoSize = true;
            this.label310.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.ForeColor = System.Drawing.Color.Green;
            this.label310.Location = new System.Drawing.Point(2, 647);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(14, 13);
            this.label310.TabIndex = 230;
            this.label310.Text = "€";
            //
            // label309
            //
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.ForeColor = System.Drawing.Color.Green;
            this.label309.Location = new System.Drawing.Point(2, 626);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(14, 13);
            this.label309.TabIndex = 230;
            this.label309.Text = "€";
            //
            // label304
            //
            this.label304.AutoSize = true;
            this.label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label304.ForeColor = System.Drawing.Color.Green;
            this.label304.Location = new System.Drawing.Point(2, 603);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(14, 13);
            this.label304.TabIndex = 230;
            this.label304.Text = "€";
            //
            // label299
            //
            this.label299.AutoSize = true;
            this.label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label299.ForeColor = System.Drawing.Color.Green;
            this.label299.Location = new System.Drawing.Point(2, 578);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(14, 13);
            this.label299.TabIndex = 230;
            this.label299.Text = "€";
            //
            // label293
            //
            this.label293.AutoSize = true;
            this.label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label293.ForeColor = System.Drawing.Color.Green;
            this.label293.Location = new System.Drawing.Point(2, 554);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(14, 13);
            this.label293.TabIndex = 230;
            this.label293.Text = "€";
            //
            // label288
            //
            this.label288.AutoSize = true;
            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.ForeColor = System.Drawing.Color.Green;
            this.label288.Location = new System.Drawing.Point(2, 517);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(14, 13);
            this.label288.TabIndex = 230;
            this.label288.Text = "€";
            //
            // label284
            //
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(2, 490);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(14, 13);
            this.label284.TabIndex = 230;
            this.label284.Text = "€";
            //
            // label278
            //
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(2, 464);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(14, 13);
            this.label278.TabIndex = 230;
            this.label278.Text = "€";
            //
            // label273
            //
            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = System.Drawing.Color.Green;
            this.label273.Location = new System.Drawing.Point(2, 401);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(14, 13);
            this.label273.TabIndex = 230;
            this.label273.Text = "€";
            //
            // label368
            //
            this.label368.AutoSize = true;
            this.label368.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.ForeColor = System.Drawing.Color.Green;
            this.label368.Location = new System.Drawing.Point(2, 366);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(14, 13);
            this.label368.TabIndex = 230;
            this.label368.Text = "€";
            //
            // label378
            //
            this.label378.AutoSize = true;
            this.label378.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label378.ForeColor = System.Drawing.Color.Green;
            this.label378.Location = new System.Drawing.Point(2, 727);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(14, 13);
            this.label378.TabIndex = 230;
            this.label378.Text = "€";
            //
            // label373
            //
            this.label373.AutoSize = true;
            this.label373.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label373.ForeColor = System.Drawing.Color.Green;
            this.label373.Location = new System.Drawing.Point(2, 696);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(14, 13);
            this.label373.TabIndex = 230;
            this.label373.Text = "€";
            //
            // label269
            //
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(2, 340);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(14, 13);
            this.label269.TabIndex = 230;
            this.label269.Text = "€";
            //
            // label363
            //
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.ForeColor = System.Drawing.Color.Green;
            this.label363.Location = new System.Drawing.Point(2, 314);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(14, 13);
            this.label363.TabIndex = 230;
            this.label363.Text = "€";
            //
            // label358
            //
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.ForeColor = System.Drawing.Color.Green;
            this.label358.Location = new System.Drawing.Point(2, 289);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(14, 13);
            this.label358.TabIndex = 230;
            this.label358.Text = "€";
            //
            // label353
            //
            this.label353.AutoSize = true;
            this.label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.ForeColor = System.Drawing.Color.Green;
            this.label353.Location = new System.Drawing.Point(2, 264);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(14, 13);
            this.label353.TabIndex = 230;
            this.label353.Text = "€";
            //
            // label348
            //
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ForeColor = System.Drawing.Color.Green;
            this.label348.Location = new System.Drawing.Point(2, 241);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(14, 13);
            this.label348.TabIndex = 230;
            this.label348.Text = "€";
            //
            // label338
            //
            this.label338.AutoSize = true;
            this.label338.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.ForeColor = System.Drawing.Color.Green;
            this.label338.Location = new System.Drawing.Point(2, 174);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(14, 13);
            this.label338.TabIndex = 230;
            this.label338.Text = "€";
            //
            // label332
            //
            this.label332.AutoSize = true;
            this.label332.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label332.ForeColor = System.Drawing.Color.Green;
            this.label332.Location = new System.Drawing.Point(2, 151);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(14, 13);
            this.label332.TabIndex = 230;
            this.label332.Text = "€";
            //
            // label327
            //
            this.label327.AutoSize = true;
            this.label327.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label327.ForeColor = System.Drawing.Color.Green;
            this.label327.Location = new System.Drawing.Point(2, 97);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(14, 13);
            this.label327.TabIndex = 230;
            this.label327.Text = "€";
            //
            // label322
            //
            this.label322.AutoSize = true;
            this.label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(2, 65);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(14, 13);
            this.label322.TabIndex = 230;
            this.label322.Text = "€";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(2, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(14, 13);
            this.label38.TabIndex = 230;
            this.label38.Text = "€";
            //
            // label317
            //
            this.label317.AutoSize = true;
            this.label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label317.ForeColor = System.Drawing.Color.Green;
            this.label317.Location = new System.Drawing.Point(2, 2);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(14, 13);
            this.label317.TabIndex = 230;
            this.label317.Text = "€";
            //
            // panel90
            //
            this.panel90.Controls.Add(this.label68);
            this.panel90.Controls.Add(this.label69);
            this.panel90.Controls.Add(this.label70);
            this.panel90.Controls.Add(this.label72);
            this.panel90.Controls.Add(this.label74);
            this.panel90.Controls.Add(this.label75);
            this.panel90.Controls.Add(this.label76);
            this.panel90.Controls.Add(this.label88);
            this.panel90.Controls.Add(this.label89);
            this.panel90.Controls.Add(this.label90);
            this.panel90.Controls.Add(this.label91);
            this.panel90.Controls.Add(this.label92);
            this.panel90.Location = new System.Drawing.Point(515, 78);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(15, 352);
            this.panel90.TabIndex = 400;
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Green;
            this.label68.Location = new System.Drawing.Point(1, 137);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(14, 13);
            this.label68.TabIndex = 230;
            this.label68.Text = "€";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.Green;
            this.label69.Location = new System.Drawing.Point(1, 106);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(14, 13);
            this.label69.TabIndex = 230;
            this.label69.Text = "€";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Green;
            this.label70.Location = new System.Drawing.Point(1, 74);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(14, 13);
            this.label70.TabIndex = 230;
            this.label70.Text = "€";
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Green;
            this.label72.Location = new System.Drawing.Point(1, 330);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(14, 13);
            this.label72.TabIndex = 230;
            this.label72.Text = "€";
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.Green;
            this.label74.Location = new System.Drawing.Point(1, 305);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(14, 13);
            this.label74.TabIndex = 230;
            this.label74.Text = "€";
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Green;
            this.label75.Location = new System.Drawing.Point(1, 279);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(14, 13);
            this.label75.TabIndex = 230;
            this.label75.Text = "€";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Green;
            this.label76.Location = new System.Drawing.Point(1, 253);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(14, 13);
            this.label76.TabIndex = 230;
            this.label76.Text = "€";
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.Green;
            this.label88.Location = new System.Drawing.Point(1, 227);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(14, 13);
            this.label88.TabIndex = 230;
            this.label88.Text = "€";
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.Green;
            this.label89.Location = new System.Drawing.Point(1, 201);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(14, 13);
            this.label89.TabIndex = 230;
            this.label89.Text = "€";
            //
            // label90
            //
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(1, 48);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(14, 13);
            this.label90.TabIndex = 230;
            this.label90.Text = "€";
            //
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Green;
            this.label91.Location = new System.Drawing.Point(1, 25);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(14, 13);
            this.label91.TabIndex = 230;
            this.label91.Text = "€";
            //
            // label92
            //
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(1, 3);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(14, 13);
            this.label92.TabIndex = 230;
            this.label92.Text = "€";
            //
            // panel89
            //
            this.panel89.Controls.Add(this.label267);
            this.panel89.Controls.Add(this.label262);
            this.panel89.Controls.Add(this.label257);
            this.panel89.Controls.Add(this.label307);
            this.panel89.Controls.Add(this.label297);
            this.panel89.Controls.Add(this.label292);
            this.panel89.Controls.Add(this.label287);
            this.panel89.Controls.Add(this.label282);
            this.panel89.Controls.Add(this.label277);
            this.panel89.Controls.Add(this.label252);
            this.panel89.Controls.Add(this.label247);
            this.panel89.Controls.Add(this.label236);
            this.panel89.Location = new System.Drawing.Point(264, 78);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(15, 352);
            this.panel89.TabIndex = 400;
            //
            // label267
            //
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = System.Drawing.Color.Green;
            this.label267.Location = new System.Drawing.Point(2, 137);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(14, 13);
            this.label267.TabIndex = 230;
            this.label267.Text = "€";
            //
            // label262
            //
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.ForeColor = System.Drawing.Color.Green;
            this.label262.Location = new System.Drawing.Point(2, 106);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(14, 13);
            this.label262.TabIndex = 230;
            this.label262.Text = "€";
            //
            // label257
            //
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(2, 74);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(14, 13);
            this.label257.TabIndex = 230;
            this.label257.Text = "€";
            //
            // label307
            //
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Green;
            this.label307.Location = new System.Drawing.Point(2, 330);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(14, 13);
            this.label307.TabIndex = 230;
            this.label307.Text = "€";
            //
            // label297
            //
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(2, 305);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(14, 13);
            this.label297.TabIndex = 230;
            this.label297.Text = "€";
            //
            // label292
            //
            this.label292.AutoSize = true;
            this.label292.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = System.Drawing.Color.Green;
            this.label292.Location = new System.Drawing.Point(2, 279);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(14, 13);
            this.label292.TabIndex = 230;
            this.label292.Text = "€";
            //
            // label287
            //
            this.label287.AutoSize = true;
            this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(2, 253);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(14, 13);
            this.label287.TabIndex = 230;
            this.label287.Text = "€";
            //
            // label282
            //
            this.label282.AutoSize = true;
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Green;
            this.label282.Location = new System.Drawing.Point(2, 227);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(14, 13);
            this.label282.TabIndex = 230;
            this.label282.Text = "€";
            //
            // label277
            //
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(2, 201);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(14, 13);
            this.label277.TabIndex = 230;
            this.label277.Text = "€";
            //
            // label252
            //
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label252.ForeColor = System.Drawing.Color.Green;
            this.label252.Location = new System.Drawing.Point(2, 48);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(14, 13);
            this.label252.TabIndex = 230;
            this.label252.Text = "€";
            //
            // label247
            //
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.Green;
            this.label247.Location = new System.Drawing.Point(2, 25);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(14, 13);
            this.label247.TabIndex = 230;
            this.label247.Text = "€";
            //
            // label236
            //
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(2, 3);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(14, 13);
            this.label236.TabIndex = 230;
            this.label236.Text = "€";
            //
            // panel68
            //
            this.panel68.Controls.Add(this.txt_totalcapallusedspouse_cy);
            this.panel68.Controls.Add(this.txt_otherurbandblrentspouse_cy);
            this.panel68.Controls.Add(this.txt_otherurbanrenewalspouse_cy);
            this.panel68.Controls.Add(this.txt_donatapprovbodiesspouse_cy);
            this.panel68.Controls.Add(this.txt_donatsportspouse_cy);
            this.panel68.Controls.Add(this.txt_childcarespouse_cy);
            this.panel68.Controls.Add(this.txt_thirdlevelspouse_cy);
            this.panel68.Controls.Add(this.txt_besreliefspouse_cy);
            this.panel68.Controls.Add(this.txt_carryfwdexcessrelspouse_cy);
            this.panel68.Controls.Add(this.txt_sigbuildingspouse_cy);
            this.panel68.Controls.Add(this.txt_investfilmspouse_cy);
            this.panel68.Controls.Add(this.txt_terminallosssspouse_cy);
            this.panel68.Controls.Add(this.txt_reliefcasevlossspouse_cy);
            this.panel68.Controls.Add(this.txt_reliefcaseivlossspouse_cy);
            this.panel68.Controls.Add(this.txt_carryfwdlossspouse_cy);
            this.panel68.Location = new System.Drawing.Point(653, 2556);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(118, 517);
            this.panel68.TabIndex = 243;
            //
            // txt_totalcapallusedspouse_cy
            //
            this.txt_totalcapallusedspouse_cy.Enabled = false;
            this.txt_totalcapallusedspouse_cy.Location = new System.Drawing.Point(2, 492);
            this.txt_totalcapallusedspouse_cy.Name = "txt_totalcapallusedspouse_cy";
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalcapallusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedspouse_cy.Properties.ReadOnly = true;
            this.txt_totalcapallusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedspouse_cy.TabIndex = 162;
            this.txt_totalcapallusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            //
            // txt_otherurbandblrentspouse_cy
            //
            this.txt_otherurbandblrentspouse_cy.Location = new System.Drawing.Point(2, 414);
            this.txt_otherurbandblrentspouse_cy.Name = "txt_otherurbandblrentspouse_cy";
            this.txt_otherurbandblrentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbandblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentspouse_cy.TabIndex = 161;
            this.txt_otherurbandblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbandblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbandblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbandblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_otherurbanrenewalspouse_cy
            //
            this.txt_otherurbanrenewalspouse_cy.Location = new System.Drawing.Point(2, 337);
            this.txt_otherurbanrenewalspouse_cy.Name = "txt_otherurbanrenewalspouse_cy";
            this.txt_otherurbanrenewalspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbanrenewalspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalspouse_cy.TabIndex = 160;
            this.txt_otherurbanrenewalspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbanrenewalspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbanrenewalspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbanrenewalspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_donatapprovbodiesspouse_cy
            //
            this.txt_donatapprovbodiesspouse_cy.Location = new System.Drawing.Point(2, 311);
            this.txt_donatapprovbodiesspouse_cy.Name = "txt_donatapprovbodiesspouse_cy";
            this.txt_donatapprovbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatapprovbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesspouse_cy.TabIndex = 159;
            this.txt_donatapprovbodiesspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatapprovbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatapprovbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatapprovbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_donatsportspouse_cy
            //
            this.txt_donatsportspouse_cy.Location = new System.Drawing.Point(2, 286);
            this.txt_donatsportspouse_cy.Name = "txt_donatsportspouse_cy";
            this.txt_donatsportspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatsportspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatsportspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatsportspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportspouse_cy.TabIndex = 158;
            this.txt_donatsportspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatsportspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatsportspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatsportspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_childcarespouse_cy
            //
            this.txt_childcarespouse_cy.Location = new System.Drawing.Point(2, 254);
            this.txt_childcarespouse_cy.Name = "txt_childcarespouse_cy";
        }
    }
}
