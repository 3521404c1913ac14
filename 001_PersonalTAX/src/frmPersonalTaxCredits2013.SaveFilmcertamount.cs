/*
 * Moves four groups of ten numbered form rows into the data layer: film certificate amounts, EII
 * certificate amounts, tuition fees, and incapacitated-child dates of birth. For each row, a
 * method fills one reused record object from the controls with that suffix (1 to 10), stamps it
 * with the client and tax-year keys from BriteRel, and passes it to a data-layer object with the
 * slot number, connection string and tax year. The film, EII and tuition methods make one save
 * call per slot whatever the controls hold. The child-date method instead first deletes the stored
 * rows for the client and year, then saves only the slots whose date is set. None of the four
 * methods calls another, so the caller decides the order in which they run. The two directives at
 * the top keep Trace calls and drop Debug calls in this file, and C# requires them to stay before
 * the using lines.
 */
#define TRACE
#undef DEBUG
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2013 : frm_Master
	{
		#region Save Methods
		/// <summary>
		/// Saves the ten film-certificate rows by calling SaveFilmCert2008Records once per slot, 1
		/// through 10 in ascending order, whether or not the row's boxes hold anything; the slot
		/// number passed first is what ties a row of controls to its stored record.
		/// </summary>
		public void SaveFilmcertamount()
		{
			// One record object is reused for all ten slots and is reset and refilled before each
			// save call, so after the method returns it holds the values of slot 10.
			clsPTaxFilmCert objclsPTaxFilmCert = new clsPTaxFilmCert();
			// InitDatabaseField runs before each slot is filled, so any field it resets does not
			// carry a value over from the previous slot into the next save.
			objclsPTaxFilmCert.InitDatabaseField();
			// The self and spouse amounts come from the numbered pair of text boxes, trimmed and
			// then converted by SetDoubleValue; a blank or non-numeric box yields whatever
			// SetDoubleValue returns for such text.
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
			// ClientID and PTaxYearID are set again after every reset, so each row is keyed to the
			// client and year currently held in BriteRel.
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			// The first argument, 1, matches the control suffix 1. The connection string and tax
			// year are also read from BriteRel, so the save targets the client, year and database
			// that are current when this runs.
			objFilmCertDBL.SaveFilmCert2008Records(1, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Slot 2 repeats the reset, fill and save steps with the controls suffixed 2; each
			// block's control suffix must equal the slot number it passes, or the values land in
			// another slot's record.
			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(2, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Slots 3 to 10 follow the same pattern, and only the control suffix and the slot
			// argument change from block to block.
			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(3, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(4, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(5, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(6, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(7, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(8, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			objFilmCertDBL.SaveFilmCert2008Records(9, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxFilmCert.InitDatabaseField();
			objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
			objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
			objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
			objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
			// Slot 10 is the last film row; any value returned by SaveFilmCert2008Records is not
			// used by this method.
			objFilmCertDBL.SaveFilmCert2008Records(10, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
		}

		/// <summary>
		/// Saves the ten EII certificate rows in the same way as the film rows. The difference is
		/// that the self and spouse amounts are stored as the trimmed text itself, so no numeric
		/// conversion happens on this path.
		/// </summary>
		public void SaveEiicertamount()
		{
			clsPTaxEiiCert objclsPTaxEiiCert = new clsPTaxEiiCert();
			objclsPTaxEiiCert.InitDatabaseField();
			// The text is copied as typed after trimming. For example, a box holding " 1500 " is
			// stored as "1500", and non-numeric text is passed on to the record unchanged.
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			// SaveEiiCert2011Records takes the slot number first (1 here, matching the control
			// suffix), followed by the record, the connection string and the tax year.
			objEiiCertDBL.SaveEiiCert2011Records(1, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			// The reset before each slot matters here too, because the same object is reused for
			// slots 2 to 10.
			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(2, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(3, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(4, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(5, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(6, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(7, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(8, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			objEiiCertDBL.SaveEiiCert2011Records(9, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxEiiCert.InitDatabaseField();
			objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
			objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
			objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
			objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
			// Slot 10 closes the EII group; as with the film group, the save is called for all ten
			// slots on each run of this method.
			objEiiCertDBL.SaveEiiCert2011Records(10, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);
		}

		/// <summary>
		/// Saves ten tuition-fee rows, each holding a student name, an amount per course and two
		/// flags taken from checkboxes. It uses one reused record and passes the slot number first
		/// to SaveTutionFeesRecords.
		/// </summary>
		public void SaveTutionFees()
		{
			clsPTaxTutionFees objclsPTaxTutionFees = new clsPTaxTutionFees();
			objclsPTaxTutionFees.InitDatabaseField();
			// The name is stored as trimmed text, while the amount goes through SetDoubleValue, so
			// the two fields of a row are converted differently.
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
			// Each checkbox becomes the text "Yes" when checked and "No" otherwise, so both flag
			// fields get a value even for a row left untouched on the form.
			if(chk_parttimecourse1.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			// The training flag is mapped independently of the part-time flag, so a row can hold
			// "Yes" for both.
			if(chk_trainingcourse1.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			// The keys are assigned after the reset, so each slot's record carries the current
			// client and tax-year IDs.
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			// The slot argument 1 matches the suffix of txt_nameofstudent1, txt_amountpercourse1
			// and both checkboxes used above.
			objTutionFeesDBL.SaveTutionFeesRecords(1, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Slot 2 and the slots after it repeat the block with the matching suffix. Each block
			// sets both flags explicitly, so no flag value depends on what the reset leaves
			// behind.
			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
			if(chk_parttimecourse2.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse2.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(2, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
			if(chk_parttimecourse3.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse3.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(3, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
			if(chk_parttimecourse4.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse4.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(4, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
			if(chk_parttimecourse5.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse5.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(5, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
			if(chk_parttimecourse6.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse6.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(6, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
			if(chk_parttimecourse7.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse7.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(7, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
			if(chk_parttimecourse8.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse8.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(8, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
			if(chk_parttimecourse9.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse9.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			objTutionFeesDBL.SaveTutionFeesRecords(9, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

			objclsPTaxTutionFees.InitDatabaseField();
			objclsPTaxTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
			objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
			if(chk_parttimecourse10.Checked == true)
			{
				objclsPTaxTutionFees.parttimecourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.parttimecourse = "No";
			}
			if(chk_trainingcourse10.Checked == true)
			{
				objclsPTaxTutionFees.trainingcourse = "Yes";
			}
			else
			{
				objclsPTaxTutionFees.trainingcourse = "No";
			}
			objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
			objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
			// Slot 10 is the last; the tuition rows are saved in ascending slot order, 1 to 10.
			objTutionFeesDBL.SaveTutionFeesRecords(10, objclsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
		}
		/// <summary>
		/// Replaces the stored incapacitated-child dates of birth for the current client and tax
		/// year. It calls DeletePersonalTaxCreditsChild first, then inserts one row for each of the
		/// ten date controls whose value passes the date test.
		/// </summary>
		public void SaveChildDateDOB()
		{
			// The object is used as constructed for slot 1; slots 2 to 10 call initialValue on it
			// before refilling.
			clsPTaxPersonalTaxCreditsChild objclsPTaxPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();
			// The delete runs before any insert. Because only slots with a date are written below,
			// this call is the only step in the method that can remove rows saved earlier for
			// slots that are now empty.
			objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID,BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// Convert.ToDateTime(null) returns DateTime.MinValue, so this test skips the slot
			// whenever SetDateTimeValue gives back MinValue for the control's date; any other date
			// is saved.
			if (SetDateTimeValue(dt_childdate1.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				// SetDateTimeValue is called a second time here instead of reusing the value
				// already tested, so the saved date comes from a fresh call on the same control
				// value.
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
				// OrderNo records the slot, and the same number is passed as the second argument
				// to SavePersonalTaxCreditsChild.
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 1;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The slots are tested independently, so order numbers can have gaps. With dates only
			// in slots 1 and 4, the delete runs, then two rows are inserted with OrderNo 1 and 4,
			// and slots 2, 3 and 5 to 10 write nothing.
			if (SetDateTimeValue(dt_childdate2.DateTime) != System.Convert.ToDateTime(null))
			{
				// initialValue is called before the record is refilled, so whatever it resets does
				// not carry over from the previously saved slot. If slot 1 was skipped, it runs on
				// the still-fresh object.
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
				// The OrderNo and the slot argument must both stay equal to the control suffix, so
				// that a stored row can be matched back to its date control.
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 2;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate3.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 3;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate4.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 4;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate5.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 5;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate6.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 6;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate7.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 7;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate8.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 8;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate9.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 9;
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			if (SetDateTimeValue(dt_childdate10.DateTime) != System.Convert.ToDateTime(null))
			{
				objclsPTaxPersonalTaxCreditsChild.initialValue();
				objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
				objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
				objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
				objclsPTaxPersonalTaxCreditsChild.OrderNo = 10;
				// Slot 10 is the last; if no control holds a date, the method ends having
				// performed only the delete.
				objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPTaxPersonalTaxCreditsChild, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
		}
		#endregion
	}
}
