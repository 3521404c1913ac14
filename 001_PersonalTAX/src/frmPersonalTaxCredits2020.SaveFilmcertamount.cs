/*
 * Copies four blocks of form entries into the data layer for the current client and tax year: ten
 * pairs of film-certificate amounts, ten pairs of prior-year certificate numbers, ten tuition-fee
 * rows, and up to ten incapacitated-child rows. Each method creates one record object. For each
 * slot it refills that object from the slot's controls, sets it with BriteRel.ClientID and
 * BriteRel.PTaxYearID, and passes it to the matching DBL save call with the slot number (1 to 10),
 * BriteRel.ConnectionString and BriteRel.TaxYear. Three of the methods make a single delete call
 * before their first save. The prior-year certificate method instead deletes each slot just before
 * saving it. The four methods share only the BriteRel values and the form's DBL fields, and none
 * calls another, so each can run on its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Writes the ten rows of the film certificate grid. One DeleteAllFilmCert2008 call runs
        /// first, and then every slot is saved whether or not its boxes are filled, so the data
        /// layer always receives ten save calls numbered 1 to 10. What an empty box becomes is
        /// decided by SetDoubleValue.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One record object serves all ten slots. Each slot calls InitDatabaseField and then
            // sets amount, spouse, ClientID and PTaxYearID again before its save, so those four
            // fields from slot 1 are overwritten before slot 2 is saved.
            clsPTaxFilmCert objFilmCert = new clsPTaxFilmCert();
            // Called once, before row 1 is written, with the same client ID, tax-year ID,
            // connection string and tax year that the ten saves below use.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Reset at the start of every slot, including this first one on a new object, so each
            // slot begins from whatever InitDatabaseField sets.
            objFilmCert.InitDatabaseField();
            // Trim drops leading and trailing whitespace, so "  250 " reaches SetDoubleValue as
            // "250". The self box feeds amount and the spouse box feeds spouse.
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are assigned after InitDatabaseField, so whatever that call
            // leaves in them is replaced by the current BriteRel values before the save.
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the slot number, and it matches the digit in the text box
            // names. Slot 1 reads txt_FilmCertamountself1 and txt_FilmCertamountspouse1 and is
            // saved as number 1.
            objFilmCertDBL.SaveFilmCert2008Records(1, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             // Slot 2 repeats the same steps. Until InitDatabaseField runs here, the object still
             // holds slot 1's values.
             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Saved as number 2. Slots 3 to 10 below follow the same pattern, each pairing its
            // number with the text boxes ending in that digit.
            objFilmCertDBL.SaveFilmCert2008Records(2, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

             objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 10 is the last. Because there is no loop, adding an eleventh slot means adding
            // its two text boxes and another block that passes 11 here.
            objFilmCertDBL.SaveFilmCert2008Records(10, objFilmCert, BriteRel.ConnectionString,BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes the ten rows of prior-year certificate numbers. This method has no single delete
        /// up front. Each slot calls DeleteCertsyearbefore with its own slot number and then
        /// SaveCertsyearbeforeRecords with the same number. Every slot is saved, including ones
        /// whose boxes are empty.
        /// </summary>
        public void SaveCertsyearbefore()
        {
            // One object is reused for all ten slots, and initialValue is called at the start of
            // each slot, including this first one on the new object.
            clsPTaxCertsyearbefore objCertsyearbefore = new clsPTaxCertsyearbefore();
            objCertsyearbefore.initialValue();
            // Certificate numbers stay as trimmed text and are not converted to numbers, so "
            // A123 " is assigned as "A123", and an empty box is assigned as an empty string.
            objCertsyearbefore.certnumberself =txt_certnumberself_1.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_1.Text.Trim();
            // The delete for slot 1 runs after the two text fields are set but before ClientID and
            // PTaxYearID. It reads the IDs straight from BriteRel, not from the object, so this
            // position works even though the object's IDs are not yet set for this slot.
            objCertsyearbeforeDBL.DeleteCertsyearbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            // The IDs are set after initialValue for every slot, so the current BriteRel values
            // are on the object at each save.
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            // Saves slot 1 under the same number that was just passed to the delete.
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(1, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_2.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_2.Text.Trim();
            // Slot 2 deletes and saves number 2, reading txt_certnumberself_2 and
            // txt_certnumberspouse_2. The same delete-then-save pairing repeats through slot 10.
            objCertsyearbeforeDBL.DeleteCertsyearbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(2, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_3.Text.Trim();
            objCertsyearbefore.certnumberspouse =  txt_certnumberspouse_3.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(3, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_4.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_4.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(4, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_5.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_5.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(5, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_6.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_6.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(6, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_7.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_7.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(7, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_8.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_8.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(8, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_9.Text.Trim();
            objCertsyearbefore.certnumberspouse =txt_certnumberspouse_9.Text.Trim();
            objCertsyearbeforeDBL.DeleteCertsyearbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(9, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsyearbefore.initialValue();
            objCertsyearbefore.certnumberself = txt_certnumberself_10.Text.Trim();
            objCertsyearbefore.certnumberspouse = txt_certnumberspouse_10.Text.Trim();
            // The last delete-and-save pair uses 10 for both calls and reads the boxes ending in
            // _10.
            objCertsyearbeforeDBL.DeleteCertsyearbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objCertsyearbefore.ClientID = BriteRel.ClientID;
            objCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(10, objCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes ten tuition-fee rows. One DeleteAllTutionFees call runs first. Each slot then
        /// saves a student name, a course amount and two Yes/No flags taken from check boxes. All
        /// ten slots are saved even when their controls are empty or unchecked.
        /// </summary>
        public void SaveTutionFees()
        {
            // One object is reused for all ten slots. InitDatabaseField runs before each slot is
            // filled, and every field saved below is set again for each slot.
            clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees();

            // Called once, before row 1 is written, with the same client, tax-year ID, connection
            // string and tax year as the saves that follow.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            objTutionFees.InitDatabaseField();
            // The student name is stored as trimmed text, so an empty box gives an empty name.
            objTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // Converted through SetDoubleValue, as the film certificate amounts are.
            objTutionFees.amountpercourse =SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // Each check box is saved as the string "Yes" or "No", never as a bool and never left
            // unset. For example, part-time checked and training unchecked gives parttimecourse
            // "Yes" and trainingcourse "No".
            if (chk_parttimecourse1.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            // The training flag follows the same rule as the part-time flag, using its own check
            // box for this slot.
            if (chk_trainingcourse1.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            // Set after the flags and after InitDatabaseField, so the current BriteRel values are
            // on the object when it is saved.
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Saves slot 1. The number matches the digit in txt_nameofstudent1,
            // txt_amountpercourse1 and the two check boxes.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            // Slot 2 starts by resetting the object, which still holds slot 1's name, amount and
            // flags until this call.
            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(2, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(3, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(4, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 10 is the last tuition row. As with the other methods, there is no loop, so the
            // slot count is fixed by these ten blocks.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objTutionFees, BriteRel.ConnectionString,BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes the incapacitated-child rows. After one delete, a slot is saved only when its
        /// date passes the test against DateTime.MinValue. Skipped slots are not renumbered: if
        /// dates are entered in slots 1 and 3 only, two rows are saved with OrderNo 1 and 3, and
        /// nothing is saved for slot 2.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // The object is new, so the slot 1 block fills it without calling initialValue. Every
            // later block calls initialValue first, because the object may still hold the previous
            // saved child's values.
            clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

            // Runs before any date is tested, so it is called even when no slot has a date and
            // nothing is saved afterwards.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test means the value
            // from SetDateTimeValue is not DateTime.MinValue. SetDateTimeValue is called twice per
            // slot: once here for the test and once for the value that is saved.
            if (SetDateTimeValue(dt_childdate1.DateTime) != Convert.ToDateTime(null))
            {
                // ClientID and PTaxYearID are set inside the block, so they are assigned only for
                // slots that are saved.
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is set to the slot number, and the same number is passed as the save's
                // second argument, so both carry 1 here.
                objPersonalTaxCreditsChild.OrderNo = 1;
                // The child's PPSN text is read only inside this block. A PPSN typed into a slot
                // without a date is therefore not saved.
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                // The save call takes the record first and the slot number second, which is the
                // reverse of the argument order in the other three save methods here.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 2 is tested on its own, so it is saved or skipped regardless of what happened
            // to slot 1.
            if (SetDateTimeValue(dt_childdate2.DateTime) != Convert.ToDateTime(null))
            {
                // Resets the object before refilling it. Without this, a field that initialValue
                // covers but this block doesn't set could carry slot 1's value into slot 2.
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 2;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate3.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 3;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate4.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 4;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate5.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In slots 5, 6 and 9 the PPSN is set before OrderNo. The order of these two
                // assignments has no effect, since both finish before the save.
                objPersonalTaxCreditsChild.incapacitatedchildppsn =txt_incapacitatedchildppsn5.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate6.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate7.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 7;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate8.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 8;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate9.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 9, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            // Slot 10 is the last child slot and follows the same test, reset, fill and save steps
            // as slots 2 to 9.
            if (SetDateTimeValue(dt_childdate10.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 10;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // Saves slot 10 with OrderNo 10, even when earlier slots were skipped.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
    }
}
