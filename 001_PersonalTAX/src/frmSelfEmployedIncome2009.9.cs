namespace Personal_TAX
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    public partial class frmSelfEmployedIncome2009 : frm_Master
    {
        /// <summary>
        /// Layout is suspended here, and InitializeComponentPart2 to Part9 continue the setup
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2009));
            pnl_Body = new System.Windows.Forms.Panel();

            // ==============================
            // ELECTION UNDER SECTION 657B
            // ==============================
            pnl_ElectionSection = new System.Windows.Forms.Panel();
            panel26 = new System.Windows.Forms.Panel();
            chk_section657B_cy = new DevExpress.XtraEditors.CheckEdit();
            label37 = new System.Windows.Forms.Label();
            panel27 = new System.Windows.Forms.Panel();
            chk_section657B_ly = new DevExpress.XtraEditors.CheckEdit();
            label240 = new System.Windows.Forms.Label();
            label245 = new System.Windows.Forms.Label();
            panelControl15 = new DevExpress.XtraEditors.PanelControl();
            label247 = new System.Windows.Forms.Label();

            // ==============================
            // UNUSED LOSSES
            // ==============================
            pnl_UnUsedLosses = new System.Windows.Forms.Panel();
            panel25 = new System.Windows.Forms.Panel();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            txt_taxpayloss_cy = new DevExpress.XtraEditors.TextEdit();
            txt_priorloss_cy = new DevExpress.XtraEditors.TextEdit();
            txt_taxcredloss_cy = new DevExpress.XtraEditors.TextEdit();
            label41 = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            txt_taxpayloss_ly = new DevExpress.XtraEditors.TextEdit();
            txt_priorloss_ly = new DevExpress.XtraEditors.TextEdit();
            txt_taxcredloss_ly = new DevExpress.XtraEditors.TextEdit();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            panelControl16 = new DevExpress.XtraEditors.PanelControl();
            label50 = new System.Windows.Forms.Label();

            // ==============================
            // LOSSES
            // ==============================
            pnl_Losses = new System.Windows.Forms.Panel();
            panel24 = new System.Windows.Forms.Panel();
            label39 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            txt_currentloss_cy = new DevExpress.XtraEditors.TextEdit();
            txt_addunused_cy = new DevExpress.XtraEditors.TextEdit();
            txt_totalloss_cy = new DevExpress.XtraEditors.TextEdit();
            label237 = new System.Windows.Forms.Label();
            panel23 = new System.Windows.Forms.Panel();
            label167 = new System.Windows.Forms.Label();
            label166 = new System.Windows.Forms.Label();
            label164 = new System.Windows.Forms.Label();
            txt_currentloss_ly = new DevExpress.XtraEditors.TextEdit();
            txt_addunused_ly = new DevExpress.XtraEditors.TextEdit();
            txt_totalloss_ly = new DevExpress.XtraEditors.TextEdit();
            label239 = new System.Windows.Forms.Label();
            label241 = new System.Windows.Forms.Label();
            label243 = new System.Windows.Forms.Label();
            label244 = new System.Windows.Forms.Label();
            panelControl14 = new DevExpress.XtraEditors.PanelControl();
            label238 = new System.Windows.Forms.Label();

            // ==============================
            // TRADE BROWSE
            // ==============================
            pnl_TradeBrowse = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_TradeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            col_AdjNetProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            col_AdjNetLoss = new DevExpress.XtraGrid.Columns.GridColumn();
            col_FromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            col_ToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            col_NetProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            col_NetLoss = new DevExpress.XtraGrid.Columns.GridColumn();
            col_TradeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            pnl_Buttons = new DevExpress.XtraEditors.PanelControl();
            btnCapitalAllowances = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnEdit = new DevExpress.XtraEditors.SimpleButton();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();

            // ==============================
            // LINK BAR
            // ==============================
            pnl_Link = new System.Windows.Forms.Panel();
            pic14 = new DevExpress.XtraEditors.PictureEdit();
            pic133 = new DevExpress.XtraEditors.PictureEdit();
            pic13 = new DevExpress.XtraEditors.PictureEdit();
            pic122 = new DevExpress.XtraEditors.PictureEdit();
            pic12 = new DevExpress.XtraEditors.PictureEdit();
            pic110 = new DevExpress.XtraEditors.PictureEdit();
            pic10 = new DevExpress.XtraEditors.PictureEdit();
            pic99 = new DevExpress.XtraEditors.PictureEdit();
            pic9 = new DevExpress.XtraEditors.PictureEdit();
            pic88 = new DevExpress.XtraEditors.PictureEdit();
            pic8 = new DevExpress.XtraEditors.PictureEdit();
            pic77 = new DevExpress.XtraEditors.PictureEdit();
            pic7 = new DevExpress.XtraEditors.PictureEdit();
            pic6 = new DevExpress.XtraEditors.PictureEdit();
            pic55 = new DevExpress.XtraEditors.PictureEdit();
            pic5 = new DevExpress.XtraEditors.PictureEdit();
            pic4 = new DevExpress.XtraEditors.PictureEdit();
            pic170 = new DevExpress.XtraEditors.PictureEdit();
            pic17 = new DevExpress.XtraEditors.PictureEdit();
            pic160 = new DevExpress.XtraEditors.PictureEdit();
            pic16 = new DevExpress.XtraEditors.PictureEdit();
            pic150 = new DevExpress.XtraEditors.PictureEdit();
            pic15 = new DevExpress.XtraEditors.PictureEdit();
            pic33 = new DevExpress.XtraEditors.PictureEdit();
            pic3 = new DevExpress.XtraEditors.PictureEdit();
            pic22 = new DevExpress.XtraEditors.PictureEdit();
            pic2 = new DevExpress.XtraEditors.PictureEdit();
            pic1 = new DevExpress.XtraEditors.PictureEdit();
            linkLabel10 = new System.Windows.Forms.LinkLabel();
            linkLabel16 = new System.Windows.Forms.LinkLabel();
            linkLabel15 = new System.Windows.Forms.LinkLabel();
            linkLabel14 = new System.Windows.Forms.LinkLabel();
            linkLabel3 = new System.Windows.Forms.LinkLabel();
            linkLabel12 = new System.Windows.Forms.LinkLabel();
            linkLabel13 = new System.Windows.Forms.LinkLabel();
            linkLabel11 = new System.Windows.Forms.LinkLabel();
            linkLabel9 = new System.Windows.Forms.LinkLabel();
            linkLabel8 = new System.Windows.Forms.LinkLabel();
            linkLabel5 = new System.Windows.Forms.LinkLabel();
            linkLabel6 = new System.Windows.Forms.LinkLabel();
            linkLabel7 = new System.Windows.Forms.LinkLabel();
            linkLabel4 = new System.Windows.Forms.LinkLabel();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            linkLabel1 = new System.Windows.Forms.LinkLabel();

            // ==============================
            // ADDITIONAL NOTES
            // ==============================
            pnl_AdditionalNotes = new System.Windows.Forms.Panel();
            medit_additionalnotetext = new DevExpress.XtraEditors.MemoEdit();
            label152 = new System.Windows.Forms.Label();
            panelControl12 = new DevExpress.XtraEditors.PanelControl();
            label151 = new System.Windows.Forms.Label();

            // ==============================
            // ADJUSTMENTS
            // ==============================
            pnl_Adjustments = new System.Windows.Forms.Panel();
            lbl_DetailAdjProfitSchedule = new System.Windows.Forms.LinkLabel();
            popupClearSchedule = new System.Windows.Forms.ContextMenuStrip(components);
            PrintSchedule = new System.Windows.Forms.ToolStripMenuItem();
            ClearSchedule = new System.Windows.Forms.ToolStripMenuItem();
            panel21 = new System.Windows.Forms.Panel();
            label219 = new System.Windows.Forms.Label();
            label150 = new System.Windows.Forms.Label();
            label149 = new System.Windows.Forms.Label();
            label148 = new System.Windows.Forms.Label();
            label147 = new System.Windows.Forms.Label();
            label146 = new System.Windows.Forms.Label();
            txt_lightheatphoneless250_cy = new DevExpress.XtraEditors.TextEdit();
            txt_losssaleassets_cy = new DevExpress.XtraEditors.TextEdit();
            txt_donation_cy = new DevExpress.XtraEditors.TextEdit();
            txt_gainssaleassets_cy = new DevExpress.XtraEditors.TextEdit();
            txt_motorexpenseless250_cy = new DevExpress.XtraEditors.TextEdit();
            panel1 = new System.Windows.Forms.Panel();
            label218 = new System.Windows.Forms.Label();
            label217 = new System.Windows.Forms.Label();
            label216 = new System.Windows.Forms.Label();
            label215 = new System.Windows.Forms.Label();
            label214 = new System.Windows.Forms.Label();
            label213 = new System.Windows.Forms.Label();
            txt_lightheatphoneless250_ly = new DevExpress.XtraEditors.TextEdit();
            txt_losssaleassets_ly = new DevExpress.XtraEditors.TextEdit();
            txt_donation_ly = new DevExpress.XtraEditors.TextEdit();
            txt_gainssaleassets_ly = new DevExpress.XtraEditors.TextEdit();
            txt_motorexpenseless250_ly = new DevExpress.XtraEditors.TextEdit();
            label145 = new System.Windows.Forms.Label();
            label144 = new System.Windows.Forms.Label();
            label143 = new System.Windows.Forms.Label();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            label140 = new System.Windows.Forms.Label();
            label142 = new System.Windows.Forms.Label();
            label141 = new System.Windows.Forms.Label();

            // ==============================
            // EXTRACT ADJUSTED PROFIT COMPUTATION
            // ==============================
            pnl_ExtractsAdjustedProfitComputation = new System.Windows.Forms.Panel();
            panel20 = new System.Windows.Forms.Panel();
            label211 = new System.Windows.Forms.Label();
            label135 = new System.Windows.Forms.Label();
            label131 = new System.Windows.Forms.Label();
            txt_loss_cy = new DevExpress.XtraEditors.TextEdit();
            txt_profit_cy = new DevExpress.XtraEditors.TextEdit();
            label232 = new System.Windows.Forms.Label();
            label231 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label212 = new System.Windows.Forms.Label();
            label210 = new System.Windows.Forms.Label();
            label209 = new System.Windows.Forms.Label();
            txt_loss_ly = new DevExpress.XtraEditors.TextEdit();
            txt_profit_ly = new DevExpress.XtraEditors.TextEdit();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            label126 = new System.Windows.Forms.Label();
            label132 = new System.Windows.Forms.Label();
            label138 = new System.Windows.Forms.Label();
            label129 = new System.Windows.Forms.Label();

            // ==============================
            // EXTRACT FROM CAPITAL ACCOUNT/BALANCE SHEET
            // ==============================
            pnl_CapitalAccountBalanceSheet = new System.Windows.Forms.Panel();
            panel19 = new System.Windows.Forms.Panel();
            label208 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            label139 = new System.Windows.Forms.Label();
            label120 = new System.Windows.Forms.Label();
            label137 = new System.Windows.Forms.Label();
            label136 = new System.Windows.Forms.Label();
            label134 = new System.Windows.Forms.Label();
            label133 = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            txt_clientaccbalancedebit_cy = new DevExpress.XtraEditors.TextEdit();
            txt_taxcreditors_cy = new DevExpress.XtraEditors.TextEdit();
            txt_bankcredit_cy = new DevExpress.XtraEditors.TextEdit();
            txt_creditorsaccruals_cy = new DevExpress.XtraEditors.TextEdit();
            txt_assets_cy = new DevExpress.XtraEditors.TextEdit();
            txt_clientaccbalancecredit_cy = new DevExpress.XtraEditors.TextEdit();
            label122 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            txt_assetsneg_cy = new DevExpress.XtraEditors.TextEdit();
            label121 = new System.Windows.Forms.Label();
            label118 = new System.Windows.Forms.Label();
            label117 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            txt_debtors_cy = new DevExpress.XtraEditors.TextEdit();
            txt_closingbalance_cy = new DevExpress.XtraEditors.TextEdit();
            txt_stock_cy = new DevExpress.XtraEditors.TextEdit();
            txt_drawings_cy = new DevExpress.XtraEditors.TextEdit();
            txt_bankdebit_cy = new DevExpress.XtraEditors.TextEdit();
            txt_closingbalanceneg_cy = new DevExpress.XtraEditors.TextEdit();
            txt_capitalintroduced_cy = new DevExpress.XtraEditors.TextEdit();
            label230 = new System.Windows.Forms.Label();
            label229 = new System.Windows.Forms.Label();
            label228 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            label207 = new System.Windows.Forms.Label();
            label206 = new System.Windows.Forms.Label();
            label205 = new System.Windows.Forms.Label();
            label204 = new System.Windows.Forms.Label();
            label203 = new System.Windows.Forms.Label();
            label202 = new System.Windows.Forms.Label();
            label201 = new System.Windows.Forms.Label();
            label200 = new System.Windows.Forms.Label();
            label199 = new System.Windows.Forms.Label();
            label198 = new System.Windows.Forms.Label();
            label197 = new System.Windows.Forms.Label();
            label196 = new System.Windows.Forms.Label();
            label195 = new System.Windows.Forms.Label();
            label194 = new System.Windows.Forms.Label();
            label193 = new System.Windows.Forms.Label();
            txt_clientaccbalancedebit_ly = new DevExpress.XtraEditors.TextEdit();
            txt_debtors_ly = new DevExpress.XtraEditors.TextEdit();
            txt_taxcreditors_ly = new DevExpress.XtraEditors.TextEdit();
            txt_closingbalance_ly = new DevExpress.XtraEditors.TextEdit();
            txt_bankcredit_ly = new DevExpress.XtraEditors.TextEdit();
            txt_assetsneg_ly = new DevExpress.XtraEditors.TextEdit();
            txt_stock_ly = new DevExpress.XtraEditors.TextEdit();
            txt_creditorsaccruals_ly = new DevExpress.XtraEditors.TextEdit();
            txt_drawings_ly = new DevExpress.XtraEditors.TextEdit();
            txt_bankdebit_ly = new DevExpress.XtraEditors.TextEdit();
            txt_assets_ly = new DevExpress.XtraEditors.TextEdit();
            txt_closingbalanceneg_ly = new DevExpress.XtraEditors.TextEdit();
            txt_clientaccbalancecredit_ly = new DevExpress.XtraEditors.TextEdit();
            txt_capitalintroduced_ly = new DevExpress.XtraEditors.TextEdit();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            label105 = new System.Windows.Forms.Label();
            label114 = new System.Windows.Forms.Label();
            label113 = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            label111 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            label110 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            label106 = new System.Windows.Forms.Label();

            // ==============================
            // EXPENSES DEDUCTIONS
            // ==============================
            pnl_ExpensesDeductions = new System.Windows.Forms.Panel();
            panel18 = new System.Windows.Forms.Panel();
            label192 = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            txt_expensesother_cy = new DevExpress.XtraEditors.TextEdit();
            txt_depreciation_cy = new DevExpress.XtraEditors.TextEdit();
            txt_consproffees_cy = new DevExpress.XtraEditors.TextEdit();
            txt_provisionbaddebtsneg_cy = new DevExpress.XtraEditors.TextEdit();
            txt_repairsrenewals_cy = new DevExpress.XtraEditors.TextEdit();
            txt_subcontractors_cy = new DevExpress.XtraEditors.TextEdit();
            txt_provisionbaddebts_cy = new DevExpress.XtraEditors.TextEdit();
            txt_motortravelsubsist_cy = new DevExpress.XtraEditors.TextEdit();
            txt_staffcosts_cy = new DevExpress.XtraEditors.TextEdit();
            label227 = new System.Windows.Forms.Label();
            label226 = new System.Windows.Forms.Label();
            label225 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label191 = new System.Windows.Forms.Label();
            label190 = new System.Windows.Forms.Label();
            label189 = new System.Windows.Forms.Label();
            label188 = new System.Windows.Forms.Label();
            label187 = new System.Windows.Forms.Label();
            label186 = new System.Windows.Forms.Label();
            label185 = new System.Windows.Forms.Label();
            label184 = new System.Windows.Forms.Label();
            label183 = new System.Windows.Forms.Label();
            label182 = new System.Windows.Forms.Label();
            txt_expensesother_ly = new DevExpress.XtraEditors.TextEdit();
            txt_depreciation_ly = new DevExpress.XtraEditors.TextEdit();
            txt_consproffees_ly = new DevExpress.XtraEditors.TextEdit();
            txt_provisionbaddebtsneg_ly = new DevExpress.XtraEditors.TextEdit();
            txt_repairsrenewals_ly = new DevExpress.XtraEditors.TextEdit();
            txt_subcontractors_ly = new DevExpress.XtraEditors.TextEdit();
            txt_provisionbaddebts_ly = new DevExpress.XtraEditors.TextEdit();
            txt_motortravelsubsist_ly = new DevExpress.XtraEditors.TextEdit();
            txt_staffcosts_ly = new DevExpress.XtraEditors.TextEdit();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            label86 = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label100 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();

            // ==============================
            // TRADING ACCOUNT ITEMS
            // ==============================
            pnl_TradingAccountItems = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            label181 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            txt_tradeprofit_cy = new DevExpress.XtraEditors.TextEdit();
            txt_purchases_cy = new DevExpress.XtraEditors.TextEdit();
            label224 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label180 = new System.Windows.Forms.Label();
            label179 = new System.Windows.Forms.Label();
            label178 = new System.Windows.Forms.Label();
            txt_tradeprofit_ly = new DevExpress.XtraEditors.TextEdit();
            txt_purchases_ly = new DevExpress.XtraEditors.TextEdit();
            label83 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            label81 = new System.Windows.Forms.Label();

            // ==============================
            // INCOME
            // ==============================
            pnl_Income = new System.Windows.Forms.Panel();
            btn_ExtractFromAccounts = new DevExpress.XtraEditors.SimpleButton();
            panel16 = new System.Windows.Forms.Panel();
            label176 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            txt_otherincome_cy = new DevExpress.XtraEditors.TextEdit();
            txt_govnreceipts_cy = new DevExpress.XtraEditors.TextEdit();
            txt_sales_cy = new DevExpress.XtraEditors.TextEdit();
            label223 = new System.Windows.Forms.Label();
            label222 = new System.Windows.Forms.Label();
            label221 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            label177 = new System.Windows.Forms.Label();
            label175 = new System.Windows.Forms.Label();
            label174 = new System.Windows.Forms.Label();
            label173 = new System.Windows.Forms.Label();
            txt_otherincome_ly = new DevExpress.XtraEditors.TextEdit();
            txt_govnreceipts_ly = new DevExpress.XtraEditors.TextEdit();
            txt_sales_ly = new DevExpress.XtraEditors.TextEdit();
            label79 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            label74 = new System.Windows.Forms.Label();

            // ==============================
            // EXTRACT FROM ACCOUNTS
            // ==============================
            pnl_ExtractsFromAccounts = new System.Windows.Forms.Panel();
            cmb_accountsyear = new DevExpress.XtraEditors.ComboBoxEdit();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            label68 = new System.Windows.Forms.Label();
            dt_accountsto = new DevExpress.XtraEditors.DateEdit();
            dt_accountsfrom = new DevExpress.XtraEditors.DateEdit();
            txt_partnershipppsn = new DevExpress.XtraEditors.TextEdit();
            label70 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();

            // ==============================
            // PSWT
            // ==============================
            pnl_PSWT = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            label171 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            txt_pswt_cy = new DevExpress.XtraEditors.TextEdit();
            panel14 = new System.Windows.Forms.Panel();
            label172 = new System.Windows.Forms.Label();
            label170 = new System.Windows.Forms.Label();
            txt_pswt_ly = new DevExpress.XtraEditors.TextEdit();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            panel13 = new System.Windows.Forms.Panel();
            label56 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();

            // ==============================
            // REVIEW INCOME TAX
            // ==============================
            pnl_ReviewIncomeTax2006 = new System.Windows.Forms.Panel();
            label59 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            txt_adjustedprofits = new DevExpress.XtraEditors.TextEdit();
            txt_profitsassessed = new DevExpress.XtraEditors.TextEdit();
            label62 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            chk_cessationoftrade = new DevExpress.XtraEditors.CheckEdit();
            chk_havechangedperiod = new DevExpress.XtraEditors.CheckEdit();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            label67 = new System.Windows.Forms.Label();

            // ==============================
            // CAPITAL ALLOWANCES
            // ==============================
            pnl_CapitalAllowances2007 = new System.Windows.Forms.Panel();
            lnklbl_CapitalAllowancesSchedule = new System.Windows.Forms.LinkLabel();
            panel12 = new System.Windows.Forms.Panel();
            label169 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txt_other_cy = new DevExpress.XtraEditors.TextEdit();
            txt_industrial_cy = new DevExpress.XtraEditors.TextEdit();
            txt_machinery_cy = new DevExpress.XtraEditors.TextEdit();
            panel11 = new System.Windows.Forms.Panel();
            label168 = new System.Windows.Forms.Label();
            label165 = new System.Windows.Forms.Label();
            label162 = new System.Windows.Forms.Label();
            label161 = new System.Windows.Forms.Label();
            txt_other_ly = new DevExpress.XtraEditors.TextEdit();
            txt_industrial_ly = new DevExpress.XtraEditors.TextEdit();
            txt_machinery_ly = new DevExpress.XtraEditors.TextEdit();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            label24 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            chk_propertyincentive = new DevExpress.XtraEditors.CheckEdit();

            // ==============================
            // PROFIT ASSESSABLE
            // ==============================
            pnl_ProfitAssessable2007 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            label22 = new System.Windows.Forms.Label();
            txt_unusedcap_cy = new DevExpress.XtraEditors.TextEdit();
            label21 = new System.Windows.Forms.Label();
            txt_balcharges_cy = new DevExpress.XtraEditors.TextEdit();
            panel9 = new System.Windows.Forms.Panel();
            label158 = new System.Windows.Forms.Label();
            txt_unusedcap_ly = new DevExpress.XtraEditors.TextEdit();
            label157 = new System.Windows.Forms.Label();
            txt_balcharges_ly = new DevExpress.XtraEditors.TextEdit();
            panel8 = new System.Windows.Forms.Panel();
            label160 = new System.Windows.Forms.Label();
            label236 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            txt_greyhoundfees_cy = new DevExpress.XtraEditors.TextEdit();
            txt_stallionfees_cy = new DevExpress.XtraEditors.TextEdit();
            txt_doublerentded_cy = new DevExpress.XtraEditors.TextEdit();
            txt_profityear_cy = new DevExpress.XtraEditors.TextEdit();
            label14 = new System.Windows.Forms.Label();
            txt_adjustednetloss_cy = new DevExpress.XtraEditors.TextEdit();
            label13 = new System.Windows.Forms.Label();
            txt_adjustednetprofit_cy = new DevExpress.XtraEditors.TextEdit();
            panel7 = new System.Windows.Forms.Panel();
            label159 = new System.Windows.Forms.Label();
            label235 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label156 = new System.Windows.Forms.Label();
            txt_greyhoundfees_ly = new DevExpress.XtraEditors.TextEdit();
            txt_stallionfees_ly = new DevExpress.XtraEditors.TextEdit();
            txt_profityear_ly = new DevExpress.XtraEditors.TextEdit();
            label154 = new System.Windows.Forms.Label();
            txt_adjustednetloss_ly = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            txt_adjustednetprofit_ly = new DevExpress.XtraEditors.TextEdit();
            label23 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label234 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label233 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            label58 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();

            // ==============================
            // PRIMARY TRADE DETAILS
            // ==============================
            pnl_PrimaryTradeDetails = new System.Windows.Forms.Panel();
            panelControl13 = new DevExpress.XtraEditors.PanelControl();
            label155 = new System.Windows.Forms.Label();
            dt_cease = new DevExpress.XtraEditors.DateEdit();
            label10 = new System.Windows.Forms.Label();
            medit_tradedes = new DevExpress.XtraEditors.MemoEdit();
            label220 = new System.Windows.Forms.Label();
            label153 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            chk_incomeforspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_incomeforself = new DevExpress.XtraEditors.CheckEdit();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            moretradnoself = new DevExpress.XtraEditors.TextEdit();
            moretradnospouse = new DevExpress.XtraEditors.TextEdit();

            pnl_Body.SuspendLayout();
            pnl_ElectionSection.SuspendLayout();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_section657B_cy.Properties)).BeginInit();
            panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_section657B_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl15)).BeginInit();
            panelControl15.SuspendLayout();
            pnl_UnUsedLosses.SuspendLayout();
            panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_taxpayloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_priorloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_taxcredloss_cy.Properties)).BeginInit();
            panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_taxpayloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_priorloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_taxcredloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl16)).BeginInit();
            panelControl16.SuspendLayout();
            pnl_Losses.SuspendLayout();
            panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_currentloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_addunused_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_totalloss_cy.Properties)).BeginInit();
            panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_currentloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_addunused_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_totalloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl14)).BeginInit();
            panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnl_TradeBrowse)).BeginInit();
            pnl_TradeBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnl_Buttons)).BeginInit();
            pnl_Buttons.SuspendLayout();
            pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic133.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic122.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic110.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic99.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic88.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic77.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic170.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic160.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic150.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic1.Properties)).BeginInit();
            pnl_AdditionalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(medit_additionalnotetext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl12)).BeginInit();
            panelControl12.SuspendLayout();
            pnl_Adjustments.SuspendLayout();
            popupClearSchedule.SuspendLayout();
            panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_lightheatphoneless250_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_losssaleassets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_donation_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_gainssaleassets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_motorexpenseless250_cy.Properties)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_lightheatphoneless250_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_losssaleassets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_donation_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_gainssaleassets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_motorexpenseless250_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl11)).BeginInit();
            panelControl11.SuspendLayout();
            pnl_ExtractsAdjustedProfitComputation.SuspendLayout();
            panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_loss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profit_cy.Properties)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_loss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl10)).BeginInit();
            panelControl10.SuspendLayout();
            pnl_CapitalAccountBalanceSheet.SuspendLayout();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_clientaccbalancedebit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_taxcreditors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bankcredit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_creditorsaccruals_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_assets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_clientaccbalancecredit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_assetsneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_debtors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_closingbalance_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stock_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_drawings_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bankdebit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_closingbalanceneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_capitalintroduced_cy.Properties)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_clientaccbalancedebit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_debtors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_taxcreditors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_closingbalance_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bankcredit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_assetsneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stock_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_creditorsaccruals_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_drawings_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bankdebit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_assets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_closingbalanceneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_clientaccbalancecredit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_capitalintroduced_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl9)).BeginInit();
            panelControl9.SuspendLayout();
            pnl_ExpensesDeductions.SuspendLayout();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_expensesother_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_depreciation_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_consproffees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_provisionbaddebtsneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_repairsrenewals_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_subcontractors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_provisionbaddebts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_motortravelsubsist_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_staffcosts_cy.Properties)).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_expensesother_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_depreciation_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_consproffees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_provisionbaddebtsneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_repairsrenewals_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_subcontractors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_provisionbaddebts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_motortravelsubsist_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_staffcosts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl8)).BeginInit();
            panelControl8.SuspendLayout();
            pnl_TradingAccountItems.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_tradeprofit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_purchases_cy.Properties)).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_tradeprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_purchases_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl7)).BeginInit();
            panelControl7.SuspendLayout();
            pnl_Income.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_otherincome_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_govnreceipts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_sales_cy.Properties)).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_otherincome_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_govnreceipts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_sales_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl6)).BeginInit();
            panelControl6.SuspendLayout();
            pnl_ExtractsFromAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmb_accountsyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsto.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsfrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsfrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_partnershipppsn.Properties)).BeginInit();
            pnl_PSWT.SuspendLayout();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_pswt_cy.Properties)).BeginInit();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_pswt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            pnl_ReviewIncomeTax2006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustedprofits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profitsassessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_cessationoftrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_havechangedperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            pnl_CapitalAllowances2007.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_other_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_industrial_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_machinery_cy.Properties)).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_other_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_industrial_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_machinery_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_propertyincentive.Properties)).BeginInit();
            pnl_ProfitAssessable2007.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_balcharges_cy.Properties)).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_balcharges_ly.Properties)).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_greyhoundfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stallionfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_doublerentded_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profityear_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetprofit_cy.Properties)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_greyhoundfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stallionfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profityear_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            pnl_PrimaryTradeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl13)).BeginInit();
            panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dt_cease.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_cease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(medit_tradedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_incomeforspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_incomeforself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(moretradnoself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(moretradnospouse.Properties)).BeginInit();
            this.SuspendLayout();

            // pnl_Body
            pnl_Body.BackColor = System.Drawing.Color.Transparent;
            pnl_Body.Controls.Add(pnl_ElectionSection);
            pnl_Body.Controls.Add(pnl_UnUsedLosses);
            pnl_Body.Controls.Add(pnl_Losses);
            pnl_Body.Controls.Add(pnl_TradeBrowse);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_AdditionalNotes);
            pnl_Body.Controls.Add(pnl_Adjustments);
            pnl_Body.Controls.Add(pnl_ExtractsAdjustedProfitComputation);
            pnl_Body.Controls.Add(pnl_CapitalAccountBalanceSheet);
            pnl_Body.Controls.Add(pnl_ExpensesDeductions);
            pnl_Body.Controls.Add(pnl_TradingAccountItems);
            pnl_Body.Controls.Add(pnl_Income);
            pnl_Body.Controls.Add(pnl_ExtractsFromAccounts);
            pnl_Body.Controls.Add(pnl_PSWT);
            pnl_Body.Controls.Add(pnl_ReviewIncomeTax2006);
            pnl_Body.Controls.Add(pnl_CapitalAllowances2007);
            pnl_Body.Controls.Add(pnl_ProfitAssessable2007);
            pnl_Body.Controls.Add(pnl_PrimaryTradeDetails);
            pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            pnl_Body.Location = new System.Drawing.Point(0, 1);
            pnl_Body.Name = "pnl_Body";
            pnl_Body.Size = new System.Drawing.Size(844, 3827);
            pnl_Body.TabIndex = 0;

            // ================================================================
            // ELECTION UNDER SECTION 657B
            // ================================================================
            pnl_ElectionSection.Controls.Add(panel26);
            pnl_ElectionSection.Controls.Add(panel27);
            pnl_ElectionSection.Controls.Add(label245);
            pnl_ElectionSection.Controls.Add(panelControl15);
            pnl_ElectionSection.Location = new System.Drawing.Point(6, 1575);
            pnl_ElectionSection.Name = "pnl_ElectionSection";
            pnl_ElectionSection.Size = new System.Drawing.Size(763, 125);
            pnl_ElectionSection.TabIndex = 212;
            pnl_ElectionSection.Visible = false;

            // panel26
            panel26.Controls.Add(chk_section657B_cy);
            panel26.Controls.Add(label37);
            panel26.Location = new System.Drawing.Point(633, 32);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(129, 60);
            panel26.TabIndex = 204;

            // chk_section657B_cy
            chk_section657B_cy.Location = new System.Drawing.Point(13, 27);
            chk_section657B_cy.Name = "chk_section657B_cy";
            chk_section657B_cy.Properties.Caption = "checkEdit2";
            chk_section657B_cy.Size = new System.Drawing.Size(17, 19);
            chk_section657B_cy.TabIndex = 1;
            chk_section657B_cy.CheckedChanged += new System.EventHandler(txt_adjustednetprofit_cy_TextChanged);
            chk_section657B_cy.TextChanged += new System.EventHandler(txt_adjustednetprofit_cy_TextChanged);

            // label37
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.ForeColor = System.Drawing.Color.Black;
            label37.Location = new System.Drawing.Point(13, 5);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(79, 13);
            label37.TabIndex = 203;
            label37.Text = "Current Year";

            // panel27
            panel27.Controls.Add(chk_section657B_ly);
            panel27.Controls.Add(label240);
            panel27.Location = new System.Drawing.Point(496, 32);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(130, 60);
            panel27.TabIndex = 204;

            // chk_section657B_ly
            chk_section657B_ly.Location = new System.Drawing.Point(16, 27);
            chk_section657B_ly.Name = "chk_section657B_ly";
            chk_section657B_ly.Properties.Caption = "checkEdit2";
            chk_section657B_ly.Properties.ReadOnly = true;
            chk_section657B_ly.Size = new System.Drawing.Size(17, 19);
            chk_section657B_ly.TabIndex = 203;
            chk_section657B_ly.TabStop = false;

            // label240
            label240.AutoSize = true;
            label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label240.ForeColor = System.Drawing.Color.Black;
            label240.Location = new System.Drawing.Point(16, 5);
            label240.Name = "label240";
            label240.Size = new System.Drawing.Size(60, 13);
            label240.TabIndex = 202;
            label240.Text = "Last Year";

            // label245
            label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label245.ForeColor = System.Drawing.Color.Black;
            label245.Location = new System.Drawing.Point(22, 52);
            label245.Name = "label245";
            label245.Size = new System.Drawing.Size(436, 70);
            label245.TabIndex = 199;
            label245.Text = resources.GetString("label245.Text");

            // panelControl15
            panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl15.Controls.Add(label247);
            panelControl15.Location = new System.Drawing.Point(2, 5);
            panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl15.Name = "panelControl15";
            panelControl15.Size = new System.Drawing.Size(763, 24);
            panelControl15.TabIndex = 196;

            // label247
            label247.BackColor = System.Drawing.Color.Transparent;
            label247.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label247.ForeColor = System.Drawing.Color.White;
            label247.Location = new System.Drawing.Point(2, 2);
            label247.Name = "label247";
            label247.Size = new System.Drawing.Size(350, 18);
            label247.TabIndex = 93;
            label247.Text = "Election under Section 657B TCA 1997 ";

            // ================================================================
            // UNUSED LOSSES
            // ================================================================
            pnl_UnUsedLosses.Controls.Add(panel25);
            pnl_UnUsedLosses.Controls.Add(panel28);
            pnl_UnUsedLosses.Controls.Add(label47);
            pnl_UnUsedLosses.Controls.Add(label48);
            pnl_UnUsedLosses.Controls.Add(label51);
            pnl_UnUsedLosses.Controls.Add(label49);
            pnl_UnUsedLosses.Controls.Add(panelControl16);
            pnl_UnUsedLosses.Location = new System.Drawing.Point(6, 1098);
            pnl_UnUsedLosses.Name = "pnl_UnUsedLosses";
            pnl_UnUsedLosses.Size = new System.Drawing.Size(763, 208);
            pnl_UnUsedLosses.TabIndex = 212;
            pnl_UnUsedLosses.Visible = false;

            // panel25
            panel25.Controls.Add(label33);
            panel25.Controls.Add(label34);
            panel25.Controls.Add(label40);
            panel25.Controls.Add(txt_taxpayloss_cy);
            panel25.Controls.Add(txt_priorloss_cy);
            panel25.Controls.Add(txt_taxcredloss_cy);
            panel25.Controls.Add(label41);
            panel25.Location = new System.Drawing.Point(633, 32);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(129, 168);
            panel25.TabIndex = 204;

            // label33
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.ForeColor = System.Drawing.Color.Green;
            label33.Location = new System.Drawing.Point(2, 148);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 13);
            label33.TabIndex = 207;
            label33.Text = "€";

            // label34
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.Green;
            label34.Location = new System.Drawing.Point(2, 34);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(13, 13);
            label34.TabIndex = 208;
            label34.Text = "€";

            // label40
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.Color.Green;
            label40.Location = new System.Drawing.Point(2, 117);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 13);
            label40.TabIndex = 209;
            label40.Text = "€";

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
