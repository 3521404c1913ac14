/*
 * Decides, for several sections of the capital gains form, whether to show a current-year
 * indicator (picN) or a prior-year indicator (picNN) beside each section. CheckStatus1 to
 * CheckStatus5 read the _cy controls and count a text field either through SetValue against a
 * threshold or by its trimmed length. When a field counts, each of them shows picN and hides
 * picNN; otherwise it hides picN. CheckStatus11 to CheckStatus66 read the _ly controls, act only
 * while picN is hidden, then show picNN and move it onto picN's Top and Left so both indicators
 * use one spot. Each prior-year method reads picN.Visible, so whatever sets picN has to run before
 * it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {

        /// <summary>
        /// Sets pic1 from the current-year fields of the first section. An amount counts when
        /// SetValue of its text reaches the threshold in its test, and the six check boxes for
        /// connected parties and acquisitions are tested only when no amount counts. When nothing
        /// counts, only pic1 is hidden and pic11 keeps whatever state it had, leaving CheckStatus11
        /// to decide whether to show it.
        /// </summary>
        private void CheckStatus1()
        {
            // Each SetValue result is compared with 1 rather than 0, so a result of 0 never
            // switches pic1 on; the chain stops at the first field that meets its test.
            if (SetValue(this.txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_agricultural_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_developmentland_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_foreignlife_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_offshorefundshighrt_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_commercial_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_residential_cy.Text.ToString()) > 1 || SetValue(this.txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_otherassets_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_devaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(this.txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                // Showing pic1 hides pic11, so current-year data takes priority over the
                // prior-year indicator that CheckStatus11 places at the same position.
                this.pic1.Visible = true;
                this.pic11.Visible = false;
            }
            else if (this.chk_disposalconnectpartiesself.Checked || this.chk_orgacqself.Checked || this.chk_mktacqself.Checked || this.chk_disposalconnectpartiesspouse.Checked || this.chk_orgacqspouse.Checked || this.chk_mktacqspouse.Checked)
            {
                // Any single ticked check box marks the section as filled in, even when every
                // amount field is empty.
                this.pic1.Visible = true;
                this.pic11.Visible = false;
            }
            else
                this.pic1.Visible = false;
        }

        /// <summary>
        /// Sets pic3 from the current-year relief and qualifying-land fields for self and spouse.
        /// Amounts count when SetValue returns more than 0, and the two farm restructuring
        /// certificate references count when their trimmed text is not empty. The two other-specify
        /// memo fields are checked only when none of these count.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetValue(this.txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(this.txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || SetValue(this.txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(this.txt_amountconsiderationself_cy.Text.Trim()) > 0 || SetValue(this.txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_gainself_cy.Text.Trim()) > 0 || SetValue(this.txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(this.txt_lossself_cy.Text.Trim()) > 0 || SetValue(this.txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(this.txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(this.txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(this.txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_losscarriedforwardspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationOnSaleSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationOnSaleSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_gainRelievedUnderS604bSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_gainRelievedUnders604bSpouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim()) > 0 || this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim().Length > 0 || this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim().Length > 0)
            {
                // Setting pic3 and clearing pic33 together keeps the two indicators from showing
                // at once; the fallback branch below repeats the same pair of lines.
                this.pic3.Visible = true;
                this.pic33.Visible = false;
            }
            else
            {
                // Memo text needs at least two characters after trimming: a memo holding "x"
                // leaves pic3 hidden, while "ab" in either memo shows it. pic3 is hidden only when
                // both memos are one character or shorter.
                if (this.medit_otherspecifyspouse_cy.Text.Trim().Length <= 1 && this.medit_otherspecify_cy.Text.Trim().Length <= 1)
                {
                    this.pic3.Visible = false;
                    // Returning here leaves pic33 as it is; CheckStatus33 decides on it once pic3
                    // is hidden.
                    return;
                }
                this.pic3.Visible = true;
                this.pic33.Visible = false;
            }
        }

        /// <summary>
        /// Sets pic2 from the current-year connected-person section. Names and tax references need
        /// more than one character after trimming, and amounts need a SetValue result above 0. The
        /// gain, loss, exemption and carried-forward fields are the same controls CheckStatus3
        /// tests, so filling one of them shows both pic2 and pic3.
        /// </summary>
        private void CheckStatus2()
        {
            if (this.txt_connectedpersonname_cy.Text.Trim().Length > 1 || this.txt_connectedpersonnamespouse_cy.Text.Trim().Length > 1 || this.txt_connectedpersontaxreference_cy.Text.Trim().Length > 1 || this.txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 1 || SetValue(this.txt_chargeablegainsyear_cy.Text.Trim()) > 0 || SetValue(this.txt_connectedpersonloss_cy.Text.Trim()) > 0 || SetValue(this.txt_connectedpersonlossspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeablegainsyearspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_lossesinyear_cy.Text.Trim()) > 0 || SetValue(this.txt_lossesinyearspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_gainself_cy.Text.Trim()) > 0 || SetValue(this.txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(this.txt_lossself_cy.Text.Trim()) > 0 || SetValue(this.txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(this.txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(this.txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(this.txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                this.pic2.Visible = true;
                this.pic22.Visible = false;
            }
            else
            {
                // With no qualifying field, rows in grd_ConnectedPerson are enough on their own:
                // one or more rows shows pic2, and an empty grid hides it.
                if (this.grd_ConnectedPerson.RowCount <= 0)
                {
                    this.pic2.Visible = false;
                    return;
                }
                this.pic2.Visible = true;
                this.pic22.Visible = false;
            }
        }

        /// <summary>
        /// Sets pic4 from the current-year txt_charge fields that carry the letter a, plus the
        /// foreign life fields, for self and spouse, each needing a SetValue result above 0. The
        /// two disposal date controls act only as a fallback.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetValue(this.txt_chargegainamidrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainahighrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifeaself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainalowrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeacpoself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargearezoneself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargeacpospouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargearezonespouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainaentrepreviousself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainaentrepreviousspouse_cy.Text.Trim()) > 0)
            {
                this.pic4.Visible = true;
                this.pic44.Visible = false;
            }
            else
            {
                // Both date controls must be blank after trimming for pic4 to be hidden; any text
                // in either one shows it.
                if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0 && this.dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
                {
                    this.pic4.Visible = false;
                    return;
                }
                this.pic4.Visible = true;
                this.pic44.Visible = false;
            }
        }

        /// <summary>
        /// Applies the pattern of CheckStatus4 to the fields that carry the letter b. Here the two
        /// disposal dates sit inside the main condition instead of a fallback branch, so any amount
        /// above 0 or any non-blank date shows pic5 and hides pic55, and otherwise only pic5 is
        /// hidden.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetValue(this.txt_chargegainbmidrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainbhighrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifebself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainblowrtself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargebcpoself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargebrezoneself_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_foreignlifebspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargebcpospouse_cy.Text.Trim()) > 0 || SetValue(this.txt_chargebrezonespouse_cy.Text.Trim()) > 0 || this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || this.dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                this.pic5.Visible = true;
                this.pic55.Visible = false;
            }
            else
                this.pic5.Visible = false;
        }

        /// <summary>
        /// Shows pic11 when pic1 is hidden and at least one prior-year field of the first section
        /// meets its SetValue threshold. This test does not look at the check boxes that
        /// CheckStatus1 uses. Because this method never hides pic11, pic11 is hidden only when
        /// CheckStatus1 finds current-year data.
        /// </summary>
        private void CheckStatus11()
        {
            // This read of pic1.Visible is why CheckStatus1 must run first: a stale pic1 would
            // wrongly block pic11 or let it show.
            if (this.pic1.Visible)
                return;
            // The negated test returns when all twenty prior-year fields fall below their
            // thresholds, and pic11 is then left unchanged.
            if (!(SetValue(this.txt_agricultural_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_developmentland_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_foreignlife_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_commercial_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_residential_ly.Text.ToString()) > 1 || SetValue(this.txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_otherassets_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_devaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(this.txt_totalconsid_ly.Text.ToString().Trim()) >= 1))
                return;
            this.pic11.Visible = true;
            // Copying pic1's Top and Left puts pic11 exactly where pic1 appears. When both methods
            // run in order, at most one of the two is visible in that spot.
            this.pic11.Top = this.pic1.Top;
            this.pic11.Left = this.pic1.Left;
        }

        /// <summary>
        /// Shows pic22 over pic2 when pic2 is hidden and any prior-year connected-person, gain or
        /// loss field is filled. It uses the same length and SetValue thresholds as CheckStatus2
        /// but does not consult the grid.
        /// </summary>
        private void CheckStatus22()
        {
            // Because && binds tighter than ||, this reads as pic2.Visible or (every prior-year
            // field is empty), and either case returns without touching pic22.
            if (this.pic2.Visible || this.txt_connectedpersonname_ly.Text.Trim().Length <= 1 && this.txt_connectedpersonnamespouse_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreference_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreferencespouse_ly.Text.Trim().Length <= 1 && SetValue(this.txt_chargeablegainsyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonloss_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonlossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainsyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrt_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic22.Visible = true;
            // Moving pic22 onto pic2's coordinates keeps the prior-year indicator in the section's
            // single indicator slot.
            this.pic22.Top = this.pic2.Top;
            this.pic22.Left = this.pic2.Left;
        }

        /// <summary>
        /// Shows pic33 at pic3's position when pic3 is hidden and any prior-year relief amount has
        /// a SetValue result above 0. It reads pic3.Visible, so CheckStatus3 must run first.
        /// </summary>
        private void CheckStatus33()
        {
            // The prior-year test for section 3 looks at the five self and five spouse relief
            // fields only.
            if (this.pic3.Visible || SetValue(this.txt_residentreliefamount_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementrelieffamilyamount_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementreliefotheramount_ly.Text.Trim()) <= 0 && SetValue(this.txt_disposalsitechildself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountconsiderationself_ly.Text.Trim()) <= 0 && SetValue(this.txt_residentreliefamountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementreliefotheramountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_disposalsitechildspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountconsiderationspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic33.Visible = true;
            // Takes pic3's coordinates in the same way as the other prior-year indicators.
            this.pic33.Top = this.pic3.Top;
            this.pic33.Left = this.pic3.Left;
        }

        /// <summary>
        /// Shows pic44 at pic4's position when pic4 is hidden and any of its prior-year fields is
        /// set. Amounts need a SetValue result above 0, while the two dates and the two business
        /// asset text fields count as soon as their trimmed text is not empty.
        /// </summary>
        private void CheckStatus44()
        {
            // As in CheckStatus22, the && chain forms one group that is ORed with pic4.Visible;
            // for example, a single non-blank business asset entry breaks the group, so the method
            // goes on to show pic44.
            if (this.pic4.Visible || SetValue(this.txt_chargegainamidrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpoself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezoneself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainamidrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpospouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezonespouse_ly.Text.Trim()) <= 0 && this.dt_chargeacpodatedisposalself_ly.Text.Trim().Length <= 0 && this.dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetself_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetspouse_ly.Text.Trim().Length <= 0 && SetValue(this.txt_chargegainaentrepreviousself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainaentrepreviousspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic44.Visible = true;
            // Placing pic44 on pic4's Top and Left keeps the two indicators in one spot.
            this.pic44.Top = this.pic4.Top;
            this.pic44.Left = this.pic4.Left;
        }

        /// <summary>
        /// Shows pic55 at pic5's position when pic5 is hidden and any of the listed fields is set.
        /// Amounts need a SetValue result above 0, and the date and business asset fields need
        /// non-blank trimmed text.
        /// </summary>
        private void CheckStatus55()
        {
            // Returning while pic5 is visible keeps the current-year indicator in front, so
            // CheckStatus5 has to run before this method.
            if (this.pic5.Visible || SetValue(this.txt_chargegainbmidrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbhighrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifebself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainblowrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebcpoself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebrezoneself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbmidrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbhighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifebspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainblowrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebcpospouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebrezonespouse_ly.Text.Trim()) <= 0 && this.dt_chargebcpodatedisposalself_ly.Text.Trim().Length <= 0 && this.dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length <= 0 && this.txt_chargebdisposalbusinessassetself_cy.Text.Trim().Length <= 0 && this.txt_chargebdisposalbusinessassetspouse_cy.Text.Trim().Length <= 0)
                return;
            this.pic55.Visible = true;
            this.pic55.Top = this.pic5.Top;
            this.pic55.Left = this.pic5.Left;
        }

        /// <summary>
        /// Shows pic66 over pic6 when its test finds a country, gain or foreign tax relief value
        /// for self or spouse. It reads pic6.Visible, so pic6 must be up to date before the call.
        /// </summary>
        private void CheckStatus66()
        {
            // This test reads prior-year fields only, and it checks the country fields through
            // SetValue, so they count only when they parse to a number above zero. When pic6 is
            // visible the method returns without changing anything.
            if (this.pic6.Visible || SetValue(this.txt_countryself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountofgainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountforeigntaxreliefself_ly.Text.Trim()) <= 0 && SetValue(this.txt_countryspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountofgainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountforeigntaxreliefspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic66.Visible = true;
            // Uses the same position copy as the other prior-year indicators, placing pic66 where
            // pic6 sits.
            this.pic66.Top = this.pic6.Top;
            this.pic66.Left = this.pic6.Left;
        }

    }
}
