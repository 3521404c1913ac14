/*
 * Builds part of the capital gains form's layout, pausing layout and initialization on many
 * controls before their properties are set.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        #region Generated Designer Code
        /// <summary>
        /// Current-year editors share one set of change handlers, while the last-year editors are
        /// read-only and grey.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSelf_cy.Properties)).BeginInit();
            this.panel51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainRelievedUnderS604bSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_ConnectedPerson.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_cy.Properties)).BeginInit();
            this.panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_ly.Properties)).BeginInit();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ConnectedPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ConnectedPerson)).BeginInit();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_ly.Properties)).BeginInit();
            this.panel30.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_cy.Properties)).BeginInit();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_ly.Properties)).BeginInit();
            this.panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_cy.Properties)).BeginInit();
            this.panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_ly.Properties)).BeginInit();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_curlossprioryearcarriedfwspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSpouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604aspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_cy.Properties)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedlossprioryearcarriedfwspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_curlossprioryearcarriedfwspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSpouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604aspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedlossprioryearcarriedfwself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_curlossprioryearcarriedfwself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSelf_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604a_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrt_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainself_cy.Properties)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedlossprioryearcarriedfwself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_curlossprioryearcarriedfwself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSelf_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604a_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DoubleTaxationBrw)).BeginInit();
            this.pnl_DoubleTaxationBrw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxationView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).BeginInit();
            this.pnl_Buttons.SuspendLayout();
            this.pnl_DoubleTaxation.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainspouse_cy.Properties)).BeginInit();
            this.panel91.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainspouse_ly.Properties)).BeginInit();
            this.panel92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainself_cy.Properties)).BeginInit();
            this.panel93.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            this.pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic66.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic11.Properties)).BeginInit();
            this.pnl_NetChargeableGain1stOct.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezonespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpospouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtspouse_cy.Properties)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezonespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpospouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtspouse_ly.Properties)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezoneself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpoself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtself_cy.Properties)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezoneself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpoself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_NetChargeableGain1stJan.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainaentrepreviousspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeadisposalbusinessassetspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalspouse_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainamidrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainahighrtspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargearezonespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeacpospouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainalowrtspouse_cy.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainaentrepreviousspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeadisposalbusinessassetspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalspouse_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainamidrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainahighrtspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargearezonespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeacpospouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainalowrtspouse_ly.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainaentrepreviousself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeadisposalbusinessassetself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalself_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainamidrtself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainahighrtself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargearezoneself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeacpoself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainalowrtself_cy.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainaentrepreviousself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeadisposalbusinessassetself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalself_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeacpodatedisposalself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainamidrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainahighrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargearezoneself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeacpoself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainalowrtself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_ClaimReliefSpouse.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdate_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdate_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydate_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydate_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_otherspecify_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountconsiderationself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disposalsitechildself_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementreliefotheramount_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementrelieffamilyamount_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentreliefamount_cy.Properties)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdate_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdate_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydate_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydate_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_otherspecifyly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountconsiderationself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disposalsitechildself_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementreliefotheramount_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementrelieffamilyamount_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentreliefamount_ly.Properties)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdatespouse_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdatespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydatespouse_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydatespouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_otherspecifyspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountconsiderationspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disposalsitechildspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementreliefotheramountspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementrelieffamilyamountspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentreliefamountspouse_cy.Properties)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdatespouse_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementreliefotheramountdatespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydatespouse_ly.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_retirementrelieffamilydatespouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_otherspecifyspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountconsiderationspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disposalsitechildspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementreliefotheramountspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retirementrelieffamilyamountspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentreliefamountspouse_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.pnl_DetailsofAssets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s5994adiamountspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s5994adiamountself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_s5994adispouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_s5994adiself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eleccgtspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eleccgtself.Properties)).BeginInit();
            this.panel31.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_venturefuncapaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesexchangedaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_offshorefundshighrtaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherassetsaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentialaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commercialaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agriaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesunquotedaggconsid_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedaggconsid_cy.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_venturefuncapaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesexchangedaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_offshorefundshighrtaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherassetsaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residentialaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commercialaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifeaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_devaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agriaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesunquotedaggconsid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesquotedaggconsid_ly.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_developmentlandacreage_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agriculturalacreage_cy.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_developmentlandacreage_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agriculturalacreage_ly.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesexchanged_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_offshorefundshighrt_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherassets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residential_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commercial_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlife_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_developmentland_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agricultural_cy.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sharesexchanged_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_offshorefundshighrt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherassets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_residential_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_commercial_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlife_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_developmentland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agricultural_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_mktacqspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_orgacqspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_disposalconnectpartiesspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_mktacqself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_orgacqself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_disposalconnectpartiesself.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.pnl_DeferPayment);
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
            this.pnl_Body.Size = new System.Drawing.Size(863, 5071);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_DeferPayment
            // 
            this.pnl_DeferPayment.Controls.Add(this.panel52);
            this.pnl_DeferPayment.Controls.Add(this.panel53);
            this.pnl_DeferPayment.Controls.Add(this.panel54);
            this.pnl_DeferPayment.Controls.Add(this.panel55);
            this.pnl_DeferPayment.Controls.Add(this.panel56);
            this.pnl_DeferPayment.Controls.Add(this.panel57);
            this.pnl_DeferPayment.Controls.Add(this.label263);
            this.pnl_DeferPayment.Controls.Add(this.label264);
            this.pnl_DeferPayment.Controls.Add(this.label265);
            this.pnl_DeferPayment.Controls.Add(this.label266);
            this.pnl_DeferPayment.Controls.Add(this.label267);
            this.pnl_DeferPayment.Controls.Add(this.panelControl8);
            this.pnl_DeferPayment.Location = new System.Drawing.Point(6, 4784);
            this.pnl_DeferPayment.Name = "pnl_DeferPayment";
            this.pnl_DeferPayment.Size = new System.Drawing.Size(775, 274);
            this.pnl_DeferPayment.TabIndex = 219;
            this.pnl_DeferPayment.Visible = false;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.label255);
            this.panel52.Location = new System.Drawing.Point(492, 79);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(17, 43);
            this.panel52.TabIndex = 213;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(1, 6);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(14, 13);
            this.label255.TabIndex = 0;
            this.label255.Text = "€";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.label258);
            this.panel53.Location = new System.Drawing.Point(226, 79);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(17, 43);
            this.panel53.TabIndex = 201;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.ForeColor = System.Drawing.Color.Green;
            this.label258.Location = new System.Drawing.Point(1, 6);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(14, 13);
            this.label258.TabIndex = 0;
            this.label258.Text = "€";
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.medit_defcgdescspouse_cy);
            this.panel54.Controls.Add(this.dt_defcgdatespouse_cy);
            this.panel54.Controls.Add(this.txt_defcgamountspouse_cy);
            this.panel54.Controls.Add(this.label259);
            this.panel54.Location = new System.Drawing.Point(630, 55);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(116, 200);
            this.panel54.TabIndex = 200;
            // 
            // medit_defcgdescspouse_cy
            // 
            this.medit_defcgdescspouse_cy.Location = new System.Drawing.Point(1, 103);
            this.medit_defcgdescspouse_cy.Name = "medit_defcgdescspouse_cy";
            this.medit_defcgdescspouse_cy.Properties.MaxLength = 40;
            this.medit_defcgdescspouse_cy.Size = new System.Drawing.Size(112, 85);
            this.medit_defcgdescspouse_cy.TabIndex = 10;
            this.medit_defcgdescspouse_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            // 
            // dt_defcgdatespouse_cy
            // 
            this.dt_defcgdatespouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_defcgdatespouse_cy.Location = new System.Drawing.Point(2, 63);
            this.dt_defcgdatespouse_cy.Name = "dt_defcgdatespouse_cy";
            this.dt_defcgdatespouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_defcgdatespouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_defcgdatespouse_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_defcgdatespouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_defcgdatespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_defcgdatespouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_defcgdatespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_defcgdatespouse_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_defcgdatespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_defcgdatespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_defcgdatespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_defcgdatespouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_defcgdatespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_defcgdatespouse_cy.TabIndex = 7;
            this.dt_defcgdatespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_defcgamount_cy_Spin);
            this.dt_defcgdatespouse_cy.EditValueChanged += new System.EventHandler(this.dt_defcgdatespouse_cy_EditValueChanged);
            this.dt_defcgdatespouse_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            // 
            // txt_defcgamountspouse_cy
            // 
            this.txt_defcgamountspouse_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_defcgamountspouse_cy.Name = "txt_defcgamountspouse_cy";
            this.txt_defcgamountspouse_cy.Properties.MaxLength = 100;
            this.txt_defcgamountspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_defcgamountspouse_cy.TabIndex = 4;
            this.txt_defcgamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_defcgamount_cy_Spin);
            this.txt_defcgamountspouse_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            this.txt_defcgamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_defcgamount_cy_KeyPress);
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label259.Location = new System.Drawing.Point(-1, 0);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(79, 13);
            this.label259.TabIndex = 0;
            this.label259.Text = "Current Year";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.medit_defcgdescspouse_ly);
            this.panel55.Controls.Add(this.dt_defcgdatespouse_ly);
            this.panel55.Controls.Add(this.txt_defcgamountspouse_ly);
            this.panel55.Controls.Add(this.label260);
            this.panel55.Location = new System.Drawing.Point(510, 55);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 200);
            this.panel55.TabIndex = 199;
            // 
            // medit_defcgdescspouse_ly
            // 
            this.medit_defcgdescspouse_ly.Location = new System.Drawing.Point(2, 103);
            this.medit_defcgdescspouse_ly.Name = "medit_defcgdescspouse_ly";
            this.medit_defcgdescspouse_ly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_defcgdescspouse_ly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_defcgdescspouse_ly.Properties.MaxLength = 40;
            this.medit_defcgdescspouse_ly.Properties.ReadOnly = true;
            this.medit_defcgdescspouse_ly.Size = new System.Drawing.Size(112, 85);
            this.medit_defcgdescspouse_ly.TabIndex = 207;
            this.medit_defcgdescspouse_ly.TabStop = false;
            // 
            // dt_defcgdatespouse_ly
            // 
            this.dt_defcgdatespouse_ly.EditValue = null;
            this.dt_defcgdatespouse_ly.Location = new System.Drawing.Point(2, 63);
            this.dt_defcgdatespouse_ly.Name = "dt_defcgdatespouse_ly";
            this.dt_defcgdatespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_defcgdatespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_defcgdatespouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_defcgdatespouse_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_defcgdatespouse_ly.Properties.ReadOnly = true;
            this.dt_defcgdatespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_defcgdatespouse_ly.TabIndex = 205;
            this.dt_defcgdatespouse_ly.TabStop = false;
            // 
            // txt_defcgamountspouse_ly
            // 
            this.txt_defcgamountspouse_ly.Location = new System.Drawing.Point(3, 23);
            this.txt_defcgamountspouse_ly.Name = "txt_defcgamountspouse_ly";
            this.txt_defcgamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_defcgamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_defcgamountspouse_ly.Properties.MaxLength = 100;
            this.txt_defcgamountspouse_ly.Properties.ReadOnly = true;
            this.txt_defcgamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_defcgamountspouse_ly.TabIndex = 5;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.Location = new System.Drawing.Point(1, 0);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(60, 13);
            this.label260.TabIndex = 0;
            this.label260.Text = "Last Year";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.medit_defcgdesc_cy);
            this.panel56.Controls.Add(this.dt_defcgdate_cy);
            this.panel56.Controls.Add(this.txt_defcgamount_cy);
            this.panel56.Controls.Add(this.label261);
            this.panel56.Location = new System.Drawing.Point(369, 55);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(116, 200);
            this.panel56.TabIndex = 198;
            // 
            // medit_defcgdesc_cy
            // 
            this.medit_defcgdesc_cy.Location = new System.Drawing.Point(1, 103);
            this.medit_defcgdesc_cy.Name = "medit_defcgdesc_cy";
            this.medit_defcgdesc_cy.Properties.MaxLength = 40;
            this.medit_defcgdesc_cy.Size = new System.Drawing.Size(112, 85);
            this.medit_defcgdesc_cy.TabIndex = 9;
            this.medit_defcgdesc_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            // 
            // dt_defcgdate_cy
            // 
            this.dt_defcgdate_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_defcgdate_cy.Location = new System.Drawing.Point(2, 63);
            this.dt_defcgdate_cy.Name = "dt_defcgdate_cy";
            this.dt_defcgdate_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_defcgdate_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_defcgdate_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_defcgdate_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_defcgdate_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_defcgdate_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_defcgdate_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_defcgdate_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_defcgdate_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_defcgdate_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_defcgdate_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_defcgdate_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_defcgdate_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_defcgdate_cy.TabIndex = 7;
            this.dt_defcgdate_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_defcgamount_cy_Spin);
            this.dt_defcgdate_cy.EditValueChanged += new System.EventHandler(this.dt_defcgdate_cy_EditValueChanged);
            this.dt_defcgdate_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            // 
            // txt_defcgamount_cy
            // 
            this.txt_defcgamount_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_defcgamount_cy.Name = "txt_defcgamount_cy";
            this.txt_defcgamount_cy.Properties.MaxLength = 100;
            this.txt_defcgamount_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_defcgamount_cy.TabIndex = 1;
            this.txt_defcgamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_defcgamount_cy_Spin);
            this.txt_defcgamount_cy.TextChanged += new System.EventHandler(this.txt_defcgamount_cy_TextChanged);
            this.txt_defcgamount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_defcgamount_cy_KeyPress);
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(0, 0);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(79, 13);
            this.label261.TabIndex = 0;
            this.label261.Text = "Current Year";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.medit_defcgdesc_ly);
            this.panel57.Controls.Add(this.dt_defcgdate_ly);
            this.panel57.Controls.Add(this.txt_defcgamount_ly);
            this.panel57.Controls.Add(this.label262);
            this.panel57.Location = new System.Drawing.Point(244, 55);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(116, 200);
            this.panel57.TabIndex = 197;
            // 
            // medit_defcgdesc_ly
            // 
            this.medit_defcgdesc_ly.Location = new System.Drawing.Point(2, 103);
            this.medit_defcgdesc_ly.Name = "medit_defcgdesc_ly";
            this.medit_defcgdesc_ly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_defcgdesc_ly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_defcgdesc_ly.Properties.MaxLength = 40;
            this.medit_defcgdesc_ly.Properties.ReadOnly = true;
            this.medit_defcgdesc_ly.Size = new System.Drawing.Size(112, 85);
            this.medit_defcgdesc_ly.TabIndex = 206;
            this.medit_defcgdesc_ly.TabStop = false;
            // 
            // dt_defcgdate_ly
            // 
            this.dt_defcgdate_ly.EditValue = null;
            this.dt_defcgdate_ly.Location = new System.Drawing.Point(2, 63);
            this.dt_defcgdate_ly.Name = "dt_defcgdate_ly";
            this.dt_defcgdate_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_defcgdate_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_defcgdate_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_defcgdate_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_defcgdate_ly.Properties.ReadOnly = true;
            this.dt_defcgdate_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_defcgdate_ly.TabIndex = 205;
            this.dt_defcgdate_ly.TabStop = false;
            // 
            // txt_defcgamount_ly
            // 
            this.txt_defcgamount_ly.Location = new System.Drawing.Point(3, 23);
            this.txt_defcgamount_ly.Name = "txt_defcgamount_ly";
            this.txt_defcgamount_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_defcgamount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_defcgamount_ly.Properties.MaxLength = 100;
            this.txt_defcgamount_ly.Properties.ReadOnly = true;
        }
        #endregion
    }
}
