/*
 * Writes the four ten-row credit grids on the tax credits form to the database for the client and
 * tax year held in BriteRel. Each method makes one business object and reuses it for slots 1 to
 * 10. For each slot it resets the object with InitDatabaseField, copies that row's controls into
 * it, and passes it to the form's matching data-layer object. It also passes the slot number, the
 * connection string and the tax year. The service and EII methods delete each slot just before
 * saving it, while the film and tuition methods delete all rows for the client and year once,
 * before the first save. Every slot is written, blank rows included, because no method checks
 * whether a row's controls are empty.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        #region Added for BESCert2008
        /// <summary>
        /// Saves the ten service certificate rows. The self and spouse values are stored as trimmed
        /// text, with no SetDoubleValue conversion as in the film and tuition grids. There is no
        /// exception handling, so a failing delete or save stops the method; the slots before it
        /// are already written and the later ones are left as they were.
        /// </summary>
        public void SaveServicecertamount()
        {
            // One instance serves all ten slots. Only amount and spouse are set per slot, so any
            // other field on it holds whatever InitDatabaseField leaves there when each save runs.
            clsPTaxBESCert objBESCert = new clsPTaxBESCert(); // Get Object for Business logic available

            // ClientID and PTaxYearID are assigned here once, before the first reset, and are not
            // assigned again inside the slot sequence. Each later save sees whatever those two
            // properties hold after the InitDatabaseField calls between slots.
            objBESCert.ClientID = BriteRel.ClientID;
            objBESCert.PTaxYearID = BriteRel.PTaxYearID;
            objBESCert.InitDatabaseField();//Initializes variables

            // Trimming removes outer whitespace only. For example, " 150.00 " is stored as
            // "150.00", and a blank box is stored as an empty string rather than being skipped.
            objBESCert.amount = txt_ServiceCertamountSelf1.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // The delete reads client and year straight from BriteRel, not from this
            // object. The slot number is the first argument to both calls and must match the digit
            // on the text boxes read above. For example, slot 3 reads txt_ServiceCertamountSelf3
            // and txt_ServiceCertamountSpouse3 and passes 3 to both delete and save. A mismatch
            // would store one row's figures under another slot. Delete runs before save for the
            // same slot.
            objBESCertDBL.DeleteBESCert2008(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(1, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The reset sits between one slot's save and the next slot's assignments. This way
            // slot 2 starts from the InitDatabaseField state and not from slot 1's values, except
            // for amount and spouse, which are overwritten anyway.
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            // Each slot is deleted only just before its own save. If the method stops at slot 2,
            // slots 3 to 10 keep their earlier stored rows rather than being cleared.
            objBESCertDBL.DeleteBESCert2008(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(2, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf3.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse3.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(3, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf4.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            // The same delete-then-save pair repeats for each slot, and the number passed to both
            // calls is the slot's position. Slot 4 here reads the fourth pair of boxes, and the
            // existing comment above the first delete covers matching these numbers.
            objBESCertDBL.DeleteBESCert2008(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(4, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf5.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(5, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf6.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(6, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf7.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(7, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf8.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(8, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf9.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCertDBL.SaveBESCert2008Records(9, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
            objBESCert.InitDatabaseField();//Initializes variables

            objBESCert.amount = txt_ServiceCertamountSelf10.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            objBESCertDBL.DeleteBESCert2008(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Slot 10 is the last row, so no reset follows its save; the object is not used again
            // once the method returns.
            objBESCertDBL.SaveBESCert2008Records(10, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        #endregion

        #region Added for FilmCert2008
        /// <summary>
        /// Saves the ten film certificate rows. It clears the grid's rows in one call first, then
        /// inserts each slot in turn. The amounts go through SetDoubleValue rather than being
        /// stored as raw text like the service grid.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One object is reused across all ten slots. It is reset before each slot, including
            // the first, and the IDs are reassigned every time.
            clsPTaxFilmCert objFilmCert = new clsPTaxFilmCert(); // Get Object for Business logic available

            // This single call removes the stored film rows for this client and year, so the saves
            // that follow start from an empty set for the year. A failure during a later save
            // leaves that slot and every slot after it missing, because the delete has already
            // run.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID , BriteRel.ConnectionString , BriteRel.TaxYear);

            // The first reset comes after the bulk delete and before any field is set. Slot 1
            // therefore starts from the same InitDatabaseField state as slots 2 to 10.
            objFilmCert.InitDatabaseField();//Initializes variables

            // The trimmed text is passed to SetDoubleValue and its result is stored. This differs
            // from the service grid, which stores the text unchanged.
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());

            // The IDs are set after InitDatabaseField on every slot. Whatever that reset does to
            // them, the save below sees the current BriteRel client and year.
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            // The first argument is the slot number, and it matches the digit on the boxes read
            // above. The tax year is passed beside the connection string on every save.
            objFilmCertDBL.SaveFilmCert2008Records(1, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            // The reset before slot 2 follows the same pattern as every later slot: reset, copy
            // the two amounts, set the IDs, then save with that slot's number.
            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(2, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(3, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(4, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            // Slot 5 repeats the pattern. If the digit on the text boxes or the number passed here
            // is changed for one slot, the other must change with it.
            objFilmCertDBL.SaveFilmCert2008Records(5, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(6, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(7, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(8, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            objFilmCertDBL.SaveFilmCert2008Records(9, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objFilmCert.InitDatabaseField();//Initializes variables

            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());

            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;

            // Slot 10 is the last save. Because all rows were cleared up front, a slot left out of
            // this sequence would have no stored row at all, instead of keeping an older one.
            objFilmCertDBL.SaveFilmCert2008Records(10, objFilmCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;
        }
        #endregion

        #region Added for EiiCert2011
        /// <summary>
        /// Saves the ten EII certificate rows, using the same per-slot delete-then-save order as
        /// the service grid. Here the reset comes first and the IDs are set after it on every slot,
        /// rather than once before the sequence.
        /// </summary>
        public void SaveEiicertamount()
        {
            // One instance is reused for all slots. The self and spouse fields are overwritten
            // each time, and the IDs are reassigned before each save.
            clsPTaxEiiCert objEiiCert = new clsPTaxEiiCert(); // Get Object for Business logic available

            // The object is reset before the first slot as well, so slot 1 starts from the same
            // InitDatabaseField state as the rest.
            objEiiCert.InitDatabaseField();//Initializes variables

            // The self and spouse values are stored as trimmed text with no numeric conversion. A
            // blank box gives an empty string and is still saved.
            objEiiCert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
            // The delete takes client and year from BriteRel, so it does not depend on the
            // IDs assigned to the object on the next two lines. Only the save reads those.
            objEiiCertDBL.DeleteEiiCert2011(1,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            // These assignments run after the reset, so the save sees the current BriteRel client
            // and year, whatever InitDatabaseField did.
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // The save uses the slot number already passed to the delete two lines up. Both
            // numbers must stay equal for the row to replace the one just removed.
            objEiiCertDBL.SaveEiiCert2011Records(1, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
            // Slot 2 and every later slot repeat the same order: reset, copy the text, delete that
            // slot, set the IDs, save. Only the number and the box digit change.
            objEiiCertDBL.DeleteEiiCert2011(2,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(2, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(3,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(3, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(4,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(4, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(5,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(5, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(6,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(6, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
            // If slot 7's delete succeeds and its save then fails, slot 7 is left with no row.
            // Slots 8 to 10 keep their earlier stored values because their deletes never ran.
            objEiiCertDBL.DeleteEiiCert2011(7,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(7, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(8,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(8, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(9,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(9, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objEiiCert.InitDatabaseField();//Initializes variables

            objEiiCert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(10,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear );
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // This is the final EII slot; no reset follows it.
            objEiiCertDBL.SaveEiiCert2011Records(10, objEiiCert, BriteRel.ConnectionString , BriteRel.TaxYear); ;
        }
        #endregion

        #region Added for TutionFees
        /// <summary>
        /// Saves the ten tuition fee rows. It clears all stored rows for the client and year once,
        /// then inserts each slot with the student name, the course amount and two Yes/No flags
        /// taken from checkboxes.
        /// </summary>
        public void SaveTutionFees()
        {
            // One instance serves all ten rows. The reset at the start of each slot keeps the
            // previous student's values from carrying into the next save for any field not set
            // explicitly.
            clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees(); // Get Object for Business logic available

            // This bulk delete runs before any row is built, as in the film grid. If a later save
            // fails, every remaining slot is left without a stored row for this year.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID , BriteRel.ConnectionString , BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();//Initializes variables

            // The student name is stored as trimmed text. An empty box saves an empty name, and
            // the row is still written.
            objTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // Only the amount goes through SetDoubleValue; the name stays text and the two flags
            // become strings.
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // Each checkbox becomes the literal "Yes" or "No", so a stored flag is never empty or
            // null. For example, a ticked part-time box with an unticked training box stores "Yes"
            // and "No".
            if (chk_parttimecourse1.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            // The training flag is worked out independently of the part-time flag, so all four
            // Yes/No combinations can be stored.
            if (chk_trainingcourse1.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            // The IDs are assigned after the reset and the flag mapping, just before the save, so
            // the save always carries the current BriteRel client and year.
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // The slot number matches the digit on the controls read above, in the same way as the
            // film grid.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            // The reset before slot 2 begins the same sequence, repeated through slot 10: reset,
            // name, amount, two flags, IDs, save.
            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(2, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // Slot 3 repeats the same sequence. Any new field added to the tuition object must be
            // set in every slot's block, or that slot saves whatever InitDatabaseField leaves
            // there.
            objTutionFeesDBL.SaveTutionFeesRecords(3, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(4, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // Slot 5 follows the same order. Keeping the controls' digit and the number passed
            // here equal is what ties each row on screen to its stored slot.
            objTutionFeesDBL.SaveTutionFeesRecords(5, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(6, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(7, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(8, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(9, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;

            objTutionFees.InitDatabaseField();//Initializes variables

            objTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            // In the last slot, an unticked part-time box still stores "No" rather than leaving
            // the field at its reset value.
            if (chk_parttimecourse10.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // This is the final tuition save. Together with the bulk delete above, the stored set
            // for the year ends with exactly the ten slots written here, if every call succeeds.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objTutionFees, BriteRel.ConnectionString , BriteRel.TaxYear); ;
        }
        #endregion
    }
}
