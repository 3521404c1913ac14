/*
 * Fills the personal tax credits form's repeating slot groups from stored records: ten BES
 * certificate slots, ten film certificate slots, ten Eii certificate slots, ten tuition fee
 * courses and ten incapacitated children. Each method runs one pattern ten times. It asks its
 * data-layer object on the form for the record at index n, passing the client, tax year ID,
 * connection string and tax year held in BriteRel, and copies that record's fields into the
 * controls whose names end in n. The methods share the BriteRel values and the form's controls,
 * but no method reads what another writes, so the shown code sets no order among them. Each method
 * makes one blocking fetch per slot, on the calling thread.
 */
using PT_BusinessLayer;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace Personal_TAX;

public partial class frmPersonalTaxCredits2015 : frm_Master
{
    /// <summary>
    /// Slot n's record fills txt_ServiceCertamountSelfn with its amount and
    /// txt_ServiceCertamountSpousen with its spouse value, for n from 1 to 10. Unlike the film and
    /// tuition loaders, these numbers go through plain ToString, so they follow the current
    /// culture's default format. If the type is fractional, a stored 1500.5 appears as 1500.5 (or
    /// 1500,5 under a comma-decimal culture) rather than being rounded to a whole number.
    /// </summary>
    public void GetBESCert()
    {
        clsPTaxBESCert clsPtaxBesCert = new clsPTaxBESCert();
        clsPtaxBesCert.InitDatabaseField();
        // BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear are read afresh for
        // every slot. They must hold the client and year being shown before this method runs and
        // must stay unchanged while it runs, or slots from two clients would be mixed on one
        // screen.
        clsPTaxBESCert certByIndexFrmDb1 = this.objBESCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // The returned record is read at once, so a fetch that returns null makes this line throw
        // NullReferenceException. The exception leaves the method, and the slots after the failing
        // one keep whatever text they showed before the call.
        this.txt_ServiceCertamountSelf1.Text = certByIndexFrmDb1.amount.ToString();
        this.txt_ServiceCertamountSpouse1.Text = certByIndexFrmDb1.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        // Slot 2 repeats slot 1 with only the index changed. The index passed to the fetch and the
        // digit at the end of the control names must stay equal, or a record would appear in the
        // wrong row.
        clsPTaxBESCert certByIndexFrmDb2 = this.objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf2.Text = certByIndexFrmDb2.amount.ToString();
        this.txt_ServiceCertamountSpouse2.Text = certByIndexFrmDb2.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        clsPTaxBESCert certByIndexFrmDb3 = this.objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf3.Text = certByIndexFrmDb3.amount.ToString();
        this.txt_ServiceCertamountSpouse3.Text = certByIndexFrmDb3.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        clsPTaxBESCert certByIndexFrmDb4 = this.objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf4.Text = certByIndexFrmDb4.amount.ToString();
        this.txt_ServiceCertamountSpouse4.Text = certByIndexFrmDb4.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        // Each slot is its own database call, so this group costs ten calls in sequence. The text
        // boxes are overwritten with whatever each returned record holds, which replaces values
        // left on screen from a previously shown client.
        clsPTaxBESCert certByIndexFrmDb5 = this.objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf5.Text = certByIndexFrmDb5.amount.ToString();
        this.txt_ServiceCertamountSpouse5.Text = certByIndexFrmDb5.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        clsPTaxBESCert certByIndexFrmDb6 = this.objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf6.Text = certByIndexFrmDb6.amount.ToString();
        this.txt_ServiceCertamountSpouse6.Text = certByIndexFrmDb6.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        // Slot 7 does not depend on slots 1 to 6. A blank earlier slot does not shift later
        // records up, because each record is fetched by its fixed index.
        clsPTaxBESCert certByIndexFrmDb7 = this.objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf7.Text = certByIndexFrmDb7.amount.ToString();
        this.txt_ServiceCertamountSpouse7.Text = certByIndexFrmDb7.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        clsPTaxBESCert certByIndexFrmDb8 = this.objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf8.Text = certByIndexFrmDb8.amount.ToString();
        this.txt_ServiceCertamountSpouse8.Text = certByIndexFrmDb8.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        clsPTaxBESCert certByIndexFrmDb9 = this.objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf9.Text = certByIndexFrmDb9.amount.ToString();
        this.txt_ServiceCertamountSpouse9.Text = certByIndexFrmDb9.spouse.ToString();
        clsPtaxBesCert.InitDatabaseField();
        // Slot 10 is the last one read. A record stored under any index above 10 is never fetched
        // by this method and so never appears on the form.
        clsPTaxBESCert certByIndexFrmDb10 = this.objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_ServiceCertamountSelf10.Text = certByIndexFrmDb10.amount.ToString();
        this.txt_ServiceCertamountSpouse10.Text = certByIndexFrmDb10.spouse.ToString();
    }

    /// <summary>
    /// Loads the ten film relief certificate slots. The slot-to-control mapping and the
    /// BriteRel preconditions are the same as in GetBESCert.
    /// </summary>
    public void GetFilmCert()
    {
        clsPTaxFilmCert clsPtaxFilmCert = new clsPTaxFilmCert();
        clsPtaxFilmCert.InitDatabaseField();
        // The call goes to objFilmCertDBL, so the FetchBESCert2008Record that runs here belongs to
        // that object and returns a clsPTaxFilmCert, not the one on the BES data object above.
        clsPTaxFilmCert certByIndexFrmDb1 = this.objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // The custom format "#####0" forces at least one digit and shows no group separators or
        // decimals. For example, 0 shows as 0 and 25000 as 25000, and 1234567 still shows all
        // seven digits because extra integer digits are never dropped. If amount is fractional,
        // 1234.56 rounds to 1235.
        this.txt_FilmCertamountself1.Text = certByIndexFrmDb1.amount.ToString("#####0");
        // The spouse box uses the same format, so a slot whose spouse value is 0 shows 0 rather
        // than a blank box.
        this.txt_FilmCertamountspouse1.Text = certByIndexFrmDb1.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb2 = this.objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself2.Text = certByIndexFrmDb2.amount.ToString("#####0");
        this.txt_FilmCertamountspouse2.Text = certByIndexFrmDb2.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb3 = this.objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself3.Text = certByIndexFrmDb3.amount.ToString("#####0");
        this.txt_FilmCertamountspouse3.Text = certByIndexFrmDb3.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb4 = this.objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself4.Text = certByIndexFrmDb4.amount.ToString("#####0");
        this.txt_FilmCertamountspouse4.Text = certByIndexFrmDb4.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb5 = this.objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself5.Text = certByIndexFrmDb5.amount.ToString("#####0");
        this.txt_FilmCertamountspouse5.Text = certByIndexFrmDb5.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb6 = this.objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself6.Text = certByIndexFrmDb6.amount.ToString("#####0");
        this.txt_FilmCertamountspouse6.Text = certByIndexFrmDb6.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb7 = this.objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself7.Text = certByIndexFrmDb7.amount.ToString("#####0");
        this.txt_FilmCertamountspouse7.Text = certByIndexFrmDb7.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb8 = this.objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // There is no loop bound for the group size. Adding an eleventh film slot means adding
        // another fetch with index 11 and its own pair of controls.
        this.txt_FilmCertamountself8.Text = certByIndexFrmDb8.amount.ToString("#####0");
        this.txt_FilmCertamountspouse8.Text = certByIndexFrmDb8.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb9 = this.objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself9.Text = certByIndexFrmDb9.amount.ToString("#####0");
        this.txt_FilmCertamountspouse9.Text = certByIndexFrmDb9.spouse.ToString("#####0");
        clsPtaxFilmCert.InitDatabaseField();
        clsPTaxFilmCert certByIndexFrmDb10 = this.objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_FilmCertamountself10.Text = certByIndexFrmDb10.amount.ToString("#####0");
        this.txt_FilmCertamountspouse10.Text = certByIndexFrmDb10.spouse.ToString("#####0");
    }

    /// <summary>
    /// The record already carries the self and spouse amounts as text, so they reach the boxes with
    /// no number formatting. A value stored as " 500.00" appears exactly so, with its leading space
    /// and decimals, where the film and tuition loaders format their numbers.
    /// </summary>
    public void GetEiiCert()
    {
        clsPTaxEiiCert clsPtaxEiiCert = new clsPTaxEiiCert();
        clsPtaxEiiCert.InitDatabaseField();
        // This call takes the same five arguments as the other loaders. Only the index changes
        // from slot to slot, and it must match the digit at the end of the two control names that
        // follow.
        clsPTaxEiiCert certByIndexFrmDb1 = this.objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // No parsing happens here, so text that is not a number is shown as it is rather than
        // rejected.
        this.txt_EiiCertamountself1.Text = certByIndexFrmDb1.eiicertamtself;
        this.txt_EiiCertamountspouse1.Text = certByIndexFrmDb1.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb2 = this.objEiiCertDBL.FetchEiiCert2011Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself2.Text = certByIndexFrmDb2.eiicertamtself;
        this.txt_EiiCertamountspouse2.Text = certByIndexFrmDb2.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb3 = this.objEiiCertDBL.FetchEiiCert2011Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself3.Text = certByIndexFrmDb3.eiicertamtself;
        this.txt_EiiCertamountspouse3.Text = certByIndexFrmDb3.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb4 = this.objEiiCertDBL.FetchEiiCert2011Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself4.Text = certByIndexFrmDb4.eiicertamtself;
        this.txt_EiiCertamountspouse4.Text = certByIndexFrmDb4.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb5 = this.objEiiCertDBL.FetchEiiCert2011Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself5.Text = certByIndexFrmDb5.eiicertamtself;
        this.txt_EiiCertamountspouse5.Text = certByIndexFrmDb5.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb6 = this.objEiiCertDBL.FetchEiiCert2011Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself6.Text = certByIndexFrmDb6.eiicertamtself;
        this.txt_EiiCertamountspouse6.Text = certByIndexFrmDb6.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb7 = this.objEiiCertDBL.FetchEiiCert2011Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself7.Text = certByIndexFrmDb7.eiicertamtself;
        this.txt_EiiCertamountspouse7.Text = certByIndexFrmDb7.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb8 = this.objEiiCertDBL.FetchEiiCert2011Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // Empty slots are not skipped or compacted. Slot 8 shows the record at index 8 even when
        // slots 1 to 7 are blank, and empty text from the record clears whatever the boxes showed
        // before.
        this.txt_EiiCertamountself8.Text = certByIndexFrmDb8.eiicertamtself;
        this.txt_EiiCertamountspouse8.Text = certByIndexFrmDb8.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb9 = this.objEiiCertDBL.FetchEiiCert2011Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself9.Text = certByIndexFrmDb9.eiicertamtself;
        this.txt_EiiCertamountspouse9.Text = certByIndexFrmDb9.eiicertamtspouse;
        clsPtaxEiiCert.InitDatabaseField();
        clsPTaxEiiCert certByIndexFrmDb10 = this.objEiiCertDBL.FetchEiiCert2011Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_EiiCertamountself10.Text = certByIndexFrmDb10.eiicertamtself;
        this.txt_EiiCertamountspouse10.Text = certByIndexFrmDb10.eiicertamtspouse;
    }

    /// <summary>
    /// Loads the ten tuition fee course slots: student name, amount per course and two Yes/No
    /// flags. The slot mapping and BriteRel preconditions are the same as in GetBESCert.
    /// </summary>
    public void GetTutionFees()
    {
        clsPTaxTutionFees clsPtaxTutionFees = new clsPTaxTutionFees();
        clsPtaxTutionFees.InitDatabaseField();
        // Each course record supplies four controls: the student name text, the amount box and two
        // check boxes.
        clsPTaxTutionFees tutionFeesRecord1 = this.objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent1.Text = tutionFeesRecord1.nameofstudent;
        // The amount uses "#####0", so a course fee of 0 shows as 0. If amountpercourse is
        // fractional, 2999.6 shows as 3000.
        this.txt_amountpercourse1.Text = tutionFeesRecord1.amountpercourse.ToString("#####0");
        // Trim removes surrounding white space before an exact, case-sensitive comparison. "Yes"
        // and " Yes " tick the box, while "yes", "Y", "No" or an empty string leave it unticked.
        // The field must not be null, because Trim on null throws NullReferenceException and ends
        // the method before the later courses load.
        this.chk_parttimecourse1.Checked = tutionFeesRecord1.parttimecourse.Trim() == "Yes";
        // The training flag follows the same rule on its own, so a course can be part-time,
        // training, both or neither.
        this.chk_trainingcourse1.Checked = tutionFeesRecord1.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord2 = this.objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent2.Text = tutionFeesRecord2.nameofstudent;
        this.txt_amountpercourse2.Text = tutionFeesRecord2.amountpercourse.ToString("#####0");
        this.chk_parttimecourse2.Checked = tutionFeesRecord2.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse2.Checked = tutionFeesRecord2.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord3 = this.objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent3.Text = tutionFeesRecord3.nameofstudent;
        this.txt_amountpercourse3.Text = tutionFeesRecord3.amountpercourse.ToString("#####0");
        this.chk_parttimecourse3.Checked = tutionFeesRecord3.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse3.Checked = tutionFeesRecord3.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord4 = this.objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent4.Text = tutionFeesRecord4.nameofstudent;
        this.txt_amountpercourse4.Text = tutionFeesRecord4.amountpercourse.ToString("#####0");
        this.chk_parttimecourse4.Checked = tutionFeesRecord4.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse4.Checked = tutionFeesRecord4.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord5 = this.objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent5.Text = tutionFeesRecord5.nameofstudent;
        this.txt_amountpercourse5.Text = tutionFeesRecord5.amountpercourse.ToString("#####0");
        this.chk_parttimecourse5.Checked = tutionFeesRecord5.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse5.Checked = tutionFeesRecord5.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord6 = this.objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent6.Text = tutionFeesRecord6.nameofstudent;
        this.txt_amountpercourse6.Text = tutionFeesRecord6.amountpercourse.ToString("#####0");
        this.chk_parttimecourse6.Checked = tutionFeesRecord6.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse6.Checked = tutionFeesRecord6.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord7 = this.objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent7.Text = tutionFeesRecord7.nameofstudent;
        this.txt_amountpercourse7.Text = tutionFeesRecord7.amountpercourse.ToString("#####0");
        this.chk_parttimecourse7.Checked = tutionFeesRecord7.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse7.Checked = tutionFeesRecord7.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord8 = this.objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent8.Text = tutionFeesRecord8.nameofstudent;
        this.txt_amountpercourse8.Text = tutionFeesRecord8.amountpercourse.ToString("#####0");
        this.chk_parttimecourse8.Checked = tutionFeesRecord8.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse8.Checked = tutionFeesRecord8.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord9 = this.objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent9.Text = tutionFeesRecord9.nameofstudent;
        this.txt_amountpercourse9.Text = tutionFeesRecord9.amountpercourse.ToString("#####0");
        this.chk_parttimecourse9.Checked = tutionFeesRecord9.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse9.Checked = tutionFeesRecord9.trainingcourse.Trim() == "Yes";
        clsPtaxTutionFees.InitDatabaseField();
        clsPTaxTutionFees tutionFeesRecord10 = this.objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.txt_nameofstudent10.Text = tutionFeesRecord10.nameofstudent;
        this.txt_amountpercourse10.Text = tutionFeesRecord10.amountpercourse.ToString("#####0");
        // Each check box is set to true or false for every slot. A tick left from a previously
        // shown client is therefore cleared whenever the stored flag is not Yes.
        this.chk_parttimecourse10.Checked = tutionFeesRecord10.parttimecourse.Trim() == "Yes";
        this.chk_trainingcourse10.Checked = tutionFeesRecord10.trainingcourse.Trim() == "Yes";
    }

    /// <summary>
    /// Loads the ten incapacitated child slots. The date of birth goes into the date editor and the
    /// identity number into the text box. The slot mapping and BriteRel preconditions are
    /// the same as in GetBESCert.
    /// </summary>
    public void GetChildDOB()
    {
        clsPTaxPersonalTaxCreditsChild taxCreditsChild1 = new clsPTaxPersonalTaxCreditsChild();
        taxCreditsChild1.initialValue();
        // The record for child slot 1 comes from objPersonalTaxCreditsChildDBL, fetched by index
        // with the same BriteRel arguments as the other groups.
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild1 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // The date goes to the editor's DateTime property with no check. The editor shows whatever
        // date the record carries for this slot, including the record's default for an unused
        // slot.
        this.dt_childdate1.DateTime = personalTaxCreditsChild1.incapacitatedchilddob;
        // The identity number is copied as stored text, without trimming or validation.
        this.txt_incapacitatedchildppsn1.Text = personalTaxCreditsChild1.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild2 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate2.DateTime = personalTaxCreditsChild2.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn2.Text = personalTaxCreditsChild2.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild3 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate3.DateTime = personalTaxCreditsChild3.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn3.Text = personalTaxCreditsChild3.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild4 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate4.DateTime = personalTaxCreditsChild4.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn4.Text = personalTaxCreditsChild4.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild5 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // Slots 1 to 10 map to dt_childdaten and txt_incapacitatedchildppsnn. The fetch index and
        // the control digit must stay equal for each child to stay on its own row.
        this.dt_childdate5.DateTime = personalTaxCreditsChild5.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn5.Text = personalTaxCreditsChild5.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild6 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate6.DateTime = personalTaxCreditsChild6.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn6.Text = personalTaxCreditsChild6.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild7 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate7.DateTime = personalTaxCreditsChild7.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn7.Text = personalTaxCreditsChild7.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild8 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate8.DateTime = personalTaxCreditsChild8.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn8.Text = personalTaxCreditsChild8.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild9 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate9.DateTime = personalTaxCreditsChild9.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn9.Text = personalTaxCreditsChild9.incapacitatedchildppsn;
        taxCreditsChild1.initialValue();
        clsPTaxPersonalTaxCreditsChild personalTaxCreditsChild10 = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        this.dt_childdate10.DateTime = personalTaxCreditsChild10.incapacitatedchilddob;
        this.txt_incapacitatedchildppsn10.Text = personalTaxCreditsChild10.incapacitatedchildppsn;
        // CreateControl runs once, after the tenth child slot has been loaded, so every date and
        // identity control is already set when it is reached. If any fetch above throws, this call
        // is skipped.
        this.CreateControl(true, 7.0);
    }
}
