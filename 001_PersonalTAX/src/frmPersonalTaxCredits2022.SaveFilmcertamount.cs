/*
 * Saves three groups of tax-credit entries from this form to the data layer: film certificate
 * amounts for self and spouse, tuition fee courses, and incapacitated children's dates of birth
 * with their ppsn text. Each method first issues one delete for the current BriteRel client and
 * tax year. It then reuses a single entity object, refilling it from the controls numbered 1 to 10
 * and passing that slot number to the matching save call. All three methods share the BriteRel
 * values and the form's data-layer fields. Film certificate and tuition rows are written for all
 * ten slots, but child rows only for slots whose date is set.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Reads ten pairs of self and spouse text boxes and writes ten rows, numbered 1 to 10 by
        /// the first argument of each save. No slot is skipped, so blank boxes still produce a row
        /// holding whatever SetDoubleValue returns for an empty string.
        /// </summary>
        public void SaveFilmcertamount()
        {
	        // One entity instance serves all ten rows. Because it is changed and passed again for
	        // each slot, every save call receives the object's state as it stands at the moment of
	        // that call.
	        var objclsPTaxFilmCert = new clsPTaxFilmCert();

        	// The delete runs once, before any save, with the same client, year ID, connection
        	// string and tax year that every save below uses. Moving it after a save would remove
        	// rows this method has just written. Nothing here catches exceptions, so if a later
        	// save throws, the delete and the earlier saves have already been issued and the
        	// remaining slots are not written.
        	objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString,BriteRel.TaxYear);
        	
	        // InitDatabaseField is called before every slot, even on this freshly built object, so
	        // each block starts from the same reset state instead of carrying fields over from the
	        // previous slot.
	        objclsPTaxFilmCert.InitDatabaseField();
            // 1
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are assigned after the reset call in every block. Whatever
            // the reset does to them, every row therefore carries the current BriteRel values.
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
	        
            // The slot number matches the control suffix: self1 and spouse1 go to slot 1, and so
            // on. Adding an eleventh row needs new controls, a new block and slot 11 here.
            objFilmCertDBL.SaveFilmCert2008Records(1 ,objclsPTaxFilmCert, 
	        	BriteRel.ConnectionString,BriteRel.TaxYear);

	        // Resets before slot 2. Without this call, any field set for slot 1 but not reassigned
	        // below would be saved again with row 2.
	        objclsPTaxFilmCert.InitDatabaseField();
            // 2
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
	        objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            // Slot 2 pairs with the self2 and spouse2 boxes. The remaining blocks follow the same
            // pattern up to slot 10.
            objFilmCertDBL.SaveFilmCert2008Records(2 ,objclsPTaxFilmCert, 
            	BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 3
	        objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
	        objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(3 ,objclsPTaxFilmCert, 
            	BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 4
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
	        objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(4 ,objclsPTaxFilmCert, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 5
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(5, objclsPTaxFilmCert, 
            	BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 6
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(6, objclsPTaxFilmCert, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 7
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(7, objclsPTaxFilmCert, 
            	BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 8
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(8, objclsPTaxFilmCert, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 9
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            objFilmCertDBL.SaveFilmCert2008Records(9, objclsPTaxFilmCert, 
            	BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            // 10
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            
            // This is the last save, for slot 10. The method returns nothing and reports no count,
            // so a caller cannot learn from it how many rows were written.
            objFilmCertDBL.SaveFilmCert2008Records(10, objclsPTaxFilmCert, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);
        }

        public void SaveCertsyearbefore()
        {
        }
        /// <summary>
        /// Follows the same delete-then-rewrite pattern for ten course slots. Each slot holds a
        /// student name, an amount per course and two flags stored as "Yes" or "No" strings. All
        /// ten slots are saved whether or not a name was entered.
        /// </summary>
        public void SaveTutionFees()
        {
	        // Clear first
	        var objclsPTaxTutionFees = new clsPTaxTutionFees();

	        // The delete runs once, before any save, with the same four BriteRel arguments that
	        // the saves use, so the rows written below are the only ones this method adds.
	        objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID,BriteRel.PTaxYearID,
		        BriteRel.ConnectionString, BriteRel.TaxYear);

            // The reset comes before any field is set, including for this first slot on the new
            // object, so every slot starts from the same state.
            objclsPTaxTutionFees.InitDatabaseField();
            // 1
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // The checkbox state becomes the literal "Yes" or "No". Both branches assign a value,
            // so the flag never keeps a value from an earlier slot or from the reset. An unchecked
            // box is stored as "No".
            if (chk_parttimecourse1.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            // The training flag uses the same mapping, independent of the part-time flag; with
            // both boxes checked, the row carries "Yes" for each.
            if (chk_trainingcourse1.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            // The identifiers are set again after each reset, so every course row carries the
            // current client and year.
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            // Slot 1 pairs with the controls ending in 1. The number passed here is the only value
            // separating rows apart from their field contents.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            // Resets before slot 2, so the name, amount and flags from slot 1 cannot carry into
            // row 2 when a field is not reassigned.
            objclsPTaxTutionFees.InitDatabaseField();
            // 2
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(2, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 3
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(3, objclsPTaxTutionFees,
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 4
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(4, objclsPTaxTutionFees,
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 5
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(5, objclsPTaxTutionFees,
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 6
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 6 is saved straight after its identifiers are set, exactly as in the other
            // blocks.
            objTutionFeesDBL.SaveTutionFeesRecords(6, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 7
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(7, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 8
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(8, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 9
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            objTutionFeesDBL.SaveTutionFeesRecords(9, objclsPTaxTutionFees, 
	            BriteRel.ConnectionString,BriteRel.TaxYear);

            objclsPTaxTutionFees.InitDatabaseField();
            // 10
            objclsPTaxTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objclsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked)
            {
                objclsPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked)
            {
                objclsPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objclsPTaxTutionFees.trainingcourse = "No";
            }
            objclsPTaxTutionFees.ClientID = BriteRel.ClientID;
            objclsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            
            // This is the final save, for slot 10. As with the film certificate rows, no result is
            // collected or returned.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objclsPTaxTutionFees,
	            BriteRel.ConnectionString,BriteRel.TaxYear);
        }

        /// <summary>
        /// Deletes the stored child rows, then saves only the slots whose date picker holds a value
        /// other than DateTime.MinValue. The slot number is used both as OrderNo and as the save
        /// argument, and gaps are not closed up. For example, if only dates 1 and 3 are filled,
        /// saves run with 1 and 3, and nothing is written for 2.
        /// </summary>
        public void SaveChildDateDOB()
        {
	        // The first block uses this new object as it is. The later blocks call initialValue
	        // first, because the object then holds whichever earlier slot was saved last.
	        var objclsPTaxPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

	        // The delete runs whatever the pickers hold, so if every date is empty the method ends
	        // with the delete issued and no save calls.
	        objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID,
		        BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
	        
	        // Convert.ToDateTime(null) yields DateTime.MinValue, so the test compares
	        // SetDateTimeValue's result with DateTime.MinValue. Only that exact value causes the
	        // slot to be skipped. SetDateTimeValue is called again for the assignment below with
	        // the same picker value.
	        if (SetDateTimeValue(dt_childdate1.DateTime) != Convert.ToDateTime(null))
	        {
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                // The stored date is the SetDateTimeValue result, the same value the test above
                // compared.
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo equals the slot number and the second argument of the save below. Keep
                // all three in step when editing a block.
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 1;
                // The ppsn text is only saved when its slot has a date. A ppsn typed next to an
                // empty date is dropped, since the whole block is skipped.
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
		        
                // The argument order here is entity first, then slot number. This is the reverse
                // of the film certificate and tuition save calls.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,1,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            // Slot 2 is tested on its own; its result does not depend on whether slot 1 was saved.
            if (SetDateTimeValue(dt_childdate2.DateTime) != Convert.ToDateTime(null))
            {
                // Resets before refilling. Because slots can be skipped, the object may still hold
                // any earlier slot's values, or only the first row's values if slots between were
                // empty.
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 2;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,2,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate3.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 3;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,3,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate4.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 4;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,4,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate5.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In this block the ppsn is assigned before OrderNo. The order does not matter,
                // because the save runs only after both are set.
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 5;
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,5,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate6.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                // The same reversed assignment order appears here, with no effect on the saved
                // row.
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 6;
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,6,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate7.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 7;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,7,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate8.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 8;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,8,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate9.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 9;
                
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,9,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
            // The last slot is tested the same way. An empty slot 10 simply ends the method
            // without a final save.
            if (SetDateTimeValue(dt_childdate10.DateTime) != Convert.ToDateTime(null))
            {
                objclsPTaxPersonalTaxCreditsChild.initialValue();
                objclsPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objclsPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objclsPTaxPersonalTaxCreditsChild.OrderNo = 10;
                objclsPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                
                // The final save passes slot 10, matching the OrderNo set above.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(
	                objclsPTaxPersonalTaxCreditsChild,10,BriteRel.ConnectionString,BriteRel.TaxYear);
            }
        }
    }
}
