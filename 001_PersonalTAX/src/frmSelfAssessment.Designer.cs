using PersonalTAX;
namespace Personal_TAX
{
    partial class frmSelfAssessment : frm_Master
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfAssessment));
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_ProfitAssessable2007 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.btnTransferValue = new DevExpress.XtraEditors.SimpleButton();
            this.chk_Transfer = new DevExpress.XtraEditors.CheckEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.chk_Agreewithfigures = new DevExpress.XtraEditors.RadioGroup();
            this.chk_Declareselfassessment = new DevExpress.XtraEditors.CheckEdit();
            this.medit_Reasonfordisagreeing = new DevExpress.XtraEditors.MemoEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txt_Selfamttaxdeferred = new DevExpress.XtraEditors.TextEdit();
            this.label61 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txt_Selfbalancetaxoverpaid = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfbalancetaxpayable = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfamttaxpaiddirect = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfamtlptsurchargedue = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfamtsurchargedue = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_Selftaxpayablebeforeinterimrefunds = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfamttaxoverpaid = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfinterimrefunds = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfamttaxpayable = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selftaxoverpaidbeforeinterimrefunds = new DevExpress.XtraEditors.TextEdit();
            this.label257 = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_cceamttaxdeferred_R = new DevExpress.XtraEditors.TextEdit();
            this.label60 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_Ccebalancetaxoverpaid_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_Ccebalancetaxpayable_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cceamttaxpaiddirect_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cceamtlptsurchargedue_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cceamtsurchargedue_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceamttaxoverpaid_R = new DevExpress.XtraEditors.TextEdit();
            this.label158 = new System.Windows.Forms.Label();
            this.txt_Cceamttaxpayable_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceinterimrefunds_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R = new DevExpress.XtraEditors.TextEdit();
            this.label255 = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.txt_ccetaxpayablebeforeinterimrefunds_R = new DevExpress.XtraEditors.TextEdit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_Selfamtincomeorprofit = new DevExpress.XtraEditors.TextEdit();
            this.label160 = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_Selftotaltaxcharge = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfprsichargespouse = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_Selfprsicharge = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfuscchargespouse = new DevExpress.XtraEditors.TextEdit();
            this.txt_Selfusccharge = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Selfincometaxcharge = new DevExpress.XtraEditors.TextEdit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_ccetotaltaxcharge_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceincometaxcharge_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceamtincomeorprofit_R = new DevExpress.XtraEditors.TextEdit();
            this.label159 = new System.Windows.Forms.Label();
            this.label235 = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_cceprsichargespouse_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceprsicharge_R = new DevExpress.XtraEditors.TextEdit();
            this.label156 = new System.Windows.Forms.Label();
            this.txt_cceuscchargespouse_R = new DevExpress.XtraEditors.TextEdit();
            this.txt_cceusccharge_R = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label258 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.label282 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.chk_Transfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Agreewithfigures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Declareselfassessment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_Reasonfordisagreeing.Properties)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxdeferred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfbalancetaxoverpaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfbalancetaxpayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxpaiddirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtlptsurchargedue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtsurchargedue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftaxpayablebeforeinterimrefunds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxoverpaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfinterimrefunds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxpayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamttaxdeferred_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ccebalancetaxoverpaid_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ccebalancetaxpayable_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamttaxpaiddirect_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamtlptsurchargedue_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamtsurchargedue_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamttaxoverpaid_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamttaxpayable_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceinterimrefunds_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtincomeorprofit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftotaltaxcharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfprsichargespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfprsicharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfuscchargespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfusccharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfincometaxcharge.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetotaltaxcharge_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceincometaxcharge_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamtincomeorprofit_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceprsichargespouse_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceprsicharge_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceuscchargespouse_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceusccharge_R.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Body.Controls.Add(this.label5);
            this.pnl_Body.Controls.Add(this.label4);
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.panelControl13);
            this.pnl_Body.Controls.Add(this.pnl_ProfitAssessable2007);
            this.pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(976, 1300);
            this.pnl_Body.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(753, 23);
            this.label5.TabIndex = 216;
            this.label5.Text = "The amounts entered in Column A represent the amounts calculated by Revenue based" +
    " on data provided in your tax return.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(753, 46);
            this.label4.TabIndex = 215;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(753, 47);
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
            this.panelControl13.Size = new System.Drawing.Size(954, 24);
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
            this.label2.Text = "Self Assessment - Income Tax 2013";
            // 
            // pnl_ProfitAssessable2007
            // 
            this.pnl_ProfitAssessable2007.Controls.Add(this.label59);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label57);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label56);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label54);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label30);
            this.pnl_ProfitAssessable2007.Controls.Add(this.btnTransferValue);
            this.pnl_ProfitAssessable2007.Controls.Add(this.chk_Transfer);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label14);
            this.pnl_ProfitAssessable2007.Controls.Add(this.chk_Agreewithfigures);
            this.pnl_ProfitAssessable2007.Controls.Add(this.chk_Declareselfassessment);
            this.pnl_ProfitAssessable2007.Controls.Add(this.medit_Reasonfordisagreeing);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label55);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label53);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label39);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label38);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label36);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label32);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label31);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label29);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label28);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label27);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label26);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label25);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label24);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label52);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label42);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label9);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel9);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label258);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label253);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label282);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label285);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label234);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label246);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label6);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(11, 182);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(954, 1100);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(12, 554);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(396, 17);
            this.label59.TabIndex = 228;
            this.label59.Text = "(h)(ii) Amount of tax deferred under Section 657(6A) TCA 1997";
            this.label59.Visible = false;
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(57, 902);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(848, 16);
            this.label57.TabIndex = 227;
            this.label57.Text = "subsequently brought up to date, the amount of the surcharge will be capped at th" +
    "e amount of the Local Property tax liability).";
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(57, 888);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(848, 16);
            this.label56.TabIndex = 226;
            this.label56.Text = "in your Self Assessment should be increased by 10%, subject to a maximum increase" +
    "d amount of €63,485. (Where the Local Property tax position is";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(57, 873);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(848, 16);
            this.label54.TabIndex = 225;
            this.label54.Text = "into an agreed payment arrangement, a surcharge should be added to the final liab" +
    "ility as if this return is late by two months or more. Therefore the amount of t" +
    "ax payable";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(57, 858);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(880, 16);
            this.label30.TabIndex = 224;
            this.label30.Text = "If you file this return on time but, at the date of filing, you have failed to su" +
    "bmit your Local Property Tax (LPT) return, or have failed to either pay the LPT " +
    "due or to enter";
            // 
            // btnTransferValue
            // 
            this.btnTransferValue.Location = new System.Drawing.Point(497, 613);
            this.btnTransferValue.Name = "btnTransferValue";
            this.btnTransferValue.Size = new System.Drawing.Size(128, 24);
            this.btnTransferValue.TabIndex = 223;
            this.btnTransferValue.Text = "Transfer Values";
            this.btnTransferValue.Click += new System.EventHandler(this.btnTransferValue_Click);
            // 
            // chk_Transfer
            // 
            this.chk_Transfer.Enabled = false;
            this.chk_Transfer.Location = new System.Drawing.Point(689, 613);
            this.chk_Transfer.Name = "chk_Transfer";
            this.chk_Transfer.Properties.Caption = "";
            this.chk_Transfer.Size = new System.Drawing.Size(25, 19);
            this.chk_Transfer.TabIndex = 222;
            this.chk_Transfer.Visible = false;
            this.chk_Transfer.CheckedChanged += new System.EventHandler(this.chk_Transfer_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(11, 616);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(450, 24);
            this.label14.TabIndex = 221;
            this.label14.Text = "Transfer Values From Revenue Calculation Column A to Self-Assessment Column B";
            // 
            // chk_Agreewithfigures
            // 
            this.chk_Agreewithfigures.Location = new System.Drawing.Point(497, 570);
            this.chk_Agreewithfigures.Name = "chk_Agreewithfigures";
            this.chk_Agreewithfigures.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chk_Agreewithfigures.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.chk_Agreewithfigures.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.chk_Agreewithfigures_Properties_MouseWheel);
            this.chk_Agreewithfigures.Size = new System.Drawing.Size(113, 30);
            this.chk_Agreewithfigures.TabIndex = 17;
            this.chk_Agreewithfigures.SelectedIndexChanged += new System.EventHandler(this.chk_Agreewithfigures_SelectedIndexChanged);
            // 
            // chk_Declareselfassessment
            // 
            this.chk_Declareselfassessment.EditValue = true;
            this.chk_Declareselfassessment.Location = new System.Drawing.Point(499, 738);
            this.chk_Declareselfassessment.Name = "chk_Declareselfassessment";
            this.chk_Declareselfassessment.Properties.Caption = "";
            this.chk_Declareselfassessment.Size = new System.Drawing.Size(25, 19);
            this.chk_Declareselfassessment.TabIndex = 19;
            // 
            // medit_Reasonfordisagreeing
            // 
            this.medit_Reasonfordisagreeing.Location = new System.Drawing.Point(499, 648);
            this.medit_Reasonfordisagreeing.Name = "medit_Reasonfordisagreeing";
            this.medit_Reasonfordisagreeing.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_Reasonfordisagreeing.Properties.Appearance.Options.UseForeColor = true;
            this.medit_Reasonfordisagreeing.Properties.MaxLength = 500;
            this.medit_Reasonfordisagreeing.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.medit_Reasonfordisagreeing.Size = new System.Drawing.Size(416, 83);
            this.medit_Reasonfordisagreeing.TabIndex = 18;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(37, 1013);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(864, 43);
            this.label55.TabIndex = 220;
            this.label55.Text = resources.GetString("label55.Text");
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(37, 986);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 23);
            this.label53.TabIndex = 219;
            this.label53.Text = "OR";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(22, 955);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(16, 21);
            this.label39.TabIndex = 218;
            this.label39.Text = "3.";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(37, 955);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(864, 43);
            this.label38.TabIndex = 217;
            this.label38.Text = resources.GetString("label38.Text");
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(22, 924);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 21);
            this.label36.TabIndex = 216;
            this.label36.Text = "2.";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(37, 923);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(812, 22);
            this.label32.TabIndex = 215;
            this.label32.Text = "If you have paid preliminary tax to the Collector General for this year of assessm" +
    "ent, credit should be claimed in your Self Assessment for the amount paid";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(37, 857);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(25, 21);
            this.label31.TabIndex = 214;
            this.label31.Text = "b.";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(57, 800);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(868, 51);
            this.label29.TabIndex = 212;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(37, 798);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 21);
            this.label28.TabIndex = 211;
            this.label28.Text = "a.";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(22, 784);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(25, 21);
            this.label27.TabIndex = 210;
            this.label27.Text = "1.";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(12, 765);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 24);
            this.label26.TabIndex = 209;
            this.label26.Text = "Notes";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(12, 740);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(450, 24);
            this.label25.TabIndex = 208;
            this.label25.Text = "I declare the above to be my Self Assessment to Income Tax for the year 2013";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(12, 653);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(423, 35);
            this.label24.TabIndex = 207;
            this.label24.Text = "Please indicate what you believe gives rise to your self assessment figures in co" +
    "lumn B differing from the indicative tax figures provided by ROS in Column A";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(11, 581);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(573, 17);
            this.label52.TabIndex = 206;
            this.label52.Text = "I confirm agreement with the figures at (a) to (c)(ii) inclusive as computed abov" +
    "e in column A";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(12, 529);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(276, 17);
            this.label42.TabIndex = 205;
            this.label42.Text = "(j)(ii) Balance of Tax Overpaid for this period";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(12, 501);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(266, 17);
            this.label10.TabIndex = 204;
            this.label10.Text = "(j)(i) Balance of Tax Payable for this period";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(12, 476);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(431, 17);
            this.label9.TabIndex = 203;
            this.label9.Text = "(h) Amount of tax paid directly to the Collector General for this period";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(12, 452);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(586, 17);
            this.label8.TabIndex = 202;
            this.label8.Text = "(g) Amount of surcharge due under S 1084 because of non-compliance with LPT requi" +
    "rements";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(22, 463);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 17);
            this.label7.TabIndex = 201;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txt_Selfamttaxdeferred);
            this.panel10.Controls.Add(this.label61);
            this.panel10.Controls.Add(this.label51);
            this.panel10.Controls.Add(this.label50);
            this.panel10.Controls.Add(this.label49);
            this.panel10.Controls.Add(this.label48);
            this.panel10.Controls.Add(this.label47);
            this.panel10.Controls.Add(this.label46);
            this.panel10.Controls.Add(this.txt_Selfbalancetaxoverpaid);
            this.panel10.Controls.Add(this.txt_Selfbalancetaxpayable);
            this.panel10.Controls.Add(this.txt_Selfamttaxpaiddirect);
            this.panel10.Controls.Add(this.txt_Selfamtlptsurchargedue);
            this.panel10.Controls.Add(this.txt_Selfamtsurchargedue);
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_Selftaxpayablebeforeinterimrefunds);
            this.panel10.Controls.Add(this.txt_Selfamttaxoverpaid);
            this.panel10.Controls.Add(this.txt_Selfinterimrefunds);
            this.panel10.Controls.Add(this.txt_Selfamttaxpayable);
            this.panel10.Controls.Add(this.txt_Selftaxoverpaidbeforeinterimrefunds);
            this.panel10.Controls.Add(this.label257);
            this.panel10.Controls.Add(this.label256);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(679, 288);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(148, 267);
            this.panel10.TabIndex = 200;
            // 
            // txt_Selfamttaxdeferred
            // 
            this.txt_Selfamttaxdeferred.Location = new System.Drawing.Point(14, 248);
            this.txt_Selfamttaxdeferred.Name = "txt_Selfamttaxdeferred";
            this.txt_Selfamttaxdeferred.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamttaxdeferred.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamttaxdeferred.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxdeferred.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxdeferred.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxdeferred.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxdeferred.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamttaxdeferred.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamttaxdeferred.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamttaxdeferred.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamttaxdeferred.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamttaxdeferred.TabIndex = 123;
            this.txt_Selfamttaxdeferred.Visible = false;
            this.txt_Selfamttaxdeferred.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamttaxdeferred.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamttaxdeferred.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(0, 251);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(16, 17);
            this.label61.TabIndex = 122;
            this.label61.Text = "€";
            this.label61.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(1, 238);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(16, 17);
            this.label51.TabIndex = 121;
            this.label51.Text = "€";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(0, 212);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(16, 17);
            this.label50.TabIndex = 120;
            this.label50.Text = "€";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(1, 186);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(16, 17);
            this.label49.TabIndex = 119;
            this.label49.Text = "€";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Green;
            this.label48.Location = new System.Drawing.Point(0, 162);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(16, 17);
            this.label48.TabIndex = 118;
            this.label48.Text = "€";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Green;
            this.label47.Location = new System.Drawing.Point(2, 138);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(16, 17);
            this.label47.TabIndex = 117;
            this.label47.Text = "€";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Green;
            this.label46.Location = new System.Drawing.Point(1, 113);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(16, 17);
            this.label46.TabIndex = 116;
            this.label46.Text = "€";
            // 
            // txt_Selfbalancetaxoverpaid
            // 
            this.txt_Selfbalancetaxoverpaid.Location = new System.Drawing.Point(15, 234);
            this.txt_Selfbalancetaxoverpaid.Name = "txt_Selfbalancetaxoverpaid";
            this.txt_Selfbalancetaxoverpaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfbalancetaxoverpaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfbalancetaxoverpaid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfbalancetaxoverpaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfbalancetaxoverpaid.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfbalancetaxoverpaid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfbalancetaxoverpaid.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfbalancetaxoverpaid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfbalancetaxoverpaid.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfbalancetaxoverpaid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfbalancetaxoverpaid.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfbalancetaxoverpaid.TabIndex = 16;
            this.txt_Selfbalancetaxoverpaid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfbalancetaxoverpaid.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfbalancetaxoverpaid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfbalancetaxpayable
            // 
            this.txt_Selfbalancetaxpayable.Location = new System.Drawing.Point(15, 208);
            this.txt_Selfbalancetaxpayable.Name = "txt_Selfbalancetaxpayable";
            this.txt_Selfbalancetaxpayable.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfbalancetaxpayable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfbalancetaxpayable.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfbalancetaxpayable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfbalancetaxpayable.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfbalancetaxpayable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfbalancetaxpayable.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfbalancetaxpayable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfbalancetaxpayable.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfbalancetaxpayable.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfbalancetaxpayable.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfbalancetaxpayable.TabIndex = 15;
            this.txt_Selfbalancetaxpayable.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfbalancetaxpayable.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfbalancetaxpayable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfamttaxpaiddirect
            // 
            this.txt_Selfamttaxpaiddirect.Location = new System.Drawing.Point(15, 182);
            this.txt_Selfamttaxpaiddirect.Name = "txt_Selfamttaxpaiddirect";
            this.txt_Selfamttaxpaiddirect.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamttaxpaiddirect.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamttaxpaiddirect.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxpaiddirect.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxpaiddirect.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxpaiddirect.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxpaiddirect.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamttaxpaiddirect.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamttaxpaiddirect.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamttaxpaiddirect.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamttaxpaiddirect.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamttaxpaiddirect.TabIndex = 14;
            this.txt_Selfamttaxpaiddirect.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamttaxpaiddirect.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamttaxpaiddirect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfamtlptsurchargedue
            // 
            this.txt_Selfamtlptsurchargedue.Location = new System.Drawing.Point(15, 158);
            this.txt_Selfamtlptsurchargedue.Name = "txt_Selfamtlptsurchargedue";
            this.txt_Selfamtlptsurchargedue.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamtlptsurchargedue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamtlptsurchargedue.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtlptsurchargedue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtlptsurchargedue.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtlptsurchargedue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtlptsurchargedue.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamtlptsurchargedue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamtlptsurchargedue.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamtlptsurchargedue.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamtlptsurchargedue.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamtlptsurchargedue.TabIndex = 13;
            this.txt_Selfamtlptsurchargedue.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamtlptsurchargedue.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamtlptsurchargedue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfamtsurchargedue
            // 
            this.txt_Selfamtsurchargedue.Location = new System.Drawing.Point(15, 134);
            this.txt_Selfamtsurchargedue.Name = "txt_Selfamtsurchargedue";
            this.txt_Selfamtsurchargedue.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamtsurchargedue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamtsurchargedue.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtsurchargedue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtsurchargedue.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtsurchargedue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtsurchargedue.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamtsurchargedue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamtsurchargedue.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamtsurchargedue.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamtsurchargedue.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamtsurchargedue.TabIndex = 12;
            this.txt_Selfamtsurchargedue.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamtsurchargedue.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamtsurchargedue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(2, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 17);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";
            // 
            // txt_Selftaxpayablebeforeinterimrefunds
            // 
            this.txt_Selftaxpayablebeforeinterimrefunds.Location = new System.Drawing.Point(15, 5);
            this.txt_Selftaxpayablebeforeinterimrefunds.Name = "txt_Selftaxpayablebeforeinterimrefunds";
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selftaxpayablebeforeinterimrefunds.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selftaxpayablebeforeinterimrefunds.Size = new System.Drawing.Size(112, 22);
            this.txt_Selftaxpayablebeforeinterimrefunds.TabIndex = 7;
            this.txt_Selftaxpayablebeforeinterimrefunds.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selftaxpayablebeforeinterimrefunds.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selftaxpayablebeforeinterimrefunds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfamttaxoverpaid
            // 
            this.txt_Selfamttaxoverpaid.Location = new System.Drawing.Point(15, 109);
            this.txt_Selfamttaxoverpaid.Name = "txt_Selfamttaxoverpaid";
            this.txt_Selfamttaxoverpaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamttaxoverpaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamttaxoverpaid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxoverpaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxoverpaid.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxoverpaid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxoverpaid.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamttaxoverpaid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamttaxoverpaid.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamttaxoverpaid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamttaxoverpaid.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamttaxoverpaid.TabIndex = 11;
            this.txt_Selfamttaxoverpaid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamttaxoverpaid.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamttaxoverpaid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfinterimrefunds
            // 
            this.txt_Selfinterimrefunds.Location = new System.Drawing.Point(15, 57);
            this.txt_Selfinterimrefunds.Name = "txt_Selfinterimrefunds";
            this.txt_Selfinterimrefunds.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfinterimrefunds.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfinterimrefunds.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfinterimrefunds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfinterimrefunds.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfinterimrefunds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfinterimrefunds.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfinterimrefunds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfinterimrefunds.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfinterimrefunds.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfinterimrefunds.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfinterimrefunds.TabIndex = 9;
            this.txt_Selfinterimrefunds.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfinterimrefunds.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfinterimrefunds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfamttaxpayable
            // 
            this.txt_Selfamttaxpayable.Location = new System.Drawing.Point(15, 82);
            this.txt_Selfamttaxpayable.Name = "txt_Selfamttaxpayable";
            this.txt_Selfamttaxpayable.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamttaxpayable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamttaxpayable.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxpayable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxpayable.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamttaxpayable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamttaxpayable.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamttaxpayable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamttaxpayable.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamttaxpayable.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamttaxpayable.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamttaxpayable.TabIndex = 10;
            this.txt_Selfamttaxpayable.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamttaxpayable.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamttaxpayable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selftaxoverpaidbeforeinterimrefunds
            // 
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Location = new System.Drawing.Point(15, 31);
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Name = "txt_Selftaxoverpaidbeforeinterimrefunds";
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Size = new System.Drawing.Size(112, 22);
            this.txt_Selftaxoverpaidbeforeinterimrefunds.TabIndex = 8;
            this.txt_Selftaxoverpaidbeforeinterimrefunds.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selftaxoverpaidbeforeinterimrefunds.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selftaxoverpaidbeforeinterimrefunds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(2, 86);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(16, 17);
            this.label257.TabIndex = 102;
            this.label257.Text = "€";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.ForeColor = System.Drawing.Color.Green;
            this.label256.Location = new System.Drawing.Point(2, 61);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(16, 17);
            this.label256.TabIndex = 102;
            this.label256.Text = "€";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(2, 35);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(16, 17);
            this.label250.TabIndex = 102;
            this.label250.Text = "€";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_cceamttaxdeferred_R);
            this.panel9.Controls.Add(this.label60);
            this.panel9.Controls.Add(this.label45);
            this.panel9.Controls.Add(this.label44);
            this.panel9.Controls.Add(this.label43);
            this.panel9.Controls.Add(this.label41);
            this.panel9.Controls.Add(this.label40);
            this.panel9.Controls.Add(this.label37);
            this.panel9.Controls.Add(this.txt_Ccebalancetaxoverpaid_R);
            this.panel9.Controls.Add(this.txt_Ccebalancetaxpayable_R);
            this.panel9.Controls.Add(this.txt_Cceamttaxpaiddirect_R);
            this.panel9.Controls.Add(this.txt_Cceamtlptsurchargedue_R);
            this.panel9.Controls.Add(this.txt_Cceamtsurchargedue_R);
            this.panel9.Controls.Add(this.txt_cceamttaxoverpaid_R);
            this.panel9.Controls.Add(this.label158);
            this.panel9.Controls.Add(this.txt_Cceamttaxpayable_R);
            this.panel9.Controls.Add(this.txt_cceinterimrefunds_R);
            this.panel9.Controls.Add(this.txt_ccetaxoverpaidbeforeinterimrefunds_R);
            this.panel9.Controls.Add(this.label255);
            this.panel9.Controls.Add(this.label254);
            this.panel9.Controls.Add(this.label249);
            this.panel9.Controls.Add(this.txt_ccetaxpayablebeforeinterimrefunds_R);
            this.panel9.Location = new System.Drawing.Point(497, 288);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(148, 267);
            this.panel9.TabIndex = 199;
            // 
            // txt_cceamttaxdeferred_R
            // 
            this.txt_cceamttaxdeferred_R.Location = new System.Drawing.Point(16, 250);
            this.txt_cceamttaxdeferred_R.Name = "txt_cceamttaxdeferred_R";
            this.txt_cceamttaxdeferred_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceamttaxdeferred_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceamttaxdeferred_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceamttaxdeferred_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceamttaxdeferred_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceamttaxdeferred_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamttaxdeferred_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamttaxdeferred_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceamttaxdeferred_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceamttaxdeferred_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceamttaxdeferred_R.Properties.ReadOnly = true;
            this.txt_cceamttaxdeferred_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceamttaxdeferred_R.TabIndex = 124;
            this.txt_cceamttaxdeferred_R.TabStop = false;
            this.txt_cceamttaxdeferred_R.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Green;
            this.label60.Location = new System.Drawing.Point(2, 253);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(16, 17);
            this.label60.TabIndex = 123;
            this.label60.Text = "€";
            this.label60.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Green;
            this.label45.Location = new System.Drawing.Point(2, 238);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(16, 17);
            this.label45.TabIndex = 122;
            this.label45.Text = "€";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Green;
            this.label44.Location = new System.Drawing.Point(2, 212);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(16, 17);
            this.label44.TabIndex = 121;
            this.label44.Text = "€";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Green;
            this.label43.Location = new System.Drawing.Point(2, 186);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(16, 17);
            this.label43.TabIndex = 120;
            this.label43.Text = "€";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(2, 162);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(16, 17);
            this.label41.TabIndex = 119;
            this.label41.Text = "€";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Green;
            this.label40.Location = new System.Drawing.Point(2, 138);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(16, 17);
            this.label40.TabIndex = 118;
            this.label40.Text = "€";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.Location = new System.Drawing.Point(2, 113);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(16, 17);
            this.label37.TabIndex = 117;
            this.label37.Text = "€";
            // 
            // txt_Ccebalancetaxoverpaid_R
            // 
            this.txt_Ccebalancetaxoverpaid_R.Location = new System.Drawing.Point(15, 234);
            this.txt_Ccebalancetaxoverpaid_R.Name = "txt_Ccebalancetaxoverpaid_R";
            this.txt_Ccebalancetaxoverpaid_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Ccebalancetaxoverpaid_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Ccebalancetaxoverpaid_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Ccebalancetaxoverpaid_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Ccebalancetaxoverpaid_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Ccebalancetaxoverpaid_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Ccebalancetaxoverpaid_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Ccebalancetaxoverpaid_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Ccebalancetaxoverpaid_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Ccebalancetaxoverpaid_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Ccebalancetaxoverpaid_R.Properties.ReadOnly = true;
            this.txt_Ccebalancetaxoverpaid_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Ccebalancetaxoverpaid_R.TabIndex = 116;
            this.txt_Ccebalancetaxoverpaid_R.TabStop = false;
            // 
            // txt_Ccebalancetaxpayable_R
            // 
            this.txt_Ccebalancetaxpayable_R.Location = new System.Drawing.Point(15, 208);
            this.txt_Ccebalancetaxpayable_R.Name = "txt_Ccebalancetaxpayable_R";
            this.txt_Ccebalancetaxpayable_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Ccebalancetaxpayable_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Ccebalancetaxpayable_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Ccebalancetaxpayable_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Ccebalancetaxpayable_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Ccebalancetaxpayable_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Ccebalancetaxpayable_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Ccebalancetaxpayable_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Ccebalancetaxpayable_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Ccebalancetaxpayable_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Ccebalancetaxpayable_R.Properties.ReadOnly = true;
            this.txt_Ccebalancetaxpayable_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Ccebalancetaxpayable_R.TabIndex = 115;
            this.txt_Ccebalancetaxpayable_R.TabStop = false;
            // 
            // txt_Cceamttaxpaiddirect_R
            // 
            this.txt_Cceamttaxpaiddirect_R.Location = new System.Drawing.Point(15, 182);
            this.txt_Cceamttaxpaiddirect_R.Name = "txt_Cceamttaxpaiddirect_R";
            this.txt_Cceamttaxpaiddirect_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Cceamttaxpaiddirect_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Cceamttaxpaiddirect_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Cceamttaxpaiddirect_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Cceamttaxpaiddirect_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Cceamttaxpaiddirect_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamttaxpaiddirect_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamttaxpaiddirect_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Cceamttaxpaiddirect_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Cceamttaxpaiddirect_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Cceamttaxpaiddirect_R.Properties.ReadOnly = true;
            this.txt_Cceamttaxpaiddirect_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Cceamttaxpaiddirect_R.TabIndex = 114;
            this.txt_Cceamttaxpaiddirect_R.TabStop = false;
            // 
            // txt_Cceamtlptsurchargedue_R
            // 
            this.txt_Cceamtlptsurchargedue_R.Location = new System.Drawing.Point(15, 158);
            this.txt_Cceamtlptsurchargedue_R.Name = "txt_Cceamtlptsurchargedue_R";
            this.txt_Cceamtlptsurchargedue_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Cceamtlptsurchargedue_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Cceamtlptsurchargedue_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Cceamtlptsurchargedue_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Cceamtlptsurchargedue_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Cceamtlptsurchargedue_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamtlptsurchargedue_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamtlptsurchargedue_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Cceamtlptsurchargedue_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Cceamtlptsurchargedue_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Cceamtlptsurchargedue_R.Properties.ReadOnly = true;
            this.txt_Cceamtlptsurchargedue_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Cceamtlptsurchargedue_R.TabIndex = 113;
            this.txt_Cceamtlptsurchargedue_R.TabStop = false;
            // 
            // txt_Cceamtsurchargedue_R
            // 
            this.txt_Cceamtsurchargedue_R.Location = new System.Drawing.Point(16, 134);
            this.txt_Cceamtsurchargedue_R.Name = "txt_Cceamtsurchargedue_R";
            this.txt_Cceamtsurchargedue_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Cceamtsurchargedue_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Cceamtsurchargedue_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Cceamtsurchargedue_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Cceamtsurchargedue_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Cceamtsurchargedue_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamtsurchargedue_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamtsurchargedue_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Cceamtsurchargedue_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Cceamtsurchargedue_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Cceamtsurchargedue_R.Properties.ReadOnly = true;
            this.txt_Cceamtsurchargedue_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Cceamtsurchargedue_R.TabIndex = 112;
            this.txt_Cceamtsurchargedue_R.TabStop = false;
            // 
            // txt_cceamttaxoverpaid_R
            // 
            this.txt_cceamttaxoverpaid_R.Location = new System.Drawing.Point(16, 109);
            this.txt_cceamttaxoverpaid_R.Name = "txt_cceamttaxoverpaid_R";
            this.txt_cceamttaxoverpaid_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceamttaxoverpaid_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceamttaxoverpaid_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceamttaxoverpaid_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceamttaxoverpaid_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceamttaxoverpaid_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamttaxoverpaid_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamttaxoverpaid_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceamttaxoverpaid_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceamttaxoverpaid_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceamttaxoverpaid_R.Properties.ReadOnly = true;
            this.txt_cceamttaxoverpaid_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceamttaxoverpaid_R.TabIndex = 111;
            this.txt_cceamttaxoverpaid_R.TabStop = false;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(3, 9);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(16, 17);
            this.label158.TabIndex = 110;
            this.label158.Text = "€";
            // 
            // txt_Cceamttaxpayable_R
            // 
            this.txt_Cceamttaxpayable_R.Location = new System.Drawing.Point(16, 82);
            this.txt_Cceamttaxpayable_R.Name = "txt_Cceamttaxpayable_R";
            this.txt_Cceamttaxpayable_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Cceamttaxpayable_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Cceamttaxpayable_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Cceamttaxpayable_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Cceamttaxpayable_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_Cceamttaxpayable_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamttaxpayable_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Cceamttaxpayable_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_Cceamttaxpayable_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Cceamttaxpayable_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Cceamttaxpayable_R.Properties.ReadOnly = true;
            this.txt_Cceamttaxpayable_R.Size = new System.Drawing.Size(112, 22);
            this.txt_Cceamttaxpayable_R.TabIndex = 101;
            this.txt_Cceamttaxpayable_R.TabStop = false;
            // 
            // txt_cceinterimrefunds_R
            // 
            this.txt_cceinterimrefunds_R.Location = new System.Drawing.Point(16, 57);
            this.txt_cceinterimrefunds_R.Name = "txt_cceinterimrefunds_R";
            this.txt_cceinterimrefunds_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceinterimrefunds_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceinterimrefunds_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceinterimrefunds_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceinterimrefunds_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceinterimrefunds_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceinterimrefunds_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceinterimrefunds_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceinterimrefunds_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceinterimrefunds_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceinterimrefunds_R.Properties.ReadOnly = true;
            this.txt_cceinterimrefunds_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceinterimrefunds_R.TabIndex = 101;
            this.txt_cceinterimrefunds_R.TabStop = false;
            // 
            // txt_ccetaxoverpaidbeforeinterimrefunds_R
            // 
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Location = new System.Drawing.Point(16, 31);
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Name = "txt_ccetaxoverpaidbeforeinterimrefunds_R";
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties.ReadOnly = true;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Size = new System.Drawing.Size(112, 22);
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.TabIndex = 101;
            this.txt_ccetaxoverpaidbeforeinterimrefunds_R.TabStop = false;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(3, 86);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(16, 17);
            this.label255.TabIndex = 102;
            this.label255.Text = "€";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(3, 61);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(16, 17);
            this.label254.TabIndex = 102;
            this.label254.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(2, 35);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(16, 17);
            this.label249.TabIndex = 102;
            this.label249.Text = "€";
            // 
            // txt_ccetaxpayablebeforeinterimrefunds_R
            // 
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Location = new System.Drawing.Point(16, 5);
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Name = "txt_ccetaxpayablebeforeinterimrefunds_R";
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties.ReadOnly = true;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.Size = new System.Drawing.Size(112, 22);
            this.txt_ccetaxpayablebeforeinterimrefunds_R.TabIndex = 109;
            this.txt_ccetaxpayablebeforeinterimrefunds_R.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label34);
            this.panel8.Controls.Add(this.txt_Selfamtincomeorprofit);
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.txt_Selftotaltaxcharge);
            this.panel8.Controls.Add(this.txt_Selfprsichargespouse);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_Selfprsicharge);
            this.panel8.Controls.Add(this.txt_Selfuscchargespouse);
            this.panel8.Controls.Add(this.txt_Selfusccharge);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_Selfincometaxcharge);
            this.panel8.Location = new System.Drawing.Point(680, 37);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(146, 253);
            this.panel8.TabIndex = 198;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(0, 230);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(16, 17);
            this.label34.TabIndex = 109;
            this.label34.Text = "€";
            // 
            // txt_Selfamtincomeorprofit
            // 
            this.txt_Selfamtincomeorprofit.Location = new System.Drawing.Point(13, 40);
            this.txt_Selfamtincomeorprofit.Name = "txt_Selfamtincomeorprofit";
            this.txt_Selfamtincomeorprofit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfamtincomeorprofit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfamtincomeorprofit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_Selfamtincomeorprofit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_Selfamtincomeorprofit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtincomeorprofit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtincomeorprofit.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfamtincomeorprofit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfamtincomeorprofit.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfamtincomeorprofit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfamtincomeorprofit.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfamtincomeorprofit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfamtincomeorprofit.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfamtincomeorprofit.TabIndex = 0;
            this.txt_Selfamtincomeorprofit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfamtincomeorprofit.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfamtincomeorprofit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label160
            // 
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(10, 5);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(113, 47);
            this.label160.TabIndex = 6;
            this.label160.Text = "Column B Self-Assessment";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(0, 144);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(16, 17);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(0, 201);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(16, 17);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 172);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 17);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(0, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 17);
            this.label19.TabIndex = 102;
            this.label19.Text = "€";
            // 
            // txt_Selftotaltaxcharge
            // 
            this.txt_Selftotaltaxcharge.Location = new System.Drawing.Point(13, 226);
            this.txt_Selftotaltaxcharge.Name = "txt_Selftotaltaxcharge";
            this.txt_Selftotaltaxcharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selftotaltaxcharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selftotaltaxcharge.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftotaltaxcharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftotaltaxcharge.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selftotaltaxcharge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selftotaltaxcharge.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selftotaltaxcharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selftotaltaxcharge.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selftotaltaxcharge.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selftotaltaxcharge.Size = new System.Drawing.Size(112, 22);
            this.txt_Selftotaltaxcharge.TabIndex = 6;
            this.txt_Selftotaltaxcharge.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selftotaltaxcharge.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selftotaltaxcharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfprsichargespouse
            // 
            this.txt_Selfprsichargespouse.Location = new System.Drawing.Point(13, 197);
            this.txt_Selfprsichargespouse.Name = "txt_Selfprsichargespouse";
            this.txt_Selfprsichargespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfprsichargespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfprsichargespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfprsichargespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfprsichargespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfprsichargespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfprsichargespouse.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfprsichargespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfprsichargespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfprsichargespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfprsichargespouse.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfprsichargespouse.TabIndex = 5;
            this.txt_Selfprsichargespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfprsichargespouse.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfprsichargespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(0, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 17);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";
            // 
            // txt_Selfprsicharge
            // 
            this.txt_Selfprsicharge.Location = new System.Drawing.Point(13, 168);
            this.txt_Selfprsicharge.Name = "txt_Selfprsicharge";
            this.txt_Selfprsicharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfprsicharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfprsicharge.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfprsicharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfprsicharge.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfprsicharge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfprsicharge.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfprsicharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfprsicharge.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfprsicharge.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfprsicharge.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfprsicharge.TabIndex = 4;
            this.txt_Selfprsicharge.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfprsicharge.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfprsicharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfuscchargespouse
            // 
            this.txt_Selfuscchargespouse.Location = new System.Drawing.Point(13, 140);
            this.txt_Selfuscchargespouse.Name = "txt_Selfuscchargespouse";
            this.txt_Selfuscchargespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfuscchargespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfuscchargespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfuscchargespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfuscchargespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfuscchargespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfuscchargespouse.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfuscchargespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfuscchargespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfuscchargespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfuscchargespouse.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfuscchargespouse.TabIndex = 3;
            this.txt_Selfuscchargespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfuscchargespouse.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfuscchargespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // txt_Selfusccharge
            // 
            this.txt_Selfusccharge.Location = new System.Drawing.Point(13, 114);
            this.txt_Selfusccharge.Name = "txt_Selfusccharge";
            this.txt_Selfusccharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfusccharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfusccharge.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfusccharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfusccharge.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfusccharge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfusccharge.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfusccharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfusccharge.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfusccharge.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfusccharge.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfusccharge.TabIndex = 2;
            this.txt_Selfusccharge.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfusccharge.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfusccharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(0, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 17);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";
            // 
            // txt_Selfincometaxcharge
            // 
            this.txt_Selfincometaxcharge.Location = new System.Drawing.Point(13, 86);
            this.txt_Selfincometaxcharge.Name = "txt_Selfincometaxcharge";
            this.txt_Selfincometaxcharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Selfincometaxcharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Selfincometaxcharge.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_Selfincometaxcharge.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_Selfincometaxcharge.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfincometaxcharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfincometaxcharge.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_Selfincometaxcharge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Selfincometaxcharge.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_Selfincometaxcharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Selfincometaxcharge.Properties.Mask.PlaceHolder = ' ';
            this.txt_Selfincometaxcharge.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Selfincometaxcharge.Size = new System.Drawing.Size(112, 22);
            this.txt_Selfincometaxcharge.TabIndex = 1;
            this.txt_Selfincometaxcharge.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Selfamtincomeorprofit_Spin);
            this.txt_Selfincometaxcharge.TextChanged += new System.EventHandler(this.txt_Selfamtincomeorprofit_TextChanged);
            this.txt_Selfincometaxcharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Selfamtincomeorprofit_KeyPress);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label33);
            this.panel7.Controls.Add(this.txt_ccetotaltaxcharge_R);
            this.panel7.Controls.Add(this.txt_cceincometaxcharge_R);
            this.panel7.Controls.Add(this.txt_cceamtincomeorprofit_R);
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label235);
            this.panel7.Controls.Add(this.label283);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.txt_cceprsichargespouse_R);
            this.panel7.Controls.Add(this.txt_cceprsicharge_R);
            this.panel7.Controls.Add(this.label156);
            this.panel7.Controls.Add(this.txt_cceuscchargespouse_R);
            this.panel7.Controls.Add(this.txt_cceusccharge_R);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Location = new System.Drawing.Point(499, 37);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(146, 253);
            this.panel7.TabIndex = 197;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(2, 118);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(16, 17);
            this.label33.TabIndex = 112;
            this.label33.Text = "€";
            // 
            // txt_ccetotaltaxcharge_R
            // 
            this.txt_ccetotaltaxcharge_R.Location = new System.Drawing.Point(16, 226);
            this.txt_ccetotaltaxcharge_R.Name = "txt_ccetotaltaxcharge_R";
            this.txt_ccetotaltaxcharge_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ccetotaltaxcharge_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ccetotaltaxcharge_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ccetotaltaxcharge_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ccetotaltaxcharge_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_ccetotaltaxcharge_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetotaltaxcharge_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ccetotaltaxcharge_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_ccetotaltaxcharge_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ccetotaltaxcharge_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ccetotaltaxcharge_R.Properties.ReadOnly = true;
            this.txt_ccetotaltaxcharge_R.Size = new System.Drawing.Size(112, 22);
            this.txt_ccetotaltaxcharge_R.TabIndex = 111;
            this.txt_ccetotaltaxcharge_R.TabStop = false;
            // 
            // txt_cceincometaxcharge_R
            // 
            this.txt_cceincometaxcharge_R.Location = new System.Drawing.Point(18, 86);
            this.txt_cceincometaxcharge_R.Name = "txt_cceincometaxcharge_R";
            this.txt_cceincometaxcharge_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceincometaxcharge_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceincometaxcharge_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceincometaxcharge_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceincometaxcharge_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceincometaxcharge_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceincometaxcharge_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceincometaxcharge_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceincometaxcharge_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceincometaxcharge_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceincometaxcharge_R.Properties.ReadOnly = true;
            this.txt_cceincometaxcharge_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceincometaxcharge_R.TabIndex = 109;
            this.txt_cceincometaxcharge_R.TabStop = false;
            // 
            // txt_cceamtincomeorprofit_R
            // 
            this.txt_cceamtincomeorprofit_R.Location = new System.Drawing.Point(18, 40);
            this.txt_cceamtincomeorprofit_R.Name = "txt_cceamtincomeorprofit_R";
            this.txt_cceamtincomeorprofit_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceamtincomeorprofit_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceamtincomeorprofit_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceamtincomeorprofit_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceamtincomeorprofit_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceamtincomeorprofit_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamtincomeorprofit_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceamtincomeorprofit_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceamtincomeorprofit_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceamtincomeorprofit_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceamtincomeorprofit_R.Properties.ReadOnly = true;
            this.txt_cceamtincomeorprofit_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceamtincomeorprofit_R.TabIndex = 108;
            this.txt_cceamtincomeorprofit_R.TabStop = false;
            // 
            // label159
            // 
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Location = new System.Drawing.Point(11, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(138, 56);
            this.label159.TabIndex = 6;
            this.label159.Text = "Column A Revenue Calculation";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(1, 172);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(16, 17);
            this.label235.TabIndex = 102;
            this.label235.Text = "€";
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 230);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(16, 17);
            this.label283.TabIndex = 107;
            this.label283.Text = "€";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 201);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(16, 17);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 17);
            this.label11.TabIndex = 102;
            this.label11.Text = "€";
            // 
            // txt_cceprsichargespouse_R
            // 
            this.txt_cceprsichargespouse_R.Location = new System.Drawing.Point(15, 198);
            this.txt_cceprsichargespouse_R.Name = "txt_cceprsichargespouse_R";
            this.txt_cceprsichargespouse_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceprsichargespouse_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceprsichargespouse_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceprsichargespouse_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceprsichargespouse_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceprsichargespouse_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceprsichargespouse_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceprsichargespouse_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceprsichargespouse_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceprsichargespouse_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceprsichargespouse_R.Properties.ReadOnly = true;
            this.txt_cceprsichargespouse_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceprsichargespouse_R.TabIndex = 106;
            this.txt_cceprsichargespouse_R.TabStop = false;
            // 
            // txt_cceprsicharge_R
            // 
            this.txt_cceprsicharge_R.Location = new System.Drawing.Point(16, 170);
            this.txt_cceprsicharge_R.Name = "txt_cceprsicharge_R";
            this.txt_cceprsicharge_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceprsicharge_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceprsicharge_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceprsicharge_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceprsicharge_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceprsicharge_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceprsicharge_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceprsicharge_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceprsicharge_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceprsicharge_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceprsicharge_R.Properties.ReadOnly = true;
            this.txt_cceprsicharge_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceprsicharge_R.TabIndex = 106;
            this.txt_cceprsicharge_R.TabStop = false;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(2, 90);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(16, 17);
            this.label156.TabIndex = 102;
            this.label156.Text = "€";
            // 
            // txt_cceuscchargespouse_R
            // 
            this.txt_cceuscchargespouse_R.Location = new System.Drawing.Point(17, 142);
            this.txt_cceuscchargespouse_R.Name = "txt_cceuscchargespouse_R";
            this.txt_cceuscchargespouse_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceuscchargespouse_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceuscchargespouse_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceuscchargespouse_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceuscchargespouse_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceuscchargespouse_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceuscchargespouse_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceuscchargespouse_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceuscchargespouse_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceuscchargespouse_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceuscchargespouse_R.Properties.ReadOnly = true;
            this.txt_cceuscchargespouse_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceuscchargespouse_R.TabIndex = 101;
            this.txt_cceuscchargespouse_R.TabStop = false;
            // 
            // txt_cceusccharge_R
            // 
            this.txt_cceusccharge_R.Location = new System.Drawing.Point(17, 114);
            this.txt_cceusccharge_R.Name = "txt_cceusccharge_R";
            this.txt_cceusccharge_R.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cceusccharge_R.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cceusccharge_R.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_cceusccharge_R.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_cceusccharge_R.Properties.DisplayFormat.FormatString = "#,###,##,#0.00";
            this.txt_cceusccharge_R.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceusccharge_R.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cceusccharge_R.Properties.Mask.EditMask = "#,###,##,#0.00";
            this.txt_cceusccharge_R.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cceusccharge_R.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cceusccharge_R.Properties.ReadOnly = true;
            this.txt_cceusccharge_R.Size = new System.Drawing.Size(112, 22);
            this.txt_cceusccharge_R.TabIndex = 101;
            this.txt_cceusccharge_R.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(2, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 96;
            this.label1.Text = "€";
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.ForeColor = System.Drawing.Color.Black;
            this.label258.Location = new System.Drawing.Point(12, 428);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(479, 17);
            this.label258.TabIndex = 108;
            this.label258.Text = "(f) Amount of surcharge due under S 1084 because of late filing of this return";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.ForeColor = System.Drawing.Color.Black;
            this.label253.Location = new System.Drawing.Point(12, 400);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(263, 17);
            this.label253.TabIndex = 108;
            this.label253.Text = "(e) Amount of tax overpaid for this period";
            // 
            // label282
            // 
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Location = new System.Drawing.Point(12, 295);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(422, 21);
            this.label282.TabIndex = 108;
            this.label282.Text = "(c)(i) Amount of tax payable for this period before refund/offset at (c)(iii) bel" +
    "ow";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(12, 266);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(445, 17);
            this.label23.TabIndex = 108;
            this.label23.Text = "(iv) Total amount of tax chargeable for this period";
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Location = new System.Drawing.Point(12, 323);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(478, 17);
            this.label285.TabIndex = 105;
            this.label285.Text = "(ii) Amount of tax overpaid for this period before refund/offset at (c)(iii) belo" +
    "w";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(12, 238);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(360, 17);
            this.label20.TabIndex = 105;
            this.label20.Text = "(iii)(II) Amount of PRSI chargeable for this period - Spouse";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Black;
            this.label234.Location = new System.Drawing.Point(12, 210);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(330, 17);
            this.label234.TabIndex = 103;
            this.label234.Text = "(iii)(I) Amount of PRSI chargeable for this period - self";
            // 
            // label246
            // 
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Black;
            this.label246.Location = new System.Drawing.Point(12, 373);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(404, 25);
            this.label246.TabIndex = 103;
            this.label246.Text = "(d) Amount of tax payable for this period";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(12, 349);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(424, 21);
            this.label35.TabIndex = 103;
            this.label35.Text = "(iii) Amount of refund(or offset) made out of tax withheld at source";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(12, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(355, 17);
            this.label6.TabIndex = 103;
            this.label6.Text = "(ii)(II) Amount of USC chargeable for this period - Spouse";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(12, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(320, 26);
            this.label18.TabIndex = 103;
            this.label18.Text = "(ii)(I) Amount of USC chargeable for this period - self";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(12, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(394, 23);
            this.label17.TabIndex = 100;
            this.label17.Text = "(i) Amount of Income Tax chargeable for this period";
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
            this.panelControl1.Size = new System.Drawing.Size(951, 24);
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
            this.label15.Location = new System.Drawing.Point(12, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(277, 17);
            this.label15.TabIndex = 97;
            this.label15.Text = "(b) Amount of tax chargeable for this period";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(12, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(331, 17);
            this.label12.TabIndex = 94;
            this.label12.Text = "(a) Amount of income or profits arising for this period";
            // 
            // frmSelfAssessment
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1237, 553);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmSelfAssessment";
            this.Text = "Self Assessment - Income Tax 2013";
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Transfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Agreewithfigures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Declareselfassessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_Reasonfordisagreeing.Properties)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxdeferred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfbalancetaxoverpaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfbalancetaxpayable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxpaiddirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtlptsurchargedue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtsurchargedue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftaxpayablebeforeinterimrefunds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxoverpaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfinterimrefunds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamttaxpayable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftaxoverpaidbeforeinterimrefunds.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamttaxdeferred_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ccebalancetaxoverpaid_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ccebalancetaxpayable_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamttaxpaiddirect_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamtlptsurchargedue_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamtsurchargedue_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamttaxoverpaid_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cceamttaxpayable_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceinterimrefunds_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetaxoverpaidbeforeinterimrefunds_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetaxpayablebeforeinterimrefunds_R.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfamtincomeorprofit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selftotaltaxcharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfprsichargespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfprsicharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfuscchargespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfusccharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Selfincometaxcharge.Properties)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ccetotaltaxcharge_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceincometaxcharge_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceamtincomeorprofit_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceprsichargespouse_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceprsicharge_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceuscchargespouse_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cceusccharge_R.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton btnTransferValue;
        private DevExpress.XtraEditors.RadioGroup chk_Agreewithfigures;
        private DevExpress.XtraEditors.CheckEdit chk_Declareselfassessment;
        private DevExpress.XtraEditors.CheckEdit chk_Transfer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.Label label249;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label282;
        private System.Windows.Forms.Label label283;
        private System.Windows.Forms.Label label284;
        private System.Windows.Forms.Label label285;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.MemoEdit medit_Reasonfordisagreeing;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        public System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Panel pnl_ProfitAssessable2007;
        private DevExpress.XtraEditors.TextEdit txt_cceamtincomeorprofit_R;
        private DevExpress.XtraEditors.TextEdit txt_Cceamtlptsurchargedue_R;
        private DevExpress.XtraEditors.TextEdit txt_Cceamtsurchargedue_R;
        private DevExpress.XtraEditors.TextEdit txt_cceamttaxdeferred_R;
        private DevExpress.XtraEditors.TextEdit txt_cceamttaxoverpaid_R;
        private DevExpress.XtraEditors.TextEdit txt_Cceamttaxpaiddirect_R;
        private DevExpress.XtraEditors.TextEdit txt_Cceamttaxpayable_R;
        private DevExpress.XtraEditors.TextEdit txt_Ccebalancetaxoverpaid_R;
        private DevExpress.XtraEditors.TextEdit txt_Ccebalancetaxpayable_R;
        private DevExpress.XtraEditors.TextEdit txt_cceincometaxcharge_R;
        private DevExpress.XtraEditors.TextEdit txt_cceinterimrefunds_R;
        private DevExpress.XtraEditors.TextEdit txt_cceprsicharge_R;
        private DevExpress.XtraEditors.TextEdit txt_cceprsichargespouse_R;
        private DevExpress.XtraEditors.TextEdit txt_ccetaxoverpaidbeforeinterimrefunds_R;
        private DevExpress.XtraEditors.TextEdit txt_ccetaxpayablebeforeinterimrefunds_R;
        private DevExpress.XtraEditors.TextEdit txt_ccetotaltaxcharge_R;
        private DevExpress.XtraEditors.TextEdit txt_cceusccharge_R;
        private DevExpress.XtraEditors.TextEdit txt_cceuscchargespouse_R;
        private DevExpress.XtraEditors.TextEdit txt_Selfamtincomeorprofit;
        private DevExpress.XtraEditors.TextEdit txt_Selfamtlptsurchargedue;
        private DevExpress.XtraEditors.TextEdit txt_Selfamtsurchargedue;
        private DevExpress.XtraEditors.TextEdit txt_Selfamttaxdeferred;
        private DevExpress.XtraEditors.TextEdit txt_Selfamttaxoverpaid;
        private DevExpress.XtraEditors.TextEdit txt_Selfamttaxpaiddirect;
        private DevExpress.XtraEditors.TextEdit txt_Selfamttaxpayable;
        private DevExpress.XtraEditors.TextEdit txt_Selfbalancetaxoverpaid;
        private DevExpress.XtraEditors.TextEdit txt_Selfbalancetaxpayable;
        private DevExpress.XtraEditors.TextEdit txt_Selfincometaxcharge;
        private DevExpress.XtraEditors.TextEdit txt_Selfinterimrefunds;
        private DevExpress.XtraEditors.TextEdit txt_Selfprsicharge;
        private DevExpress.XtraEditors.TextEdit txt_Selfprsichargespouse;
        private DevExpress.XtraEditors.TextEdit txt_Selftaxoverpaidbeforeinterimrefunds;
        private DevExpress.XtraEditors.TextEdit txt_Selftaxpayablebeforeinterimrefunds;
        private DevExpress.XtraEditors.TextEdit txt_Selftotaltaxcharge;
        private DevExpress.XtraEditors.TextEdit txt_Selfusccharge;
        private DevExpress.XtraEditors.TextEdit txt_Selfuscchargespouse;
    }
}
