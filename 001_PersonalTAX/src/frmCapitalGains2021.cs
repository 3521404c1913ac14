/*
 * A capital gains entry form, derived from frm_Master, which loads its data and then adjusts its
 * captions and controls to the current tax year. The constructor builds a capital gains business
 * object and a connected person object, calls GetData(1), and then runs a chain of tax-year
 * checks. In that chain, later blocks overwrite label texts set by earlier ones, so the last
 * matching block decides what is shown. The CheckStatus methods each look at one section's
 * controls and show or hide that section's status picture, usually a pair such as pic1 and pic11.
 * CheckStatus11 reads pic1.Visible, so it gives the intended result only after CheckStatus1 has
 * run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using PT_WinDataLayer;

using DevExpress.XtraReports.UI;

using PT_BusinessLayer;
using Microsoft.Win32;
using System.Security;


namespace Personal_TAX {
	/// <summary>
	/// Provides the functionality to display Create & Editing of Capital Gains.
	/// <para></para>
	/// Ancestor Class : frm_Master
	/// </summary>
	public partial class frmCapitalGains2021 : Personal_TAX.frm_Master {

		/// <summary>
		/// Constructor, Declared Various Variables And Defines Data List
		/// </summary>
		public frmCapitalGains2021() {
			// Designer-generated controls must exist before any of the label and visibility
			// changes below touch them.
			InitializeComponent();

			// The capital gains business object is created and its database fields set up before
			// GetData runs, so the load has a prepared object to work with.
			this.objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
			this.objCapitalGains.InitDatabaseField();

			// The connected person object is created here, ahead of GetData, so it is in place
			// before the form's data is loaded.
			this.objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();

			// Data is loaded before the year checks below, so those checks only change captions
			// and visibility and do not replace loaded values.
			this.GetData(1);

			// For every year after 2014 this block runs first: it hides the charge "rezone" inputs
			// for both periods and sets the captions to their 2015 wording. Later blocks then
			// overwrite some of these captions; for example, for 2021 the texts of label84,
			// label96, label22, label43, label65 and label81 are all replaced again by the block
			// for 2019 and later.
			if(BriteRel.TaxYear > 2014) {
				//IsPIT 2015
				//START IsPIT 2015
				this.label38.Visible = false;
				this.label39.Visible = false;
				this.txt_chargearezoneself_ly.Visible = false;
				this.txt_chargearezoneself_cy.Visible = false;
				this.label40.Visible = false;
				this.txt_chargearezonespouse_ly.Visible = false;
				this.txt_chargearezonespouse_cy.Visible = false;

				this.label51.Visible = false;
				this.label52.Visible = false;
				this.label54.Visible = false;
				this.txt_chargebrezoneself_ly.Visible = false;
				this.txt_chargebrezoneself_cy.Visible = false;
				this.label58.Visible = false;
				this.txt_chargebrezonespouse_ly.Visible = false;
				this.txt_chargebrezonespouse_cy.Visible = false;

				// label84 and label96 split the year at 30 November and 1 December, which matches
				// the two net chargeable gain periods used by the CheckStatus4 and CheckStatus5
				// field groups.
				this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
				this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";

				// label43 and label22 get the same CPO text here, so both sections show one
				// wording until a later year block changes them.
				this.label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";

				this.label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";

				this.label81.Text = "Unused Loss/es for carry forward to 2016";
				this.label65.Text = "Net Loss/es in 2015";
				//END IsPIT 2015
			}

			// Only 2017 matches this block. Because it runs after the block for years after 2014,
			// its texts replace the 2015 wording for 2017 returns. label84, label96 and label43
			// are each assigned more than once here, and the last assignment is the one that is
			// shown.
			if(BriteRel.TaxYear == 2017) {
				//IsPIT 2017
				//START IsPIT 2017
				this.linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
				this.linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";

				this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
				this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";

				this.label65.Text = "Net Loss/es in 2017";
				this.label81.Text = "Unused Loss/es for carry forward to 2018";

				this.label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

				this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
				this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";

				this.label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
				this.label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

				// A chained assignment sets every listed control's Visible to false in one
				// statement.
				this.label38.Visible = this.txt_chargearezoneself_ly.Visible = this.txt_chargearezoneself_cy.Visible = this.label39.Visible = this.label40.Visible = this.txt_chargearezonespouse_ly.Visible = this.txt_chargearezonespouse_cy.Visible = false;

				this.label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";

				this.label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

				this.label72.Visible = this.chk_eleccgtself.Visible = this.chk_eleccgtspouse.Visible = this.label73.Visible = false;
				//END IsPIT 2017
			}

			// Before 2015 the CGT election row, made up of two labels and the self and spouse
			// checkboxes, is hidden. From 2015 on, the else branch makes that row visible.
			if(BriteRel.TaxYear < 2015) {
				//Hide Elect For CGT
				this.label72.Visible = this.chk_eleccgtself.Visible = this.chk_eleccgtspouse.Visible = this.label73.Visible = false;
				// The panel loses 42 in height only in this branch, and the constructor runs once
				// per form, so the reduction is applied once.
				this.pnl_DetailsofAssets.Height -= 42;
			} else {
				this.label72.Visible = true;
				this.chk_eleccgtself.Visible = true;
				this.chk_eleccgtspouse.Visible = true;
				this.label73.Visible = true;
			}

			//Make Labels Dynamics 2022 - 25/08/18
			if(BriteRel.TaxYear >= 2019) {
				// From 2019 on, the captions are built from BriteRel.TaxYear rather than fixed
				// text. For example, with TaxYear 2021, label81 ends with "to 2022", label65 reads
				// "Net Loss/es in 2021" and label84 covers "1 January 2021 - 30 November 2021".
				this.label81.Text = "Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
				this.label65.Text = "Net Loss/es in " + BriteRel.TaxYear.ToString();

				this.linkLabel4.Text = "Net Chargeable Gain From 1st January " + BriteRel.TaxYear.ToString();
				this.linkLabel5.Text = "Net Chargeable Gain From 1st December " + BriteRel.TaxYear.ToString();

				this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " - 30 November " + BriteRel.TaxYear.ToString();
				this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear.ToString() + " - 31 December " + BriteRel.TaxYear.ToString();

				// label22 and label43 receive the same year-based CPO text, which replaces the
				// "f)" lettering that the 2017 block used for label22.
				this.label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
				this.label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
			}
			// For 2021 and later this replaces the label81 text set just above, adding "Total".
			// With TaxYear 2021 it reads "Total Unused Loss/es for carry forward to 2022".
			if(BriteRel.TaxYear >= 2021) {
				this.label81.Text = "Total Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
			}
			//End Of Make Labels Dynamics 2022 - 25/08/18
		}


		#region Method To Change Status Images

		/// <summary>
		/// Check To Change Image Status 1
		/// </summary>
		private void CheckStatus1() {
			// pic1 is shown, and pic11 hidden, when any current-year asset, acreage or
			// consideration value passes its test. Most tests use >= 1, so a SetValue result of
			// exactly 1 counts here, while the CheckStatus3 fields count anything above 0.
			if(this.SetValue(txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_agricultural_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_developmentland_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_foreignlife_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_offshorefundshighrt_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_commercial_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_residential_cy.Text.ToString()) > 1 || this.SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1 || this.SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1) {
				pic1.Visible = true;
				pic11.Visible = false;
			} else {
				// A section can also count as filled with no amounts at all: ticking any
				// connected-party disposal or acquisition checkbox for self or spouse shows pic1.
				if(this.chk_disposalconnectpartiesself.Checked == true || this.chk_orgacqself.Checked == true || this.chk_mktacqself.Checked == true || this.chk_disposalconnectpartiesspouse.Checked == true || this.chk_orgacqspouse.Checked == true || this.chk_mktacqspouse.Checked == true) {
					pic1.Visible = true;
					pic11.Visible = false;
				} else {
					// Only pic1 is hidden here and pic11 is left as it was, so CheckStatus11 can
					// afterwards decide whether pic11 should appear in its place.
					pic1.Visible = false;
				}
			}
		}

		/// <summary>
		/// Check To Change Image Status 3
		/// </summary>
		private void CheckStatus3() {
			// Amount fields count when SetValue gives more than 0. The farm restructuring
			// certificate reference and the prior-year loss carried forward boxes count as soon as
			// their trimmed text is not empty.
			if(this.SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || this.SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || this.SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || this.SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || this.SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || this.SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_gainself_cy.Text.Trim()) > 0 || this.SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || this.SetValue(txt_lossself_cy.Text.Trim()) > 0 || this.SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || this.SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || this.SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || this.SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationOnSaleSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationOnSaleSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_gainRelievedUnderS604bSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_gainRelievedUnders604bSpouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim()) > 0 || this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim().Length > 0 || this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim().Length > 0
				|| this.txt_curlossprioryearcarriedfwself_cy.Text.Trim().Length > 0
				|| this.txt_curlossprioryearcarriedfwspouse_cy.Text.Trim().Length > 0
				|| this.txt_unusedlossprioryearcarriedfwself_cy.Text.Trim().Length > 0
				|| this.txt_unusedlossprioryearcarriedfwspouse_cy.Text.Trim().Length > 0
				) {
				// pic3 and pic33 are used as a pair: when pic3 is shown, pic33 is hidden.
				pic3.Visible = true;
				pic33.Visible = false;
			} else {
				// The "other, specify" memo fields need more than one character after trimming, so
				// "x" leaves pic3 hidden while "xy" shows it.
				if(this.medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1) {
					pic3.Visible = true;
					pic33.Visible = false;
				} else {
					// When nothing in the section is filled, pic3 is hidden and pic33 is not
					// changed.
					pic3.Visible = false;
				}
			}
		}

		/// <summary>
		/// Check To Change Image Status 2
		/// </summary>
		private void CheckStatus2() {
			// Connected person names and tax references need at least two trimmed characters to
			// count. Gain and loss amounts count when SetValue gives more than 0; this includes
			// the gain, loss, exemption and carry-forward fields that CheckStatus3 also tests, so
			// filling one of those shows both pic2 and pic3.
			if(this.txt_connectedpersonname_cy.Text.Trim().Length > 1 || this.txt_connectedpersonnamespouse_cy.Text.Trim().Length > 1 || this.txt_connectedpersontaxreference_cy.Text.Trim().Length > 1 || this.txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 1 || this.SetValue(txt_chargeablegainsyear_cy.Text.Trim()) > 0 || this.SetValue(txt_connectedpersonloss_cy.Text.Trim()) > 0 || this.SetValue(txt_connectedpersonlossspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeablegainsyearspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_lossesinyear_cy.Text.Trim()) > 0 || this.SetValue(txt_lossesinyearspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_gainself_cy.Text.Trim()) > 0 || this.SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || this.SetValue(txt_lossself_cy.Text.Trim()) > 0 || this.SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || this.SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || this.SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || this.SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0) {
				pic2.Visible = true;
				pic22.Visible = false;
			} else {
				// A connected person grid with at least one row shows pic2 even when every text
				// field is empty.
				if(this.grd_ConnectedPerson.RowCount > 0) {
					pic2.Visible = true;
					pic22.Visible = false;
				} else {
					pic2.Visible = false;
				}
			}
		}
		
		/// <summary>
		/// Check To Change Status Image 4
		/// </summary>
		private void CheckStatus4() {
			// This covers the 1 January to 30 November charge fields for self and spouse. Any
			// value above 0 in any rate band, the foreign life field, CPO, rezone or entrepreneur
			// field shows pic4.
			if(this.SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainaentrepreviousself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainaentrepreviousspouse_cy.Text.Trim()) > 0) {
				pic4.Visible = true;
				pic44.Visible = false;
			} else {
				// A CPO disposal date with any text shows pic4 even when all of the amounts are
				// zero or empty.
				if(this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || this.dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0) {
					pic4.Visible = true;
					pic44.Visible = false;
				} else {
					pic4.Visible = false;
				}
			}
		}

		/// <summary>
		/// Check to Change Status Image 5
		/// </summary>
		private void CheckStatus5() {
			// This mirrors CheckStatus4 for the 1 December period ("b" fields). Here the CPO dates
			// are tested in the same condition as the amounts, so there is no separate fallback
			// branch.
			if(this.SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargebcpoself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargebrezoneself_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 || this.SetValue(txt_chargebrezonespouse_cy.Text.Trim()) > 0 || this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || this.dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0) {
				pic5.Visible = true;
				pic55.Visible = false;
			} else {
				// As in the other status checks, only the main picture is hidden and pic55 is left
				// as it is.
				pic5.Visible = false;
			}
		}
		#endregion



		/// <summary>
		/// Shows pic11 for last-year ("_ly") data, but only when CheckStatus1 has left pic1 hidden,
		/// so current-year data takes priority over last-year data. This method never hides pic11;
		/// that happens in CheckStatus1 when pic1 becomes visible.
		/// </summary>
		private void CheckStatus11()
		{
			// When pic1 is visible, pic11 stays as CheckStatus1 left it, which is hidden.
			if (!pic1.Visible)
			{
				// These are the last-year versions of the current-year fields tested in
				// CheckStatus1, using the same >= 1 thresholds. The connected-party checkboxes are
				// not tested here.
				if (this.SetValue(this.txt_agricultural_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_developmentland_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_foreignlife_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_commercial_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_residential_ly.Text.ToString()) > 1 || this.SetValue(this.txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_otherassets_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_devaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1 || this.SetValue(this.txt_totalconsid_ly.Text.ToString().Trim()) >= 1)
				{
					pic11.Visible = true;
					// pic11 is moved onto pic1's position, so the two pictures share one spot and
					// only one of them is shown at a time.
					pic11.Top = pic1.Top;
					pic11.Left = pic1.Left;
				}
			}
		}

	}
}
