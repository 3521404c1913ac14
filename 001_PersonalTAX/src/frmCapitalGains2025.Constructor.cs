/*
 * Sets up the capital gains form and decides which section status markers it shows. The
 * constructor creates the business objects, loads data through GetData(1), then rewrites labels
 * and shows or hides controls according to BriteRel.TaxYear. CheckStatus1 through CheckStatus5
 * each read the Text of one group of current-year controls, parsing amounts with SetValue. When
 * any of them holds a value, the method shows its picN marker and hides the paired picNN marker;
 * otherwise it hides picN only. CheckStatus11 reads pic1.Visible, so it must run after
 * CheckStatus1 to see that method's result. The methods share no state besides control properties,
 * and objCapitalGains is the one field declared here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        #region Constructors

        /// <summary>
        /// Builds the capital gains form, loads its data, then adjusts labels and visible fields
        /// for BriteRel.TaxYear. The year blocks run in sequence and later ones overwrite
        /// earlier ones, so their order decides the final wording.
        /// </summary>
        public frmCapitalGains2025()
        {
            // This must run first: every later line reads or writes designer-created controls,
            // which don't exist until InitializeComponent builds them.
            InitializeComponent();

            // Both business objects are created, and the capital gains object has
            // InitDatabaseField called on it, before GetData runs, so they are set by the time
            // loading starts.
            objCapitalGains = new clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            objConnectedPersonPrv = new clsPTAXConnectedPerson();
            // Data is loaded before any of the year-specific label and visibility changes below,
            // so those changes are applied on top of the loaded form.
            GetData(1);

            // Every year from 2015 passes this test, including 2017 and 2019 onward, so this block
            // always runs first and later blocks replace its wording. Example: for TaxYear 2016 or
            // 2018 no later text block matches, so the 2015 wording set here is what the user
            // sees.
            if (BriteRel.TaxYear > 2014)
            {
                // These controls belong to the zone rows of both charge sections; they are hidden
                // from 2015 onward but still exist, and their Text is still read by CheckStatus4
                // and CheckStatus5.
                label38.Visible = false;
                label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false;
                txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false;
                txt_chargearezonespouse_cy.Visible = false;
                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                txt_chargebrezoneself_ly.Visible = false;
                txt_chargebrezoneself_cy.Visible = false;
                label58.Visible = false;
                txt_chargebrezonespouse_ly.Visible = false;
                txt_chargebrezonespouse_cy.Visible = false;

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";

                // label43 and label22 get identical text here; the 2017 and 2019+ blocks later
                // give them different or year-specific wording.
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";

                label81.Text = "Unused Loss/es for carry forward to 2016";
                label65.Text = "Net Loss/es in 2015";
            }
            // TaxYear 2017 also satisfies the > 2014 test above, so this block runs second and
            // overwrites label84, label96, label65, label81, label43 and label22 set there.
            if (BriteRel.TaxYear == 2017)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                label65.Text = "Net Loss/es in 2017";
                label81.Text = "Unused Loss/es for carry forward to 2018";
                // label43 is assigned again further down with the 2017 year; that later assignment
                // is the one that sticks.
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                // label87 and label99 are set only in this block, so for any other year they keep
                // whatever text they had before.
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";

                // For 2017 label22 carries an "f)" prefix, while the 2019+ block gives it "e)".
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

                // A chained assignment evaluates right to left, so all seven controls end up with
                // Visible set to false.
                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible = label40.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;
                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";

                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                label72.Visible = chk_eleccgtself.Visible = chk_eleccgtspouse.Visible = label73.Visible = false;
            }
            // This if/else runs after the earlier year blocks, so it decides the final visibility
            // of the four election controls: hidden before 2015, shown for 2015 and every later
            // year.
            if (BriteRel.TaxYear < 2015)
            {
                label72.Visible = false;
                chk_eleccgtself.Visible = false;
                chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
                // The panel shrinks by 42 only in the branch that hides the election controls.
                // Each new form starts from the designer height, so the reduction applies once per
                // instance.
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }
            else
            {
                // Visible is set to true explicitly rather than left at the designer default, so
                // the election controls show for every year from 2015.
                label72.Visible = true;
                chk_eleccgtself.Visible = true;
                chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }
            // Dynamic string based on tax year for years 2019+
            if (BriteRel.TaxYear >= 2019)
            {
                // Example: TaxYear 2025 gives "Unused Loss/es for carry forward to 2026" and "Net
                // Loss/es in 2025". From 2021 onward the label81 text is replaced again below.
                label81.Text = "Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
                label65.Text = "Net Loss/es in " + BriteRel.TaxYear.ToString();
                linkLabel4.Text = "Net Chargeable Gain From 1st January " + BriteRel.TaxYear.ToString();
                linkLabel5.Text = "Net Chargeable Gain From 1st December " + BriteRel.TaxYear.ToString();

                // For TaxYear 2025 this reads "…1 January 2025 - 30 November 2025", and label96
                // covers "1 December 2025 - 31 December 2025".
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " - 30 November " + BriteRel.TaxYear.ToString();
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear.ToString() + " - 31 December " + BriteRel.TaxYear.ToString();

                // label22 and label43 receive the same year-specific text, both prefixed "e)".
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
            }
            // This runs after the 2019+ block, which every such year also passes. Example: TaxYear
            // 2025 ends with "Total Unused Loss/es for carry forward to 2026".
            if (BriteRel.TaxYear >= 2021)
            {
                label81.Text = "Total Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
            }
        }

        #endregion

        #region Checking Methods

        /// <summary>
        /// Decides the first section marker from the current-year asset and consideration boxes,
        /// falling back to the check boxes and S.599 amounts.
        /// </summary>
        private void CheckStatus1()
        {
            // Any one box at 1 or more is enough, through the short-circuiting ||. A value that
            // parses below 1 does not count here, while the fallback test below uses > 0.
            if (SetValue(txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agricultural_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_developmentland_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlife_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_offshorefundshighrt_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_commercial_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_residential_cy.Text.ToString()) > 1 || SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                // Showing pic1 hides pic11, so the current-year marker replaces the last-year
                // marker at the same spot.
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
            {
                // Reached only when no amount box qualified: any ticked connected-party,
                // acquisition or S.599 check box, or an S.599 amount above 0, still marks the
                // section.
                if (chk_disposalconnectpartiesself.Checked || chk_s5994adiself.Checked || chk_s5994adispouse.Checked || SetValue(txt_s5994adiamountself.Text.Trim()) > 0 || SetValue(txt_s5994adiamountspouse.Text.Trim()) > 0
                    || chk_orgacqself.Checked || chk_mktacqself.Checked || chk_disposalconnectpartiesspouse.Checked || chk_orgacqspouse.Checked || chk_mktacqspouse.Checked)
                {
                    pic1.Visible = true;
                    pic11.Visible = false;
                }
                else
                {
                    // Only pic1 is hidden here and pic11 is left as it was; CheckStatus11 then
                    // decides whether pic11 shows.
                    pic1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the third section when any relief, gain, loss or qualifying-land value is present
        /// for self or spouse.
        /// </summary>
        private void CheckStatus3()
        {
            // Numeric boxes count when above 0. Reference numbers, carried-forward boxes and the
            // four date editors count when their trimmed text is non-empty, whatever they contain.
            // The gain, loss and exemption boxes tested here are also tested by CheckStatus2, so a
            // value there shows both pic2 and pic3.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0
                || SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0
                || SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0
                || SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0
                || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0
                || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0
                || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0
                || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0
                || SetValue(txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim()) > 0 || SetValue(txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_considerationOnSaleSelf_cy.Text.Trim()) > 0 || SetValue(txt_considerationOnSaleSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_considerationOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim()) > 0 || SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim()) > 0 || SetValue(txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim()) > 0 || SetValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim()) > 0 || SetValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim()) > 0 || SetValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_gainRelievedUnderS604bSelf_cy.Text.Trim()) > 0 || SetValue(txt_gainRelievedUnders604bSpouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim()) > 0 || SetValue(txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim()) > 0
                || txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim().Length > 0 || txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim().Length > 0
                || txt_curlossprioryearcarriedfwself_cy.Text.Trim().Length > 0 || txt_curlossprioryearcarriedfwspouse_cy.Text.Trim().Length > 0
                || txt_unusedlossprioryearcarriedfwself_cy.Text.Trim().Length > 0 || txt_unusedlossprioryearcarriedfwspouse_cy.Text.Trim().Length > 0
                || dt_retirementrelieffamilydate_cy.Text.Trim().Length > 0 || dt_retirementreliefotheramountdate_cy.Text.Trim().Length > 0 || dt_retirementrelieffamilydatespouse_cy.Text.Trim().Length > 0 || dt_retirementreliefotheramountdatespouse_cy.Text.Trim().Length > 0)
            {
                // As in the other status methods, showing the current marker hides its paired
                // picNN marker.
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                // The free-text "other" boxes need more than one character after trimming.
                // Example: a lone "x" leaves the marker hidden, while "xy" shows it.
                if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
                {
                    pic3.Visible = true;
                    pic33.Visible = false;
                }
                else
                {
                    // pic33 is not touched when the section is empty, so it keeps the visibility
                    // it already had.
                    pic3.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the connected-person section from its text and amount boxes, then falls back to
        /// the grid's row count.
        /// </summary>
        private void CheckStatus2()
        {
            // Names and tax references must be longer than one character after trimming, while
            // amounts only need to be above 0.
            if (txt_connectedpersonname_cy.Text.Trim().Length > 1 || txt_connectedpersonnamespouse_cy.Text.Trim().Length > 1
                || txt_connectedpersontaxreference_cy.Text.Trim().Length > 1 || txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 1
                || SetValue(txt_chargeablegainsyear_cy.Text.Trim()) > 0 || SetValue(txt_connectedpersonloss_cy.Text.Trim()) > 0
                || SetValue(txt_connectedpersonlossspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainsyearspouse_cy.Text.Trim()) > 0
                || SetValue(txt_lossesinyear_cy.Text.Trim()) > 0 || SetValue(txt_lossesinyearspouse_cy.Text.Trim()) > 0
                || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0
                || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0
                || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0
                || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0
                || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0
                || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0
                || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                // Reached only when every box is empty; a single row in the connected-person grid
                // is enough to mark the section.
                if (grd_ConnectedPerson.RowCount > 0)
                {
                    pic2.Visible = true;
                    pic22.Visible = false;
                }
                else
                {
                    // pic22 is left unchanged when the section turns out empty.
                    pic2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the first charge section, the one whose CPO date editors end in "a", for self or
        /// spouse.
        /// </summary>
        private void CheckStatus4()
        {
            // The zone boxes are included even though the constructor hides them from 2015; hiding
            // a control does not clear its Text, so a leftover value there still shows pic4.
            if (SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0
                || SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0
                || SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0
                || SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0
                || SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargegainaentrepreviousself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainaentrepreviousspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
                pic44.Visible = false;
            }
            else
            {
                // The CPO disposal dates are checked only after every amount box has failed, and
                // any non-empty trimmed text counts.
                if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
                {
                    pic4.Visible = true;
                    pic44.Visible = false;
                }
                else
                {
                    // pic44 keeps its current visibility when nothing qualifies.
                    pic4.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the second charge section; unlike CheckStatus4, the two CPO date editors are part
        /// of the single main test, so there is no fallback branch.
        /// </summary>
        private void CheckStatus5()
        {
            // Amounts count above 0 and dates count when non-empty, and hidden zone boxes are
            // still read.
            if (SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0
                || SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0
                || SetValue(txt_chargebcpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezoneself_cy.Text.Trim()) > 0
                || SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0
                || SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0
                || SetValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezonespouse_cy.Text.Trim()) > 0
                || dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                // pic55 is left as it was when the section is empty.
                pic5.Visible = false;
            }
        }

        /// <summary>
        /// Shows the last-year marker for the first section when the current-year marker is not
        /// already showing.
        /// </summary>
        private void CheckStatus11()
        {
            // This reads pic1 as left by CheckStatus1. If pic1 is visible, pic11 is not touched
            // here at all, and CheckStatus1 has already hidden it.
            if (!pic1.Visible)
            {
                // The same thresholds as CheckStatus1 are applied to the last-year (_ly) boxes: at
                // least 1 for most boxes, above 1 for the residential box.
                if (SetValue(txt_agricultural_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_developmentland_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlife_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_commercial_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_residential_ly.Text.ToString()) > 1 || SetValue(txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_otherassets_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1
                    || SetValue(txt_totalconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    // This method only ever shows pic11 and never hides it; hiding happens in
                    // CheckStatus1.
                    pic11.Visible = true;
                    // pic11 is moved onto pic1's position, so whichever of the two markers is
                    // visible appears in the same place.
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
            }
        }

        #endregion
        /// <summary>
        /// The capital gains business object, created and given InitDatabaseField in the
        /// constructor before GetData(1) runs.
        /// </summary>
        private clsPTaxCapitalGains objCapitalGains;
    }
}
