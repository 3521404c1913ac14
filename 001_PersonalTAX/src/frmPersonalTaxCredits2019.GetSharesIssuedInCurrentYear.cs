/*
 * Loads the saved personal tax credit entries for the current client and tax year into this form's
 * grid, text boxes, check boxes and date editors. Every method builds its query from BriteRel's
 * ClientID, PTaxYearID, ConnectionString and TaxYear, so those values must be set before any of
 * them runs. GetSharesIssuedInCurrentYear binds a whole table to a grid and then sets the Add,
 * Edit and Delete buttons and the boolMorethan10 and boolSharesIssuedChange fields from its row
 * count. The other four methods each fetch ten numbered records, 1 to 10, one call at a time, and
 * copy each record's fields into the controls that carry the same number. None of them saves
 * anything; they only move stored values into the display.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Fills the shares-issued grid and then derives the button states and the two form flags
        /// from how many rows came back, so any other code that reads boolMorethan10 or
        /// boolSharesIssuedChange sees values that match the grid as it now stands.
        /// </summary>
        public void GetSharesIssuedInCurrentYear()
        {
            DataTable dt_SharesIssued = new DataTable();
            // The query is keyed on client, tax-year id, connection and tax year from
            // BriteRel, so those must be set before this runs.
            dt_SharesIssued = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The grid shows the returned table directly, so the row count tested below is the
            // same set of rows the user sees.
            grd_SharesIssued.DataSource = dt_SharesIssued;
            // With at least one row there is something to select, so Edit and Delete are enabled.
            // With an empty table they are disabled and only the two Add buttons stay on.
            if (dt_SharesIssued.Rows.Count > 0)
            {
                btn_SharesIssued_Add.Enabled = true;
                btn_SharesIssued_Edit.Enabled = true;
                btn_SharesIssued_Delete.Enabled = true;
                btnSharesIssuedAdd.Enabled = true;
            }
            else
            {
                btn_SharesIssued_Add.Enabled = true;
                btn_SharesIssued_Edit.Enabled = false;
                btn_SharesIssued_Delete.Enabled = false;
                btnSharesIssuedAdd.Enabled = true;
            }

            // The ten-row cap is applied after the block above and overrides its Add settings. For
            // example, 10 rows sets boolMorethan10 to true and turns off both Add buttons while
            // Edit and Delete stay on. With 9 rows the flag is false and Add stays enabled. The
            // flag is set at ten rows or more, so exactly ten already counts.
            if (dt_SharesIssued.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesIssued_Add.Enabled = false;
                btnSharesIssuedAdd.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }

            // Marks the shares data as unchanged right after the reload, so values that were just
            // loaded are not treated as pending edits.
            boolSharesIssuedChange = false;
        }



        /// <summary>
        /// Loads film certificate rows 1 to 10 into the matching pairs of self and spouse amount
        /// boxes. The record number passed to the fetch is also the suffix of the text boxes it
        /// fills. Supporting an eleventh row would need both another call and another pair of
        /// controls.
        /// </summary>
        public void GetFilmCert()
        {
            PT_BusinessLayer.clsPTaxFilmCert objrecord = new PT_BusinessLayer.clsPTaxFilmCert();

            objrecord.InitDatabaseField();

            // Each call returns a record object that takes the place of objrecord. Its amount
            // field goes to the self box and its spouse field goes to the spouse box.
            objrecord = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The "#####0" format writes digits with no group separator and rounds to a whole
            // number. For example, 1234.6 shows as "1235" and 0 shows as "0", because the final 0
            // in the format forces one digit. The extra ToString on the resulting string returns
            // that same text.
            this.txt_FilmCertamountself1.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse1.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself2.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse2.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself3.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse3.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself4.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse4.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself5.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse5.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself6.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse6.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself7.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse7.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself8.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse8.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            objrecord = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself9.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse9.Text = objrecord.spouse.ToString("#####0").ToString();

            objrecord.InitDatabaseField();
            // Row 10 is the last one; rows past 10 are never requested here.
            objrecord = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself10.Text = objrecord.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse10.Text = objrecord.spouse.ToString("#####0").ToString();
        }

        /// <summary>
        /// Loads the prior-year certificate numbers for rows 1 to 10 into the self and spouse text
        /// boxes with the same numeric suffix. Unlike the amount methods, the values are copied as
        /// strings with no formatting or trimming.
        /// </summary>
        public void GetCertsyearbefore()
        {
            PT_BusinessLayer.clsPTaxCertsyearbefore objrecord = new PT_BusinessLayer.clsPTaxCertsyearbefore();

            objrecord.initialValue();

            // The first argument selects the row number, and the same number picks
            // txt_certnumberself_N and txt_certnumberspouse_N below.
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Whatever text is stored, including leading or trailing spaces, appears in the box
            // unchanged.
            txt_certnumberself_1.Text = objrecord.certnumberself;
            txt_certnumberspouse_1.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_2.Text = objrecord.certnumberself;
            txt_certnumberspouse_2.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_3.Text = objrecord.certnumberself;
            txt_certnumberspouse_3.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_4.Text = objrecord.certnumberself;
            txt_certnumberspouse_4.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_5.Text = objrecord.certnumberself;
            txt_certnumberspouse_5.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_6.Text = objrecord.certnumberself;
            txt_certnumberspouse_6.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_7.Text = objrecord.certnumberself;
            txt_certnumberspouse_7.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_8.Text = objrecord.certnumberself;
            txt_certnumberspouse_8.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_9.Text = objrecord.certnumberself;
            txt_certnumberspouse_9.Text = objrecord.certnumberspouse;

            objrecord.initialValue();
            objrecord = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_certnumberself_10.Text = objrecord.certnumberself;
            // Row 10 is the last row loaded; there are exactly ten pairs of boxes.
            txt_certnumberspouse_10.Text = objrecord.certnumberspouse;
        }

        /// <summary>
        /// Loads tuition fee rows 1 to 10. Each row fills a student name box and a per-course
        /// amount box, and sets a part-time check box and a training check box. Every row follows
        /// the same steps, so a change to how one row is shown has to be repeated in all ten
        /// blocks.
        /// </summary>
        public void GetTutionFees()
        {
            PT_BusinessLayer.clsPTaxTutionFees objrecord = new PT_BusinessLayer.clsPTaxTutionFees();

            objrecord.InitDatabaseField();

            // Row 1 fills the controls ending in 1; each later block moves to the next number up
            // to 10.
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent1.Text = objrecord.nameofstudent;
            // The amount is rounded to a whole number with the same "#####0" format used for the
            // film certificates. For example, 850.4 shows as "850".
            this.txt_amountpercourse1.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            // The box is ticked only when the stored text, with surrounding spaces removed, is
            // exactly "Yes". The comparison is case-sensitive, so " Yes " ticks it, while "yes",
            // "Y" or an empty string leave it clear. Because Trim is called on the field,
            // parttimecourse must not be null.
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse1.Checked = true;
            }
            else
            {
                chk_parttimecourse1.Checked = false;
            }

            // Follows the same rule as the part-time flag: trainingcourse must be non-null, and
            // only a trimmed, exact "Yes" ticks the box.
            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse1.Checked = true;
            }
            else
            {
                chk_trainingcourse1.Checked = false;
            }


            // Each block sets both check boxes, to true or to false, so nothing left over from an
            // earlier load stays ticked.
            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent2.Text = objrecord.nameofstudent;
            this.txt_amountpercourse2.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse2.Checked = true;
            }
            else
            {
                chk_parttimecourse2.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse2.Checked = true;
            }
            else
            {
                chk_trainingcourse2.Checked = false;
            }

            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent3.Text = objrecord.nameofstudent;
            this.txt_amountpercourse3.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse3.Checked = true;
            }
            else
            {
                chk_parttimecourse3.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse3.Checked = true;
            }
            else
            {
                chk_trainingcourse3.Checked = false;
            }

            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent4.Text = objrecord.nameofstudent;
            this.txt_amountpercourse4.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse4.Checked = true;
            }
            else
            {
                chk_parttimecourse4.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse4.Checked = true;
            }
            else
            {
                chk_trainingcourse4.Checked = false;
            }


            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent5.Text = objrecord.nameofstudent;
            this.txt_amountpercourse5.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse5.Checked = true;
            }
            else
            {
                chk_parttimecourse5.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse5.Checked = true;
            }
            else
            {
                chk_trainingcourse5.Checked = false;
            }


            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent6.Text = objrecord.nameofstudent;
            this.txt_amountpercourse6.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse6.Checked = true;
            }
            else
            {
                chk_parttimecourse6.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse6.Checked = true;
            }
            else
            {
                chk_trainingcourse6.Checked = false;
            }

            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent7.Text = objrecord.nameofstudent;
            this.txt_amountpercourse7.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse7.Checked = true;
            }
            else
            {
                chk_parttimecourse7.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse7.Checked = true;
            }
            else
            {
                chk_trainingcourse7.Checked = false;
            }

            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent8.Text = objrecord.nameofstudent;
            this.txt_amountpercourse8.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse8.Checked = true;
            }
            else
            {
                chk_parttimecourse8.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse8.Checked = true;
            }
            else
            {
                chk_trainingcourse8.Checked = false;
            }

            objrecord.InitDatabaseField();
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent9.Text = objrecord.nameofstudent;
            this.txt_amountpercourse9.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse9.Checked = true;
            }
            else
            {
                chk_parttimecourse9.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse9.Checked = true;
            }
            else
            {
                chk_trainingcourse9.Checked = false;
            }

            objrecord.InitDatabaseField();
            // Row 10 is the last row requested; the form has no tuition controls beyond the tenth
            // set.
            objrecord = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent10.Text = objrecord.nameofstudent;
            this.txt_amountpercourse10.Text = objrecord.amountpercourse.ToString("#####0").ToString();
            if (objrecord.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse10.Checked = true;
            }
            else
            {
                chk_parttimecourse10.Checked = false;
            }

            if (objrecord.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse10.Checked = true;
            }
            else
            {
                chk_trainingcourse10.Checked = false;
            }
        }

        /// <summary>
        /// Loads incapacitated-child rows 1 to 10. Each row puts a date of birth into a date editor
        /// and an identifier into a text box. After all ten rows are filled, the method calls
        /// CreateControl.
        /// </summary>
        public void GetChildDOB()
        {
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objrecord = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();

            objrecord.initialValue();
            // The row number passed in matches the suffix of dt_childdateN and
            // txt_incapacitatedchildppsnN.
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The stored date goes straight into the editor's DateTime property, so whatever date
            // the record holds is what the user sees.
            this.dt_childdate1.DateTime = objrecord.incapacitatedchilddob;
            // The identifier is copied as stored, without trimming or formatting.
            this.txt_incapacitatedchildppsn1.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate2.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn2.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate3.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn3.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate4.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn4.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate5.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn5.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate6.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn6.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate7.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn7.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate8.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn8.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate9.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn9.Text = objrecord.incapacitatedchildppsn;

            objrecord.initialValue();
            // Row 10 is the final child row.
            objrecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate10.DateTime = objrecord.incapacitatedchilddob;
            this.txt_incapacitatedchildppsn10.Text = objrecord.incapacitatedchildppsn;

            // Runs only after all ten child rows have been written to their controls, so it runs
            // against the fully loaded values. It is passed true and 7d.
            CreateControl(true, 7d);
        }
    }
}
