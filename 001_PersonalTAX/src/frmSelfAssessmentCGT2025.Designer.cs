namespace Personal_TAX
{
    partial class frmSelfAssessmentCGT2025
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfAssessmentCGT2025));
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_ProfitAssessable2007 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chk_declareselfassessmentcgt = new DevExpress.XtraEditors.CheckEdit();
            this.label52 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_selfbalancetaxpayablecgt = new DevExpress.XtraEditors.TextEdit();
            this.txt_selfbalancetaxoverpaidcgt = new DevExpress.XtraEditors.TextEdit();
            this.label250 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_selfdefertaxnowpayablecgt = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_selfdefertaxcgt = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_selfamtchargeablegainscgt = new DevExpress.XtraEditors.TextEdit();
            this.label160 = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_selfamttaxpaiddirectcgt = new DevExpress.XtraEditors.TextEdit();
            this.txt_selfamtlptsurchargeduecgt = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_selfamtsurchargeduecgt = new DevExpress.XtraEditors.TextEdit();
            this.txt_selftaxpayablecgt = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_selftaxchargecgt = new DevExpress.XtraEditors.TextEdit();
            this.label282 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label58 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.pnl_ProfitAssessable2007.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_declareselfassessmentcgt.Properties)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfbalancetaxpayablecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfbalancetaxoverpaidcgt.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfdefertaxnowpayablecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfdefertaxcgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtchargeablegainscgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamttaxpaiddirectcgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtlptsurchargeduecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtsurchargeduecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selftaxpayablecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selftaxchargecgt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.panelControl13);
            this.pnl_Body.Controls.Add(this.pnl_ProfitAssessable2007);
            this.pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Location = new System.Drawing.Point(7, 5);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(844, 532);
            this.pnl_Body.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(18, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(750, 47);
            this.label3.TabIndex = 214;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label2);
            this.panelControl13.Location = new System.Drawing.Point(11, 1);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(817, 24);
            this.panelControl13.TabIndex = 213;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 20);
            this.label2.TabIndex = 93;
            this.label2.Text = "Self Assessment - Capital Gains Tax 2025";
            // 
            // pnl_ProfitAssessable2007
            // 
            this.pnl_ProfitAssessable2007.Controls.Add(this.label8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label5);
            this.pnl_ProfitAssessable2007.Controls.Add(this.chk_declareselfassessmentcgt);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label52);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label282);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label234);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label6);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(11, 94);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(817, 432);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(24, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(443, 21);
            this.label8.TabIndex = 208;
            this.label8.Text = "(iv) Amount of tax previously deferred now due this period";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(24, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(321, 21);
            this.label5.TabIndex = 207;
            this.label5.Text = "(iii) Amount of tax deferred for this period";
            // 
            // chk_declareselfassessmentcgt
            // 
            this.chk_declareselfassessmentcgt.Location = new System.Drawing.Point(580, 402);
            this.chk_declareselfassessmentcgt.Name = "chk_declareselfassessmentcgt";
            this.chk_declareselfassessmentcgt.Properties.Caption = "";
            this.chk_declareselfassessmentcgt.Size = new System.Drawing.Size(21, 19);
            this.chk_declareselfassessmentcgt.TabIndex = 10;
            this.chk_declareselfassessmentcgt.CheckedChanged += new System.EventHandler(this.chk_declareselfassessmentcgt_CheckedChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(24, 405);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(636, 21);
            this.label52.TabIndex = 206;
            this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2025";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(22, 463);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 21);
            this.label7.TabIndex = 201;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_selfbalancetaxpayablecgt);
            this.panel10.Controls.Add(this.txt_selfbalancetaxoverpaidcgt);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(583, 328);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(167, 65);
            this.panel10.TabIndex = 200;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(2, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 21);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";
            // 
            // txt_selfbalancetaxpayablecgt
            // 
            this.txt_selfbalancetaxpayablecgt.Location = new System.Drawing.Point(16, 6);
            this.txt_selfbalancetaxpayablecgt.Name = "txt_selfbalancetaxpayablecgt";
            this.txt_selfbalancetaxpayablecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfbalancetaxpayablecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfbalancetaxpayablecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfbalancetaxpayablecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfbalancetaxpayablecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfbalancetaxpayablecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfbalancetaxpayablecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfbalancetaxpayablecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfbalancetaxpayablecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfbalancetaxpayablecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfbalancetaxpayablecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfbalancetaxpayablecgt.TabIndex = 8;
            this.txt_selfbalancetaxpayablecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfbalancetaxpayablecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // txt_selfbalancetaxoverpaidcgt
            // 
            this.txt_selfbalancetaxoverpaidcgt.Location = new System.Drawing.Point(16, 37);
            this.txt_selfbalancetaxoverpaidcgt.Name = "txt_selfbalancetaxoverpaidcgt";
            this.txt_selfbalancetaxoverpaidcgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfbalancetaxoverpaidcgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfbalancetaxoverpaidcgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfbalancetaxoverpaidcgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfbalancetaxoverpaidcgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfbalancetaxoverpaidcgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfbalancetaxoverpaidcgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfbalancetaxoverpaidcgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfbalancetaxoverpaidcgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfbalancetaxoverpaidcgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfbalancetaxoverpaidcgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfbalancetaxoverpaidcgt.TabIndex = 9;
            this.txt_selfbalancetaxoverpaidcgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfbalancetaxoverpaidcgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(2, 40);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(19, 21);
            this.label250.TabIndex = 102;
            this.label250.Text = "€";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.txt_selfdefertaxnowpayablecgt);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.txt_selfdefertaxcgt);
            this.panel8.Controls.Add(this.label34);
            this.panel8.Controls.Add(this.txt_selfamtchargeablegainscgt);
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.txt_selfamttaxpaiddirectcgt);
            this.panel8.Controls.Add(this.txt_selfamtlptsurchargeduecgt);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_selfamtsurchargeduecgt);
            this.panel8.Controls.Add(this.txt_selftaxpayablecgt);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_selftaxchargecgt);
            this.panel8.Location = new System.Drawing.Point(584, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(166, 294);
            this.panel8.TabIndex = 198;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(2, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 21);
            this.label4.TabIndex = 113;
            this.label4.Text = "€";
            // 
            // txt_selfdefertaxnowpayablecgt
            // 
            this.txt_selfdefertaxnowpayablecgt.Location = new System.Drawing.Point(16, 118);
            this.txt_selfdefertaxnowpayablecgt.Name = "txt_selfdefertaxnowpayablecgt";
            this.txt_selfdefertaxnowpayablecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfdefertaxnowpayablecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfdefertaxnowpayablecgt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_selfdefertaxnowpayablecgt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_selfdefertaxnowpayablecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfdefertaxnowpayablecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfdefertaxnowpayablecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfdefertaxnowpayablecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfdefertaxnowpayablecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfdefertaxnowpayablecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfdefertaxnowpayablecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfdefertaxnowpayablecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfdefertaxnowpayablecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfdefertaxnowpayablecgt.TabIndex = 3;
            this.txt_selfdefertaxnowpayablecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfdefertaxnowpayablecgt.EditValueChanged += new System.EventHandler(this.txt_selfdefertaxnowpayablecgt_EditValueChanged);
            this.txt_selfdefertaxnowpayablecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(1, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 21);
            this.label1.TabIndex = 111;
            this.label1.Text = "€";
            // 
            // txt_selfdefertaxcgt
            // 
            this.txt_selfdefertaxcgt.Location = new System.Drawing.Point(15, 90);
            this.txt_selfdefertaxcgt.Name = "txt_selfdefertaxcgt";
            this.txt_selfdefertaxcgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfdefertaxcgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfdefertaxcgt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_selfdefertaxcgt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_selfdefertaxcgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfdefertaxcgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfdefertaxcgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfdefertaxcgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfdefertaxcgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfdefertaxcgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfdefertaxcgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfdefertaxcgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfdefertaxcgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfdefertaxcgt.TabIndex = 2;
            this.txt_selfdefertaxcgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfdefertaxcgt.EditValueChanged += new System.EventHandler(this.txt_selfdefertaxcgt_EditValueChanged);
            this.txt_selfdefertaxcgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(2, 274);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 21);
            this.label34.TabIndex = 109;
            this.label34.Text = "€";
            // 
            // txt_selfamtchargeablegainscgt
            // 
            this.txt_selfamtchargeablegainscgt.Location = new System.Drawing.Point(16, 34);
            this.txt_selfamtchargeablegainscgt.Name = "txt_selfamtchargeablegainscgt";
            this.txt_selfamtchargeablegainscgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfamtchargeablegainscgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfamtchargeablegainscgt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_selfamtchargeablegainscgt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_selfamtchargeablegainscgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtchargeablegainscgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtchargeablegainscgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtchargeablegainscgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtchargeablegainscgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfamtchargeablegainscgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfamtchargeablegainscgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfamtchargeablegainscgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfamtchargeablegainscgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfamtchargeablegainscgt.TabIndex = 0;
            this.txt_selfamtchargeablegainscgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfamtchargeablegainscgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label160
            // 
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(10, 5);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(149, 32);
            this.label160.TabIndex = 6;
            this.label160.Text = "Self-Assessment Column";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(2, 149);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(19, 21);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(2, 241);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(19, 21);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(2, 213);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 21);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // txt_selfamttaxpaiddirectcgt
            // 
            this.txt_selfamttaxpaiddirectcgt.Location = new System.Drawing.Point(16, 270);
            this.txt_selfamttaxpaiddirectcgt.Name = "txt_selfamttaxpaiddirectcgt";
            this.txt_selfamttaxpaiddirectcgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfamttaxpaiddirectcgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfamttaxpaiddirectcgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamttaxpaiddirectcgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamttaxpaiddirectcgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamttaxpaiddirectcgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamttaxpaiddirectcgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfamttaxpaiddirectcgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfamttaxpaiddirectcgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfamttaxpaiddirectcgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfamttaxpaiddirectcgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfamttaxpaiddirectcgt.TabIndex = 7;
            this.txt_selfamttaxpaiddirectcgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfamttaxpaiddirectcgt.EditValueChanged += new System.EventHandler(this.txt_selfamttaxpaiddirectcgt_EditValueChanged);
            this.txt_selfamttaxpaiddirectcgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // txt_selfamtlptsurchargeduecgt
            // 
            this.txt_selfamtlptsurchargeduecgt.Location = new System.Drawing.Point(16, 238);
            this.txt_selfamtlptsurchargeduecgt.Name = "txt_selfamtlptsurchargeduecgt";
            this.txt_selfamtlptsurchargeduecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfamtlptsurchargeduecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfamtlptsurchargeduecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtlptsurchargeduecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtlptsurchargeduecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtlptsurchargeduecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtlptsurchargeduecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfamtlptsurchargeduecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfamtlptsurchargeduecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfamtlptsurchargeduecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfamtlptsurchargeduecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfamtlptsurchargeduecgt.TabIndex = 6;
            this.txt_selfamtlptsurchargeduecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfamtlptsurchargeduecgt.EditValueChanged += new System.EventHandler(this.txt_selfamtlptsurchargeduecgt_EditValueChanged);
            this.txt_selfamtlptsurchargeduecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(2, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 21);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";
            // 
            // txt_selfamtsurchargeduecgt
            // 
            this.txt_selfamtsurchargeduecgt.Location = new System.Drawing.Point(16, 210);
            this.txt_selfamtsurchargeduecgt.Name = "txt_selfamtsurchargeduecgt";
            this.txt_selfamtsurchargeduecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selfamtsurchargeduecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selfamtsurchargeduecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtsurchargeduecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtsurchargeduecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selfamtsurchargeduecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selfamtsurchargeduecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selfamtsurchargeduecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selfamtsurchargeduecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selfamtsurchargeduecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selfamtsurchargeduecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selfamtsurchargeduecgt.TabIndex = 5;
            this.txt_selfamtsurchargeduecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selfamtsurchargeduecgt.EditValueChanged += new System.EventHandler(this.txt_selfamtsurchargeduecgt_EditValueChanged);
            this.txt_selfamtsurchargeduecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // txt_selftaxpayablecgt
            // 
            this.txt_selftaxpayablecgt.Location = new System.Drawing.Point(16, 146);
            this.txt_selftaxpayablecgt.Name = "txt_selftaxpayablecgt";
            this.txt_selftaxpayablecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selftaxpayablecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selftaxpayablecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selftaxpayablecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selftaxpayablecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selftaxpayablecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selftaxpayablecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selftaxpayablecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selftaxpayablecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selftaxpayablecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selftaxpayablecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selftaxpayablecgt.TabIndex = 4;
            this.txt_selftaxpayablecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selftaxpayablecgt.EditValueChanged += new System.EventHandler(this.txt_selftaxpayablecgt_EditValueChanged);
            this.txt_selftaxpayablecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(2, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 21);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";
            // 
            // txt_selftaxchargecgt
            // 
            this.txt_selftaxchargecgt.Location = new System.Drawing.Point(16, 62);
            this.txt_selftaxchargecgt.Name = "txt_selftaxchargecgt";
            this.txt_selftaxchargecgt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_selftaxchargecgt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_selftaxchargecgt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_selftaxchargecgt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_selftaxchargecgt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selftaxchargecgt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selftaxchargecgt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_selftaxchargecgt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_selftaxchargecgt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_selftaxchargecgt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_selftaxchargecgt.Properties.Mask.PlaceHolder = ' ';
            this.txt_selftaxchargecgt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_selftaxchargecgt.Size = new System.Drawing.Size(148, 26);
            this.txt_selftaxchargecgt.TabIndex = 1;
            this.txt_selftaxchargecgt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_selfamtchargeablegainscgt_Spin);
            this.txt_selftaxchargecgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_selfamtchargeablegainscgt_KeyPress);
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Location = new System.Drawing.Point(24, 369);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(374, 21);
            this.label282.TabIndex = 108;
            this.label282.Text = "(viii)(b) Balance of Tax (Overpaid) for this period";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(24, 337);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(351, 21);
            this.label23.TabIndex = 108;
            this.label23.Text = "(viii)(a) Balance of Tax Payable for this period";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(24, 305);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(534, 21);
            this.label20.TabIndex = 105;
            this.label20.Text = "(vii) Amount of tax paid directly to the Collector General for this period";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Black;
            this.label234.Location = new System.Drawing.Point(52, 273);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(335, 21);
            this.label234.TabIndex = 103;
            this.label234.Text = "non-compliance with your LPT requirements";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(52, 245);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(204, 21);
            this.label6.TabIndex = 103;
            this.label6.Text = "late filing of this return, or";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(24, 209);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(320, 26);
            this.label18.TabIndex = 103;
            this.label18.Text = "(vi) Amount of any surcharge due under S. 1084 TCA 1997 because of ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(24, 181);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(312, 21);
            this.label17.TabIndex = 100;
            this.label17.Text = "(v) Amount of tax payable for this period";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label58);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(813, 24);
            this.panelControl1.TabIndex = 196;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(3, 2);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(462, 20);
            this.label58.TabIndex = 93;
            this.label58.Text = "Self Assessment made under Chapter 4 of Part 41A TCA 1997";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(24, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(336, 21);
            this.label15.TabIndex = 97;
            this.label15.Text = "(ii) Amount of tax chargeable for this period";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(24, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(402, 21);
            this.label12.TabIndex = 94;
            this.label12.Text = "(i) Amount of chargeable gains arising for this period";
            // 
            // frmSelfAssessmentCGT2025
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(863, 543);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmSelfAssessmentCGT2025";
            this.Text = "SelfAssessmentCGT2025";
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_declareselfassessmentcgt.Properties)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfbalancetaxpayablecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfbalancetaxoverpaidcgt.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfdefertaxnowpayablecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfdefertaxcgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtchargeablegainscgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamttaxpaiddirectcgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtlptsurchargeduecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selfamtsurchargeduecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selftaxpayablecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selftaxchargecgt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_ProfitAssessable2007;
        private DevExpress.XtraEditors.CheckEdit chk_declareselfassessmentcgt;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txt_selfbalancetaxpayablecgt;
        private DevExpress.XtraEditors.TextEdit txt_selfbalancetaxoverpaidcgt;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.TextEdit txt_selfamtchargeablegainscgt;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Label label284;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txt_selfamttaxpaiddirectcgt;
        private DevExpress.XtraEditors.TextEdit txt_selfamtlptsurchargeduecgt;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txt_selfamtsurchargeduecgt;
        private DevExpress.XtraEditors.TextEdit txt_selftaxpayablecgt;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txt_selftaxchargecgt;
        private System.Windows.Forms.Label label282;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_selfdefertaxnowpayablecgt;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_selfdefertaxcgt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
    }
}
