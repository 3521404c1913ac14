using System.Windows.Forms;


namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {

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
            panel97.Controls.Add(this.label104);
            panel97.Controls.Add(this.label101);
            panel97.Controls.Add(this.label83);
            panel97.Controls.Add(this.label82);
            panel97.Controls.Add(this.label81);
            panel97.Controls.Add(this.label79);
            panel97.Controls.Add(this.label80);
            panel97.Controls.Add(this.label513);
            panel97.Controls.Add(this.label508);
            panel97.Controls.Add(this.label503);
            panel97.Controls.Add(this.label498);
            panel97.Controls.Add(this.label488);
            panel97.Controls.Add(this.label483);
            panel97.Controls.Add(this.label478);
            panel97.Controls.Add(this.label473);
            panel97.Location = new System.Drawing.Point(262, 2199);
            panel97.Name = "panel97";
            panel97.Size = new System.Drawing.Size(15, 564);
            panel97.TabIndex = 400;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(1, 445);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(14, 13);
            this.label104.TabIndex = 240;
            this.label104.Text = "€";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.ForeColor = System.Drawing.Color.Green;
            this.label101.Location = new System.Drawing.Point(1, 392);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(14, 13);
            this.label101.TabIndex = 239;
            this.label101.Text = "€";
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
            this.label513.Location = new System.Drawing.Point(1, 542);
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
            this.label508.Location = new System.Drawing.Point(1, 502);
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
            this.label473.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label473.ForeColor = System.Drawing.Color.Green;
            this.label473.Location = new System.Drawing.Point(2, 2);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(14, 13);
            this.label473.TabIndex = 230;
            this.label473.Text = "€";
            // 
            // panel96
            // 
            panel96.Controls.Add(this.label166);
            panel96.Controls.Add(this.label167);
            panel96.Controls.Add(this.label168);
            panel96.Controls.Add(this.label169);
            panel96.Controls.Add(this.label170);
            panel96.Controls.Add(this.label171);
            panel96.Controls.Add(this.label172);
            panel96.Controls.Add(this.label173);
            panel96.Controls.Add(this.label174);
            panel96.Location = new System.Drawing.Point(515, 1731);
            panel96.Name = "panel96";
            panel96.Size = new System.Drawing.Size(14, 453);
            panel96.TabIndex = 400;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(1, 437);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(14, 13);
            this.label166.TabIndex = 230;
            this.label166.Text = "€";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(1, 389);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(14, 13);
            this.label167.TabIndex = 230;
            this.label167.Text = "€";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.ForeColor = System.Drawing.Color.Green;
            this.label168.Location = new System.Drawing.Point(1, 332);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(14, 13);
            this.label168.TabIndex = 230;
            this.label168.Text = "€";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.ForeColor = System.Drawing.Color.Green;
            this.label169.Location = new System.Drawing.Point(1, 274);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(14, 13);
            this.label169.TabIndex = 230;
            this.label169.Text = "€";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.ForeColor = System.Drawing.Color.Green;
            this.label170.Location = new System.Drawing.Point(1, 217);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(14, 13);
            this.label170.TabIndex = 230;
            this.label170.Text = "€";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.ForeColor = System.Drawing.Color.Green;
            this.label171.Location = new System.Drawing.Point(1, 170);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(14, 13);
            this.label171.TabIndex = 230;
            this.label171.Text = "€";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.ForeColor = System.Drawing.Color.Green;
            this.label172.Location = new System.Drawing.Point(1, 119);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(14, 13);
            this.label172.TabIndex = 230;
            this.label172.Text = "€";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.ForeColor = System.Drawing.Color.Green;
            this.label173.Location = new System.Drawing.Point(1, 59);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(14, 13);
            this.label173.TabIndex = 230;
            this.label173.Text = "€";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.ForeColor = System.Drawing.Color.Green;
            this.label174.Location = new System.Drawing.Point(1, 3);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(14, 13);
            this.label174.TabIndex = 230;
            this.label174.Text = "€";
            // 
            // panel95
            // 
            panel95.Controls.Add(this.label468);
            panel95.Controls.Add(this.label463);
            panel95.Controls.Add(this.label458);
            panel95.Controls.Add(this.label453);
            panel95.Controls.Add(this.label448);
            panel95.Controls.Add(this.label443);
            panel95.Controls.Add(this.label438);
            panel95.Controls.Add(this.label433);
            panel95.Controls.Add(this.label428);
            panel95.Location = new System.Drawing.Point(263, 1731);
            panel95.Name = "panel95";
            panel95.Size = new System.Drawing.Size(14, 453);
            panel95.TabIndex = 400;
            // 
            // label468
            // 
            this.label468.AutoSize = true;
            this.label468.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label468.ForeColor = System.Drawing.Color.Green;
            this.label468.Location = new System.Drawing.Point(2, 437);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(14, 13);
            this.label468.TabIndex = 230;
            this.label468.Text = "€";
            // 
            // label463
            // 
            this.label463.AutoSize = true;
            this.label463.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label463.ForeColor = System.Drawing.Color.Green;
            this.label463.Location = new System.Drawing.Point(2, 389);
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(14, 13);
            this.label463.TabIndex = 230;
            this.label463.Text = "€";
            // 
            // label458
            // 
            this.label458.AutoSize = true;
            this.label458.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label458.ForeColor = System.Drawing.Color.Green;
            this.label458.Location = new System.Drawing.Point(2, 332);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(14, 13);
            this.label458.TabIndex = 230;
            this.label458.Text = "€";
            // 
            // label453
            // 
            this.label453.AutoSize = true;
            this.label453.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label453.ForeColor = System.Drawing.Color.Green;
            this.label453.Location = new System.Drawing.Point(2, 274);
            this.label453.Name = "label453";
            this.label453.Size = new System.Drawing.Size(14, 13);
            this.label453.TabIndex = 230;
            this.label453.Text = "€";
            // 
            // label448
            // 
            this.label448.AutoSize = true;
            this.label448.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label448.ForeColor = System.Drawing.Color.Green;
            this.label448.Location = new System.Drawing.Point(2, 217);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(14, 13);
            this.label448.TabIndex = 230;
            this.label448.Text = "€";
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label443.ForeColor = System.Drawing.Color.Green;
            this.label443.Location = new System.Drawing.Point(2, 170);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(14, 13);
            this.label443.TabIndex = 230;
            this.label443.Text = "€";
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label438.ForeColor = System.Drawing.Color.Green;
            this.label438.Location = new System.Drawing.Point(2, 119);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(14, 13);
            this.label438.TabIndex = 230;
            this.label438.Text = "€";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(2, 59);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(14, 13);
            this.label433.TabIndex = 230;
            this.label433.Text = "€";
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label428.ForeColor = System.Drawing.Color.Green;
            this.label428.Location = new System.Drawing.Point(2, 3);
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(14, 13);
            this.label428.TabIndex = 230;
            this.label428.Text = "€";
            // 
            // panel94
            // 
            panel94.Controls.Add(this.label142);
            panel94.Controls.Add(this.label143);
            panel94.Controls.Add(this.label144);
            panel94.Controls.Add(this.label145);
            panel94.Controls.Add(this.label146);
            panel94.Controls.Add(this.label147);
            panel94.Controls.Add(this.label161);
            panel94.Controls.Add(this.label162);
            panel94.Controls.Add(this.label163);
            panel94.Location = new System.Drawing.Point(515, 1282);
            panel94.Name = "panel94";
            panel94.Size = new System.Drawing.Size(15, 434);
            panel94.TabIndex = 400;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Green;
            this.label142.Location = new System.Drawing.Point(1, 418);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(14, 13);
            this.label142.TabIndex = 230;
            this.label142.Text = "€";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Green;
            this.label143.Location = new System.Drawing.Point(1, 373);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(14, 13);
            this.label143.TabIndex = 230;
            this.label143.Text = "€";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Green;
            this.label144.Location = new System.Drawing.Point(1, 313);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(14, 13);
            this.label144.TabIndex = 230;
            this.label144.Text = "€";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Green;
            this.label145.Location = new System.Drawing.Point(1, 243);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(14, 13);
            this.label145.TabIndex = 230;
            this.label145.Text = "€";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(1, 198);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(14, 13);
            this.label146.TabIndex = 230;
            this.label146.Text = "€";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(1, 153);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(14, 13);
            this.label147.TabIndex = 230;
            this.label147.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(1, 95);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(14, 13);
            this.label161.TabIndex = 230;
            this.label161.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(1, 50);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(14, 13);
            this.label162.TabIndex = 230;
            this.label162.Text = "€";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(1, 4);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(14, 13);
            this.label163.TabIndex = 230;
            this.label163.Text = "€";
            // 
            // panel93
            // 
            panel93.Controls.Add(this.label423);
            panel93.Controls.Add(this.label418);
            panel93.Controls.Add(this.label413);
            panel93.Controls.Add(this.label408);
            panel93.Controls.Add(this.label403);
            panel93.Controls.Add(this.label398);
            panel93.Controls.Add(this.label393);
            panel93.Controls.Add(this.label388);
            panel93.Controls.Add(this.label383);
            panel93.Location = new System.Drawing.Point(263, 1282);
            panel93.Name = "panel93";
            panel93.Size = new System.Drawing.Size(15, 434);
            panel93.TabIndex = 400;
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
            panel92.Controls.Add(this.label77);
            panel92.Controls.Add(this.label93);
            panel92.Controls.Add(this.label318);
            panel92.Controls.Add(this.label314);
            panel92.Controls.Add(this.label86);
            panel92.Controls.Add(this.label313);
            panel92.Controls.Add(this.label303);
            panel92.Controls.Add(this.label298);
            panel92.Controls.Add(this.label294);
            panel92.Controls.Add(this.label289);
            panel92.Controls.Add(this.label283);
            panel92.Controls.Add(this.label279);
            panel92.Controls.Add(this.label274);
            panel92.Controls.Add(this.label105);
            panel92.Controls.Add(this.label106);
            panel92.Controls.Add(this.label107);
            panel92.Controls.Add(this.label268);
            panel92.Controls.Add(this.label109);
            panel92.Controls.Add(this.label110);
            panel92.Controls.Add(this.label111);
            panel92.Controls.Add(this.label123);
            panel92.Controls.Add(this.label124);
            panel92.Controls.Add(this.label127);
            panel92.Controls.Add(this.label128);
            panel92.Controls.Add(this.label129);
            panel92.Controls.Add(this.label37);
            panel92.Controls.Add(this.label130);
            panel92.Location = new System.Drawing.Point(515, 438);
            panel92.Name = "panel92";
            panel92.Size = new System.Drawing.Size(15, 822);
            panel92.TabIndex = 400;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Green;
            this.label77.Location = new System.Drawing.Point(0, 375);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(14, 13);
            this.label77.TabIndex = 236;
            this.label77.Text = "€";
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
            this.label318.Location = new System.Drawing.Point(0, 752);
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
            this.label314.Location = new System.Drawing.Point(0, 688);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(14, 13);
            this.label314.TabIndex = 230;
            this.label314.Text = "€";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.Green;
            this.label86.Location = new System.Drawing.Point(-1, 717);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(14, 13);
            this.label86.TabIndex = 239;
            this.label86.Text = "€";
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.ForeColor = System.Drawing.Color.Green;
            this.label313.Location = new System.Drawing.Point(0, 666);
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
            this.label303.Location = new System.Drawing.Point(0, 644);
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
            this.label298.Location = new System.Drawing.Point(0, 620);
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
            this.label294.Location = new System.Drawing.Point(0, 596);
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
            this.label289.Location = new System.Drawing.Point(0, 558);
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
            this.label283.Location = new System.Drawing.Point(0, 531);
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
            this.label279.Location = new System.Drawing.Point(0, 505);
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
            this.label274.Location = new System.Drawing.Point(0, 442);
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
            this.label105.Location = new System.Drawing.Point(0, 407);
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
            this.label106.Location = new System.Drawing.Point(0, 807);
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
            this.label107.Location = new System.Drawing.Point(0, 776);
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
            panel91.Controls.Add(this.label85);
            panel91.Controls.Add(this.label343);
            panel91.Controls.Add(this.label78);
            panel91.Controls.Add(this.label319);
            panel91.Controls.Add(this.label310);
            panel91.Controls.Add(this.label309);
            panel91.Controls.Add(this.label304);
            panel91.Controls.Add(this.label299);
            panel91.Controls.Add(this.label293);
            panel91.Controls.Add(this.label288);
            panel91.Controls.Add(this.label284);
            panel91.Controls.Add(this.label278);
            panel91.Controls.Add(this.label273);
            panel91.Controls.Add(this.label368);
            panel91.Controls.Add(this.label378);
            panel91.Controls.Add(this.label373);
            panel91.Controls.Add(this.label269);
            panel91.Controls.Add(this.label363);
            panel91.Controls.Add(this.label358);
            panel91.Controls.Add(this.label353);
            panel91.Controls.Add(this.label348);
            panel91.Controls.Add(this.label338);
            panel91.Controls.Add(this.label332);
            panel91.Controls.Add(this.label327);
            panel91.Controls.Add(this.label322);
            panel91.Controls.Add(this.label38);
            panel91.Controls.Add(this.label317);
            panel91.Location = new System.Drawing.Point(263, 438);
            panel91.Name = "panel91";
            panel91.Size = new System.Drawing.Size(15, 825);
            panel91.TabIndex = 400;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.Green;
            this.label85.Location = new System.Drawing.Point(0, 718);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(14, 13);
            this.label85.TabIndex = 240;
            this.label85.Text = "€";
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
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.Green;
            this.label78.Location = new System.Drawing.Point(1, 377);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(14, 13);
            this.label78.TabIndex = 235;
            this.label78.Text = "€";
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.ForeColor = System.Drawing.Color.Green;
            this.label319.Location = new System.Drawing.Point(-1, 750);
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
            this.label310.Location = new System.Drawing.Point(1, 691);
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
            this.label309.Location = new System.Drawing.Point(1, 670);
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
            this.label304.Location = new System.Drawing.Point(1, 647);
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
            this.label299.Location = new System.Drawing.Point(1, 622);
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
            this.label293.Location = new System.Drawing.Point(1, 598);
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
            this.label288.Location = new System.Drawing.Point(1, 561);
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
            this.label284.Location = new System.Drawing.Point(1, 534);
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
            this.label278.Location = new System.Drawing.Point(1, 508);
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
            this.label273.Location = new System.Drawing.Point(1, 445);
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
            this.label368.Location = new System.Drawing.Point(1, 410);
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
            this.label378.Location = new System.Drawing.Point(-1, 806);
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
            this.label373.Location = new System.Drawing.Point(-1, 775);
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
        }
    }
}
