/*
 * Suspends layout and begins initialization on the form's editors and panels, then positions the
 * body panels, farm-relief labels and spouse inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraEditors.Repository;


namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Layout is suspended first so that each property set below does not trigger a fresh
        /// layout pass.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txt_chargeablegainsyearspouse_ly.Properties.BeginInit();
            this.panel38.SuspendLayout();
            this.txt_lossesinyear_cy.Properties.BeginInit();
            this.txt_chargeablegainsyear_cy.Properties.BeginInit();
            this.panel39.SuspendLayout();
            this.txt_lossesinyear_ly.Properties.BeginInit();
            this.txt_chargeablegainsyear_ly.Properties.BeginInit();
            this.panel25.SuspendLayout();
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.BeginInit();
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.BeginInit();
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.BeginInit();
            this.txt_gainrelievedunders604aspouse_cy.Properties.BeginInit();
            this.txt_exemptionspouse_cy.Properties.BeginInit();
            this.txt_losscarriedforwardspouse_cy.Properties.BeginInit();
            this.txt_foreignlifehighrtspouse_cy.Properties.BeginInit();
            this.txt_chargeablegainspouse_cy.Properties.BeginInit();
            this.txt_lossforwardspouse_cy.Properties.BeginInit();
            this.txt_lossspouse_cy.Properties.BeginInit();
            this.txt_previousgainsrolledoverspouse_cy.Properties.BeginInit();
            this.txt_gainspouse_cy.Properties.BeginInit();
            this.panel24.SuspendLayout();
            this.txt_unusedlossprioryearcarriedfwspouse_ly.Properties.BeginInit();
            this.txt_curlossprioryearcarriedfwspouse_ly.Properties.BeginInit();
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.BeginInit();
            this.txt_gainrelievedunders604aspouse_ly.Properties.BeginInit();
            this.txt_exemptionspouse_ly.Properties.BeginInit();
            this.txt_losscarriedforwardspouse_ly.Properties.BeginInit();
            this.txt_foreignlifehighrtspouse_ly.Properties.BeginInit();
            this.txt_chargeablegainspouse_ly.Properties.BeginInit();
            this.txt_lossforwardspouse_ly.Properties.BeginInit();
            this.txt_lossspouse_ly.Properties.BeginInit();
            this.txt_previousgainsrolledoverspouse_ly.Properties.BeginInit();
            this.txt_gainspouse_ly.Properties.BeginInit();
            this.panelControl6.BeginInit();
            this.panelControl6.SuspendLayout();
            this.panel23.SuspendLayout();
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.BeginInit();
            this.txt_curlossprioryearcarriedfwself_cy.Properties.BeginInit();
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.BeginInit();
            this.txt_gainrelievedunders604a_cy.Properties.BeginInit();
            this.txt_exemptionself_cy.Properties.BeginInit();
            this.txt_losscarriedforwardself_cy.Properties.BeginInit();
            this.txt_foreignlifehighrt_cy.Properties.BeginInit();
            this.txt_chargeablegainself_cy.Properties.BeginInit();
            this.txt_lossforwardself_cy.Properties.BeginInit();
            this.txt_lossself_cy.Properties.BeginInit();
            this.txt_previousgainsrolledoverself_cy.Properties.BeginInit();
            this.txt_gainself_cy.Properties.BeginInit();
            this.panel22.SuspendLayout();
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.BeginInit();
            this.txt_curlossprioryearcarriedfwself_ly.Properties.BeginInit();
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.BeginInit();
            this.txt_gainrelievedunders604a_ly.Properties.BeginInit();
            this.txt_exemptionself_ly.Properties.BeginInit();
            this.txt_losscarriedforwardself_ly.Properties.BeginInit();
            this.txt_foreignlifehighrt_ly.Properties.BeginInit();
            this.txt_chargeablegainself_ly.Properties.BeginInit();
            this.txt_lossforwardself_ly.Properties.BeginInit();
            this.txt_lossself_ly.Properties.BeginInit();
            this.txt_previousgainsrolledoverself_ly.Properties.BeginInit();
            this.txt_gainself_ly.Properties.BeginInit();
            this.pnl_DoubleTaxationBrw.BeginInit();
            this.pnl_DoubleTaxationBrw.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.grdTaxation.BeginInit();
            this.grdTaxationView.BeginInit();
            this.pnl_Buttons.BeginInit();
            this.pnl_Buttons.SuspendLayout();
            this.pnl_DoubleTaxation.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel90.SuspendLayout();
            this.txt_countryspouse_cy.Properties.BeginInit();
            this.txt_amountforeigntaxreliefspouse_cy.Properties.BeginInit();
            this.txt_amountofgainspouse_cy.Properties.BeginInit();
            this.panel91.SuspendLayout();
            this.txt_amountforeigntaxreliefspouse_ly.Properties.BeginInit();
            this.txt_countryspouse_ly.Properties.BeginInit();
            this.txt_amountofgainspouse_ly.Properties.BeginInit();
            this.panel92.SuspendLayout();
            this.txt_countryself_cy.Properties.BeginInit();
            this.txt_amountforeigntaxreliefself_cy.Properties.BeginInit();
            this.txt_amountofgainself_cy.Properties.BeginInit();
            this.panel93.SuspendLayout();
            this.txt_amountforeigntaxreliefself_ly.Properties.BeginInit();
            this.txt_amountofgainself_ly.Properties.BeginInit();
            this.txt_countryself_ly.Properties.BeginInit();
            this.panelControl17.BeginInit();
            this.panelControl17.SuspendLayout();
            this.pnl_Link.SuspendLayout();
            this.pic22.Properties.BeginInit();
            this.pic2.Properties.BeginInit();
            this.pic6.Properties.BeginInit();
            this.pic66.Properties.BeginInit();
            this.pic5.Properties.BeginInit();
            this.pic4.Properties.BeginInit();
            this.pic3.Properties.BeginInit();
            this.pic55.Properties.BeginInit();
            this.pic44.Properties.BeginInit();
            this.pic33.Properties.BeginInit();
            this.pic1.Properties.BeginInit();
            this.pic11.Properties.BeginInit();
            this.pnl_NetChargeableGain1stOct.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel15.SuspendLayout();
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.BeginInit();
            this.dt_chargebcpodatedisposalspouse_cy.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargebcpodatedisposalspouse_cy.Properties.BeginInit();
            this.txt_foreignlifebspouse_cy.Properties.BeginInit();
            this.txt_chargegainbmediumrtspouse_cy.Properties.BeginInit();
            this.txt_chargegainbmidrtspouse_cy.Properties.BeginInit();
            this.txt_chargegainbhighrtspouse_cy.Properties.BeginInit();
            this.txt_chargebrezonespouse_cy.Properties.BeginInit();
            this.txt_chargebcpospouse_cy.Properties.BeginInit();
            this.txt_chargegainblowrtspouse_cy.Properties.BeginInit();
            this.panel14.SuspendLayout();
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.BeginInit();
            this.dt_chargebcpodatedisposalspouse_ly.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargebcpodatedisposalspouse_ly.Properties.BeginInit();
            this.txt_foreignlifebspouse_ly.Properties.BeginInit();
            this.txt_chargegainbmediumrtspouse_ly.Properties.BeginInit();
            this.txt_chargegainbmidrtspouse_ly.Properties.BeginInit();
            this.txt_chargegainbhighrtspouse_ly.Properties.BeginInit();
            this.txt_chargebrezonespouse_ly.Properties.BeginInit();
            this.txt_chargebcpospouse_ly.Properties.BeginInit();
            this.txt_chargegainblowrtspouse_ly.Properties.BeginInit();
            this.panel13.SuspendLayout();
            this.txt_chargebdisposalbusinessassetself_cy.Properties.BeginInit();
            this.dt_chargebcpodatedisposalself_cy.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargebcpodatedisposalself_cy.Properties.BeginInit();
            this.txt_foreignlifebself_cy.Properties.BeginInit();
            this.txt_chargegainbmediumrtself_cy.Properties.BeginInit();
            this.txt_chargegainbmidrtself_cy.Properties.BeginInit();
            this.txt_chargegainbhighrtself_cy.Properties.BeginInit();
            this.txt_chargebrezoneself_cy.Properties.BeginInit();
            this.txt_chargebcpoself_cy.Properties.BeginInit();
            this.txt_chargegainblowrtself_cy.Properties.BeginInit();
            this.panel12.SuspendLayout();
            this.txt_chargebdisposalbusinessassetself_ly.Properties.BeginInit();
            this.dt_chargebcpodatedisposalself_ly.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargebcpodatedisposalself_ly.Properties.BeginInit();
            this.txt_foreignlifebself_ly.Properties.BeginInit();
            this.txt_chargegainbmediumrtself_ly.Properties.BeginInit();
            this.txt_chargegainbmidrtself_ly.Properties.BeginInit();
            this.txt_chargegainbhighrtself_ly.Properties.BeginInit();
            this.txt_chargebrezoneself_ly.Properties.BeginInit();
            this.txt_chargebcpoself_ly.Properties.BeginInit();
            this.txt_chargegainblowrtself_ly.Properties.BeginInit();
            this.panelControl4.BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_NetChargeableGain1stJan.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.txt_chargegainaentrepreviousspouse_cy.Properties.BeginInit();
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.BeginInit();
            this.dt_chargeacpodatedisposalspouse_cy.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargeacpodatedisposalspouse_cy.Properties.BeginInit();
            this.txt_chargegainamidrtspouse_cy.Properties.BeginInit();
            this.txt_foreignlifeaspouse_cy.Properties.BeginInit();
            this.txt_chargegainahighrtspouse_cy.Properties.BeginInit();
            this.txt_chargearezonespouse_cy.Properties.BeginInit();
            this.txt_chargeacpospouse_cy.Properties.BeginInit();
            this.txt_chargegainalowrtspouse_cy.Properties.BeginInit();
            this.panel9.SuspendLayout();
            this.txt_chargegainaentrepreviousspouse_ly.Properties.BeginInit();
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.BeginInit();
            this.dt_chargeacpodatedisposalspouse_ly.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargeacpodatedisposalspouse_ly.Properties.BeginInit();
            this.txt_chargegainamidrtspouse_ly.Properties.BeginInit();
            this.txt_foreignlifeaspouse_ly.Properties.BeginInit();
            this.txt_chargegainahighrtspouse_ly.Properties.BeginInit();
            this.txt_chargearezonespouse_ly.Properties.BeginInit();
            this.txt_chargeacpospouse_ly.Properties.BeginInit();
            this.txt_chargegainalowrtspouse_ly.Properties.BeginInit();
            this.panel8.SuspendLayout();
            this.txt_chargegainaentrepreviousself_cy.Properties.BeginInit();
            this.txt_chargeadisposalbusinessassetself_cy.Properties.BeginInit();
            this.dt_chargeacpodatedisposalself_cy.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargeacpodatedisposalself_cy.Properties.BeginInit();
            this.txt_chargegainamidrtself_cy.Properties.BeginInit();
            this.txt_foreignlifeaself_cy.Properties.BeginInit();
            this.txt_chargegainahighrtself_cy.Properties.BeginInit();
            this.txt_chargearezoneself_cy.Properties.BeginInit();
            this.txt_chargeacpoself_cy.Properties.BeginInit();
            this.txt_chargegainalowrtself_cy.Properties.BeginInit();
            this.panel7.SuspendLayout();
            this.txt_chargegainaentrepreviousself_ly.Properties.BeginInit();
            this.txt_chargeadisposalbusinessassetself_ly.Properties.BeginInit();
            this.dt_chargeacpodatedisposalself_ly.Properties.CalendarTimeProperties.BeginInit();
            this.dt_chargeacpodatedisposalself_ly.Properties.BeginInit();
            this.txt_chargegainamidrtself_ly.Properties.BeginInit();
            this.txt_foreignlifeaself_ly.Properties.BeginInit();
            this.txt_chargegainahighrtself_ly.Properties.BeginInit();
            this.txt_chargearezoneself_ly.Properties.BeginInit();
            this.txt_chargeacpoself_ly.Properties.BeginInit();
            this.txt_chargegainalowrtself_ly.Properties.BeginInit();
            this.panelControl3.BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_ClaimReliefSpouse.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel17.SuspendLayout();
            this.medit_otherspecify_cy.Properties.BeginInit();
            this.txt_amountconsiderationself_cy.Properties.BeginInit();
            this.txt_disposalsitechildself_cy.Properties.BeginInit();
            this.txt_retirementreliefotheramount_cy.Properties.BeginInit();
            this.txt_retirementrelieffamilyamount_cy.Properties.BeginInit();
            this.txt_residentreliefamount_cy.Properties.BeginInit();
            this.panel16.SuspendLayout();
            this.medit_otherspecifyly.Properties.BeginInit();
            this.txt_amountconsiderationself_ly.Properties.BeginInit();
            this.txt_disposalsitechildself_ly.Properties.BeginInit();
            this.txt_retirementreliefotheramount_ly.Properties.BeginInit();
            this.txt_retirementrelieffamilyamount_ly.Properties.BeginInit();
            this.txt_residentreliefamount_ly.Properties.BeginInit();
            this.panel21.SuspendLayout();
            this.medit_otherspecifyspouse_cy.Properties.BeginInit();
            this.txt_amountconsiderationspouse_cy.Properties.BeginInit();
            this.txt_disposalsitechildspouse_cy.Properties.BeginInit();
            this.txt_retirementreliefotheramountspouse_cy.Properties.BeginInit();
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.BeginInit();
            this.txt_residentreliefamountspouse_cy.Properties.BeginInit();
            this.panel20.SuspendLayout();
            this.medit_otherspecifyspouse_ly.Properties.BeginInit();
            this.txt_amountconsiderationspouse_ly.Properties.BeginInit();
            this.txt_disposalsitechildspouse_ly.Properties.BeginInit();
            this.txt_retirementreliefotheramountspouse_ly.Properties.BeginInit();
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.BeginInit();
            this.txt_residentreliefamountspouse_ly.Properties.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.pnl_DetailsofAssets.SuspendLayout();
            this.chk_eleccgtspouse.Properties.BeginInit();
            this.chk_eleccgtself.Properties.BeginInit();
            this.panel31.SuspendLayout();
            this.panel6.SuspendLayout();
            this.txt_venturefuncapaggconsid_cy.Properties.BeginInit();
            this.txt_sharesexchangedaggconsid_cy.Properties.BeginInit();
            this.txt_offshorefundshighrtaggconsid_cy.Properties.BeginInit();
            this.txt_totalconsid_cy.Properties.BeginInit();
            this.txt_otherassetsaggconsid_cy.Properties.BeginInit();
            this.txt_residentialaggconsid_cy.Properties.BeginInit();
            this.txt_commercialaggconsid_cy.Properties.BeginInit();
            this.txt_foreignlifeaggconsid_cy.Properties.BeginInit();
            this.txt_devaggconsid_cy.Properties.BeginInit();
            this.txt_agriaggconsid_cy.Properties.BeginInit();
            this.txt_sharesunquotedaggconsid_cy.Properties.BeginInit();
            this.txt_sharesquotedaggconsid_cy.Properties.BeginInit();
            this.panel5.SuspendLayout();
            this.txt_venturefuncapaggconsid_ly.Properties.BeginInit();
            this.txt_sharesexchangedaggconsid_ly.Properties.BeginInit();
            this.txt_offshorefundshighrtaggconsid_ly.Properties.BeginInit();
            this.txt_totalconsid_ly.Properties.BeginInit();
            this.txt_otherassetsaggconsid_ly.Properties.BeginInit();
            this.txt_residentialaggconsid_ly.Properties.BeginInit();
            this.txt_commercialaggconsid_ly.Properties.BeginInit();
            this.txt_foreignlifeaggconsid_ly.Properties.BeginInit();
            this.txt_devaggconsid_ly.Properties.BeginInit();
            this.txt_agriaggconsid_ly.Properties.BeginInit();
            this.txt_sharesunquotedaggconsid_ly.Properties.BeginInit();
            this.txt_sharesquotedaggconsid_ly.Properties.BeginInit();
            this.panel4.SuspendLayout();
            this.txt_developmentlandacreage_cy.Properties.BeginInit();
            this.txt_agriculturalacreage_cy.Properties.BeginInit();
            this.panel3.SuspendLayout();
            this.txt_developmentlandacreage_ly.Properties.BeginInit();
            this.txt_agriculturalacreage_ly.Properties.BeginInit();
            this.panel2.SuspendLayout();
            this.txt_sharesexchanged_cy.Properties.BeginInit();
            this.txt_offshorefundshighrt_cy.Properties.BeginInit();
            this.txt_otherassets_cy.Properties.BeginInit();
            this.txt_residential_cy.Properties.BeginInit();
            this.txt_commercial_cy.Properties.BeginInit();
            this.txt_foreignlife_cy.Properties.BeginInit();
            this.txt_developmentland_cy.Properties.BeginInit();
            this.txt_agricultural_cy.Properties.BeginInit();
            this.panel1.SuspendLayout();
            this.txt_sharesexchanged_ly.Properties.BeginInit();
            this.txt_offshorefundshighrt_ly.Properties.BeginInit();
            this.txt_otherassets_ly.Properties.BeginInit();
            this.txt_residential_ly.Properties.BeginInit();
            this.txt_commercial_ly.Properties.BeginInit();
            this.txt_foreignlife_ly.Properties.BeginInit();
            this.txt_developmentland_ly.Properties.BeginInit();
            this.txt_agricultural_ly.Properties.BeginInit();
            this.panelControl5.BeginInit();
            this.panelControl5.SuspendLayout();
            this.chk_mktacqspouse.Properties.BeginInit();
            this.chk_orgacqspouse.Properties.BeginInit();
            this.chk_disposalconnectpartiesspouse.Properties.BeginInit();
            this.chk_mktacqself.Properties.BeginInit();
            this.chk_orgacqself.Properties.BeginInit();
            this.chk_disposalconnectpartiesself.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.pnl_ClaimRelfFarm);
            this.pnl_Body.Controls.Add(this.pnl_ConnectedPerson);
            this.pnl_Body.Controls.Add(this.pnl_DoubleTaxationBrw);
            this.pnl_Body.Controls.Add(this.pnl_DoubleTaxation);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_NetChargeableGain1stOct);
            this.pnl_Body.Controls.Add(this.pnl_NetChargeableGain1stJan);
            this.pnl_Body.Controls.Add(this.pnl_ClaimReliefSpouse);
            this.pnl_Body.Controls.Add(this.pnl_DetailsofAssets);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(1003, 4803);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_ClaimRelfFarm
            // 
            this.pnl_ClaimRelfFarm.Controls.Add(this.label222);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label221);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label220);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label219);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label216);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label211);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label208);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label207);
            this.pnl_ClaimRelfFarm.Controls.Add(this.btn_ReturnCapGain);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label201);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label198);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label195);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label194);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label191);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label188);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label185);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label184);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel46);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label171);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel47);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel48);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel49);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel50);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panel51);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label178);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label179);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label180);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label181);
            this.pnl_ClaimRelfFarm.Controls.Add(this.label182);
            this.pnl_ClaimRelfFarm.Controls.Add(this.panelControl7);
            this.pnl_ClaimRelfFarm.Location = new System.Drawing.Point(7, 3789);
            this.pnl_ClaimRelfFarm.Name = "pnl_ClaimRelfFarm";
            this.pnl_ClaimRelfFarm.Size = new System.Drawing.Size(765, 954);
            this.pnl_ClaimRelfFarm.TabIndex = 218;
            this.pnl_ClaimRelfFarm.Visible = false;
            // 
            // label222
            // 
            this.label222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.Location = new System.Drawing.Point(7, 841);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(195, 33);
            this.label222.TabIndex = 238;
            this.label222.Text = "If yes, state the reference number on the Certificate:";
            // 
            // label221
            // 
            this.label221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.Location = new System.Drawing.Point(7, 799);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(195, 33);
            this.label221.TabIndex = 237;
            this.label221.Text = "Was a Farm Restructuring Certificate issued by Teagasc?";
            // 
            // label220
            // 
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(7, 754);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(195, 43);
            this.label220.TabIndex = 236;
            this.label220.Text = "Confirm whether each transaction took place within the period of 24 months:";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.Location = new System.Drawing.Point(8, 722);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(195, 13);
            this.label219.TabIndex = 235;
            this.label219.Text = "Chargeable gain net of Sec 604B relief:";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(7, 683);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(203, 13);
            this.label216.TabIndex = 234;
            this.label216.Text = "Amount of gain relieved under Sec 604B:";
            // 
            // label211
            // 
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.Location = new System.Drawing.Point(7, 644);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(198, 31);
            this.label211.TabIndex = 233;
            this.label211.Text = "Chargeable gain on the disposal of qualifying land before Sec 604B relief:";
            // 
            // label208
            // 
            this.label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.Location = new System.Drawing.Point(9, 604);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(167, 31);
            this.label208.TabIndex = 232;
            this.label208.Text = "(v) the acquisition of the other qualifying land exchanged";
            // 
            // label207
            // 
            this.label207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(8, 564);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(198, 31);
            this.label207.TabIndex = 231;
            this.label207.Text = "(iv) the exchange of the qualifying land conveyed or transferred";
            // 
            // btn_ReturnCapGain
            // 
            this.btn_ReturnCapGain.Location = new System.Drawing.Point(630, 919);
            this.btn_ReturnCapGain.Name = "btn_ReturnCapGain";
            this.btn_ReturnCapGain.Size = new System.Drawing.Size(128, 23);
            this.btn_ReturnCapGain.TabIndex = 222;
            this.btn_ReturnCapGain.Text = "Return To Capital Gain";
            this.btn_ReturnCapGain.Click += new System.EventHandler(this.btn_ReturnCapGain_Click);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.Location = new System.Drawing.Point(9, 530);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(175, 13);
            this.label201.TabIndex = 221;
            this.label201.Text = "(iii) exchange of the qualifying land";
            // 
            // label198
            // 
            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(9, 492);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(176, 17);
            this.label198.TabIndex = 220;
            this.label198.Text = "(ii) sale of the qualifying land";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.Location = new System.Drawing.Point(9, 458);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(174, 13);
            this.label195.TabIndex = 219;
            this.label195.Text = "(i) acquisition of the qualifying land";
            // 
            // label194
            // 
            this.label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.Location = new System.Drawing.Point(11, 407);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(163, 45);
            this.label194.TabIndex = 218;
            this.label194.Text = "The incidental costs (within the meaning of section 552(2)) relating to the:";
            // 
            // label191
            // 
            this.label191.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label191.Location = new System.Drawing.Point(11, 358);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(163, 45);
            this.label191.TabIndex = 217;
            this.label191.Text = "(ii) the market value of the other qualifying land received in exchange for that " +
    "land; and";
            // 
            // label188
            // 
            this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(11, 296);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(167, 56);
            this.label188.TabIndex = 216;
            this.label188.Text = "(i) the market value of the qualifying land conveyed or transferred for the purpo" +
    "ses of the exchange, and";
            // 
            // label185
            // 
            this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(14, 189);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(201, 34);
            this.label185.TabIndex = 215;
            this.label185.Text = "The consideration received for the qualifying land on the sale of that land";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.Location = new System.Drawing.Point(14, 117);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(171, 13);
            this.label184.TabIndex = 214;
            this.label184.Text = "The year to which this claim refers";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.label217);
            this.panel46.Controls.Add(this.label215);
            this.panel46.Controls.Add(this.label213);
            this.panel46.Controls.Add(this.label210);
            this.panel46.Controls.Add(this.label206);
            this.panel46.Controls.Add(this.label203);
            this.panel46.Controls.Add(this.label200);
            this.panel46.Controls.Add(this.label197);
            this.panel46.Controls.Add(this.label193);
            this.panel46.Controls.Add(this.label190);
            this.panel46.Controls.Add(this.label187);
            this.panel46.Controls.Add(this.label162);
            this.panel46.Controls.Add(this.label165);
            this.panel46.Location = new System.Drawing.Point(493, 143);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(17, 742);
            this.panel46.TabIndex = 213;
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(1, 578);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(14, 13);
            this.label217.TabIndex = 11;
            this.label217.Text = "€";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(1, 543);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(14, 13);
            this.label215.TabIndex = 10;
            this.label215.Text = "€";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(2, 506);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(14, 13);
            this.label213.TabIndex = 9;
            this.label213.Text = "€";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(2, 465);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(14, 13);
            this.label210.TabIndex = 8;
            this.label210.Text = "€";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.ForeColor = System.Drawing.Color.Green;
            this.label206.Location = new System.Drawing.Point(1, 425);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(14, 13);
            this.label206.TabIndex = 7;
            this.label206.Text = "€";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.ForeColor = System.Drawing.Color.Green;
            this.label203.Location = new System.Drawing.Point(2, 391);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(14, 13);
            this.label203.TabIndex = 6;
            this.label203.Text = "€";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.ForeColor = System.Drawing.Color.Green;
            this.label200.Location = new System.Drawing.Point(1, 353);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(14, 13);
            this.label200.TabIndex = 5;
            this.label200.Text = "€";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.ForeColor = System.Drawing.Color.Green;
            this.label197.Location = new System.Drawing.Point(1, 315);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(14, 13);
            this.label197.TabIndex = 4;
            this.label197.Text = "€";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.ForeColor = System.Drawing.Color.Green;
            this.label193.Location = new System.Drawing.Point(2, 220);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(14, 13);
            this.label193.TabIndex = 3;
            this.label193.Text = "€";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.ForeColor = System.Drawing.Color.Green;
            this.label190.Location = new System.Drawing.Point(1, 156);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(14, 13);
            this.label190.TabIndex = 2;
            this.label190.Text = "€";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.ForeColor = System.Drawing.Color.Green;
            this.label187.Location = new System.Drawing.Point(1, 84);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(14, 13);
            this.label187.TabIndex = 1;
            this.label187.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(1, 45);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(14, 13);
            this.label162.TabIndex = 0;
            this.label162.Text = "€";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(1, 7);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(14, 13);
            this.label165.TabIndex = 0;
            this.label165.Text = "€";
            // 
            // label171
            // 
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.Location = new System.Drawing.Point(11, 42);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(295, 41);
            this.label171.TabIndex = 212;
            this.label171.Text = "If you wish to claim relief for farm restructuring under Section 604B, please sta" +
    "te:";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.label218);
            this.panel47.Controls.Add(this.label214);
            this.panel47.Controls.Add(this.label212);
            this.panel47.Controls.Add(this.label209);
            this.panel47.Controls.Add(this.label205);
            this.panel47.Controls.Add(this.label202);
            this.panel47.Controls.Add(this.label199);
            this.panel47.Controls.Add(this.label196);
            this.panel47.Controls.Add(this.label192);
            this.panel47.Controls.Add(this.label189);
            this.panel47.Controls.Add(this.label186);
            this.panel47.Controls.Add(this.label172);
            this.panel47.Controls.Add(this.label173);
            this.panel47.Location = new System.Drawing.Point(227, 143);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(17, 742);
            this.panel47.TabIndex = 201;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.ForeColor = System.Drawing.Color.Green;
            this.label218.Location = new System.Drawing.Point(0, 578);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(14, 13);
            this.label218.TabIndex = 11;
            this.label218.Text = "€";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(2, 542);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(14, 13);
            this.label214.TabIndex = 10;
            this.label214.Text = "€";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Green;
            this.label212.Location = new System.Drawing.Point(1, 506);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(14, 13);
            this.label212.TabIndex = 9;
            this.label212.Text = "€";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(1, 466);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(14, 13);
            this.label209.TabIndex = 8;
            this.label209.Text = "€";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.ForeColor = System.Drawing.Color.Green;
            this.label205.Location = new System.Drawing.Point(1, 425);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(14, 13);
            this.label205.TabIndex = 7;
            this.label205.Text = "€";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.ForeColor = System.Drawing.Color.Green;
            this.label202.Location = new System.Drawing.Point(1, 391);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(14, 13);
            this.label202.TabIndex = 6;
            this.label202.Text = "€";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.ForeColor = System.Drawing.Color.Green;
            this.label199.Location = new System.Drawing.Point(1, 353);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(14, 13);
            this.label199.TabIndex = 5;
            this.label199.Text = "€";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.ForeColor = System.Drawing.Color.Green;
            this.label196.Location = new System.Drawing.Point(1, 315);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(14, 13);
            this.label196.TabIndex = 4;
            this.label196.Text = "€";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.ForeColor = System.Drawing.Color.Green;
            this.label192.Location = new System.Drawing.Point(4, 220);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(14, 13);
            this.label192.TabIndex = 3;
            this.label192.Text = "€";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.ForeColor = System.Drawing.Color.Green;
            this.label189.Location = new System.Drawing.Point(3, 156);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(14, 13);
            this.label189.TabIndex = 2;
            this.label189.Text = "€";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.ForeColor = System.Drawing.Color.Green;
            this.label186.Location = new System.Drawing.Point(2, 84);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(14, 13);
            this.label186.TabIndex = 1;
            this.label186.Text = "€";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.ForeColor = System.Drawing.Color.Green;
            this.label172.Location = new System.Drawing.Point(1, 46);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(14, 13);
            this.label172.TabIndex = 0;
            this.label172.Text = "€";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.ForeColor = System.Drawing.Color.Green;
            this.label173.Location = new System.Drawing.Point(1, 6);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(14, 13);
            this.label173.TabIndex = 0;
            this.label173.Text = "€";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy);
            this.panel48.Controls.Add(this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy);
            this.panel48.Controls.Add(this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy);
            this.panel48.Controls.Add(this.txt_chargeableGainNetOfS604bReliefSpouse_cy);
            this.panel48.Controls.Add(this.txt_gainRelievedUnders604bSpouse_cy);
            this.panel48.Controls.Add(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy);
            this.panel48.Controls.Add(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy);
            this.panel48.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy);
            this.panel48.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy);
            this.panel48.Controls.Add(this.txt_incidentalCostsSaleQualifyingLandSpouse_cy);
            this.panel48.Controls.Add(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy);
            this.panel48.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy);
            this.panel48.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy);
            this.panel48.Controls.Add(this.cmb_yearOfClaimSpouse_cy);
            this.panel48.Controls.Add(this.txt_considerationPaidWhenAcquiredSpouse_cy);
            this.panel48.Controls.Add(this.txt_considerationOtherQualifyingLandSpouse_cy);
            this.panel48.Controls.Add(this.txt_considerationOnSaleSpouse_cy);
            this.panel48.Controls.Add(this.label174);
            this.panel48.Location = new System.Drawing.Point(630, 88);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(116, 797);
            this.panel48.TabIndex = 200;
            // 
            // txt_farmRestructuringCertificateReferenceNumberSpouse_cy
            // 
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Location = new System.Drawing.Point(2, 758);
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Name = "txt_farmRestructuringCertificateReferenceNumberSpouse_cy";
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Properties.MaxLength = 100;
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.TabIndex = 214;
            this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // rdgrp_farmRestructuringCertificateIssuedSpouse_cy
            // 
            this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Location = new System.Drawing.Point(3, 714);
            this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Name = "rdgrp_farmRestructuringCertificateIssuedSpouse_cy";
            this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
        }
    }
}
