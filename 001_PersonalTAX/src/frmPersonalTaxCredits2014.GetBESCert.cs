/*
 * Loads the saved personal tax credit details for the current client and tax year into five groups
 * of ten on-screen rows: service certificates, film certificates, Eii certificates, tuition fees
 * and incapacitated children. Each loader makes one fetch per slot, numbered 1 to 10, passing the
 * slot together with the client ID, tax year ID, connection string and tax year held in BriteRel.
 * It then copies fields of the returned object into the controls whose names end in that slot
 * number. Amounts are shown in three ways: service certificate amounts use plain ToString, film
 * and tuition amounts use the "#####0" pattern, and Eii amounts are copied as stored text.
 * GetChildDOB is the only loader that does more after its rows are filled: it ends with one call
 * to CreateControl(true, 7).
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;

using DevExpress.XtraReports.UI;
using RelateOnlineRegistrationV4;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;
using PT_WinDataLayer;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Fills the ten pairs of service certificate boxes (self and spouse) from slots 1 to 10
        /// for the current client and tax year. Each slot reads ClientID, PTaxYearID,
        /// ConnectionString and TaxYear from BriteRel, so those must be set before this
        /// runs. Slot n always feeds the boxes ending in n, so changing the order of the blocks
        /// does not move data between rows.
        /// </summary>
        public void GetBESCert()
        {
            // One business object variable serves all ten slots. Each fetch call assigns its
            // result to this variable, so each pair of boxes reads whatever the fetch for that
            // slot returned.
            PT_BusinessLayer.clsPTaxBESCert objPTaxBESCert = new PT_BusinessLayer.clsPTaxBESCert();
            objPTaxBESCert.InitDatabaseField();
            // The first argument is the slot number, 1 here. The other four arguments come from
            // BriteRel and are the same in every block, so one run of this method makes ten
            // separate fetch calls for a single client and year.
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // amount and spouse use ToString with no format pattern, so any fractional part is
            // kept and the text follows the current culture. For example, 1500.5 shows with its
            // decimal part and is not rounded to 1501, unlike the film boxes below.
            this.txt_ServiceCertamountSelf1.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse1.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf2.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse2.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf3.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse3.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            // The blocks run strictly in order from slot 1 upwards. If the fetch for this slot
            // throws, the method stops here, and slots 4 to 10 keep whatever text they held
            // before.
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf4.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse4.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            // Slot 5 repeats the same three steps as the others: call InitDatabaseField on the
            // current variable, fetch the slot, then fill the matching Self and Spouse boxes.
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf5.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse5.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf6.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse6.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf7.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse7.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf8.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse8.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf9.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse9.Text = objPTaxBESCert.spouse.ToString();

            objPTaxBESCert.InitDatabaseField();
            // Slot 10 is the last one read. The form has ten Self/Spouse pairs for this section,
            // so an eleventh slot would need new text boxes as well as a new block here.
            objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf10.Text = objPTaxBESCert.amount.ToString();
            this.txt_ServiceCertamountSpouse10.Text = objPTaxBESCert.spouse.ToString();

        }
        /// <summary>
        /// Fills the ten pairs of film certificate boxes from slots 1 to 10. It uses the same
        /// BriteRel values as the other loaders, so a screen opened before they are set
        /// shows rows for the wrong client or year.
        /// </summary>
        public void GetFilmCert()
        {
            // The film loader reuses one clsPTaxFilmCert variable for all ten slots. It fetches
            // through objFilmCertDBL, whose method is called FetchBESCert2008Record, and reads the
            // same amount and spouse fields as the service certificate loader.
            PT_BusinessLayer.clsPTaxFilmCert objPTaxFilmSICert = new PT_BusinessLayer.clsPTaxFilmCert();
            objPTaxFilmSICert.InitDatabaseField();
            // Slot 1 of the film certificates; the four BriteRel arguments match those used by
            // every other loader in this form.
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The "#####0" pattern prints a whole number with no group separators and at least one
            // digit. So 0 shows as "0", 2500.7 shows as "2501", and 1234567 shows in full as
            // "1234567", because extra digits are never cut off by the pattern.
            this.txt_FilmCertamountself1.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            // The spouse amount is formatted the same way as the self amount, so a fraction such
            // as 99.4 appears as "99" in the box.
            this.txt_FilmCertamountspouse1.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself2.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse2.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself3.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse3.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself4.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse4.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            // Each slot writes only to its own pair of boxes. If a fetch throws partway through,
            // the film rows after it are left with their earlier text.
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself5.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse5.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself6.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse6.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself7.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse7.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself8.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse8.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself9.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse9.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

            objPTaxFilmSICert.InitDatabaseField();
            // Slot 10 is the final film row; later rows would need both a new block and new
            // txt_FilmCertamount boxes.
            objPTaxFilmSICert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself10.Text = objPTaxFilmSICert.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse10.Text = objPTaxFilmSICert.spouse.ToString("#####0").ToString();

        }

        /// <summary>
        /// Fills the ten Eii certificate self and spouse boxes from slots 1 to 10 through
        /// FetchEiiCert2011Record. Unlike the service and film loaders, eiicertamtself and
        /// eiicertamtspouse are assigned straight to Text with no number conversion. The boxes
        /// therefore show the stored text exactly, and no rounding or culture formatting applies.
        /// </summary>
        public void GetEiiCert()
        {
            // A single clsPTaxEiiCert variable is reused for all ten slots, and each fetch call
            // replaces what it refers to.
            PT_BusinessLayer.clsPTaxEiiCert objPTaxEiiCert = new PT_BusinessLayer.clsPTaxEiiCert();
            objPTaxEiiCert.InitDatabaseField();
            // Slot 1 of the Eii certificates, fetched with the same client, year ID, connection
            // string and tax year as the other loaders.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Because this is a direct string copy, any text the record holds appears unchanged in
            // the box. For example, a stored value with a decimal part keeps it here, whereas the
            // film boxes would round it.
            this.txt_EiiCertamountself1.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse1.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself2.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse2.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself3.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse3.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself4.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse4.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            // The slots are read one after another; a failure in this fetch leaves Eii rows 5 to
            // 10 holding their previous text.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself5.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse5.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself6.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse6.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself7.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse7.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself8.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse8.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself9.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse9.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            // Slot 10 is the last Eii row read by this method.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself10.Text = objPTaxEiiCert.eiicertamtself;
            this.txt_EiiCertamountspouse10.Text = objPTaxEiiCert.eiicertamtspouse;

        }

        /// <summary>
        /// Loads ten tuition rows, each made of a student name, an amount per course and two check
        /// boxes for part-time and training courses. The two course flags are held as text in the
        /// record. A box becomes ticked only when its flag, after trimming, equals "Yes".
        /// </summary>
        public void GetTutionFees()
        {
            // One clsPTaxTutionFees variable is reused for all ten rows, and each fetch result is
            // assigned to it in turn.
            PT_BusinessLayer.clsPTaxTutionFees objPTaxTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();
            objPTaxTutionFees.InitDatabaseField();
            // Slot 1 of the tuition fees; the slot number decides which name, amount and check
            // boxes are filled.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent1.Text = objPTaxTutionFees.nameofstudent;
            // The amount uses the "#####0" pattern, so 2999.7 shows as "3000" and 0 shows as "0".
            // The name on the line above is copied unchanged.
            this.txt_amountpercourse1.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            // This comparison is exact and case-sensitive after Trim, so " Yes " ticks the box but
            // "yes", "Y" or "True" do not. Trim is called on the field directly, so the fetched
            // record must carry a non-null parttimecourse value.
            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse1.Checked = true;
            }
            else
            {
                // The else branch clears the tick explicitly. Without it, a record holding
                // anything other than "Yes" would leave a tick shown from an earlier load of this
                // form.
                this.chk_parttimecourse1.Checked = false;
            }

            // The training flag is tested on its own, so a row can have both boxes ticked, one, or
            // neither. Like the part-time flag, it must not be null for Trim to run.
            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse1.Checked = true;
            }
            else
            {
                // The training box is also cleared explicitly, for the same reason as the
                // part-time box above.
                this.chk_trainingcourse1.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Slot 2 follows the same order as slot 1: name and amount first, then the part-time
            // box, then the training box.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent2.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse2.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse2.Checked = true;
            }
            else
            {
                this.chk_parttimecourse2.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse2.Checked = true;
            }
            else
            {
                this.chk_trainingcourse2.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent3.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse3.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse3.Checked = true;
            }
            else
            {
                this.chk_parttimecourse3.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse3.Checked = true;
            }
            else
            {
                this.chk_trainingcourse3.Checked = false;
            }


            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent4.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse4.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse4.Checked = true;
            }
            else
            {
                this.chk_parttimecourse4.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse4.Checked = true;
            }
            else
            {
                this.chk_trainingcourse4.Checked = false;
            }


            objPTaxTutionFees.InitDatabaseField();
            // From slot 5 on, the pattern is unchanged; an exception in any fetch or Trim stops
            // the method, and the later rows keep their old values.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent5.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse5.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse5.Checked = true;
            }
            else
            {
                this.chk_parttimecourse5.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse5.Checked = true;
            }
            else
            {
                this.chk_trainingcourse5.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent6.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse6.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse6.Checked = true;
            }
            else
            {
                this.chk_parttimecourse6.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse6.Checked = true;
            }
            else
            {
                this.chk_trainingcourse6.Checked = false;
            }
            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent7.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse7.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse7.Checked = true;
            }
            else
            {
                this.chk_parttimecourse7.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse7.Checked = true;
            }
            else
            {
                this.chk_trainingcourse7.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent8.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse8.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse8.Checked = true;
            }
            else
            {
                this.chk_parttimecourse8.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse8.Checked = true;
            }
            else
            {
                this.chk_trainingcourse8.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent9.Text = objPTaxTutionFees.nameofstudent;
            this.txt_amountpercourse9.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse9.Checked = true;
            }
            else
            {
                this.chk_parttimecourse9.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse9.Checked = true;
            }
            else
            {
                this.chk_trainingcourse9.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Slot 10 is the last tuition row read.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent10.Text = objPTaxTutionFees.nameofstudent;
            // As in every row, the amount is rounded to a whole number for display, so a stored
            // 450.2 appears as "450".
            this.txt_amountpercourse10.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                this.chk_parttimecourse10.Checked = true;
            }
            else
            {
                this.chk_parttimecourse10.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                this.chk_trainingcourse10.Checked = true;
            }
            else
            {
                // This is the final step of the tuition loader; after it, all twenty check boxes
                // have been set to either true or false.
                this.chk_trainingcourse10.Checked = false;
            }
        }
        /// <summary>
        /// Loads ten incapacitated-child rows, each holding a date of birth and a PPSN, and then
        /// calls CreateControl(true, 7) once all ten rows are filled. Before each fetch it calls
        /// initialValue on the current variable, where the certificate loaders call
        /// InitDatabaseField.
        /// </summary>
        public void GetChildDOB()
        {
            // A single clsPTaxPersonalTaxCreditsChild variable is reused for all ten rows, and
            // each fetch call assigns its result to it.
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objPTaxPersonalTaxCreditsChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();
            objPTaxPersonalTaxCreditsChild.initialValue();
            // The slot number, 1 here, picks the child row; the fetch goes through
            // objPersonalTaxCreditsChildDBL with the same four BriteRel values as the other
            // loaders.
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The stored date is assigned straight to the date control's DateTime property, with
            // no check on its value, so whatever date the record carries is what the user sees.
            this.dt_childdate1.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            // The PPSN text is copied unchanged from the record into the matching text box.
            this.txt_incapacitatedchildppsn1.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate2.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn2.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate3.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn3.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate4.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn4.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate5.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn5.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            // Rows are filled in order; if this fetch throws, rows 6 to 10 and the CreateControl
            // call at the end are skipped.
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate6.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn6.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate7.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn7.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate8.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn8.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate9.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn9.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPTaxPersonalTaxCreditsChild.initialValue();
            // Slot 10 is the last child row read.
            objPTaxPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate10.DateTime = objPTaxPersonalTaxCreditsChild.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn10.Text = objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn;

            // This call runs once, only after all ten date and PPSN rows have been set. None of
            // the other loaders here make it, so it belongs to the end of this method if rows are
            // added or reordered.
            CreateControl(true, 7);
        }

    }
}
