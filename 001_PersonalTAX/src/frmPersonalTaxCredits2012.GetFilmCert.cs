/*
 * Fills the 2012 tax-credits form from stored records for the client and year held in BriteRel.
 * GetFilmCert, GetEiiCert and GetTutionFees each make ten fetch calls through their data-layer
 * object, passing row numbers 1 to 10, and copy each returned record into the text boxes and
 * checkboxes that carry the same number. GetPrevYearData makes one fetch using LastYrPTaxYearID
 * and copies that record into the read-only "_ly" controls. The result is stored in the shared
 * objPersonalTaxCredits field, so other code that reads that field afterwards sees last year's
 * values. Every method reads BriteRel's ClientID, year IDs, ConnectionString and TaxYear when it
 * is called, so those must already hold the intended client and year.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2012 : frm_Master
    {
        #region ================= USERDEFINED ProceduresFunctions ==========================

        /// <summary>
        /// Method GetFilmCert  Retrive the Film products production 
        /// </summary>
        public void GetFilmCert()
        {
            // One record variable is reused for all ten rows. After each fetch it refers to
            // whatever the data layer returned for that row, and nothing from an earlier row is
            // read again.
            PT_BusinessLayer.clsPTaxFilmCert objPTaxFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();

            // InitDatabaseField acts on the instance the variable holds at this moment. The next
            // line replaces that reference with the object returned by the fetch, so the text
            // boxes read only from the returned record.
            objPTaxFilmCert.InitDatabaseField();
            // Requests row 1 of the film-certificate entries for this client and tax year ID. The
            // row number is the only argument that changes between the ten blocks, and it must
            // match the numeric suffix of the two boxes filled next.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#####0" ends in a zero placeholder, so a zero amount shows as "0" rather than a
            // blank box. It adds no grouping and no decimals, so 1234.6 would show as "1235" and
            // 250000 as "250000". The trailing ToString() on the formatted string returns the same
            // text.
            txt_FilmCertamountself1.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            // The spouse figure from the same record goes into the spouse box of the same row,
            // with the same formatting.
            txt_FilmCertamountspouse1.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            // Row 2 follows the same pattern. If a row number and its box suffix get out of step,
            // one certificate's figures are shown against another row.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself2.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse2.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself3.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse3.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself4.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse4.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself5.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse5.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            // Row 6. Each block is independent, so rows can be added or removed singly as long as
            // the matching designer controls exist.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself6.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse6.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself7.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse7.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself8.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse8.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself9.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse9.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            // Row 10 is the last row this method requests, so the form shows at most ten film
            // certificates.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself10.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse10.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
        }

        /// <summary>
        /// Method GetEiiCert  Retrive the EII Certificate details
        /// </summary>
        public void GetEiiCert()
        {
            // The EII loader follows the same reuse pattern as the film loader, but goes through
            // objEiiCertDBL and its own record type.
            PT_BusinessLayer.clsPTaxEiiCert objPTaxEiiCert = new PT_BusinessLayer.clsPTaxEiiCert();

            objPTaxEiiCert.InitDatabaseField();
            // Requests EII row 1 with the same client, year ID, connection string and tax year
            // used by the other loaders.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // eiicertamtself is assigned straight to Text, so it is text and appears exactly as
            // stored. Unlike the film amounts, it is not rounded, and a zero is not forced to "0".
            // A null assigned to a TextBox's Text leaves the box empty.
            txt_EiiCertamountself1.Text = objPTaxEiiCert.eiicertamtself;
            // The spouse value is also copied unformatted.
            txt_EiiCertamountspouse1.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself2.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse2.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself3.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse3.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself4.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse4.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            // Row 5. The row argument again selects which pair of boxes receives the values.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself5.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse5.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself6.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse6.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself7.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse7.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself8.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse8.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself9.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse9.Text = objPTaxEiiCert.eiicertamtspouse;

            objPTaxEiiCert.InitDatabaseField();
            // Row 10 is the final EII row requested.
            objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself10.Text = objPTaxEiiCert.eiicertamtself;
            txt_EiiCertamountspouse10.Text = objPTaxEiiCert.eiicertamtspouse;
        }

        /// <summary>
        /// Method GetTutionFees  Retrive the Tution Fees paid details
        /// </summary>
        public void GetTutionFees()
        {
            // The tuition loader fills four controls per row: a student name, a course amount and
            // two checkboxes.
            PT_BusinessLayer.clsPTaxTutionFees objPTaxTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();

            objPTaxTutionFees.InitDatabaseField();
            // Requests tuition row 1 for the current client and tax year ID.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The student name is copied as stored, with no trimming.
            txt_nameofstudent1.Text = objPTaxTutionFees.nameofstudent;
            // The course amount uses the same "#####0" format as the film amounts, so 0 shows as
            // "0" and 1500.4 would show as "1500".
            txt_amountpercourse1.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            // Trim runs before an ordinal, case-sensitive comparison. " Yes " therefore ticks the
            // box, while "yes", "Y", "No" or an empty string leave it unticked. A null value would
            // throw from Trim before either branch runs.
            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse1.Checked = true;
            }
            else
            {
                // The explicit false clears any tick left from an earlier load, so calling the
                // method again shows the stored record exactly.
                chk_parttimecourse1.Checked = false;
            }

            // The training flag is tested on its own, separately from the part-time flag, so a row
            // can have both, either or neither box ticked.
            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse1.Checked = true;
            }
            else
            {
                chk_trainingcourse1.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Row 2 sets its checkboxes only from its own record. Because both branches assign
            // Checked, nothing carries over from row 1.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent2.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse2.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse2.Checked = true;
            }
            else
            {
                chk_parttimecourse2.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse2.Checked = true;
            }
            else
            {
                chk_trainingcourse2.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Row 3, handled the same way as rows 1 and 2.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent3.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse3.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse3.Checked = true;
            }
            else
            {
                chk_parttimecourse3.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse3.Checked = true;
            }
            else
            {
                chk_trainingcourse3.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent4.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse4.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse4.Checked = true;
            }
            else
            {
                chk_parttimecourse4.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse4.Checked = true;
            }
            else
            {
                chk_trainingcourse4.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Row 5. Each row's checkboxes are named with the same suffix as its row argument.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent5.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse5.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse5.Checked = true;
            }
            else
            {
                chk_parttimecourse5.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse5.Checked = true;
            }
            else
            {
                chk_trainingcourse5.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent6.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse6.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse6.Checked = true;
            }
            else
            {
                chk_parttimecourse6.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse6.Checked = true;
            }
            else
            {
                chk_trainingcourse6.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Row 7, the same four-control pattern.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent7.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse7.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse7.Checked = true;
            }
            else
            {
                chk_parttimecourse7.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse7.Checked = true;
            }
            else
            {
                chk_trainingcourse7.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent8.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse8.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse8.Checked = true;
            }
            else
            {
                chk_parttimecourse8.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse8.Checked = true;
            }
            else
            {
                chk_trainingcourse8.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent9.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse9.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse9.Checked = true;
            }
            else
            {
                chk_parttimecourse9.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse9.Checked = true;
            }
            else
            {
                chk_trainingcourse9.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            // Row 10 is the last tuition row this method requests.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent10.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse10.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse10.Checked = true;
            }
            else
            {
                chk_parttimecourse10.Checked = false;
            }

            // This is the final checkbox set by the method. After this line all twenty tuition
            // checkboxes have been given an explicit value.
            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse10.Checked = true;
            }
            else
            {
                chk_trainingcourse10.Checked = false;
            }
        }

        /// <summary>
        /// Method GetPrevYearData: Fetch Previous year TaxCredits Details
        /// </summary>
        public void GetPrevYearData()
        {
            // InitDatabaseField acts on the form-level object as it stands before it is replaced
            // on the next line.
            objPersonalTaxCredits.InitDatabaseField();
            // LastYrPTaxYearID is passed in place of PTaxYearID, which selects the previous year's
            // record, while TaxYear is still the current value. The result overwrites the shared
            // objPersonalTaxCredits field, so any later use of that field sees previous-year data
            // until it is loaded again.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // "#,###,###,####" has no zero placeholder, so a zero amount shows as an empty box.
            // The commas switch on digit grouping using the current culture's separator and group
            // sizes: under English cultures, 1234567 shows as "1,234,567" and 1234.7 as "1,235".
            txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();        //..updtae health savings amt
            txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();        //..update health savings amt
            // Self and spouse values come from separate fields and are formatted independently, so
            // one box can be blank while its pair shows a figure.
            txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtmedinsuranceself_ly.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,####").ToString();
            txt_amtmedinsurancespouse_ly.Text = objPersonalTaxCredits.amtmedinsurancespouse.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            // The spouse income is shown with the same blank-on-zero grouping as the other
            // amounts.
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedbodies_ly.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,####").ToString();
            txt_approvedbodiesspouse_ly.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            // These two boxes, and the two filled at the compensation-O and total-deductions-O
            // lines below, are written again near the end of the method. The values they finally
            // show come from insdeductionO, publicdeductionO, compensationO and totaldeductionsO.
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // "##" is used for counts: 0 shows as blank and 3 as "3". A custom format never drops
            // integer digits, so 120 would still show as "120".
            txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            // This box and the next are also overwritten below, so the orthoptic and physio values
            // stay in them only until the later assignments run.
            txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            // Rent paid, and the s55 rent figures that follow, each have a self and a spouse field
            // shown in separate boxes.
            txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Days at sea use "###", so 0 days shows as blank and 45 as "45". There is no grouping
            // separator here, unlike the money amounts.
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            // The stored totals are copied as they are; this method does not add up the boxes
            // above to produce them.
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_approvedcharities_ly.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,####").ToString();
            txt_approvedcharitiesspouse_ly.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,####").ToString();

            // The medical age-tax pair uses the same blank-on-zero grouped format.
            txt_amtmedagetaxself_ly.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxspouse_ly.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,####").ToString();

            // The medical contribution pair is handled in the same way.
            txt_amtmedcontribself_ly.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,####").ToString();
            txt_amtmedcontribspouse_ly.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,####").ToString();

            // Nursing expenses have a single field, with no spouse counterpart.
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();

            // Because these four assignments run last, they decide the final text of the four "O"
            // boxes that were first filled with the diagnostic, drug, orthoptic and physio expense
            // fields. Moving them above those lines would change what the user sees.
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();

            // No format string is applied here, so the value appears in its default text form.
            // Unlike the amounts above, a zero is not blanked.
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // This comparison uses == without Trim, unlike the tuition flags, so "Yes " leaves the
            // box unticked. A null value compares unequal and unticks the box without throwing.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                // Setting false explicitly clears a tick left from a previous load of the form.
                chk_yomrelief_ly.Checked = false;
            }
        }
        #endregion
    }
}
