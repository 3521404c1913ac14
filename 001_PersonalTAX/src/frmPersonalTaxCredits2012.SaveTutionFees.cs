/*
 * Copies values from this form's editors into business objects and saves them through data-layer
 * objects. It also holds the field-level checks and text-parsing helpers those steps use.
 * SaveTutionFees writes ten tuition rows one after another, SaveDataSelf fills the main credits
 * object through SetDataSelf with spouse columns forced empty and then saves, and SaveData saves
 * only when boolChange is set and every validator passes. Edit and Leave handlers set boolChange
 * or the shared BriteRel.Validate flag. Every save is tagged with BriteRel.ClientID, PTaxYearID,
 * ConnectionString and TaxYear, so those must be set before any save method runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2012 : frm_Master
	{
		/// <summary>
		/// Saves the ten tuition-fee rows of the form, passing the row number 1 to 10 as the first
		/// argument to SaveTutionFeesRecords. Each row is saved unconditionally, so a row whose
		/// boxes are blank is still written with an empty name, amount 0 and both flags "No".
		/// </summary>
		public void SaveTutionFees()
		{
			// A single instance is reused for all ten rows and refilled between save calls.
			clsPTaxTutionFees clsPTaxTutionFees = new clsPTaxTutionFees();
			// InitDatabaseField is called before each row's fields are set, so every row starts
			// from the same state rather than from the previous row's values.
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent1).Text.Trim();
			// Unparseable or blank text becomes 0 through SetDoubleValue, and commas are dropped,
			// so "1,200" is stored as 1200.
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse1).Text.Trim());
			// Checkbox state is stored as the strings "Yes" or "No", not as a boolean.
			if (this.chk_parttimecourse1.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse1.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			// Client and tax-year keys are restamped for every row after the refill.
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			// Row index 1 here; the following blocks use 2 through 10 with the matching numbered
			// controls.
			this.objTutionFeesDBL.SaveTutionFeesRecords(1, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Row 2 repeats the row 1 steps with the controls ending in 2; rows 3 to 9 follow the
			// same pattern.
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent2).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse2).Text.Trim());
			if (this.chk_parttimecourse2.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse2.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(2, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent3).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse3).Text.Trim());
			if (this.chk_parttimecourse3.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse3.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(3, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent4).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse4).Text.Trim());
			if (this.chk_parttimecourse4.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse4.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(4, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent5).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse5).Text.Trim());
			if (this.chk_parttimecourse5.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse5.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(5, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent6).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse6).Text.Trim());
			if (this.chk_parttimecourse6.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse6.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(6, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent7).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse7).Text.Trim());
			if (this.chk_parttimecourse7.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse7.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(7, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent8).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse8).Text.Trim());
			if (this.chk_parttimecourse8.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse8.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(8, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent9).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse9).Text.Trim());
			if (this.chk_parttimecourse9.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse9.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(9, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Row 10 is the last block; there is no loop, so adding a row means adding another
			// block with its own index.
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees.nameofstudent = ((Control)this.txt_nameofstudent10).Text.Trim();
			clsPTaxTutionFees.amountpercourse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amountpercourse10).Text.Trim());
			if (this.chk_parttimecourse10.Checked)
			{
				clsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.parttimecourse = "No";
			}
			if (this.chk_trainingcourse10.Checked)
			{
				clsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				clsPTaxTutionFees.trainingcourse = "No";
			}
			clsPTaxTutionFees.ClientID = BriteRel.ClientID;
			clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			this.objTutionFeesDBL.SaveTutionFeesRecords(10, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
		}

		/// <summary>
		/// Copies the client's own credit entries from the form into objPersonalTaxCredits without
		/// saving them. Every spouse amount is set to 0.0, every spouse flag to "No", and the
		/// spouse service-certificate text to "". Numeric boxes go through SetDoubleValue, so blank
		/// or bad text becomes 0.
		/// </summary>
		public void SetDataSelf()
		{
			this.objPersonalTaxCredits.amtpersonaltaxcredit = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amount).Text.Trim());
			this.objPersonalTaxCredits.amtagetaxcredit = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtagetaxcredit).Text.Trim());
			this.objPersonalTaxCredits.amtbesself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtbesself).Text.Trim());
			this.objPersonalTaxCredits.amtfilmself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtfilmself_cy).Text.Trim());
			// Spouse columns are written with fixed values here rather than left as they were, so
			// a save after this call always clears them.
			this.objPersonalTaxCredits.amtbesspouse = 0.0;
			this.objPersonalTaxCredits.amtfilmspouse = 0.0;
			this.objPersonalTaxCredits.amthealthself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amthealthself_cy).Text.Trim());
			this.objPersonalTaxCredits.amthealthspouse = 0.0;
			this.objPersonalTaxCredits.amtjobclaimself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtjobclaimself_cy).Text.Trim());
			this.objPersonalTaxCredits.amtjobclaimspouse = 0.0;
			this.objPersonalTaxCredits.amtmedexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtmedexpenses_cy).Text.Trim());
			this.objPersonalTaxCredits.amtmedinsuranceself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtmedinsuranceself_cy).Text.Trim());
			this.objPersonalTaxCredits.amtmedinsurancespouse = 0.0;
			this.objPersonalTaxCredits.amtrepaymentclaimedself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtrepaymentclaimedself_cy).Text.Trim());
			this.objPersonalTaxCredits.amtrepaymentclaimedspouse = 0.0;
			this.objPersonalTaxCredits.amtspouseincome = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtspouseincome_cy).Text.Trim());
			this.objPersonalTaxCredits.approvedbodies = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_approvedbodies_cy).Text.Trim());
			this.objPersonalTaxCredits.approvedbodiesspouse = 0.0;
			this.objPersonalTaxCredits.approvedsportbodies = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_approvedsportbodies_cy).Text.Trim());
			this.objPersonalTaxCredits.approvedsportbodiesspouse = 0.0;
			this.objPersonalTaxCredits.claim = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_claim).Text.Trim());
			this.objPersonalTaxCredits.compensation = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_compensation_cy).Text.Trim());
			// These four object fields read the boxes whose names end in O_cy. The same boxes also
			// feed insdeductionO, publicdeductionO, compensationO and totaldeductionsO further
			// down, so each such box sets two fields.
			this.objPersonalTaxCredits.diagnosticexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_insdeductionO_cy).Text.Trim());
			this.objPersonalTaxCredits.drugsexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_publicdeductionO_cy).Text.Trim());
			this.objPersonalTaxCredits.incapchildallowamt = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_incapchildallowamt_cy).Text.Trim());
			this.objPersonalTaxCredits.incappersonallow = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_incappersonallow_cy).Text.Trim());
			this.objPersonalTaxCredits.incappersonallowspouse = 0.0;
			this.objPersonalTaxCredits.insdeduction = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_insdeduction_cy).Text.Trim());
			// Landlord and address fields are plain text and are only trimmed, not parsed.
			this.objPersonalTaxCredits.landlord = ((Control)this.txt_landlord).Text.Trim();
			this.objPersonalTaxCredits.landlordppsn = ((Control)this.txt_landlordppsn).Text.Trim();
			this.objPersonalTaxCredits.lordaddress1 = ((Control)this.txt_lordaddress1).Text.Trim();
			this.objPersonalTaxCredits.lordaddress2 = ((Control)this.txt_lordaddress2).Text.Trim();
			this.objPersonalTaxCredits.norelative = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_norelative_cy).Text.Trim());
			this.objPersonalTaxCredits.norelativespouse = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_norelativespouse_cy).Text.Trim());
			this.objPersonalTaxCredits.numincapchild = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_numincapchild_cy).Text.Trim());
			this.objPersonalTaxCredits.nursinghomeexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_nursinghomeexpenses_cy).Text.Trim());
			this.objPersonalTaxCredits.occupierreliefself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_occupierreliefself_cy).Text.Trim());
			this.objPersonalTaxCredits.occupierreliefspouse = 0.0;
			this.objPersonalTaxCredits.orthopticexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_compensationO_cy).Text.Trim());
			this.objPersonalTaxCredits.physioexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totaldeductionsO_cy).Text.Trim());
			this.objPersonalTaxCredits.publicdeduction = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_publicdeduction_cy).Text.Trim());
			this.objPersonalTaxCredits.relativeallow = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_relativeallow_cy).Text.Trim());
			this.objPersonalTaxCredits.relativeallowspouse = 0.0;
			this.objPersonalTaxCredits.rentaddress1 = ((Control)this.txt_rentaddress1).Text.Trim();
			this.objPersonalTaxCredits.rentaddress2 = ((Control)this.txt_rentaddress2).Text.Trim();
			this.objPersonalTaxCredits.rentaddress3 = ((Control)this.txt_rentaddress3).Text.Trim();
			this.objPersonalTaxCredits.rentpaid = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaid_cy).Text.Trim());
			this.objPersonalTaxCredits.rentpaids55 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaids55_cy).Text.Trim());
			this.objPersonalTaxCredits.rentpaids55spouse = 0.0;
			this.objPersonalTaxCredits.rentpaidspouse = 0.0;
			this.objPersonalTaxCredits.seaclaimself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_seaclaimself_cy).Text.Trim());
			this.objPersonalTaxCredits.seaclaimspouse = 0.0;
			this.objPersonalTaxCredits.seanodaysself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_seanodaysself_cy).Text.Trim());
			this.objPersonalTaxCredits.seanodaysspouse = 0.0;
			this.objPersonalTaxCredits.seasalaryself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_seasalaryself_cy).Text.Trim());
			this.objPersonalTaxCredits.seasalaryspouse = 0.0;
			this.objPersonalTaxCredits.seedcapitalself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_seedcapitalself).Text.Trim());
			this.objPersonalTaxCredits.totalexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totalexpenses_cy).Text.Trim());
			this.objPersonalTaxCredits.totaldeductions = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totaldeductions_cy).Text.Trim());
			// Memo text is taken as entered after trimming.
			this.objPersonalTaxCredits.nursinghome1 = ((Control)this.medit_nursinghome1_cy).Text.Trim();
			// Each self checkbox maps to "Yes" or "No"; the paired spouse field below it is always
			// "No".
			if (this.chk_blindallowself.Checked)
			{
				this.objPersonalTaxCredits.blindallowself = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.blindallowself = "No";
			}
			this.objPersonalTaxCredits.blindallowspouse = "No";
			if (this.chk_dogallowself.Checked)
			{
				this.objPersonalTaxCredits.dogallowself = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.dogallowself = "No";
			}
			this.objPersonalTaxCredits.dogallowspouse = "No";
			if (this.chk_indicatepropincentiveself.Checked)
			{
				this.objPersonalTaxCredits.indicatepropincentiveself = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.indicatepropincentiveself = "No";
			}
			this.objPersonalTaxCredits.indicatepropincentivespouse = "No";
			// lookback, yomrelief and claimfamilytaxcredit are taken from their checkboxes with no
			// spouse field set alongside them.
			if (this.chk_lookback.Checked)
			{
				this.objPersonalTaxCredits.lookback = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.lookback = "No";
			}
			if (this.chk_payeself.Checked)
			{
				this.objPersonalTaxCredits.payeself = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.payeself = "No";
			}
			this.objPersonalTaxCredits.payespouse = "No";
			this.objPersonalTaxCredits.tradeunionsubspouse = "No";
			if (this.chk_yomrelief_cy.Checked)
			{
				this.objPersonalTaxCredits.yomrelief = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.yomrelief = "No";
			}
			if (this.chk_claimfamilytaxcredit_cy.Checked)
			{
				this.objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
			}
			else
			{
				this.objPersonalTaxCredits.claimfamilytaxcredit = "No";
			}
			// The film certificate amount is parsed as a number, while the service certificate
			// amount below it is kept as trimmed text.
			this.objPersonalTaxCredits.filmcertamountself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_FilmCertamountself1).Text.Trim());
			this.objPersonalTaxCredits.filmcertamountspouse = 0.0;
			this.objPersonalTaxCredits.servicecertamountself = ((Control)this.txt_ServiceCertamountSelf1).Text.Trim();
			this.objPersonalTaxCredits.servicecertamountspouse = "";
			this.objPersonalTaxCredits.amtwidowedparentcredit = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_Widowedamount).Text.Trim());
			this.objPersonalTaxCredits.approvedcharities = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_approvedcharities_cy).Text.Trim());
			this.objPersonalTaxCredits.approvedcharitiesspouse = 0.0;
			this.objPersonalTaxCredits.amtmedagetaxself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtmedagetaxself_cy).Text.Trim());
			this.objPersonalTaxCredits.amtmedagetaxspouse = 0.0;
			this.objPersonalTaxCredits.amtmedcontribself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtmedcontribself_cy).Text.Trim());
			this.objPersonalTaxCredits.amtmedcontribspouse = 0.0;
			this.objPersonalTaxCredits.amtnursingexpenses = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtnursingexpenses_cy).Text.Trim());
			// These read the same boxes as the expense fields set earlier, so both fields of each
			// pair always get the same value.
			this.objPersonalTaxCredits.totaldeductionsO = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totaldeductionsO_cy).Text.Trim());
			this.objPersonalTaxCredits.compensationO = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_compensationO_cy).Text.Trim());
			this.objPersonalTaxCredits.insdeductionO = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_insdeductionO_cy).Text.Trim());
			this.objPersonalTaxCredits.publicdeductionO = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_publicdeductionO_cy).Text.Trim());
			this.objPersonalTaxCredits.eiiamtself = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_eiiamtself_cy).Text.Trim());
		}

		/// <summary>
		/// Runs SetDataSelf, stamps the client and tax-year keys, and saves. Unlike SaveData it
		/// ignores boolChange and runs no validators.
		/// </summary>
		public void SaveDataSelf()
		{
			// Must come first, because it overwrites the object's fields from the form before the
			// keys are set.
			this.SetDataSelf();
			this.objPersonalTaxCredits.ClientID = BriteRel.ClientID;
			this.objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
			// The connection string and tax year come from BriteRel, not from the object.
			this.objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(this.objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
		}

		/// <summary>
		/// Saves the credits only when something was edited and each validator passes. A failed
		/// check returns early and leaves boolChange true, so a later call tries again.
		/// </summary>
		public void SaveData()
		{
			// boolChange is set by edit handlers such as txt_approvedbodies_cy_TextChanged and
			// cleared only after a save.
			if (!this.boolChange)
			{
				return;
			}
			// SetData runs before the validators.
			this.SetData();
			// Each validator is followed by a ValidateAll check. A true value stops the method at
			// that point, so later validators do not run and nothing is saved.
			this.ValidateLookBack();
			if (this.ValidateAll)
			{
				return;
			}
			this.ValidateNumInCapChild();
			if (this.ValidateAll)
			{
				return;
			}
			this.ValidateIncapChildAmount();
			if (this.ValidateAll)
			{
				return;
			}
			// The keys are stamped only after every check has passed.
			this.objPersonalTaxCredits.ClientID = BriteRel.ClientID;
			this.objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
			this.objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(this.objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Cleared only after the save call returns; if that call throws, the flag stays true.
			this.boolChange = false;
		}

		/// <summary>
		/// An edit in this box marks the form as changed, which lets SaveData go ahead.
		/// </summary>
		private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}

		/// <summary>
		/// The two rent boxes for the client's age bands are mutually exclusive.
		/// BriteRel.Validate is reset on entry and set to true only when both are positive.
		/// </summary>
		private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
		{
			// Cleared first so that a stale true from an earlier check does not outlast a valid
			// exit.
			BriteRel.Validate = false;
			TextEdit textEdit = new TextEdit();
			// The cast requires the sender to be a TextEdit; any other sender throws
			// InvalidCastException.
			textEdit = (TextEdit)sender;
			((Control)textEdit).Text = ((Control)textEdit).Text;
			((BaseEdit)textEdit).SelectAll();
			// The check fails only when both parsed values are above zero. For example, 500 and 0
			// pass, blank and 300 pass, and 500 and 300 trip it.
			if (frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaid_cy).Text.ToString()) > 0.0 && frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaids55_cy).Text.ToString()) > 0.0)
			{
				// The box just left is reset to "0" and refocused, so the other age band keeps its
				// value.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
				((Control)this.txt_rentpaid_cy).Text = "0";
				((Control)this.txt_rentpaid_cy).Focus();
			}
		}

		/// <summary>
		/// Spouse version of the same rule, comparing the two spouse rent boxes.
		/// </summary>
		private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit textEdit = new TextEdit();
			textEdit = (TextEdit)sender;
			((Control)textEdit).Text = ((Control)textEdit).Text;
			((BaseEdit)textEdit).SelectAll();
			// Both spouse values must be above zero to trip the check; blank text parses to 0 and
			// passes.
			if (frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaidspouse_cy).Text.ToString()) > 0.0 && frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaids55spouse_cy).Text.ToString()) > 0.0)
			{
				// On a conflict this spouse box is zeroed and refocused, and the over-55 spouse
				// box is left alone.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
				((Control)this.txt_rentpaidspouse_cy).Text = "0";
				((Control)this.txt_rentpaidspouse_cy).Focus();
			}
		}

		/// <summary>
		/// Mirror of txt_rentpaid_cy_Leave, fired from the over-55 box.
		/// </summary>
		private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit textEdit = new TextEdit();
			textEdit = (TextEdit)sender;
			((Control)textEdit).Text = ((Control)textEdit).Text;
			((BaseEdit)textEdit).SelectAll();
			// The same two boxes are compared as in txt_rentpaid_cy_Leave, but here the over-55
			// box is the one reset to "0" on a conflict.
			if (frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaids55_cy).Text.ToString()) > 0.0 && frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaid_cy).Text.ToString()) > 0.0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
				((Control)this.txt_rentpaids55_cy).Text = "0";
				((Control)this.txt_rentpaids55_cy).Focus();
			}
		}

		/// <summary>
		/// Mirror of txt_rentpaidspouse_cy_Leave, fired from the spouse over-55 box, which is the
		/// one cleared on a conflict.
		/// </summary>
		private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit textEdit = new TextEdit();
			textEdit = (TextEdit)sender;
			((Control)textEdit).Text = ((Control)textEdit).Text;
			((BaseEdit)textEdit).SelectAll();
			// Both spouse values must be above zero; an unparseable entry counts as 0 and never
			// conflicts.
			if (frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaids55spouse_cy).Text.ToString()) > 0.0 && frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_rentpaidspouse_cy).Text.ToString()) > 0.0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
				((Control)this.txt_rentpaids55spouse_cy).Text = "0";
				((Control)this.txt_rentpaids55spouse_cy).Focus();
			}
		}

		/// <summary>
		/// Recalculates two totals shown on the form: the medical expense total and the total
		/// deductions.
		/// </summary>
		private void btn_DeductionCalculate_Click(object sender, EventArgs e)
		{
			// Twelve accumulators start at 0; only some are assigned before each sum, and the rest
			// add nothing.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			double num7 = 0.0;
			double num8 = 0.0;
			double num9 = 0.0;
			double num10 = 0.0;
			double num11 = 0.0;
			double num12 = 0.0;
			// A trailing dot is trimmed before parsing, so "120." is read as "120".
			num = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totalexpenses_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			num2 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_publicdeductionO_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			num3 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_insdeductionO_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			num4 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_compensationO_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			num5 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totaldeductionsO_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			// The medical total is computed on the next line from total expenses, the four O_cy
			// boxes and nursing home expenses. For example, 1000 + 100 + 50 + 0 + 20 + 200 gives
			// 1370. num7 to num9 are still 0 at that point, so the public, insurance and
			// compensation boxes read below do not enter this total.
			num11 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_nursinghomeexpenses_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			((BaseEdit)this.txt_amtmedexpenses_cy).EditValue = num + num2 + num3 + num4 + num5 + num6 + num7 + num8 + num9 + num10 + num11 + num12;
			// These three are read only after the medical total has already been written.
			num7 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_publicdeduction_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			num8 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_insdeduction_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			// Total deductions becomes public + insurance + compensation; for example, 300 + 150 +
			// 50 gives 500.
			num9 = frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_compensation_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			((BaseEdit)this.txt_totaldeductions_cy).EditValue = num7 + num8 + num9;
			frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_totaldeductions_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
			frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_amtmedexpenses_cy).Text.TrimEnd(new char[]
			{
				'.'
			}).ToString());
		}

		/// <summary>
		/// Checks the number of days in this box against an upper limit of 365 and sets
		/// BriteRel.Validate when the limit is exceeded.
		/// </summary>
		private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			// Only values above 365 trip the check: 365 passes and 366 fails. Blank or unparseable
			// text parses to 0 and passes.
			if (frmPersonalTaxCredits2012.SetDoubleValue(((Control)this.txt_seanodaysself_cy).Text.ToString()) > 365.0)
			{
				// The box keeps the entered value and only regains focus, unlike the rent
				// handlers, which reset their value to "0".
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
				((Control)this.txt_seanodaysself_cy).Focus();
			}
		}

		/// <summary>
		/// Parses any value to double and returns 0.0 when conversion fails.
		/// </summary>
		private static double SetDoubleValue(object Val)
		{
			// 0.0 is the result for null, blank or unparseable input.
			double result = 0.0;
			try
			{
				// Commas are removed before parsing with the current culture; for example,
				// "1,234.50" becomes "1234.50" and then 1234.5, while "abc" throws and is caught.
				result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			// Every exception is swallowed, so callers cannot tell a real 0 from bad input.
			return result;
		}

		/// <summary>
		/// Converts a value to DateTime, returning the year-1 minimum date when conversion fails.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			// DateTime(1, 1, 1) equals DateTime.MinValue and serves as the result when parsing
			// fails.
			DateTime result = new DateTime(1, 1, 1);
			try
			{
				// Convert.ToDateTime of null returns the same minimum date without throwing.
				result = Convert.ToDateTime(Val);
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Integer version of SetDoubleValue: commas are dropped, and any failure returns 0.
		/// </summary>
		private static int SetValue(object Val)
		{
			int result = 0;
			try
			{
				// Text with a decimal part, such as "12.5", or beyond the Int32 range, such as
				// "3000000000", throws inside Convert.ToInt32 and so yields 0.
				result = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Selects the whole text of the box being left; the sender must be a TextEdit or the cast
		/// throws.
		/// </summary>
		private void txt_amount_Leave(object sender, EventArgs e)
		{
			TextEdit textEdit = new TextEdit();
			textEdit = (TextEdit)sender;
			((Control)textEdit).Text = ((Control)textEdit).Text;
			((BaseEdit)textEdit).SelectAll();
		}

		/// <summary>
		/// Marking the spin event handled stops the editor from changing its value on up/down keys
		/// or the mouse wheel, so the value changes only by typing.
		/// </summary>
		private void txt_claim_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Same spin suppression for the relative allowance box.
		/// </summary>
		private void txt_relativeallow_cy_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}
	}
}
