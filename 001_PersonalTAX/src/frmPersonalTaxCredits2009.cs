/*
 * Loads one client's personal tax credit details for the current tax year into this form. GetData
 * fetches the stored credits record for BriteRel's client, year id and connection. It sets the
 * personal credit amount and the age credit from fields of objPInfo, then copies each stored value
 * into its text box or check box. It then derives the incapacitated-child allowance from the child
 * count, and GetBESCert and GetFilmCert fill ten numbered certificate rows each. The
 * boolFromGetData flag is raised at the start and lowered twice, once partway through the field
 * copy and again at the end.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2009 : frm_Master
	{
		/// <summary>
		/// Reads objPInfo but never loads it, so objPInfo must already be filled when this runs.
		/// The steps run in a set order: fetch, personal credit, age credit, field copy, check
		/// boxes, derived allowance, then the certificates.
		/// </summary>
		public void GetData()
		{
			// Other members of the partial class can read this flag and tell that values are being
			// loaded rather than typed.
			boolFromGetData = true;

			// The returned record replaces objPersonalTaxCredits, and every copy below reads from
			// it, so this fetch has to run first.
			objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, 
				BriteRel.PTaxYearID, 
				BriteRel.ConnectionString, 
				BriteRel.TaxYear);

			//----Fetch the data and set the form ---
			if (BriteRel.TaxYear >= 2009)
			{

				// These rules run only when TaxYear is 2009 or later. For earlier years txt_amount
				// keeps whatever it already held. The ifs are independent and not chained, so a
				// later matching block overwrites an earlier one. A status outside 1 to 5 leaves
				// the value unchanged.
				if (objPInfo.status == 1)
				{
					txt_amount.EditValue = 1830;
				}

				// This 3660 is only a starting value. The next three blocks test the same
				// condition plus prevstatus and can replace it.
				if (objPInfo.status == 2 && objPInfo.assessment == 1)
				{
					txt_amount.EditValue = 3660;
				}

				// Example: status 2, assessment 1, prevstatus 4 and no children first gets 3660
				// from the block above, then 2430 here, which is the final value.
				if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
				{
					txt_amount.EditValue = 2430;
				}

				// With the same status, assessment and prevstatus but two children, 3660 is
				// replaced by 1830. A prevstatus of, say, 3 matches none of these blocks and keeps
				// 3660.
				if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
				{
					txt_amount.EditValue = 1830;
				}

				if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
				{
					txt_amount.EditValue = 1830;
				}

				// For status 2 with any assessment other than 1, none of the prevstatus or child
				// rules apply and the value is always 1830.
				if (objPInfo.status == 2 && objPInfo.assessment != 1)
				{
					txt_amount.EditValue = 1830;
				}

				// For status 3, only prevstatus 2, 0 or -1 set a value. Any other prevstatus
				// leaves txt_amount as it was before this block.
				if (objPInfo.status == 3)
				{
					if (objPInfo.Nochildren == 0)
					{
						if (objPInfo.prevstatus == 2)
						{
							txt_amount.EditValue = 3660;
						}

						// With no children a prevstatus of 0 or -1 gives 2430. With children, in
						// the block below, the same prevstatus gives 1830. Prevstatus 2 gives 3660
						// either way.
						if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
						{
							txt_amount.EditValue = 2430;
						}
					}

					if (objPInfo.Nochildren > 0)
					{
						if (objPInfo.prevstatus == 2)
						{
							txt_amount.EditValue = 3660;
						}

						if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
						{
							txt_amount.EditValue = 1830;
						}
					}
				}

				if (objPInfo.status == 5)
				{
					// The spouse flag is trimmed and upper-cased, so " yes " matches as well as
					// "YES". The string must not be null. All three conditions must hold for 3660;
					// anything else gives 1830.
					if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
					{
						txt_amount.EditValue = 3660;
					}
					else
					{
						txt_amount.EditValue = 1830;
					}
				}

				if (objPInfo.status == 4)
				{

					// Since the else-if also accepts wereassessspouse alone, the result is 3660
					// whenever either spouse flag reads YES and 1830 otherwise. Both strings must
					// be non-null.
					if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
					{
						txt_amount.EditValue = 3660;
					}
					else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" || objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
					{
						txt_amount.EditValue = 3660;
					}
					else
					{
						txt_amount.EditValue = 1830;
					}
				}
			}

			// Year 1 is the default DateTime year, so a birth date that was never set skips the
			// age credit. This block and the next run whatever the tax year.
			if (objPInfo.dobself.Year > 1)
			{
				// A birth year before 1945 gives 650 for status 2 and 325 for every other status.
				// A later birth year leaves txt_amtagetaxcredit unchanged.
				if (objPInfo.dobself.Year < 1945)
				{
					if (objPInfo.status == 2)
					{
						txt_amtagetaxcredit.EditValue = 650;
					}
					else
					{
						txt_amtagetaxcredit.EditValue = 325;
					}
				}

			}

			// Only a birth year of exactly 1945 sets the age credit to 0 here.
			if (objPInfo.dobself.Year == 1945)
			{
				txt_amtagetaxcredit.EditValue = 0;
			}



			// The custom format inserts culture group separators and drops any fraction, so
			// 12345.6 shows as 12,346. The final 0 placeholder makes a zero amount show as "0"
			// rather than an empty box.
			txt_amtbesself.Text = objPersonalTaxCredits.amtbesself.ToString("#,###,###,###0").ToString();
			txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
			txt_amtbesspouse.Text = objPersonalTaxCredits.amtbesspouse.ToString("#,###,###,###0").ToString();
			txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
			txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
			txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
			txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
			txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
			txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
			txt_amtmedinsuranceself_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
			txt_amtmedinsurancespouse_cy.Text = objPersonalTaxCredits.amtmedinsurancespouse.ToString("#,###,###,###0").ToString();
			txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
			txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
			txt_amtshareself_cy.Text = objPersonalTaxCredits.amtshareself.ToString("#,###,###,###0").ToString();
			txt_amtsharespouse_cy.Text = objPersonalTaxCredits.amtsharespouse.ToString("#,###,###,###0").ToString();
			txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
			txt_approvedbodies_cy.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,###0").ToString();
			txt_approvedbodiesspouse_cy.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,###0").ToString();
			txt_approvedcollegesself_cy.Text = objPersonalTaxCredits.approvedcollegesself.ToString("#,###,###,###0").ToString();
			txt_approvedcollegesspouse_cy.Text = objPersonalTaxCredits.approvedcollegesspouse.ToString("#,###,###,###0").ToString();
			txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
			txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
			txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
			txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
			// This box, txt_publicdeductionO_cy, txt_compensationO_cy and txt_totaldeductionsO_cy
			// are assigned again further down. The later *O values are the ones left on screen.
			txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
			txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
			txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
			txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
			txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
			// Landlord and address fields are text and are copied as-is, without number
			// formatting.
			txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
			txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
			txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
			txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
			// Relative counts use "#0", which gives a bare whole number with no group separator.
			txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
			txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
			// From this point on, the remaining text boxes are filled with the flag already false.
			boolFromGetData = false;
			// The allowance amount copied on the next line is later overwritten by a value derived
			// from this count.
			txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
			txt_incapchildallowamt_cy.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
			txt_nursinghomeexpenses_cy.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,###0").ToString();
			txt_occupierreliefself_cy.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,###0").ToString();
			txt_occupierreliefspouse_cy.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,###0").ToString();
			txt_compensationO_cy.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,###0").ToString();
			txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,###0").ToString();
			txt_publicdeduction_cy.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,###0").ToString();
			txt_relativeallow_cy.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,###0").ToString();
			txt_relativeallowspouse_cy.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,###0").ToString();
			txt_rentaddress1.Text = objPersonalTaxCredits.rentaddress1.ToString();
			txt_rentaddress2.Text = objPersonalTaxCredits.rentaddress2.ToString();
			txt_rentaddress3.Text = objPersonalTaxCredits.rentaddress3.ToString();
			txt_rentpaid_cy.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,###0").ToString();
			txt_rentpaids55_cy.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,###0").ToString();
			txt_rentpaids55spouse_cy.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,###0").ToString();
			txt_rentpaidspouse_cy.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,###0").ToString();
			txt_sctagsystemself.Text = objPersonalTaxCredits.sctagsystemself.ToString("#,###,###,###0").ToString();
			txt_sctagsystemspouse.Text = objPersonalTaxCredits.sctagsystemspouse.ToString("#,###,###,###0").ToString();
			txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
			txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
			// Day counts use "##0", so there are no separators and a zero count shows as "0".
			txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
			txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
			txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
			txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
			txt_seedcapitalself.Text = objPersonalTaxCredits.seedcapitalself.ToString("#,###,###,###0").ToString();
			txt_seedcapitalspouse.Text = objPersonalTaxCredits.seedcapitalspouse.ToString("#,###,###,###0").ToString();
			txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
			txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
			txt_approvedcharities_cy.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,###0").ToString();
			txt_approvedcharitiesspouse_cy.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,###0").ToString();
			txt_amtmedagetaxself_cy.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,###0").ToString();
			txt_amtmedagetaxspouse_cy.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,###0").ToString();
			txt_amtmedcontribself_cy.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,###0").ToString();
			txt_amtmedcontribspouse_cy.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,###0").ToString();
			txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
			// These four assignments replace what the same boxes received earlier from the expense
			// fields.
			txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
			txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
			txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
			txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
			// nursinghome1 is copied as plain text into the memo edit.
			medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();
			// Each check box is ticked only when its stored string upper-cases to exactly "YES".
			// Unlike the spouse flags above there is no Trim, so " yes" leaves the box unticked,
			// as do "NO" and an empty string. The string must not be null.
			if (objPersonalTaxCredits.blindallowself.ToUpper() == "YES")
			{
				chk_blindallowself.Checked = true;
			}
			else
			{
				chk_blindallowself.Checked = false;
			}
			if (objPersonalTaxCredits.blindallowspouse.ToUpper() == "YES")
			{
				chk_blindallowspouse.Checked = true;
			}
			else
			{
				chk_blindallowspouse.Checked = false;
			}
			if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
			{
				chk_claimfamilytaxcredit_cy.Checked = true;
			}
			else
			{
				chk_claimfamilytaxcredit_cy.Checked = false;
			}
			if (objPersonalTaxCredits.dogallowself.ToUpper() == "YES")
			{
				chk_dogallowself.Checked = true;
			}
			else
			{
				chk_dogallowself.Checked = false;
			}
			if (objPersonalTaxCredits.dogallowspouse.ToUpper() == "YES")
			{
				chk_dogallowspouse.Checked = true;
			}
			else
			{
				chk_dogallowspouse.Checked = false;
			}
			if (objPersonalTaxCredits.indicatepropincentiveself.ToUpper() == "YES")
			{
				chk_indicatepropincentiveself.Checked = true;
			}
			else
			{
				chk_indicatepropincentiveself.Checked = false;
			}
			if (objPersonalTaxCredits.indicatepropincentivespouse.ToUpper() == "YES")
			{
				chk_indicatepropincentivespouse.Checked = true;
			}
			else
			{
				chk_indicatepropincentivespouse.Checked = false;
			}
			if (objPersonalTaxCredits.lookback.ToUpper() == "YES")
			{
				chk_lookback.Checked = true;
			}
			else
			{
				chk_lookback.Checked = false;
			}
			if (objPersonalTaxCredits.payeself.ToUpper() == "YES")
			{
				chk_payeself.Checked = true;
			}
			else
			{
				chk_payeself.Checked = false;
			}
			if (objPersonalTaxCredits.payespouse.ToUpper() == "YES")
			{
				chk_payespouse.Checked = true;
			}
			else
			{
				chk_payespouse.Checked = false;
			}
			if (objPersonalTaxCredits.tradeunionsubself.ToUpper() == "YES")
			{
				chk_tradeunionsubself.Checked = true;
			}
			else
			{
				chk_tradeunionsubself.Checked = false;
			}
			if (objPersonalTaxCredits.tradeunionsubspouse.ToUpper() == "YES")
			{
				chk_tradeunionsubspouse.Checked = true;
			}
			else
			{
				chk_tradeunionsubspouse.Checked = false;
			}
			if (objPersonalTaxCredits.yomrelief.ToUpper() == "YES")
			{
				chk_yomrelief_cy.Checked = true;
			}
			else
			{
				chk_yomrelief_cy.Checked = false;
			}

			// The allowance is recomputed here rather than taken from the stored record.
			double dblAmount = 0;
			// Reads back the count text written with "#0" above and multiplies by 3660. A count of
			// 2 gives 7320, provided SetValue returns 2 for the text "2".
			dblAmount = SetValue(txt_numincapchild_cy.Text) * 3660;
			// This overwrites the stored incapchildallowamt value shown earlier, so the box always
			// reflects the count times 3660.
			txt_incapchildallowamt_cy.EditValue = dblAmount;
			// Certificates load after the main fields. Each loader makes ten fetches with the same
			// client, year id, connection and tax year.
			GetBESCert();
			GetFilmCert();
			// Clears the flag a second time at the end of the load.
			boolFromGetData = false;
		}



		/// <summary>
		/// 
		/// this function gets the BES certierficates from the data base and populates the fields
		/// </summary>
		public void GetBESCert()
		{
			// Rows 1 to 10 are fetched by number, and each row fills a Self and a Spouse box with
			// the same suffix. Each fetch assigns the returned record to objBESCert. The
			// InitDatabaseField call after each pair resets that record before the next fetch
			// replaces the reference. Amounts use plain ToString with no separators or rounding
			// format.
			clsPTaxBESCert objBESCert = new clsPTaxBESCert();
			objBESCert.InitDatabaseField();
			//line 1
			objBESCert = objBESCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// amount goes to the Self box and spouse to the Spouse box. Every row below keeps this
			// pairing.
			txt_ServiceCertamountSelf1.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse1.Text = objBESCert.spouse.ToString();
			// Resets the record just displayed. The next fetch then assigns a new record to
			// objBESCert.
			objBESCert.InitDatabaseField();
			//line 2
			objBESCert = objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf2.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse2.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 3
			objBESCert = objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf3.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse3.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 4
			objBESCert = objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf4.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse4.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 5
			objBESCert = objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf5.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse5.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 6
			objBESCert = objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf6.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse6.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 7
			objBESCert = objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf7.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse7.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 8
			objBESCert = objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf8.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse8.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 9
			objBESCert = objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_ServiceCertamountSelf9.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse9.Text = objBESCert.spouse.ToString();
			objBESCert.InitDatabaseField();
			//line 10
			objBESCert = objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Row 10 is the last, and no reset follows it. A record number above 10 would have no
			// box to fill.
			txt_ServiceCertamountSelf10.Text = objBESCert.amount.ToString();
			txt_ServiceCertamountSpouse10.Text = objBESCert.spouse.ToString();
		}



		/// <summary>
		/// 
		/// this function gets the film certificates from the data base and populates the fields
		/// </summary>
		public void GetFilmCert()
		{
			// Works like GetBESCert over rows 1 to 10, but reads from objFilmCertDBL. Each value
			// is formatted with "#####0", which shows a whole number with no group separators.
			clsPTaxFilmCert objFilmCert = new clsPTaxFilmCert();
			objFilmCert.InitDatabaseField();
			//line 1
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// "#####0" drops any fraction and shows zero as "0", so 2500.4 shows as 2500. Unlike
			// the BES boxes, a fractional amount is never shown here.
			txt_FilmCertamountself1.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse1.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 2
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself2.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse2.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 3
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself3.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse3.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 4
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself4.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse4.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 5
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself5.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse5.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 6
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself6.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse6.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 7
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself7.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse7.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 8
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself8.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse8.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 9
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			txt_FilmCertamountself9.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse9.Text = objFilmCert.spouse.ToString("#####0").ToString();
			objFilmCert.InitDatabaseField();
			//line 10
			objFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// The tenth row ends the method. The film boxes use a lower-case "self"/"spouse"
			// suffix, unlike the BES boxes.
			txt_FilmCertamountself10.Text = objFilmCert.amount.ToString("#####0").ToString();
			txt_FilmCertamountspouse10.Text = objFilmCert.spouse.ToString("#####0").ToString();
		}
	}
}
