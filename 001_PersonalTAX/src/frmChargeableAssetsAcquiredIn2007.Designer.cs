namespace Personal_TAX
{
    public partial class frmChargeableAssetsAcquiredIn2007 : frm_Master
    {
        private void InitializeComponent()
        {
            pnl_Body = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            label33 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            txt_numassotherspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_otherspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_noartspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_artspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nobusinessspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_businessspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nodevlandspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_devlandspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_noagglandspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_agglandspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nocommpremspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_commpremspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_norespremspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_respremspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_sharesquotedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            panel3 = new System.Windows.Forms.Panel();
            txt_numassotherspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_otherspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_noartspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_artspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nobusinessspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_businessspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nodevlandspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_devlandspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_noagglandspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_agglandspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nocommpremspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_commpremspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_norespremspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_respremspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_sharesquotedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            panel2 = new System.Windows.Forms.Panel();
            txt_numassother_cy = new DevExpress.XtraEditors.TextEdit();
            txt_other_cy = new DevExpress.XtraEditors.TextEdit();
            txt_noart_cy = new DevExpress.XtraEditors.TextEdit();
            txt_art_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nobusiness_cy = new DevExpress.XtraEditors.TextEdit();
            txt_business_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nodevland_cy = new DevExpress.XtraEditors.TextEdit();
            txt_devland_cy = new DevExpress.XtraEditors.TextEdit();
            txt_noaggland_cy = new DevExpress.XtraEditors.TextEdit();
            txt_aggland_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nocommprem_cy = new DevExpress.XtraEditors.TextEdit();
            txt_commprem_cy = new DevExpress.XtraEditors.TextEdit();
            txt_noresprem_cy = new DevExpress.XtraEditors.TextEdit();
            txt_resprem_cy = new DevExpress.XtraEditors.TextEdit();
            txt_sharesquoted_cy = new DevExpress.XtraEditors.TextEdit();
            panel1 = new System.Windows.Forms.Panel();
            txt_numassother_ly = new DevExpress.XtraEditors.TextEdit();
            txt_other_ly = new DevExpress.XtraEditors.TextEdit();
            txt_noart_ly = new DevExpress.XtraEditors.TextEdit();
            txt_art_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nobusiness_ly = new DevExpress.XtraEditors.TextEdit();
            txt_business_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nodevland_ly = new DevExpress.XtraEditors.TextEdit();
            txt_devland_ly = new DevExpress.XtraEditors.TextEdit();
            txt_noaggland_ly = new DevExpress.XtraEditors.TextEdit();
            txt_aggland_ly = new DevExpress.XtraEditors.TextEdit();
            txt_nocommprem_ly = new DevExpress.XtraEditors.TextEdit();
            txt_commprem_ly = new DevExpress.XtraEditors.TextEdit();
            txt_noresprem_ly = new DevExpress.XtraEditors.TextEdit();
            txt_resprem_ly = new DevExpress.XtraEditors.TextEdit();
            txt_sharesquoted_ly = new DevExpress.XtraEditors.TextEdit();
            label35 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.pnl_Body.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassotherspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noartspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusinessspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_businessspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevlandspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devlandspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noagglandspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agglandspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommpremspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commpremspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norespremspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_respremspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedspouse_cy.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassotherspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noartspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusinessspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_businessspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevlandspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devlandspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noagglandspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agglandspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommpremspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commpremspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norespremspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_respremspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedspouse_ly.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassother_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noart_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_art_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusiness_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_business_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevland_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devland_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noaggland_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggland_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommprem_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commprem_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noresprem_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_resprem_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquoted_cy.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassother_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noart_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_art_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusiness_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_business_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noaggland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommprem_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commprem_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noresprem_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_resprem_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquoted_ly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.panel6);
            this.pnl_Body.Controls.Add(this.panel5);
            this.pnl_Body.Controls.Add(this.panel4);
            this.pnl_Body.Controls.Add(this.panel3);
            this.pnl_Body.Controls.Add(this.panel2);
            this.pnl_Body.Controls.Add(this.panel1);
            this.pnl_Body.Controls.Add(this.label35);
            this.pnl_Body.Controls.Add(this.label34);
            this.pnl_Body.Controls.Add(this.label31);
            this.pnl_Body.Controls.Add(this.label30);
            this.pnl_Body.Controls.Add(this.label27);
            this.pnl_Body.Controls.Add(this.label26);
            this.pnl_Body.Controls.Add(this.label23);
            this.pnl_Body.Controls.Add(this.label22);
            this.pnl_Body.Controls.Add(this.label18);
            this.pnl_Body.Controls.Add(this.label17);
            this.pnl_Body.Controls.Add(this.label15);
            this.pnl_Body.Controls.Add(this.label14);
            this.pnl_Body.Controls.Add(this.label13);
            this.pnl_Body.Controls.Add(this.label10);
            this.pnl_Body.Controls.Add(this.label5);
            this.pnl_Body.Controls.Add(this.label46);
            this.pnl_Body.Controls.Add(this.label4);
            this.pnl_Body.Controls.Add(this.label36);
            this.pnl_Body.Controls.Add(this.label45);
            this.pnl_Body.Controls.Add(this.label2);
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.label1);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(727, 413);
            this.pnl_Body.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label33);
            this.panel6.Controls.Add(this.label29);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(187, 78);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(18, 295);
            this.panel6.TabIndex = 72;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 274);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 60;
            this.label33.Text = "€";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Green;
            this.label29.Location = new System.Drawing.Point(4, 232);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(13, 13);
            this.label29.TabIndex = 52;
            this.label29.Text = "€";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Green;
            this.label25.Location = new System.Drawing.Point(4, 190);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(4, 148);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 36;
            this.label21.Text = "€";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(4, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Location = new System.Drawing.Point(4, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "€";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Location = new System.Drawing.Point(4, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "€";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Location = new System.Drawing.Point(4, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "€";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Location = new System.Drawing.Point(463, 73);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 311);
            this.panel5.TabIndex = 71;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(3, 279);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 63;
            this.label32.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(3, 237);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 55;
            this.label28.Text = "€";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Green;
            this.label24.Location = new System.Drawing.Point(3, 195);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 47;
            this.label24.Text = "€";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(3, 153);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(3, 111);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(3, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "€";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Green;
            this.label8.Location = new System.Drawing.Point(3, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "€";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "€";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_numassotherspouse_cy);
            this.panel4.Controls.Add(this.txt_otherspouse_cy);
            this.panel4.Controls.Add(this.txt_noartspouse_cy);
            this.panel4.Controls.Add(this.txt_artspouse_cy);
            this.panel4.Controls.Add(this.txt_nobusinessspouse_cy);
            this.panel4.Controls.Add(this.txt_businessspouse_cy);
            this.panel4.Controls.Add(this.txt_nodevlandspouse_cy);
            this.panel4.Controls.Add(this.txt_devlandspouse_cy);
            this.panel4.Controls.Add(this.txt_noagglandspouse_cy);
            this.panel4.Controls.Add(this.txt_agglandspouse_cy);
            this.panel4.Controls.Add(this.txt_nocommpremspouse_cy);
            this.panel4.Controls.Add(this.txt_commpremspouse_cy);
            this.panel4.Controls.Add(this.txt_norespremspouse_cy);
            this.panel4.Controls.Add(this.txt_respremspouse_cy);
            this.panel4.Controls.Add(this.txt_sharesquotedspouse_cy);
            this.panel4.Location = new System.Drawing.Point(607, 75);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(114, 317);
            this.panel4.TabIndex = 70;
            // 
            // txt_numassotherspouse_cy
            // 
            this.txt_numassotherspouse_cy.Location = new System.Drawing.Point(0, 294);
            this.txt_numassotherspouse_cy.Name = "txt_numassotherspouse_cy";
            this.txt_numassotherspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numassotherspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numassotherspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_numassotherspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numassotherspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_numassotherspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numassotherspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_numassotherspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_numassotherspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_numassotherspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numassotherspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_numassotherspouse_cy.TabIndex = 30;
            this.txt_numassotherspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_numassotherspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_numassotherspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_otherspouse_cy
            // 
            this.txt_otherspouse_cy.Location = new System.Drawing.Point(0, 273);
            this.txt_otherspouse_cy.Name = "txt_otherspouse_cy";
            this.txt_otherspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspouse_cy.TabIndex = 29;
            this.txt_otherspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_otherspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_otherspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_otherspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_noartspouse_cy
            // 
            this.txt_noartspouse_cy.Location = new System.Drawing.Point(0, 252);
            this.txt_noartspouse_cy.Name = "txt_noartspouse_cy";
            this.txt_noartspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noartspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noartspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_noartspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noartspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_noartspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noartspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_noartspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_noartspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_noartspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_noartspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_noartspouse_cy.TabIndex = 28;
            this.txt_noartspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_noartspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_noartspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_artspouse_cy
            // 
            this.txt_artspouse_cy.Location = new System.Drawing.Point(0, 231);
            this.txt_artspouse_cy.Name = "txt_artspouse_cy";
            this.txt_artspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_artspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_artspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_artspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_artspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_artspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_artspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_artspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_artspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_artspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_artspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_artspouse_cy.TabIndex = 27;
            this.txt_artspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_artspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_artspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_artspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nobusinessspouse_cy
            // 
            this.txt_nobusinessspouse_cy.Location = new System.Drawing.Point(0, 210);
            this.txt_nobusinessspouse_cy.Name = "txt_nobusinessspouse_cy";
            this.txt_nobusinessspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nobusinessspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nobusinessspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nobusinessspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nobusinessspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nobusinessspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nobusinessspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_nobusinessspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nobusinessspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nobusinessspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nobusinessspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nobusinessspouse_cy.TabIndex = 26;
            this.txt_nobusinessspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nobusinessspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nobusinessspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_businessspouse_cy
            // 
            this.txt_businessspouse_cy.Location = new System.Drawing.Point(0, 189);
            this.txt_businessspouse_cy.Name = "txt_businessspouse_cy";
            this.txt_businessspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_businessspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_businessspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_businessspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_businessspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_businessspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_businessspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_businessspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_businessspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_businessspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_businessspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_businessspouse_cy.TabIndex = 25;
            this.txt_businessspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_businessspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_businessspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_businessspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nodevlandspouse_cy
            // 
            this.txt_nodevlandspouse_cy.Location = new System.Drawing.Point(0, 168);
            this.txt_nodevlandspouse_cy.Name = "txt_nodevlandspouse_cy";
            this.txt_nodevlandspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nodevlandspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nodevlandspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nodevlandspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nodevlandspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nodevlandspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nodevlandspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_nodevlandspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nodevlandspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nodevlandspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nodevlandspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nodevlandspouse_cy.TabIndex = 24;
            this.txt_nodevlandspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nodevlandspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nodevlandspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_devlandspouse_cy
            // 
            this.txt_devlandspouse_cy.Location = new System.Drawing.Point(0, 147);
            this.txt_devlandspouse_cy.Name = "txt_devlandspouse_cy";
            this.txt_devlandspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devlandspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devlandspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devlandspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devlandspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devlandspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devlandspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_devlandspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devlandspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_devlandspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devlandspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_devlandspouse_cy.TabIndex = 23;
            this.txt_devlandspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_devlandspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_devlandspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_devlandspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_noagglandspouse_cy
            // 
            this.txt_noagglandspouse_cy.Location = new System.Drawing.Point(0, 126);
            this.txt_noagglandspouse_cy.Name = "txt_noagglandspouse_cy";
            this.txt_noagglandspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noagglandspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noagglandspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_noagglandspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noagglandspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_noagglandspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noagglandspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_noagglandspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_noagglandspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_noagglandspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_noagglandspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_noagglandspouse_cy.TabIndex = 22;
            this.txt_noagglandspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_noagglandspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_noagglandspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_agglandspouse_cy
            // 
            this.txt_agglandspouse_cy.Location = new System.Drawing.Point(0, 105);
            this.txt_agglandspouse_cy.Name = "txt_agglandspouse_cy";
            this.txt_agglandspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agglandspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agglandspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agglandspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agglandspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agglandspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agglandspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_agglandspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agglandspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agglandspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agglandspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_agglandspouse_cy.TabIndex = 21;
            this.txt_agglandspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_agglandspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_agglandspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_agglandspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nocommpremspouse_cy
            // 
            this.txt_nocommpremspouse_cy.Location = new System.Drawing.Point(0, 84);
            this.txt_nocommpremspouse_cy.Name = "txt_nocommpremspouse_cy";
            this.txt_nocommpremspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nocommpremspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nocommpremspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nocommpremspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nocommpremspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nocommpremspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nocommpremspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_nocommpremspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nocommpremspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nocommpremspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nocommpremspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nocommpremspouse_cy.TabIndex = 20;
            this.txt_nocommpremspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nocommpremspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nocommpremspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_commpremspouse_cy
            // 
            this.txt_commpremspouse_cy.Location = new System.Drawing.Point(0, 63);
            this.txt_commpremspouse_cy.Name = "txt_commpremspouse_cy";
            this.txt_commpremspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commpremspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commpremspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commpremspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commpremspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commpremspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commpremspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_commpremspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commpremspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commpremspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commpremspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_commpremspouse_cy.TabIndex = 19;
            this.txt_commpremspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_commpremspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_commpremspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_commpremspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_norespremspouse_cy
            // 
            this.txt_norespremspouse_cy.Location = new System.Drawing.Point(0, 42);
            this.txt_norespremspouse_cy.Name = "txt_norespremspouse_cy";
            this.txt_norespremspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norespremspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norespremspouse_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_norespremspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norespremspouse_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_norespremspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norespremspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_norespremspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norespremspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norespremspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norespremspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norespremspouse_cy.TabIndex = 18;
            this.txt_norespremspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_norespremspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_norespremspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_respremspouse_cy
            // 
            this.txt_respremspouse_cy.Location = new System.Drawing.Point(0, 21);
            this.txt_respremspouse_cy.Name = "txt_respremspouse_cy";
            this.txt_respremspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_respremspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_respremspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_respremspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_respremspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_respremspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_respremspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_respremspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_respremspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_respremspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_respremspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_respremspouse_cy.TabIndex = 17;
            this.txt_respremspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_respremspouse_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_respremspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_respremspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_sharesquotedspouse_cy
            // 
            this.txt_sharesquotedspouse_cy.Location = new System.Drawing.Point(0, 0);
            this.txt_sharesquotedspouse_cy.Name = "txt_sharesquotedspouse_cy";
            this.txt_sharesquotedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesquotedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesquotedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedspouse_cy.TabIndex = 16;
            this.txt_sharesquotedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_sharesquotedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_sharesquotedspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_numassotherspouse_ly);
            this.panel3.Controls.Add(this.txt_otherspouse_ly);
            this.panel3.Controls.Add(this.txt_noartspouse_ly);
            this.panel3.Controls.Add(this.txt_artspouse_ly);
            this.panel3.Controls.Add(this.txt_nobusinessspouse_ly);
            this.panel3.Controls.Add(this.txt_businessspouse_ly);
            this.panel3.Controls.Add(this.txt_nodevlandspouse_ly);
            this.panel3.Controls.Add(this.txt_devlandspouse_ly);
            this.panel3.Controls.Add(this.txt_noagglandspouse_ly);
            this.panel3.Controls.Add(this.txt_agglandspouse_ly);
            this.panel3.Controls.Add(this.txt_nocommpremspouse_ly);
            this.panel3.Controls.Add(this.txt_commpremspouse_ly);
            this.panel3.Controls.Add(this.txt_norespremspouse_ly);
            this.panel3.Controls.Add(this.txt_respremspouse_ly);
            this.panel3.Controls.Add(this.txt_sharesquotedspouse_ly);
            this.panel3.Location = new System.Drawing.Point(483, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(114, 318);
            this.panel3.TabIndex = 69;
            // 
            // txt_numassotherspouse_ly
            // 
            this.txt_numassotherspouse_ly.Location = new System.Drawing.Point(0, 295);
            this.txt_numassotherspouse_ly.Name = "txt_numassotherspouse_ly";
            this.txt_numassotherspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numassotherspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numassotherspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_numassotherspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_numassotherspouse_ly.Properties.ReadOnly = true;
            this.txt_numassotherspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numassotherspouse_ly.TabIndex = 66;
            this.txt_numassotherspouse_ly.TabStop = false;
            // 
            // txt_otherspouse_ly
            // 
            this.txt_otherspouse_ly.Location = new System.Drawing.Point(0, 274);
            this.txt_otherspouse_ly.Name = "txt_otherspouse_ly";
            this.txt_otherspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspouse_ly.Properties.ReadOnly = true;
            this.txt_otherspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspouse_ly.TabIndex = 62;
            this.txt_otherspouse_ly.TabStop = false;
            // 
            // txt_noartspouse_ly
            // 
            this.txt_noartspouse_ly.Location = new System.Drawing.Point(0, 253);
            this.txt_noartspouse_ly.Name = "txt_noartspouse_ly";
            this.txt_noartspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noartspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noartspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_noartspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_noartspouse_ly.Properties.ReadOnly = true;
            this.txt_noartspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_noartspouse_ly.TabIndex = 58;
            this.txt_noartspouse_ly.TabStop = false;
            // 
            // txt_artspouse_ly
            // 
            this.txt_artspouse_ly.Location = new System.Drawing.Point(0, 232);
            this.txt_artspouse_ly.Name = "txt_artspouse_ly";
            this.txt_artspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_artspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_artspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_artspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_artspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_artspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_artspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_artspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_artspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_artspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_artspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_artspouse_ly.Properties.ReadOnly = true;
            this.txt_artspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_artspouse_ly.TabIndex = 54;
            this.txt_artspouse_ly.TabStop = false;
            // 
            // txt_nobusinessspouse_ly
            // 
            this.txt_nobusinessspouse_ly.Location = new System.Drawing.Point(0, 211);
            this.txt_nobusinessspouse_ly.Name = "txt_nobusinessspouse_ly";
            this.txt_nobusinessspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nobusinessspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nobusinessspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nobusinessspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nobusinessspouse_ly.Properties.ReadOnly = true;
            this.txt_nobusinessspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nobusinessspouse_ly.TabIndex = 50;
            this.txt_nobusinessspouse_ly.TabStop = false;
            // 
            // txt_businessspouse_ly
            // 
            this.txt_businessspouse_ly.Location = new System.Drawing.Point(0, 190);
            this.txt_businessspouse_ly.Name = "txt_businessspouse_ly";
            this.txt_businessspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_businessspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_businessspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_businessspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_businessspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_businessspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_businessspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_businessspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_businessspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_businessspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_businessspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_businessspouse_ly.Properties.ReadOnly = true;
            this.txt_businessspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_businessspouse_ly.TabIndex = 46;
            this.txt_businessspouse_ly.TabStop = false;
            // 
            // txt_nodevlandspouse_ly
            // 
            this.txt_nodevlandspouse_ly.Location = new System.Drawing.Point(0, 169);
            this.txt_nodevlandspouse_ly.Name = "txt_nodevlandspouse_ly";
            this.txt_nodevlandspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nodevlandspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nodevlandspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nodevlandspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nodevlandspouse_ly.Properties.ReadOnly = true;
            this.txt_nodevlandspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nodevlandspouse_ly.TabIndex = 42;
            this.txt_nodevlandspouse_ly.TabStop = false;
            // 
            // txt_devlandspouse_ly
            // 
            this.txt_devlandspouse_ly.Location = new System.Drawing.Point(0, 148);
            this.txt_devlandspouse_ly.Name = "txt_devlandspouse_ly";
            this.txt_devlandspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devlandspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devlandspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_devlandspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_devlandspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devlandspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devlandspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devlandspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devlandspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_devlandspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devlandspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devlandspouse_ly.Properties.ReadOnly = true;
            this.txt_devlandspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_devlandspouse_ly.TabIndex = 38;
            this.txt_devlandspouse_ly.TabStop = false;
            // 
            // txt_noagglandspouse_ly
            // 
            this.txt_noagglandspouse_ly.Location = new System.Drawing.Point(0, 127);
            this.txt_noagglandspouse_ly.Name = "txt_noagglandspouse_ly";
            this.txt_noagglandspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noagglandspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noagglandspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_noagglandspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_noagglandspouse_ly.Properties.ReadOnly = true;
            this.txt_noagglandspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_noagglandspouse_ly.TabIndex = 33;
            this.txt_noagglandspouse_ly.TabStop = false;
            // 
            // txt_agglandspouse_ly
            // 
            this.txt_agglandspouse_ly.Location = new System.Drawing.Point(0, 106);
            this.txt_agglandspouse_ly.Name = "txt_agglandspouse_ly";
            this.txt_agglandspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agglandspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agglandspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agglandspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agglandspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agglandspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agglandspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agglandspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agglandspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_agglandspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agglandspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agglandspouse_ly.Properties.ReadOnly = true;
            this.txt_agglandspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_agglandspouse_ly.TabIndex = 30;
            this.txt_agglandspouse_ly.TabStop = false;
            // 
            // txt_nocommpremspouse_ly
            // 
            this.txt_nocommpremspouse_ly.Location = new System.Drawing.Point(0, 85);
            this.txt_nocommpremspouse_ly.Name = "txt_nocommpremspouse_ly";
            this.txt_nocommpremspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nocommpremspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nocommpremspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nocommpremspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nocommpremspouse_ly.Properties.ReadOnly = true;
            this.txt_nocommpremspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nocommpremspouse_ly.TabIndex = 26;
            this.txt_nocommpremspouse_ly.TabStop = false;
            // 
            // txt_commpremspouse_ly
            // 
            this.txt_commpremspouse_ly.Location = new System.Drawing.Point(0, 64);
            this.txt_commpremspouse_ly.Name = "txt_commpremspouse_ly";
            this.txt_commpremspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commpremspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commpremspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_commpremspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_commpremspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commpremspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commpremspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commpremspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commpremspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_commpremspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commpremspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commpremspouse_ly.Properties.ReadOnly = true;
            this.txt_commpremspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_commpremspouse_ly.TabIndex = 23;
            this.txt_commpremspouse_ly.TabStop = false;
            // 
            // txt_norespremspouse_ly
            // 
            this.txt_norespremspouse_ly.Location = new System.Drawing.Point(0, 43);
            this.txt_norespremspouse_ly.Name = "txt_norespremspouse_ly";
            this.txt_norespremspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norespremspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norespremspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norespremspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norespremspouse_ly.Properties.ReadOnly = true;
            this.txt_norespremspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norespremspouse_ly.TabIndex = 18;
            this.txt_norespremspouse_ly.TabStop = false;
            // 
            // txt_respremspouse_ly
            // 
            this.txt_respremspouse_ly.Location = new System.Drawing.Point(0, 22);
            this.txt_respremspouse_ly.Name = "txt_respremspouse_ly";
            this.txt_respremspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_respremspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_respremspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_respremspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_respremspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_respremspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_respremspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_respremspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_respremspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_respremspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_respremspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_respremspouse_ly.Properties.ReadOnly = true;
            this.txt_respremspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_respremspouse_ly.TabIndex = 13;
            this.txt_respremspouse_ly.TabStop = false;
            // 
            // txt_sharesquotedspouse_ly
            // 
            this.txt_sharesquotedspouse_ly.Location = new System.Drawing.Point(0, 1);
            this.txt_sharesquotedspouse_ly.Name = "txt_sharesquotedspouse_ly";
            this.txt_sharesquotedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesquotedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesquotedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesquotedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedspouse_ly.Properties.ReadOnly = true;
            this.txt_sharesquotedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedspouse_ly.TabIndex = 8;
            this.txt_sharesquotedspouse_ly.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_numassother_cy);
            this.panel2.Controls.Add(this.txt_other_cy);
            this.panel2.Controls.Add(this.txt_noart_cy);
            this.panel2.Controls.Add(this.txt_art_cy);
            this.panel2.Controls.Add(this.txt_nobusiness_cy);
            this.panel2.Controls.Add(this.txt_business_cy);
            this.panel2.Controls.Add(this.txt_nodevland_cy);
            this.panel2.Controls.Add(this.txt_devland_cy);
            this.panel2.Controls.Add(this.txt_noaggland_cy);
            this.panel2.Controls.Add(this.txt_aggland_cy);
            this.panel2.Controls.Add(this.txt_nocommprem_cy);
            this.panel2.Controls.Add(this.txt_commprem_cy);
            this.panel2.Controls.Add(this.txt_noresprem_cy);
            this.panel2.Controls.Add(this.txt_resprem_cy);
            this.panel2.Controls.Add(this.txt_sharesquoted_cy);
            this.panel2.Location = new System.Drawing.Point(331, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(116, 319);
            this.panel2.TabIndex = 68;
            // 
            // txt_numassother_cy
            // 
            this.txt_numassother_cy.Location = new System.Drawing.Point(1, 296);
            this.txt_numassother_cy.Name = "txt_numassother_cy";
            this.txt_numassother_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numassother_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numassother_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_numassother_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numassother_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_numassother_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numassother_cy.Properties.Mask.EditMask = "##0";
            this.txt_numassother_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_numassother_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_numassother_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numassother_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_numassother_cy.TabIndex = 15;
            this.txt_numassother_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_numassother_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_numassother_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(1, 275);
            this.txt_other_cy.Name = "txt_other_cy";
            this.txt_other_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_other_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_other_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_other_cy.TabIndex = 14;
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_other_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_noart_cy
            // 
            this.txt_noart_cy.Location = new System.Drawing.Point(1, 254);
            this.txt_noart_cy.Name = "txt_noart_cy";
            this.txt_noart_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noart_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noart_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_noart_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noart_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_noart_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noart_cy.Properties.Mask.EditMask = "##0";
            this.txt_noart_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_noart_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_noart_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_noart_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_noart_cy.TabIndex = 13;
            this.txt_noart_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_noart_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_noart_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_art_cy
            // 
            this.txt_art_cy.Location = new System.Drawing.Point(1, 233);
            this.txt_art_cy.Name = "txt_art_cy";
            this.txt_art_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_art_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_art_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_art_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_art_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_art_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_art_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_art_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_art_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_art_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_art_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_art_cy.TabIndex = 12;
            this.txt_art_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_art_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_art_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_art_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nobusiness_cy
            // 
            this.txt_nobusiness_cy.Location = new System.Drawing.Point(1, 212);
            this.txt_nobusiness_cy.Name = "txt_nobusiness_cy";
            this.txt_nobusiness_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nobusiness_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nobusiness_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nobusiness_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nobusiness_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nobusiness_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nobusiness_cy.Properties.Mask.EditMask = "##0";
            this.txt_nobusiness_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nobusiness_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nobusiness_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nobusiness_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nobusiness_cy.TabIndex = 11;
            this.txt_nobusiness_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nobusiness_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nobusiness_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_business_cy
            // 
            this.txt_business_cy.Location = new System.Drawing.Point(1, 191);
            this.txt_business_cy.Name = "txt_business_cy";
            this.txt_business_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_business_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_business_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_business_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_business_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_business_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_business_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_business_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_business_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_business_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_business_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_business_cy.TabIndex = 10;
            this.txt_business_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_business_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_business_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_business_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nodevland_cy
            // 
            this.txt_nodevland_cy.Location = new System.Drawing.Point(1, 170);
            this.txt_nodevland_cy.Name = "txt_nodevland_cy";
            this.txt_nodevland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nodevland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nodevland_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nodevland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nodevland_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nodevland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nodevland_cy.Properties.Mask.EditMask = "##0";
            this.txt_nodevland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nodevland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nodevland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nodevland_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nodevland_cy.TabIndex = 9;
            this.txt_nodevland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nodevland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nodevland_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_devland_cy
            // 
            this.txt_devland_cy.Location = new System.Drawing.Point(1, 149);
            this.txt_devland_cy.Name = "txt_devland_cy";
            this.txt_devland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devland_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devland_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_devland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_devland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devland_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_devland_cy.TabIndex = 8;
            this.txt_devland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_devland_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_devland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_devland_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_noaggland_cy
            // 
            this.txt_noaggland_cy.Location = new System.Drawing.Point(1, 128);
            this.txt_noaggland_cy.Name = "txt_noaggland_cy";
            this.txt_noaggland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noaggland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noaggland_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_noaggland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noaggland_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_noaggland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noaggland_cy.Properties.Mask.EditMask = "##0";
            this.txt_noaggland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_noaggland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_noaggland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_noaggland_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_noaggland_cy.TabIndex = 7;
            this.txt_noaggland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_noaggland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_noaggland_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_aggland_cy
            // 
            this.txt_aggland_cy.Location = new System.Drawing.Point(1, 107);
            this.txt_aggland_cy.Name = "txt_aggland_cy";
            this.txt_aggland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggland_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggland_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggland_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aggland_cy.TabIndex = 6;
            this.txt_aggland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_aggland_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_aggland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_aggland_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_nocommprem_cy
            // 
            this.txt_nocommprem_cy.Location = new System.Drawing.Point(1, 86);
            this.txt_nocommprem_cy.Name = "txt_nocommprem_cy";
            this.txt_nocommprem_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nocommprem_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nocommprem_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_nocommprem_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nocommprem_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_nocommprem_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nocommprem_cy.Properties.Mask.EditMask = "##0";
            this.txt_nocommprem_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nocommprem_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nocommprem_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nocommprem_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nocommprem_cy.TabIndex = 5;
            this.txt_nocommprem_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_nocommprem_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_nocommprem_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_commprem_cy
            // 
            this.txt_commprem_cy.Location = new System.Drawing.Point(1, 65);
            this.txt_commprem_cy.Name = "txt_commprem_cy";
            this.txt_commprem_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commprem_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commprem_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commprem_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commprem_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commprem_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commprem_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_commprem_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commprem_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commprem_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commprem_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_commprem_cy.TabIndex = 4;
            this.txt_commprem_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_commprem_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_commprem_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_commprem_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_noresprem_cy
            // 
            this.txt_noresprem_cy.Location = new System.Drawing.Point(1, 44);
            this.txt_noresprem_cy.Name = "txt_noresprem_cy";
            this.txt_noresprem_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noresprem_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noresprem_cy.Properties.DisplayFormat.FormatString = "{##0}";
            this.txt_noresprem_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noresprem_cy.Properties.EditFormat.FormatString = "{##0}";
            this.txt_noresprem_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_noresprem_cy.Properties.Mask.EditMask = "##0";
            this.txt_noresprem_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_noresprem_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_noresprem_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_noresprem_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_noresprem_cy.TabIndex = 3;
            this.txt_noresprem_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_noresprem_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_noresprem_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_resprem_cy
            // 
            this.txt_resprem_cy.Location = new System.Drawing.Point(1, 23);
            this.txt_resprem_cy.Name = "txt_resprem_cy";
            this.txt_resprem_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_resprem_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_resprem_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_resprem_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_resprem_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_resprem_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_resprem_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_resprem_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_resprem_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_resprem_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_resprem_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_resprem_cy.TabIndex = 2;
            this.txt_resprem_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_resprem_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_resprem_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_resprem_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // txt_sharesquoted_cy
            // 
            this.txt_sharesquoted_cy.Location = new System.Drawing.Point(1, 2);
            this.txt_sharesquoted_cy.Name = "txt_sharesquoted_cy";
            this.txt_sharesquoted_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquoted_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquoted_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquoted_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquoted_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquoted_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquoted_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesquoted_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquoted_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesquoted_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquoted_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquoted_cy.TabIndex = 1;
            this.txt_sharesquoted_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquoted_cy_Spin);
            this.txt_sharesquoted_cy.Leave += new System.EventHandler(this.txt_sharesquoted_cy_Leave);
            this.txt_sharesquoted_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sharesquoted_cy_KeyPress);
            this.txt_sharesquoted_cy.TextChanged += new System.EventHandler(this.txt_sharesquoted_cy_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_numassother_ly);
            this.panel1.Controls.Add(this.txt_other_ly);
            this.panel1.Controls.Add(this.txt_noart_ly);
            this.panel1.Controls.Add(this.txt_art_ly);
            this.panel1.Controls.Add(this.txt_nobusiness_ly);
            this.panel1.Controls.Add(this.txt_business_ly);
            this.panel1.Controls.Add(this.txt_nodevland_ly);
            this.panel1.Controls.Add(this.txt_devland_ly);
            this.panel1.Controls.Add(this.txt_noaggland_ly);
            this.panel1.Controls.Add(this.txt_aggland_ly);
            this.panel1.Controls.Add(this.txt_nocommprem_ly);
            this.panel1.Controls.Add(this.txt_commprem_ly);
            this.panel1.Controls.Add(this.txt_noresprem_ly);
            this.panel1.Controls.Add(this.txt_resprem_ly);
            this.panel1.Controls.Add(this.txt_sharesquoted_ly);
            this.panel1.Location = new System.Drawing.Point(207, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(115, 319);
            this.panel1.TabIndex = 67;
            // 
            // txt_numassother_ly
            // 
            this.txt_numassother_ly.Location = new System.Drawing.Point(1, 296);
            this.txt_numassother_ly.Name = "txt_numassother_ly";
            this.txt_numassother_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_numassother_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_numassother_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numassother_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numassother_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_numassother_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_numassother_ly.Properties.ReadOnly = true;
            this.txt_numassother_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numassother_ly.TabIndex = 65;
            this.txt_numassother_ly.TabStop = false;
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(1, 275);
            this.txt_other_ly.Name = "txt_other_ly";
            this.txt_other_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_other_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_other_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_other_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_other_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_other_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_ly.Properties.ReadOnly = true;
            this.txt_other_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_other_ly.TabIndex = 61;
            this.txt_other_ly.TabStop = false;
            // 
            // txt_noart_ly
            // 
            this.txt_noart_ly.Location = new System.Drawing.Point(1, 254);
            this.txt_noart_ly.Name = "txt_noart_ly";
            this.txt_noart_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_noart_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_noart_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noart_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noart_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_noart_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_noart_ly.Properties.ReadOnly = true;
            this.txt_noart_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_noart_ly.TabIndex = 57;
            this.txt_noart_ly.TabStop = false;
            // 
            // txt_art_ly
            // 
            this.txt_art_ly.Location = new System.Drawing.Point(1, 233);
            this.txt_art_ly.Name = "txt_art_ly";
            this.txt_art_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_art_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_art_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_art_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_art_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_art_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_art_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_art_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_art_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_art_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_art_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_art_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_art_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_art_ly.Properties.ReadOnly = true;
            this.txt_art_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_art_ly.TabIndex = 53;
            this.txt_art_ly.TabStop = false;
            // 
            // txt_nobusiness_ly
            // 
            this.txt_nobusiness_ly.Location = new System.Drawing.Point(1, 212);
            this.txt_nobusiness_ly.Name = "txt_nobusiness_ly";
            this.txt_nobusiness_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_nobusiness_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_nobusiness_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nobusiness_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nobusiness_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nobusiness_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nobusiness_ly.Properties.ReadOnly = true;
            this.txt_nobusiness_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nobusiness_ly.TabIndex = 49;
            this.txt_nobusiness_ly.TabStop = false;
            // 
            // txt_business_ly
            // 
            this.txt_business_ly.Location = new System.Drawing.Point(1, 191);
            this.txt_business_ly.Name = "txt_business_ly";
            this.txt_business_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_business_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_business_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_business_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_business_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_business_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_business_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_business_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_business_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_business_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_business_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_business_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_business_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_business_ly.Properties.ReadOnly = true;
            this.txt_business_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_business_ly.TabIndex = 45;
            this.txt_business_ly.TabStop = false;
            // 
            // txt_nodevland_ly
            // 
            this.txt_nodevland_ly.Location = new System.Drawing.Point(1, 170);
            this.txt_nodevland_ly.Name = "txt_nodevland_ly";
            this.txt_nodevland_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_nodevland_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_nodevland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nodevland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nodevland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nodevland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nodevland_ly.Properties.ReadOnly = true;
            this.txt_nodevland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nodevland_ly.TabIndex = 41;
            this.txt_nodevland_ly.TabStop = false;
            // 
            // txt_devland_ly
            // 
            this.txt_devland_ly.Location = new System.Drawing.Point(1, 149);
            this.txt_devland_ly.Name = "txt_devland_ly";
            this.txt_devland_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_devland_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_devland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_devland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_devland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devland_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_devland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devland_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devland_ly.Properties.ReadOnly = true;
            this.txt_devland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_devland_ly.TabIndex = 37;
            this.txt_devland_ly.TabStop = false;
            // 
            // txt_noaggland_ly
            // 
            this.txt_noaggland_ly.Location = new System.Drawing.Point(1, 128);
            this.txt_noaggland_ly.Name = "txt_noaggland_ly";
            this.txt_noaggland_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_noaggland_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_noaggland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noaggland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noaggland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_noaggland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_noaggland_ly.Properties.ReadOnly = true;
            this.txt_noaggland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_noaggland_ly.TabIndex = 32;
            this.txt_noaggland_ly.TabStop = false;
            // 
            // txt_aggland_ly
            // 
            this.txt_aggland_ly.Location = new System.Drawing.Point(1, 107);
            this.txt_aggland_ly.Name = "txt_aggland_ly";
            this.txt_aggland_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_aggland_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_aggland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_aggland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggland_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_aggland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_aggland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggland_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggland_ly.Properties.ReadOnly = true;
            this.txt_aggland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aggland_ly.TabIndex = 29;
            this.txt_aggland_ly.TabStop = false;
            // 
            // txt_nocommprem_ly
            // 
            this.txt_nocommprem_ly.Location = new System.Drawing.Point(1, 86);
            this.txt_nocommprem_ly.Name = "txt_nocommprem_ly";
            this.txt_nocommprem_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_nocommprem_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_nocommprem_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nocommprem_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nocommprem_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nocommprem_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nocommprem_ly.Properties.ReadOnly = true;
            this.txt_nocommprem_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nocommprem_ly.TabIndex = 25;
            this.txt_nocommprem_ly.TabStop = false;
            // 
            // txt_commprem_ly
            // 
            this.txt_commprem_ly.Location = new System.Drawing.Point(1, 65);
            this.txt_commprem_ly.Name = "txt_commprem_ly";
            this.txt_commprem_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_commprem_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_commprem_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commprem_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commprem_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_commprem_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_commprem_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commprem_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commprem_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commprem_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commprem_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_commprem_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commprem_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commprem_ly.Properties.ReadOnly = true;
            this.txt_commprem_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_commprem_ly.TabIndex = 21;
            this.txt_commprem_ly.TabStop = false;
            // 
            // txt_noresprem_ly
            // 
            this.txt_noresprem_ly.Location = new System.Drawing.Point(1, 44);
            this.txt_noresprem_ly.Name = "txt_noresprem_ly";
            this.txt_noresprem_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_noresprem_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_noresprem_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_noresprem_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_noresprem_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_noresprem_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_noresprem_ly.Properties.ReadOnly = true;
            this.txt_noresprem_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_noresprem_ly.TabIndex = 16;
            this.txt_noresprem_ly.TabStop = false;
            // 
            // txt_resprem_ly
            // 
            this.txt_resprem_ly.Location = new System.Drawing.Point(1, 23);
            this.txt_resprem_ly.Name = "txt_resprem_ly";
            this.txt_resprem_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_resprem_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_resprem_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_resprem_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_resprem_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_resprem_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_resprem_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_resprem_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_resprem_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_resprem_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_resprem_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_resprem_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_resprem_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_resprem_ly.Properties.ReadOnly = true;
            this.txt_resprem_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_resprem_ly.TabIndex = 11;
            this.txt_resprem_ly.TabStop = false;
            // 
            // txt_sharesquoted_ly
            // 
            this.txt_sharesquoted_ly.Location = new System.Drawing.Point(1, 2);
            this.txt_sharesquoted_ly.Name = "txt_sharesquoted_ly";
            this.txt_sharesquoted_ly.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_sharesquoted_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_sharesquoted_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquoted_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquoted_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesquoted_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesquoted_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquoted_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquoted_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquoted_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquoted_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesquoted_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquoted_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquoted_ly.Properties.ReadOnly = true;
            this.txt_sharesquoted_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquoted_ly.TabIndex = 6;
            this.txt_sharesquoted_ly.TabStop = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(10, 372);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(91, 13);
            this.label35.TabIndex = 64;
            this.label35.Text = "Number of assets";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 351);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 13);
            this.label34.TabIndex = 59;
            this.label34.Text = "Other";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 330);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 13);
            this.label31.TabIndex = 56;
            this.label31.Text = "Number of assets";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 309);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 13);
            this.label30.TabIndex = 51;
            this.label30.Text = "Antiques/Works of art";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(10, 288);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 48;
            this.label27.Text = "Number of assets";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 267);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "Business Assets";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(10, 246);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 13);
            this.label23.TabIndex = 40;
            this.label23.Text = "Number of assets";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 225);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 13);
            this.label22.TabIndex = 35;
            this.label22.Text = "Development Land";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 204);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Number of assets";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 183);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Agricultural Land";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 162);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "Number of assets";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Commercial Premises";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Number of assets";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Residential Premises";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Shares(quoted and unquoted)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(329, 58);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(79, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "Current Year";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(578, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Spouse";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(604, 57);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "Current Year";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(480, 57);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "Last Year";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(206, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Last Year";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(314, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Self";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(568, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter the cost of acquisition and the number of assets acquired where relevant Des" +
    "cription of Asset";
            // 
            // frmChargeableAssetsAcquiredIn2007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 413);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmChargeableAssetsAcquiredIn2007";
            this.Text = "frmChargeableAssetsAcquiredIn2007";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassotherspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noartspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusinessspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_businessspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevlandspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devlandspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noagglandspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agglandspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommpremspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commpremspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norespremspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_respremspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedspouse_cy.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassotherspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noartspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusinessspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_businessspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevlandspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devlandspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noagglandspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agglandspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommpremspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commpremspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_norespremspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_respremspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedspouse_ly.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassother_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noart_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_art_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusiness_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_business_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevland_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devland_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noaggland_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggland_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommprem_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commprem_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noresprem_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_resprem_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquoted_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numassother_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noart_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_art_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nobusiness_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_business_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodevland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noaggland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nocommprem_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commprem_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_noresprem_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_resprem_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquoted_ly.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
