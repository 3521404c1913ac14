/*
 * Loads one client's credit details for the current tax year into this form's editors and grid.
 * Every method reads BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear, so those must be
 * set before any of them runs, and each call overwrites what the controls showed before. The
 * shares grid is bound to a whole table, and its buttons follow the row count. Film certificates,
 * earlier-year certificate numbers, tuition fees and children are each read as ten fixed slots,
 * index 1 to 10, and slot k is written only to the controls whose names end in k.
 * GetSharesIssuedInCurrentYear also resets boolMorethan10 and boolSharesIssuedChange, which other
 * members of the form can test.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2020 : frm_Master
	{


		/// <summary>
		/// Film certificate amounts for slots 1 to 10, one box for self and one for spouse.
		/// GetFilmCert fills each pair from the record with the same slot number, so the numeric
		/// suffix ties a control to its record, not the declaration order.
		/// </summary>
		private TextEdit txt_FilmCertamountspouse1;

		private TextEdit txt_FilmCertamountself1;

		private TextEdit txt_FilmCertamountspouse10;

		private TextEdit txt_FilmCertamountspouse9;

		private TextEdit txt_FilmCertamountspouse8;

		private TextEdit txt_FilmCertamountspouse7;

		private TextEdit txt_FilmCertamountspouse6;

		private TextEdit txt_FilmCertamountspouse5;

		private TextEdit txt_FilmCertamountspouse4;

		private TextEdit txt_FilmCertamountspouse3;

		private TextEdit txt_FilmCertamountspouse2;

		private TextEdit txt_FilmCertamountself10;

		private TextEdit txt_FilmCertamountself9;

		private TextEdit txt_FilmCertamountself8;

		private TextEdit txt_FilmCertamountself7;

		private TextEdit txt_FilmCertamountself6;

		private TextEdit txt_FilmCertamountself5;

		private TextEdit txt_FilmCertamountself4;

		private TextEdit txt_FilmCertamountself3;

		private TextEdit txt_FilmCertamountself2;

		/// <summary>
		/// Course amounts for tuition slots 1 to 10. GetTutionFees writes them as whole numbers
		/// through the "#####0" format, so no decimal part is ever shown here.
		/// </summary>
		private TextEdit txt_amountpercourse10;

		private TextEdit txt_amountpercourse9;

		private TextEdit txt_amountpercourse8;

		private TextEdit txt_amountpercourse7;

		private TextEdit txt_amountpercourse6;

		private TextEdit txt_amountpercourse5;

		private TextEdit txt_amountpercourse4;

		private TextEdit txt_amountpercourse3;

		private TextEdit txt_amountpercourse2;

		private TextEdit txt_amountpercourse1;

		/// <summary>
		/// Student names for tuition slots 1 to 10. They are declared out of numeric order, but
		/// GetTutionFees matches each one to its record by suffix alone.
		/// </summary>
		private TextEdit txt_nameofstudent8;

		private TextEdit txt_nameofstudent7;

		private TextEdit txt_nameofstudent6;

		private TextEdit txt_nameofstudent5;

		private TextEdit txt_nameofstudent4;

		private TextEdit txt_nameofstudent3;

		private TextEdit txt_nameofstudent2;

		private TextEdit txt_nameofstudent1;

		private TextEdit txt_nameofstudent9;

		private TextEdit txt_nameofstudent10;

		/// <summary>
		/// Part-time flags for each tuition slot. GetTutionFees ticks a box only when the stored
		/// text, once trimmed, is exactly "Yes", and clears it in every other case.
		/// </summary>
		private CheckEdit chk_parttimecourse10;

		private CheckEdit chk_parttimecourse9;

		private CheckEdit chk_parttimecourse8;

		private CheckEdit chk_parttimecourse7;

		private CheckEdit chk_parttimecourse6;

		private CheckEdit chk_parttimecourse5;

		private CheckEdit chk_parttimecourse4;

		private CheckEdit chk_parttimecourse3;

		private CheckEdit chk_parttimecourse2;

		private CheckEdit chk_parttimecourse1;

		/// <summary>
		/// Training-course flags for each tuition slot. They are set by the same trimmed "Yes" test
		/// as the part-time boxes, but independently of them.
		/// </summary>
		private CheckEdit chk_trainingcourse10;

		private CheckEdit chk_trainingcourse9;

		private CheckEdit chk_trainingcourse8;

		private CheckEdit chk_trainingcourse7;

		private CheckEdit chk_trainingcourse6;

		private CheckEdit chk_trainingcourse5;

		private CheckEdit chk_trainingcourse4;

		private CheckEdit chk_trainingcourse3;

		private CheckEdit chk_trainingcourse2;

		private CheckEdit chk_trainingcourse1;

		/// <summary>
		/// Date editors for child slots 1 to 10. GetChildDOB gives each one the stored date of
		/// birth of the matching slot.
		/// </summary>
		private DateEdit dt_childdate1;

		private DateEdit dt_childdate5;

		private DateEdit dt_childdate4;

		private DateEdit dt_childdate3;

		private DateEdit dt_childdate2;

		private DateEdit dt_childdate7;

		private DateEdit dt_childdate6;

		private DateEdit dt_childdate9;

		private DateEdit dt_childdate8;

		private DateEdit dt_childdate10;

		/// <summary>
		/// Identifier text for each child slot, paired by suffix with the date editor of the same
		/// slot.
		/// </summary>
		private TextEdit txt_incapacitatedchildppsn1;

		private TextEdit txt_incapacitatedchildppsn6;

		private TextEdit txt_incapacitatedchildppsn5;

		private TextEdit txt_incapacitatedchildppsn4;

		private TextEdit txt_incapacitatedchildppsn3;

		private TextEdit txt_incapacitatedchildppsn2;

		private TextEdit txt_incapacitatedchildppsn9;

		private TextEdit txt_incapacitatedchildppsn8;

		private TextEdit txt_incapacitatedchildppsn7;

		private TextEdit txt_incapacitatedchildppsn10;

		/// <summary>
		/// Spouse certificate numbers from the earlier-year records, slots 1 to 10. The stored
		/// strings are shown with no formatting.
		/// </summary>
		private TextEdit txt_certnumberspouse_10;

		private TextEdit txt_certnumberspouse_9;

		private TextEdit txt_certnumberspouse_8;

		private TextEdit txt_certnumberspouse_7;

		private TextEdit txt_certnumberspouse_6;

		private TextEdit txt_certnumberspouse_5;

		private TextEdit txt_certnumberspouse_4;

		private TextEdit txt_certnumberspouse_3;

		private TextEdit txt_certnumberspouse_2;

		private TextEdit txt_certnumberspouse_1;

		/// <summary>
		/// Own certificate numbers from the earlier-year records, paired by suffix with the spouse
		/// fields above.
		/// </summary>
		private TextEdit txt_certnumberself_10;

		private TextEdit txt_certnumberself_9;

		private TextEdit txt_certnumberself_8;

		private TextEdit txt_certnumberself_7;

		private TextEdit txt_certnumberself_6;

		private TextEdit txt_certnumberself_5;

		private TextEdit txt_certnumberself_4;

		private TextEdit txt_certnumberself_3;

		private TextEdit txt_certnumberself_2;

		private TextEdit txt_certnumberself_1;


		/// <summary>
		/// Binds the shares grid to every stored row for this client and year, then sets the four
		/// buttons from the row count. With 0 rows both add buttons are on and edit and delete are
		/// off. With 3 rows all four are on. With 10 or more rows edit and delete are on, both add
		/// buttons are off and boolMorethan10 is true. Everything is derived from the freshly
		/// fetched table, so running it again after the rows change puts the buttons back in line.
		/// </summary>
		public void GetSharesIssuedInCurrentYear()
		{
			var SharesissuedincurrentyearTable = new DataTable();
			// The data layer must return a table, empty when nothing is stored, because Rows.Count
			// is read straight after this. The grid shows exactly the rows returned.
			SharesissuedincurrentyearTable = this.objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.grd_SharesIssued.DataSource = SharesissuedincurrentyearTable;
			// Edit and delete need at least one row to act on. Both add buttons are enabled in
			// either branch here, and only the cap check below can turn them off.
			var flag = SharesissuedincurrentyearTable.Rows.Count > 0;
			if (flag)
			{
				this.btn_SharesIssued_Add.Enabled = true;
				this.btn_SharesIssued_Edit.Enabled = true;
				this.btn_SharesIssued_Delete.Enabled = true;
				this.btnSharesIssuedAdd.Enabled = true;
			}
			else
			{
				// With no rows there is nothing to select, so only the two add buttons stay
				// usable.
				this.btn_SharesIssued_Add.Enabled = true;
				this.btn_SharesIssued_Edit.Enabled = false;
				this.btn_SharesIssued_Delete.Enabled = false;
				this.btnSharesIssuedAdd.Enabled = true;
			}
			// This cap check runs after the branch above, so at 10 or more rows it overrides the
			// add buttons that were just enabled. Moving it before that branch would leave adding
			// open past the cap. The test is >= rather than >, so the tenth row already closes
			// adding.
			bool flag2 = SharesissuedincurrentyearTable.Rows.Count >= 10;
			if (flag2)
			{
			    // Set true at exactly 10 rows as well as above, to match the >= test.
			    this.boolMorethan10 = true;
				this.btn_SharesIssued_Add.Enabled = false;
				this.btnSharesIssuedAdd.Enabled = false;
			}
			else
			{
			    this.boolMorethan10 = false;
			}
			// Cleared on every reload. The rows just read from the store therefore count as
			// unchanged until something sets the flag again.
			this.boolSharesIssuedChange = false;
		}

		/// <summary>
		/// Fills the ten pairs of film certificate amount boxes with one data-layer fetch per slot,
		/// in order 1 to 10. Both amounts are shown as whole numbers, because the "#####0" format
		/// has no decimal part. For example, 1234.56 shows as 1235, 1234.4 as 1234 and a zero
		/// amount as 0. Values with more than six digits still show in full, since extra integer
		/// digits are never cut off.
		/// </summary>
		public void GetFilmCert()
		{
			var clsPTaxFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();
			clsPTaxFilmCert.InitDatabaseField();
			// The variable is reassigned to the fetched record. The values written below therefore
			// come entirely from what FetchBESCert2008Record returns for slot 1, not from the
			// object reset on the line above.
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// amount goes to the self box and spouse goes to the spouse box of the same slot. The
			// outer ToString call on the formatted string returns the same text.
			this.txt_FilmCertamountself1.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse1.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself2.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse2.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself3.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse3.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself4.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse4.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself5.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse5.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself6.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse6.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself7.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse7.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself8.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse8.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself9.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse9.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
			clsPTaxFilmCert.InitDatabaseField();
			// This is the last slot. As in every block, the index passed here must match the
			// suffix of the two controls written below, or the values land in the wrong row.
			clsPTaxFilmCert = this.objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_FilmCertamountself10.Text = clsPTaxFilmCert.amount.ToString("#####0").ToString();
			this.txt_FilmCertamountspouse10.Text = clsPTaxFilmCert.spouse.ToString("#####0").ToString();
		}

		/// <summary>
		/// Copies the self and spouse certificate numbers from the ten earlier-year records into
		/// the matching text boxes, with one fetch per slot. The values are strings and go in
		/// unchanged, so the user sees exactly the text the records hold, including empty text.
		/// </summary>
		public void GetCertsyearbefore()
		{
			var clsPTaxCertsyearbefore = new PT_BusinessLayer.clsPTaxCertsyearbefore();
			clsPTaxCertsyearbefore.initialValue();
			// Slot 1. The fetched object replaces the one that initialValue just reset, so only
			// the returned record's fields reach the text boxes.
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Self and spouse numbers of one record always go to the two boxes with the same
			// suffix.
			this.txt_certnumberself_1.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_1.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_2.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_2.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_3.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_3.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_4.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_4.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_5.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_5.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_6.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_6.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_7.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_7.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_8.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_8.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_9.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_9.Text = clsPTaxCertsyearbefore.certnumberspouse;
			clsPTaxCertsyearbefore.initialValue();
			// Slot 10 is the last; there are no further certificate controls to fill.
			clsPTaxCertsyearbefore = this.objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_certnumberself_10.Text = clsPTaxCertsyearbefore.certnumberself;
			this.txt_certnumberspouse_10.Text = clsPTaxCertsyearbefore.certnumberspouse;
		}

		/// <summary>
		/// Loads the ten tuition slots from one fetch per slot. Each slot has a name, a course
		/// amount and two yes/no flags. Every slot writes all four of its controls, and sets both
		/// check boxes in either state. A reload therefore never leaves a tick from an earlier
		/// client or year in place.
		/// </summary>
		public void GetTutionFees()
		{
			var clsPTaxTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();
			clsPTaxTutionFees.InitDatabaseField();
			// The slot number goes first, and the returned record replaces the object that
			// InitDatabaseField just reset.
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent1.Text = clsPTaxTutionFees.nameofstudent;
			// Whole-number display, as in GetFilmCert. For example, 850.75 shows as 851 and 850.25
			// as 850.
			this.txt_amountpercourse1.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			// The test is an exact, case-sensitive match after Trim. " Yes " ticks the box, while
			// "yes", "Y" or empty text leaves it clear. Trim needs a non-null string, so the
			// record must supply text for this field.
			bool flag = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag)
			{
				this.chk_parttimecourse1.Checked = true;
			}
			else
			{
				this.chk_parttimecourse1.Checked = false;
			}
			// The training flag uses the same rule. The two flags are tested separately, so one
			// slot can have both boxes ticked, one, or neither.
			bool flag2 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag2)
			{
				this.chk_trainingcourse1.Checked = true;
			}
			else
			{
				this.chk_trainingcourse1.Checked = false;
			}
			// Slots 2 to 10 repeat the block above with their own index and controls. A new slot
			// would need its own four controls and another block like this one.
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent2.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse2.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag3 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag3)
			{
				this.chk_parttimecourse2.Checked = true;
			}
			else
			{
				this.chk_parttimecourse2.Checked = false;
			}
			bool flag4 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag4)
			{
				this.chk_trainingcourse2.Checked = true;
			}
			else
			{
				this.chk_trainingcourse2.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent3.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse3.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag5 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag5)
			{
				this.chk_parttimecourse3.Checked = true;
			}
			else
			{
				this.chk_parttimecourse3.Checked = false;
			}
			bool flag6 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag6)
			{
				this.chk_trainingcourse3.Checked = true;
			}
			else
			{
				this.chk_trainingcourse3.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent4.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse4.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag7 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag7)
			{
				this.chk_parttimecourse4.Checked = true;
			}
			else
			{
				this.chk_parttimecourse4.Checked = false;
			}
			bool flag8 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag8)
			{
				this.chk_trainingcourse4.Checked = true;
			}
			else
			{
				this.chk_trainingcourse4.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent5.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse5.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag9 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag9)
			{
				this.chk_parttimecourse5.Checked = true;
			}
			else
			{
				this.chk_parttimecourse5.Checked = false;
			}
			bool flag10 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag10)
			{
				this.chk_trainingcourse5.Checked = true;
			}
			else
			{
				this.chk_trainingcourse5.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent6.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse6.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag11 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag11)
			{
				this.chk_parttimecourse6.Checked = true;
			}
			else
			{
				this.chk_parttimecourse6.Checked = false;
			}
			bool flag12 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag12)
			{
				this.chk_trainingcourse6.Checked = true;
			}
			else
			{
				this.chk_trainingcourse6.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent7.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse7.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag13 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag13)
			{
				this.chk_parttimecourse7.Checked = true;
			}
			else
			{
				this.chk_parttimecourse7.Checked = false;
			}
			bool flag14 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag14)
			{
				this.chk_trainingcourse7.Checked = true;
			}
			else
			{
				this.chk_trainingcourse7.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent8.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse8.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag15 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag15)
			{
				this.chk_parttimecourse8.Checked = true;
			}
			else
			{
				this.chk_parttimecourse8.Checked = false;
			}
			bool flag16 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag16)
			{
				this.chk_trainingcourse8.Checked = true;
			}
			else
			{
				this.chk_trainingcourse8.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent9.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse9.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag17 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag17)
			{
				this.chk_parttimecourse9.Checked = true;
			}
			else
			{
				this.chk_parttimecourse9.Checked = false;
			}
			bool flag18 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag18)
			{
				this.chk_trainingcourse9.Checked = true;
			}
			else
			{
				this.chk_trainingcourse9.Checked = false;
			}
			clsPTaxTutionFees.InitDatabaseField();
			// Slot 10 closes the list; no eleventh fetch is made.
			clsPTaxTutionFees = this.objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.txt_nameofstudent10.Text = clsPTaxTutionFees.nameofstudent;
			this.txt_amountpercourse10.Text = clsPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
			bool flag19 = clsPTaxTutionFees.parttimecourse.Trim() == "Yes";
			if (flag19)
			{
				this.chk_parttimecourse10.Checked = true;
			}
			else
			{
				this.chk_parttimecourse10.Checked = false;
			}
			bool flag20 = clsPTaxTutionFees.trainingcourse.Trim() == "Yes";
			if (flag20)
			{
				this.chk_trainingcourse10.Checked = true;
			}
			else
			{
				this.chk_trainingcourse10.Checked = false;
			}
		}

		/// <summary>
		/// Loads the stored date of birth and identifier for ten child slots into the matching date
		/// editors and text boxes. It then calls CreateControl once all ten are filled.
		/// </summary>
		public void GetChildDOB()
		{
			var clsPTaxPersonalTaxCreditsChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();
			clsPTaxPersonalTaxCreditsChild.initialValue();
			// Each fetch passes the slot number first. The returned record replaces the one that
			// initialValue just reset.
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// The date is assigned as stored, with no check or conversion, so the editor shows
			// whatever DateTime the record holds for this slot.
			this.dt_childdate1.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			// The identifier string goes into the text box with the same suffix as the date editor
			// above.
			this.txt_incapacitatedchildppsn1.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate2.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn2.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate3.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn3.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate4.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn4.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate5.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn5.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate6.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn6.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate7.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn7.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate8.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn8.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate9.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn9.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			clsPTaxPersonalTaxCreditsChild.initialValue();
			clsPTaxPersonalTaxCreditsChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			this.dt_childdate10.DateTime = clsPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
			this.txt_incapacitatedchildppsn10.Text = clsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;
			// Placed after the tenth slot, so this call always runs with every child control
			// already filled by this method.
			this.CreateControl(true, 7d);
		}
	}
}
