using DevExpress.XtraEditors;
namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        private void InitializeComponent()
        {
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.lblMorethan20 = new System.Windows.Forms.LinkLabel();
            this.pnl_PAYETaxDeducted = new System.Windows.Forms.Panel();
            this.panel62 = new System.Windows.Forms.Panel();
            this.label224 = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.label221 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.txt_paidspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label230 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.txt_paidspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label229 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.txt_paidself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label228 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.txt_paidself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label227 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.label88 = new System.Windows.Forms.Label();
            this.pnl_UniversalSocialCharge = new System.Windows.Forms.Panel();
            this.label276 = new System.Windows.Forms.Label();
            this.panel80 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.panel81 = new System.Windows.Forms.Panel();
            this.label95 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.chk_bankbonusspouse = new DevExpress.XtraEditors.CheckEdit();
            this.txt_uscdeductedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_empincforuscspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label105 = new System.Windows.Forms.Label();
            this.panel83 = new System.Windows.Forms.Panel();
            this.txt_uscdeductedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_empincforuscspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label106 = new System.Windows.Forms.Label();
            this.panel84 = new System.Windows.Forms.Panel();
            this.chk_bankbonusself = new DevExpress.XtraEditors.CheckEdit();
            this.txt_uscdeductedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_empincforuscself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label113 = new System.Windows.Forms.Label();
            this.panel85 = new System.Windows.Forms.Panel();
            this.txt_uscdeductedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_empincforuscself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label114 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label128 = new System.Windows.Forms.Label();
            this.pnl_DistributionsFromApproved = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txt_distprsaretirespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_distminretirespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_distappretirespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label100 = new System.Windows.Forms.Label();
            this.panel52 = new System.Windows.Forms.Panel();
            this.txt_distprsaretireself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_distminretireself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_distappretireself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label123 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label172 = new System.Windows.Forms.Label();
            this.pnlWithdrawl = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label277 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label278 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.txt_fundsfromavcspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label279 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.txt_fundsfromavcspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label280 = new System.Windows.Forms.Label();
            this.panel65 = new System.Windows.Forms.Panel();
            this.txt_fundsfromavcself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label281 = new System.Windows.Forms.Label();
            this.panel67 = new System.Windows.Forms.Panel();
            this.txt_fundsfromavcself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label282 = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.label286 = new System.Windows.Forms.Label();
            this.pnl_IrishPensionsReceived = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label212 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label216 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.label213 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.txt_annuitypensionspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_payepensionspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_farmretirementpensionspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label220 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.txt_annuitypensionspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_payepensionspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_farmretirementpensionspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label219 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txt_annuitypensionself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_payepensionself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_farmretirementpensionself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label218 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.txt_annuitypensionself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_payepensionself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_farmretirementpensionself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label217 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label73 = new System.Windows.Forms.Label();
            this.pnl_SocialWelfareTypePayments = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.label104 = new System.Windows.Forms.Label();
            this.panel86 = new System.Windows.Forms.Panel();
            this.txt_incomeinlieuspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label126 = new System.Windows.Forms.Label();
            this.panel87 = new System.Windows.Forms.Panel();
            this.txt_incomeinlieuspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label150 = new System.Windows.Forms.Label();
            this.panel88 = new System.Windows.Forms.Panel();
            this.txt_incomeinlieuself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label173 = new System.Windows.Forms.Label();
            this.panel89 = new System.Windows.Forms.Panel();
            this.txt_incomeinlieuself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label174 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.label202 = new System.Windows.Forms.Label();
            this.pnl_RNDRelief = new System.Windows.Forms.Panel();
            this.label313 = new System.Windows.Forms.Label();
            this.label312 = new System.Windows.Forms.Label();
            this.txt_rdunusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rdunusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rdunusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rdunusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label311 = new System.Windows.Forms.Label();
            this.label287 = new System.Windows.Forms.Label();
            this.txt_regnumberofemployerspouse = new DevExpress.XtraEditors.TextEdit();
            this.txt_namesofemployerspouse = new DevExpress.XtraEditors.TextEdit();
            this.txt_namesofemployerself = new DevExpress.XtraEditors.TextEdit();
            this.txt_regnumberofemployerself = new DevExpress.XtraEditors.TextEdit();
            this.panel70 = new System.Windows.Forms.Panel();
            this.label289 = new System.Windows.Forms.Label();
            this.label290 = new System.Windows.Forms.Label();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label293 = new System.Windows.Forms.Label();
            this.label294 = new System.Windows.Forms.Label();
            this.panel90 = new System.Windows.Forms.Panel();
            this.txt_rdcreditspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relevantemolumentspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label295 = new System.Windows.Forms.Label();
            this.panel91 = new System.Windows.Forms.Panel();
            this.txt_rdcreditspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relevantemolumentspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label296 = new System.Windows.Forms.Label();
            this.panel92 = new System.Windows.Forms.Panel();
            this.txt_rdcreditself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relevantemolumentself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label297 = new System.Windows.Forms.Label();
            this.panel93 = new System.Windows.Forms.Panel();
            this.txt_rdcreditself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relevantemolumentself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label298 = new System.Windows.Forms.Label();
            this.label299 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.label303 = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.label305 = new System.Windows.Forms.Label();
            this.pnl_IrishEmployemntIncome = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chk_resnondom825bspouse_cy = new DevExpress.XtraEditors.CheckEdit();
            this.txt_publicofficeprsispouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_publicofficespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefyearspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_foreignpayespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_dirsalaryspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_salarypayespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label162 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chk_resnondom825bspouse_ly = new DevExpress.XtraEditors.CheckEdit();
            this.txt_publicofficeprsispouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_publicofficespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_foreignpayespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_dirsalaryspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_salarypayespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.label161 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_resnondom825bself_cy = new DevExpress.XtraEditors.CheckEdit();
            this.txt_publicofficeprsiself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_publicofficeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefyearself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_foreignpayeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_dirsalaryself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_salarypayeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.label160 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_resnondom825bself_ly = new DevExpress.XtraEditors.CheckEdit();
            this.txt_publicofficeprsiself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_publicofficeself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_foreignpayeself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_dirsalaryself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_salarypayeself_ly = new DevExpress.XtraEditors.TextEdit();
            this.label159 = new System.Windows.Forms.Label();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.label154 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.pnl_Week53Employment = new System.Windows.Forms.Panel();
            this.cmb_employername = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnl_DirectorRenumeration = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txt_amtitincomeearnedprioryear = new DevExpress.XtraEditors.TextEdit();
            this.txt_empincomeforuscearnedfutureyear = new DevExpress.XtraEditors.TextEdit();
            this.label59 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_payedeductedearnedprioryear = new DevExpress.XtraEditors.TextEdit();
            this.label71 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_uscdeductedearnedfutureyear = new DevExpress.XtraEditors.TextEdit();
            this.label60 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.txt_empincomeforuscearnedprioryear = new DevExpress.XtraEditors.TextEdit();
            this.label69 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_payedeductedearnedfutureyear = new DevExpress.XtraEditors.TextEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.txt_uscdeductedearnedprioryear = new DevExpress.XtraEditors.TextEdit();
            this.label67 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txt_amtitincomeearnedfutureyear = new DevExpress.XtraEditors.TextEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.txt_dtwss = new DevExpress.XtraEditors.TextEdit();
            this.label72 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.txt_twss_cy = new DevExpress.XtraEditors.TextEdit();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_employername1 = new DevExpress.XtraEditors.TextEdit();
            this.label50 = new System.Windows.Forms.Label();
            this.btnCancel1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txt_nonrefundableforeigntax = new DevExpress.XtraEditors.TextEdit();
            this.txt_foreigntaxintreatystate = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_rdunused = new DevExpress.XtraEditors.TextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_rdcredit = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pnl_SARP = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_s825noofdays = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.opt_s825cindicatoryes = new DevExpress.XtraEditors.RadioGroup();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_s825cafterded = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_s825crelief = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_s825cincome = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.chk_bankbonusreceived = new DevExpress.XtraEditors.CheckEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.chk_uscdedisrefund = new DevExpress.XtraEditors.CheckEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_uscdeducted = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_empincomeforusc = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chk_totalpayededisrefund = new DevExpress.XtraEditors.CheckEdit();
            this.txt_totalpayededucted = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_typeincome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_amtit = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.op_indicatorselforspouse = new DevExpress.XtraEditors.RadioGroup();
            this.txt_empp1number = new DevExpress.XtraEditors.TextEdit();
            this.label136 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.opt_indicatorweek53 = new DevExpress.XtraEditors.RadioGroup();
            this.cmb_paymentfrequency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.grd_Week53Employment = new DevExpress.XtraGrid.GridControl();
            this.grdView_Week53Employment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_empp1number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amtit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_typeincome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_paymentfrequency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_indicatorselforspouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Week53Employment_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Week53Employment_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Week53EmploymentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.label288 = new System.Windows.Forms.Label();
            this.pnl_Body.SuspendLayout();
            this.pnl_PAYETaxDeducted.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_cy.Properties)).BeginInit();
            this.panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_ly.Properties)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_cy.Properties)).BeginInit();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_UniversalSocialCharge.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel82.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_cy.Properties)).BeginInit();
            this.panel83.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_ly.Properties)).BeginInit();
            this.panel84.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_cy.Properties)).BeginInit();
            this.panel85.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.pnl_DistributionsFromApproved.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretirespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretirespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretirespouse_cy.Properties)).BeginInit();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretireself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretireself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretireself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlWithdrawl.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_cy.Properties)).BeginInit();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_ly.Properties)).BeginInit();
            this.panel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_cy.Properties)).BeginInit();
            this.panel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.pnl_IrishPensionsReceived.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_cy.Properties)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_ly.Properties)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_cy.Properties)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.pnl_SocialWelfareTypePayments.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel86.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_cy.Properties)).BeginInit();
            this.panel87.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_ly.Properties)).BeginInit();
            this.panel88.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_cy.Properties)).BeginInit();
            this.panel89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.pnl_RNDRelief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerself.Properties)).BeginInit();
            this.panel70.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_cy.Properties)).BeginInit();
            this.panel91.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_ly.Properties)).BeginInit();
            this.panel92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_cy.Properties)).BeginInit();
            this.panel93.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            this.pnl_IrishEmployemntIncome.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_cy.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_ly.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_cy.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.pnl_Week53Employment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_employername.Properties)).BeginInit();
            this.pnl_DirectorRenumeration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedprioryear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedfutureyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedprioryear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedfutureyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedprioryear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedfutureyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedprioryear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedfutureyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dtwss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_twss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_employername1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrefundableforeigntax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreigntaxintreatystate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunused.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcredit.Properties)).BeginInit();
            this.pnl_SARP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825noofdays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_s825cindicatoryes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cafterded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825crelief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cincome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusreceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_uscdedisrefund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeducted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforusc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_totalpayededisrefund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalpayededucted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_typeincome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.op_indicatorselforspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empp1number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_indicatorweek53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_paymentfrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Week53Employment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Week53Employment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.lblMorethan20);
            this.pnl_Body.Controls.Add(this.pnl_PAYETaxDeducted);
            this.pnl_Body.Controls.Add(this.pnl_UniversalSocialCharge);
            this.pnl_Body.Controls.Add(this.pnl_DistributionsFromApproved);
            this.pnl_Body.Controls.Add(this.pnlWithdrawl);
            this.pnl_Body.Controls.Add(this.pnl_IrishPensionsReceived);
            this.pnl_Body.Controls.Add(this.pnl_SocialWelfareTypePayments);
            this.pnl_Body.Controls.Add(this.pnl_RNDRelief);
            this.pnl_Body.Controls.Add(this.pnl_IrishEmployemntIncome);
            this.pnl_Body.Controls.Add(this.pnl_Week53Employment);
            this.pnl_Body.Location = new System.Drawing.Point(2, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(795, 3609);
            this.pnl_Body.TabIndex = 0;
            // 
            // lblMorethan20
            // 
            this.lblMorethan20.AutoSize = true;
            this.lblMorethan20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorethan20.LinkColor = System.Drawing.Color.Blue;
            this.lblMorethan20.Location = new System.Drawing.Point(30, 335);
            this.lblMorethan20.Name = "lblMorethan20";
            this.lblMorethan20.Size = new System.Drawing.Size(489, 14);
            this.lblMorethan20.TabIndex = 224;
            this.lblMorethan20.TabStop = true;
            this.lblMorethan20.Tag = "7";
            this.lblMorethan20.Text = "The Employment should be used where a filer has more than 20 employments.";
            this.lblMorethan20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMorethan20_LinkClicked);
            // 
            // pnl_PAYETaxDeducted
            // 
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel62);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel61);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel28);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel27);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel26);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panel25);
            this.pnl_PAYETaxDeducted.Controls.Add(this.label99);
            this.pnl_PAYETaxDeducted.Controls.Add(this.label96);
            this.pnl_PAYETaxDeducted.Controls.Add(this.label89);
            this.pnl_PAYETaxDeducted.Controls.Add(this.panelControl6);
            this.pnl_PAYETaxDeducted.Location = new System.Drawing.Point(9, 3479);
            this.pnl_PAYETaxDeducted.Name = "pnl_PAYETaxDeducted";
            this.pnl_PAYETaxDeducted.Size = new System.Drawing.Size(765, 119);
            this.pnl_PAYETaxDeducted.TabIndex = 223;
            this.pnl_PAYETaxDeducted.Visible = false;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.label224);
            this.panel62.Location = new System.Drawing.Point(492, 65);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(16, 41);
            this.panel62.TabIndex = 205;
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.ForeColor = System.Drawing.Color.Green;
            this.label224.Location = new System.Drawing.Point(-1, 8);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(14, 13);
            this.label224.TabIndex = 202;
            this.label224.Text = "€";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label221);
            this.panel61.Location = new System.Drawing.Point(227, 69);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(16, 37);
            this.panel61.TabIndex = 201;
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.ForeColor = System.Drawing.Color.Green;
            this.label221.Location = new System.Drawing.Point(1, 4);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(14, 13);
            this.label221.TabIndex = 0;
            this.label221.Text = "€";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.txt_paidspouse_cy);
            this.panel28.Controls.Add(this.label230);
            this.panel28.Location = new System.Drawing.Point(630, 51);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(116, 55);
            this.panel28.TabIndex = 198;
            // 
            // txt_paidspouse_cy
            // 
            this.txt_paidspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_paidspouse_cy.Name = "txt_paidspouse_cy";
            this.txt_paidspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_paidspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_paidspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_paidspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_paidspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidspouse_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
            this.txt_paidspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paidspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_paidspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_paidspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_paidspouse_cy.TabIndex = 8;
            this.txt_paidspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_paidspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_paidspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(0, 0);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(79, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Current Year";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.txt_paidspouse_ly);
            this.panel27.Controls.Add(this.label229);
            this.panel27.Location = new System.Drawing.Point(510, 51);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(117, 55);
            this.panel27.TabIndex = 400;
            // 
            // txt_paidspouse_ly
            // 
            this.txt_paidspouse_ly.EnterMoveNextControl = true;
            this.txt_paidspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_paidspouse_ly.Name = "txt_paidspouse_ly";
            this.txt_paidspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_paidspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_paidspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_paidspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_paidspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_paidspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_paidspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidspouse_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_paidspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paidspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_paidspouse_ly.Properties.ReadOnly = true;
            this.txt_paidspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_paidspouse_ly.TabIndex = 1111;
            this.txt_paidspouse_ly.TabStop = false;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(1, 0);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(60, 13);
            this.label229.TabIndex = 0;
            this.label229.Text = "Last Year";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.txt_paidself_cy);
            this.panel26.Controls.Add(this.label228);
            this.panel26.Location = new System.Drawing.Point(369, 51);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(116, 55);
            this.panel26.TabIndex = 197;
            // 
            // txt_paidself_cy
            // 
            this.txt_paidself_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_paidself_cy.Name = "txt_paidself_cy";
            this.txt_paidself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_paidself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_paidself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_paidself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_paidself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidself_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
            this.txt_paidself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paidself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_paidself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_paidself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_paidself_cy.TabIndex = 1;
            this.txt_paidself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_paidself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_paidself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(0, 0);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(79, 13);
            this.label228.TabIndex = 0;
            this.label228.Text = "Current Year";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.txt_paidself_ly);
            this.panel25.Controls.Add(this.label227);
            this.panel25.Location = new System.Drawing.Point(244, 51);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 55);
            this.panel25.TabIndex = 401;
            // 
            // txt_paidself_ly
            // 
            this.txt_paidself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_paidself_ly.Name = "txt_paidself_ly";
            this.txt_paidself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_paidself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_paidself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_paidself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_paidself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_paidself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_paidself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paidself_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_paidself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paidself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_paidself_ly.Properties.ReadOnly = true;
            this.txt_paidself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_paidself_ly.TabIndex = 1111;
            this.txt_paidself_ly.TabStop = false;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(0, 0);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(60, 13);
            this.label227.TabIndex = 0;
            this.label227.Text = "Last Year";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(566, 31);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(123, 13);
            this.label99.TabIndex = 0;
            this.label99.Text = "Spouse/Civil Partner";
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(10, 63);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(216, 35);
            this.label96.TabIndex = 0;
            this.label96.Text = "Amount of tax deducted per P60 / P45";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(352, 31);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(28, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "Self";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label88);
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(803, 24);
            this.panelControl6.TabIndex = 196;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(3, 3);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(233, 16);
            this.label88.TabIndex = 0;
            this.label88.Text = "USC/PAYE refunded during the year";
            // 
            // pnl_UniversalSocialCharge
            // 
            this.pnl_UniversalSocialCharge.Controls.Add(this.label276);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel80);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel81);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel82);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel83);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel84);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panel85);
            this.pnl_UniversalSocialCharge.Controls.Add(this.label116);
            this.pnl_UniversalSocialCharge.Controls.Add(this.label117);
            this.pnl_UniversalSocialCharge.Controls.Add(this.label125);
            this.pnl_UniversalSocialCharge.Controls.Add(this.label139);
            this.pnl_UniversalSocialCharge.Controls.Add(this.label127);
            this.pnl_UniversalSocialCharge.Controls.Add(this.panelControl13);
            this.pnl_UniversalSocialCharge.Location = new System.Drawing.Point(9, 3193);
            this.pnl_UniversalSocialCharge.Name = "pnl_UniversalSocialCharge";
            this.pnl_UniversalSocialCharge.Size = new System.Drawing.Size(765, 279);
            this.pnl_UniversalSocialCharge.TabIndex = 222;
            this.pnl_UniversalSocialCharge.Visible = false;
            // 
            // label276
            // 
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.Location = new System.Drawing.Point(10, 199);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(215, 70);
            this.label276.TabIndex = 208;
            this.label276.Text = "If you received a performance-related bonus payment from a specified institution i" +
    "n excess of €20,000 and have suffered USC at the rate of 45% on this payment tic" +
    "k the box.";
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.label91);
            this.panel80.Controls.Add(this.label93);
            this.panel80.Location = new System.Drawing.Point(492, 101);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(14, 90);
            this.panel80.TabIndex = 206;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Green;
            this.label91.Location = new System.Drawing.Point(-1, 49);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(14, 13);
            this.label91.TabIndex = 204;
            this.label91.Text = "€";
            // Remaining designer initialization continues
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
