/*
 * Copies four repeating groups of ten input rows from this form into storage through the form's
 * data-layer objects, one method per group: film certificate amounts, certificate numbers, tuition
 * fee courses and incapacitated children. Each method builds one business-layer object and reuses
 * it for all ten numbered slots. For each slot it resets the object, fills it from that slot's
 * controls plus BriteRel.ClientID and BriteRel.PTaxYearID, and passes it with the slot number,
 * BriteRel.ConnectionString and BriteRel.TaxYear to a save call. The film, tuition and child
 * methods first delete every stored row for the client and year, while the certificate-number
 * method deletes and rewrites one slot at a time. The child method writes only slots whose date is
 * set; the other three write all ten slots even when their controls are blank.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Replaces the stored film certificate amounts with the ten pairs of self and spouse boxes
        /// on the form, writing one record per pair numbered 1 to 10.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One object serves all ten records; each slot below overwrites its fields before the
            // save call reads them.
            PT_BusinessLayer.clsPTaxFilmCert objclsFilmCert = new PT_BusinessLayer.clsPTaxFilmCert(); ;
            // Clearing every stored row first means the ten saves below rebuild the set instead of
            // adding to rows left by an earlier save. No transaction is opened in this method, so
            // if a later call throws, the delete has already run and only the slots saved before
            // the failure are stored.
            this.objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Reset before each slot. Every field this method sets (amount, spouse, ClientID,
            // PTaxYearID) is then set again, so no slot inherits these values from the slot before
            // it.
            objclsFilmCert.InitDatabaseField();
            // The text is trimmed before SetDoubleValue converts it, so a box holding " 150 " is
            // passed as "150"; how blank or non-numeric text is turned into a number is decided by
            // SetDoubleValue.
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the slot number, which pairs this record with the self1 and
            // spouse1 boxes; the loader and the storage side must use the same numbering.
            objFilmCertDBL.SaveFilmCert2008Records(1, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slot 2 repeats the same reset, fill and save steps with the boxes ending in 2.
            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Saved even when both boxes are blank, so all ten slots are written on every call.
            objFilmCertDBL.SaveFilmCert2008Records(2, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slots 4 to 10 follow the same pattern; a change to one slot's fields must be
            // repeated in all ten.
            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsFilmCert.InitDatabaseField();
            objclsFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objclsFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objclsFilmCert.ClientID = BriteRel.ClientID;
            objclsFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Tenth and last slot; the form has no more film certificate rows beyond this one.
            objFilmCertDBL.SaveFilmCert2008Records(10, objclsFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Stores the ten pairs of self and spouse certificate numbers, one record per slot. Unlike
        /// the other methods here, it deletes and rewrites each slot on its own rather than
        /// clearing all rows first.
        /// </summary>
        public void SaveCertsyearbefore()
        {
            // A single object is reused for all ten slots and reset by initialValue before each
            // one.
            PT_BusinessLayer.clsPTaxCertsyearbefore objclsCertsyearbefore = new PT_BusinessLayer.clsPTaxCertsyearbefore(); ;
            // Resets the shared object; certnumberself, certnumberspouse, ClientID and PTaxYearID
            // are then all set again for the slot.
            objclsCertsyearbefore.initialValue();
            // Certificate numbers are kept as trimmed text with no conversion, so " 12345 " is
            // stored as "12345" and an empty box is stored as an empty string.
            objclsCertsyearbefore.certnumberself = txt_certnumberself_1.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_1.Text.Trim();
            // Deletes only slot 1 for this client and year before saving it again. The delete
            // takes its values from BriteRel, not from the object, so running it after the text
            // fields are filled does not change what is deleted.
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            // Writes slot 1; because its old row was deleted just above, each slot ends with a
            // single fresh record. An exception here leaves slot 1 deleted and the later slots as
            // they were before the call.
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(1, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Slot 2 starts from the reset state, so nothing from slot 1's numbers is carried
            // over.
            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_2.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_2.Text.Trim();
            // Per-slot delete for slot 2; each slot pairs its delete and save with the same
            // number.
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(2, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_3.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_3.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(3, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slots 4 to 10 repeat the reset, fill, delete and save order with the boxes named by
            // their slot number.
            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_4.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_4.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(4, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_5.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_5.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(5, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_6.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_6.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(6, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_7.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_7.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(7, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_8.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_8.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(8, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_9.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_9.Text.Trim();
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(9, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsCertsyearbefore.initialValue();
            objclsCertsyearbefore.certnumberself = txt_certnumberself_10.Text.Trim();
            objclsCertsyearbefore.certnumberspouse = txt_certnumberspouse_10.Text.Trim();
            // Deletes the tenth and last slot before its save below.
            this.objCertsyearbeforeDBL.DeleteCertsyearbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsCertsyearbefore.ClientID = BriteRel.ClientID;
            objclsCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
            // Final save; slots are only touched for numbers 1 to 10, so stored rows with any
            // other slot number are neither deleted nor rewritten by this method.
            objCertsyearbeforeDBL.SaveCertsyearbeforeRecords(10, objclsCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Replaces the stored tuition fee rows with the ten course lines on the form, each holding
        /// a student name, an amount and two yes/no flags.
        /// </summary>
        public void SaveTutionFees()
        {
           
            // The object is shared across all ten course lines and reset with InitDatabaseField
            // before each.
            PT_BusinessLayer.clsPTaxTutionFees objclsTutionFees = new PT_BusinessLayer.clsPTaxTutionFees(); ;
            // Removes every stored tuition row for the client and year so the ten saves below form
            // the complete set. No transaction is opened here, so a failure partway through leaves
            // only the lines saved before it.
            this.objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            /// courses details
            objclsTutionFees.InitDatabaseField();
            // The student name is stored as trimmed text; an empty box gives an empty name and the
            // line is still saved.
            objclsTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // The amount text is trimmed and converted by SetDoubleValue, whose handling of blank
            // text decides what an empty line stores.
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());

            // Checkbox states are stored as the strings "Yes" and "No", not as booleans, so code
            // that reads these rows back must compare against those exact strings.
            if (chk_parttimecourse1.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse1.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            // ClientID and PTaxYearID are set after the flags; the order does not matter as long
            // as all fields are set before the save call.
            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // The slot number 1 ties this record to the controls ending in 1 on the form.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());

            // Each line reads its own checkboxes; a checked part-time box and an unchecked
            // training box give parttimecourse "Yes" and trainingcourse "No".
            if (chk_parttimecourse2.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse2.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Saved whether or not the line was filled in, so all ten course lines are written on
            // every call.
            objTutionFeesDBL.SaveTutionFeesRecords(2, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());

            if (chk_parttimecourse3.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse3.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(3, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());

            if (chk_parttimecourse4.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse4.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(4, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());

            if (chk_parttimecourse5.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse5.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());

            if (chk_parttimecourse6.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse6.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());

            if (chk_parttimecourse7.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse7.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());

            if (chk_parttimecourse8.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse8.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());

            if (chk_parttimecourse9.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse9.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsTutionFees.InitDatabaseField();
            objclsTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objclsTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());

            if (chk_parttimecourse10.Checked)
            {
                objclsTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse10.Checked)
            {
                objclsTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsTutionFees.trainingcourse = "No";
            }

            objclsTutionFees.ClientID = BriteRel.ClientID;
            objclsTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Tenth and last course line; there are no more tuition rows on the form.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objclsTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Replaces the stored incapacitated child rows with those form slots whose date of birth
        /// is set, keeping each slot's number as its order.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // The object is shared; slots 2 to 10 reset it with initialValue before filling it.
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objclsPersonalTaxCreditsChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild(); ;

            // All stored child rows for the client and year are deleted first, so a slot whose
            // date has been cleared on the form loses its row, because the checks below skip it
            // and nothing is written back for it.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Convert.ToDateTime(null) yields DateTime.MinValue, so a slot is saved only when
            // SetDateTimeValue returns something other than DateTime.MinValue for its date
            // control. SetDateTimeValue is called again inside the block to get the value stored.
            if (SetDateTimeValue(dt_childdate1.DateTime) != System.Convert.ToDateTime(null))
            {
                // The first block does not call initialValue; the object comes straight from its
                // constructor at this point.
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is the slot number, not a running count, so gaps stay: with dates only
                // in slots 1 and 3, rows are saved with OrderNo 1 and 3 and none with 2.
                objclsPersonalTaxCreditsChild.OrderNo = 1;
                // The PPS text is only stored when the slot's date is set; text typed in a slot
                // with no date is not written.
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();

                // The slot number is also passed as an argument and matches OrderNo set above.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 2 is checked on its own, whether or not slot 1 was saved.
            if (SetDateTimeValue(dt_childdate2.DateTime) != System.Convert.ToDateTime(null))
            {
                // Resets the object because it may still hold an earlier slot's values; when slot
                // 1 was skipped this resets an object that was never filled.
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 2;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();

                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate3.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 3;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();

                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate4.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 4;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();


                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate5.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // Here the PPS text is set before OrderNo; both are set before the save, so the
                // order has no effect on what is stored.
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objclsPersonalTaxCreditsChild.OrderNo = 5;


                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            if (SetDateTimeValue(dt_childdate6.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                // Same ordering as slot 5; only the save call reads the object.
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objclsPersonalTaxCreditsChild.OrderNo = 6;

                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate7.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 7;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();


                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slots 8 to 10 keep the same rule: skipped when the date check fails, saved with
            // their slot number otherwise.
            if (SetDateTimeValue(dt_childdate8.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 8;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();


                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate9.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objclsPersonalTaxCreditsChild.OrderNo = 9;


                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Tenth and last child slot; as with the others, an unset date means no row is written
            // for it.
            if (SetDateTimeValue(dt_childdate10.DateTime) != System.Convert.ToDateTime(null))
            {
                objclsPersonalTaxCreditsChild.initialValue();
                objclsPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objclsPersonalTaxCreditsChild.OrderNo = 10;
                objclsPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // Final save for slot 10, with OrderNo and the argument both 10.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objclsPersonalTaxCreditsChild, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
    }
}
