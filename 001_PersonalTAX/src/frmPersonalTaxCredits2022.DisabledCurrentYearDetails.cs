/*
 * Drives part of a personal tax credits form: it locks the current-year entry panels, recalculates
 * derived amounts as figures are typed, checks required pairs of fields, and moves single-person
 * child credit details between the entry controls and a record object. Text-change handlers set
 * the shared boolChange flag and then call the sum routines, which read the input boxes and write
 * totals back into read-only boxes. Validation results are left in the shared flags
 * BriteRel.Validate and ValidateAll, and a failing check also brings the matching panel forward.
 * For the child credit, LoadSinglePersonChildTaxCredit binds the grid,
 * GetSinglePersonChildTaxCredit fills the controls from objPTaxSinglePersonChildCredit, and
 * SetSinglePersonChildTaxCredit writes them back the other way.
 */
using System;
using System.Data ;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;


using DevExpress.Utils;
using PT_BusinessLayer;



namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022
    {
         /// <summary>
         /// Switches the current-year screen to read-only by disabling every credit panel, along
         /// with the add, edit and delete buttons of each grid section and the rent and property
         /// confirmation check boxes. Disabling a WinForms panel also blocks input to every control
         /// inside it. This method only turns things off; nothing here turns them back on.
         /// </summary>
         private void DisabledCurrentYearDetails()
         {

             pnl_StayAndSpend.Enabled = false;
             pnl_ApprovedBodies.Enabled = false;
        pnl_BlindGuideDogTaxCredit.Enabled = false;
        pnl_AssistanceDog.Enabled = false;
        pnl_DependentRelativeTaxCredit.Enabled  = false;
        pnl_EmployingCarer.Enabled = false;
             pnl_FilmRelief.Enabled = false;
        pnl_OtherHealthExpenses.Enabled = false;
        pnl_HomeCarers.Enabled = false;
        pnl_IncapacitatedChildTaxCredit.Enabled = false;
        pnl_JobAssistAllowance.Enabled = false;
        pnl_MedicalInsurance.Enabled = false;
        pnl_OwnerOccupierRelief.Enabled = false;
        pnl_PAYETaxCredit.Enabled = false;
        pnl_PermanentHealthBenefit.Enabled = false;
        pnl_PersonalTaxCredit.Enabled = false;
        pnl_RentTaxCredit.Enabled = false;
             pnl_SeafarerAllowance.Enabled = false;
        pnl_SeedCapitalBusinessScheme.Enabled = false;
        pnl_SharesIssuedEntryAfterBudget.Enabled = false;

        btn_SharesissueafterbudgetAdd.Enabled = false;
        btn_Sharesissueafterbudget_Edit.Enabled = false;
        btn_Sharesissueafterbudget_Del.Enabled = false;
        // The shares panel here is hidden, not disabled, so it disappears from the layout instead
        // of staying on screen greyed out.
        pnl_SharesITMB.Visible = false;
        pnl_TutionFees.Enabled = false;
        pnl_YearOfMarriageCredit.Enabled = false;
        pnl_NursingHomeExpenses.Enabled = false;
        pnl_AgeTaxCredit.Enabled = false;
        pnl_WidowedTaxCredit.Enabled = false;
        pnl_HomeIncentive.Enabled = false;
        pnl_EarnedIncomeCredit.Enabled = false;
        pnl_FisherTaxCredits.Enabled = false;
             
        btn_ChildAdd.Enabled = false;
        btn_ChildEdit.Enabled = false;
        btn_ChildDelete.Enabled = false;
        btn_ChildCancel.Enabled = false;
        pnl_PrimaryClaimant.Enabled = false;
        pnl_Relinquishing.Enabled = false;
        pnl_ClaimSinglePerson.Enabled = false;
        pnl_SinglePersonChildDetails.Enabled = false;
             pnl_SureAllowances.Enabled = false;
             pnl_SCIinvestments_Entry.Enabled = false;
        btn_SCIinvestments_Add.Enabled = false;

        btn_SCIinvestments_Edit.Enabled = false;
        btn_SCIinvestments_Delete.Enabled = false;
        pnl_SeaNaval.Enabled = false;
        btn_SITMB_Add.Enabled = false;
        btn_SITMB_Edit.Enabled = false;
        btn_SITMB_Delete.Enabled = false;
        pnl_SharesITMB_Entry.Enabled = false;
        btn_SCIShares_Add.Enabled = false;
        btn_SCIShares_Edit.Enabled = false;
        btn_SCIShares_Delete.Enabled = false;
        pnl_SCIinvestmentsShares_Entry.Enabled = false;
        btn_RentTaxCredit_Add.Enabled = false;
        btn_RentTaxCredit_Edit.Enabled = false;
        btn_RentTaxCredit_Delete.Enabled = false;
        pnl_RentTaxCredit_Entry_New.Enabled = false;

        // The confirmation check boxes are switched off one by one, in self and spouse pairs, in
        // addition to the panels above.
        chk_rentConfirmationSelf1.Enabled = false;
        chk_rentConfirmationSpouse1.Enabled = false;
        chk_rentConfirmationSelf2.Enabled = false;
        chk_rentConfirmationSpouse2.Enabled = false;
        chk_rentConfirmationSelf3.Enabled = false;
        chk_rentConfirmationSpouse3.Enabled = false;
        chk_propertyConfirmationSelf1.Enabled = false;
        chk_propertyConfirmationSpouse1.Enabled = false;
        chk_propertyConfirmationSelf2.Enabled = false;
        chk_propertyConfirmationSpouse2.Enabled = false;
        pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
        btn_AddSharesCurrentYears.Enabled = false;
        btn_EditSharesCurrentYears.Enabled = false;
        btn_DelSharesCurrentYears.Enabled = false;

        }
        /// <summary>
        /// Recalculates the dependent relative credit for the taxpayer once focus leaves the count
        /// box, not on every keystroke.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
        }
        /// <summary>
        /// Same as above, for the spouse's dependent relative count.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
        }

        /// <summary>
        /// Swallows the minus key so a negative sign cannot be typed into the amount box; every
        /// other key passes through unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entry, clears any selection and puts the caret past the existing text, so typing adds
        /// to the note instead of replacing it.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Whenever the number of incapacitated children changes, marks the form as changed and
        /// works out the allowance as count times 3300. For example, "2" gives 6600 and "0" gives
        /// 0.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double double_numincapchild = 0;
            // While boolFromGetData is set, the allowance box is left as it is, so only edits made
            // outside that state rewrite the amount.
            if (boolFromGetData == false)
            {
                double dblvalue = 0;
                double_numincapchild = SetValue(txt_numincapchild_cy.Text);

                dblvalue = double_numincapchild * 3300;

                txt_incapchildallowamt_cy.EditValue = dblvalue;
            }
            // The count read above is passed on to CreateControl even when the calculation was
            // skipped, in which case it is still 0.
            CreateControl(true, double_numincapchild);
        }

        /// <summary>
        /// Works out the nursing home amount as expenses minus total deductions, where the
        /// deductions are the public, insurance and compensation amounts added together. The total
        /// deductions are also written to their own box. For example, expenses 5000 with deductions
        /// 1000, 500 and 0 give deductions 1500 and an amount of 3500.
        /// </summary>
        private void SumNursingExpense()
        {
            double dblpubDeduction, dblinsDeduction, dblComp, dblNursingExpenses, dbltotalDeduction, dblTotalAmount;
            dblpubDeduction = 0;
            dblinsDeduction = 0;
            dblComp = 0;
            dblNursingExpenses = 0;
            dbltotalDeduction = 0;
            dblTotalAmount = 0;

            dblpubDeduction = SetValue(txt_publicdeduction_cy.Text.Trim());
            dblinsDeduction = SetValue(txt_insdeduction_cy.Text.Trim());
            dblComp = SetValue(txt_compensation_cy.Text.Trim());
            dblNursingExpenses = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());

            dbltotalDeduction = dblpubDeduction + dblinsDeduction + dblComp;
            txt_totaldeductions_cy.EditValue = dbltotalDeduction;

            dblTotalAmount = SetValue(dblNursingExpenses - dbltotalDeduction);
            // Zero is the floor: if deductions of 6000 are set against expenses of 5000, the
            // amount box shows 0 rather than -1000.
            if (dblTotalAmount > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = dblTotalAmount;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Same pattern as SumNursingExpense, except that the gross figure adds up three boxes:
        /// total expenses, non-routine dental expenses and the real-time claimed amount. For
        /// example, 800 + 300 + 100 = 1200, less deductions of 200, gives 1000.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double dblpubDeduction, dblinsDeduction, dblComp, dblOtherExpenses, dbltotalDeduction, dblTotalAmount;
            double dblnonroutinedentalexpenses, dblrealtimeaid, dbltotalcillmenthealthexpensesap;
            dblpubDeduction = 0;
            dblinsDeduction = 0;
            dblComp = 0;
            dblOtherExpenses = 0;
            dbltotalDeduction = 0;
            dblTotalAmount = 0;
            dblnonroutinedentalexpenses = 0;
            dblrealtimeaid =0;
            dbltotalcillmenthealthexpensesap = 0;

            dblpubDeduction = SetValue(txt_publicdeductionO_cy.Text.Trim());
            dblinsDeduction = SetValue(txt_insdeductionO_cy.Text.Trim());
            dblComp = SetValue(txt_compensationO_cy.Text.Trim());

            double dbltotalhealtexpensesap = SetValue(txt_totalexpenses_cy.Text.Trim());
            dblnonroutinedentalexpenses = SetValue(txt_nonroutinedentalexpenses_cy.Text.Trim());
            dblrealtimeaid = SetValue(txt_realtimeclaimed_cy.Text.Trim());
            // The three gross figures are added up before any deduction is taken away, so each of
            // them counts toward the same floor at zero.
            dbltotalcillmenthealthexpensesap = dbltotalhealtexpensesap + dblnonroutinedentalexpenses + dblrealtimeaid;

            dbltotalDeduction = dblpubDeduction + dblinsDeduction + dblComp;
            txt_totaldeductionsO_cy.EditValue = dbltotalDeduction;

            dblTotalAmount = SetValue(dbltotalcillmenthealthexpensesap - dbltotalDeduction);
            // A result of zero or less is shown as 0.
            if (dblTotalAmount > 0)
            {
                txt_amtmedexpenses_cy.EditValue = dblTotalAmount;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Only a change to the expenses box triggers the recalculation from this handler.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Recalculates the other health amount when the total expenses box changes.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Runs through the date editors in pnl_dob and blanks any that still hold the empty date,
        /// which Convert.ToDateTime(null) returns as DateTime.MinValue, so those editors show
        /// nothing instead of a minimum date. Both branches do the same work.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if ((int)cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    // Controls in pnl_dob that are not DateEdit editors fail the cast and are
                    // skipped by the empty catch.
                    try
                    {
                        if (Convert.ToDateTime(((DateEdit)pnl_dob.Controls[i]).DateTime) == Convert.ToDateTime(null))
                        {
                            ((DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (Convert.ToDateTime(((DateEdit)pnl_dob.Controls[i]).DateTime) == Convert.ToDateTime(null))
                        {
                            ((DateEdit)pnl_dob.Controls[i]).Text = "";
                        }

                    }
                    catch
                    {
                    }
                }

            }
        }

        /// <summary>
        /// When a child's date of birth is entered, checks it against the stated number of
        /// incapacitated children and against the allowed date range. An empty date only clears the
        /// editor's text.
        /// </summary>
        private void dt_childdate1_Leave(object sender, EventArgs e)
        {
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int controlCount = 0;
                // Counts the editors in pnl_dob that hold a real date, including the one just
                // entered.
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (Convert.ToDateTime(((DateEdit)pnl_dob.Controls[i]).DateTime) != Convert.ToDateTime(null))
                        {
                            controlCount = controlCount + 1;

                        }

                    }
                    catch
                    {
                    }
                }
                // The check fails only when there are more filled dates than children. For
                // example, a count of 2 with three dates entered shows the message, while one date
                // against a count of 2 is accepted. A count box that cannot be read as a whole
                // number counts as 0.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < controlCount)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");

                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    // The date just typed is cleared and focus goes to the count box, and the
                    // early return skips the range check below.
                    txt_numincapchild_cy.Focus();
                    return;

                }
                // Dates before 1 January 1900 or after today are rejected, but the date stays in
                // the editor and focus goes back to it.
                if (((DateEdit)sender).DateTime < new DateTime(1900, 1, 1) || ((DateEdit)sender).DateTime > System.DateTime.Today.Date)
                {
                    ((DateEdit)sender).Leave -= new EventHandler(dt_childdate1_Leave);
                    // The handler is unhooked while the message is shown and focus is restored, so
                    // the focus changes this causes do not raise this same Leave handler again; it
                    // is hooked back straight after.
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DateEdit)sender).Focus();
                    ((DateEdit)sender).Leave += new EventHandler(dt_childdate1_Leave);

                }
            }
            else
            {
                ((DateEdit)sender).Text = "";
            }
        }

        /// <summary>
        /// Turns an emptied fourth child date into a null value and marks the form as changed. The
        /// flag is set again after the try block, so it is set in every case.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate4.Text == "")
                {
                    dt_childdate4.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {

                // Any exception is shown to the user as text instead of being thrown further.
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// Turns a value into an Int32 and falls back to 0 when the conversion throws. For example,
        /// "3" gives 3, while "abc" or "2.5" as text throw a FormatException and so give 0.
        /// </summary>
        private Int32 SetIntegerValue(object Val)
        {
            Int32 Cnt = 0;
            try
            {
                Cnt = System.Convert.ToInt32(Val);
            }
            catch { }
            return Cnt;
        }

        private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Opens the incapacitated child view: every panel is hidden, then the incapacitated child
        /// panel is placed at the top and the tuition fees panel 2 pixels below it. If the first
        /// panel is 200 high, the tuition panel starts at 18 + 200 + 2 = 220.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e) // incapacitated Child
        {
            // The shared count is taken from linkLabel17's Tag, not from the label that was
            // clicked.
            count = SetValue(linkLabel17.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;
            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            // The body panel is sized to reach the right and bottom edges of the tuition fees
            // panel, the lower of the two panels.
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
            boolHome = false;
            // The home view flag is cleared before the outer form's buttons are enabled.
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Requires the donation amount and the sports body's name and address to be filled in
        /// together for the taxpayer. Both empty, or both present, counts as valid and clears the
        /// flags. Only one of the two being present sets both flags, shows a message, and opens the
        /// approved bodies panel with focus on the field that is missing.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // The flag is reset first, so a result left over from an earlier check cannot carry
            // into this one.
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // A name with no amount (amount 0) fails here and focus goes to the amount box.
                if ((medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0) && ((SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim())) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    // The body is sized to the panel's bottom and right edges plus a 2-pixel
                    // margin.
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                }
                else if ((medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0) && ((SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim())) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddress_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }

        }

        /// <summary>
        /// Same rules as ValidateApprovedSportsBodies, applied to the spouse's amount and name
        /// boxes, and it leaves its result in the same two shared flags. Calling both methods one
        /// after the other means the second result overwrites the first.
        /// </summary>
        public void ValidateApprovedSportsBodiesSpouse()
        {
            BriteRel.Validate = false;
            if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
            {
                if ((medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0) && ((SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim())) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodiesspouse_cy.Focus();
                }
                else if ((medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0) && ((SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim())) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }

        }

        /// <summary>
        /// Only marks the form as changed; these name boxes do not trigger any recalculation.
        /// </summary>
        private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Fills the single-person child grid with the rows for the current client and tax year,
        /// then resets the buttons to match. The Cancel button always starts out disabled.
        /// </summary>
        public void LoadSinglePersonChildTaxCredit()
        {
            clsPTaxSinglePersonChildCredit objSinglePersonChildCreditInitialValue = new clsPTaxSinglePersonChildCredit();
            objSinglePersonChildCreditInitialValue.initialValue();

            DataTable dt_SinglePerson = new DataTable();
            // The query uses the client ID, the tax year ID, the connection string and the tax
            // year, all taken from the shared BriteRel settings.
            dt_SinglePerson = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);           
            grd_SinglePerson.DataSource = dt_SinglePerson;
            btn_ChildCancel.Enabled = false;

            // With no rows there is nothing to edit or delete, so those buttons are disabled and
            // the entry fields are emptied. When rows exist, the buttons keep whatever state they
            // already had.
            if (gridViewSinglePerson.RowCount <= 0)
            {
                btn_ChildEdit.Enabled = false;
                btn_ChildDelete.Enabled = false;
                ClearSinglePersonTaxCreditData();
            }

        }
        /// <summary>
        /// Returns the child entry area to a blank state. Every radio group goes to index 0, which
        /// is the "No" choice in the Get and Set mapping below. The Edit button caption is
        /// restored, and boolChildUnsaved is cleared so no pending change is reported.
        /// </summary>
        private void ClearSinglePersonTaxCreditData()
        {

            txt_natureofrelationship.Text = "";
            txt_childfirstname.Text = "";
            txt_childsurname.Text = "";
            dt_childdob.Text = "";
            txt_childppsn.Text = "";
            txt_placeofinstruction.Text = "";

            opt_wasresidentwithclaimant.SelectedIndex = 0;
            opt_waslivingwithanother.SelectedIndex = 0;
            opt_nonresidentchildclaim.SelectedIndex = 0;
            txt_relinquisheenameaddress.Text = "";
            txt_relinquisheeppsn.Text = "";
            dt_relinquisheedob.Text = "";
           
            opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            opt_waslivingwithanothersecondary.SelectedIndex = 0;
            opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            txt_relinquishernameaddress.Text = "";
            txt_relinquisherppsn.Text = "";
            dt_relinquisherdob.Text = "";

            btn_ChildEdit.Text = "Edit";
            boolChildUnsaved = false;
        }

        /// <summary>
        /// Copies the record in objPTaxSinglePersonChildCredit into the entry controls, the reverse
        /// of SetSinglePersonChildTaxCredit.
        /// </summary>
        private void GetSinglePersonChildTaxCredit()
        {
            txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
            txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
            txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
            txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
            txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();

            txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
            txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
            txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
            txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();

            // A date equal to DateTime.MinValue, which is what Convert.ToDateTime of a null string
            // returns, means no date, so the editor is left blank. Real dates are written in the
            // current culture's short date format.
            if (objPTaxSinglePersonChildCredit.childdob != (Convert.ToDateTime((string)(null))))
            {
                dt_childdob.Text = objPTaxSinglePersonChildCredit.childdob.ToShortDateString();
            }
            else
            {
                dt_childdob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisheedob != (Convert.ToDateTime((string)(null))))
            {
                dt_relinquisheedob.Text = objPTaxSinglePersonChildCredit.relinquisheedob.ToShortDateString();
            }
            else
            {
                dt_relinquisheedob.Text = "";
            }
            if (objPTaxSinglePersonChildCredit.relinquisherdob != (Convert.ToDateTime((string)(null))))
            {
                dt_relinquisherdob.Text = objPTaxSinglePersonChildCredit.relinquisherdob.ToShortDateString();
            }
            else
            {
                dt_relinquisherdob.Text = "";
            }
            // Each Yes/No value is compared after upper-casing, so "yes", "Yes" and "YES" all
            // choose index 1, and any other value, including an empty one, chooses index 0.
            if (objPTaxSinglePersonChildCredit.wasresidentwithclaimant.ToUpper() == "YES")
            {
                opt_wasresidentwithclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithclaimant.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.waslivingwithanother.ToUpper() == "YES")
            {
                opt_waslivingwithanother.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanother.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.nonresidentchildclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildclaim.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant.ToUpper() == "YES")
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 1;
            }
            else
            {
                opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
            }

            // The record member wasresidentwithanothersecondary is what backs the
            // opt_waslivingwithanothersecondary radio group.
            if (objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary.ToUpper() == "YES")
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 1;
            }
            else
            {
                opt_waslivingwithanothersecondary.SelectedIndex = 0;
            }

            if (objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim.ToUpper() == "YES")
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 1;
            }
            else
            {
                opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Writes the entry controls back into objPTaxSinglePersonChildCredit. Text is trimmed, and
        /// a missing date is stored as DateTime.MinValue, which is the same empty marker
        /// GetSinglePersonChildTaxCredit checks for, so saving a record and loading it again gives
        /// back the same blank fields.
        /// </summary>
        private void SetSinglePersonChildTaxCredit()
        {
            objPTaxSinglePersonChildCredit.natureofrelationship = txt_natureofrelationship.Text.Trim();
            objPTaxSinglePersonChildCredit.childfirstname = txt_childfirstname.Text.Trim();
            objPTaxSinglePersonChildCredit.childsurname = txt_childsurname.Text.Trim();
            objPTaxSinglePersonChildCredit.childppsn = txt_childppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.placeofinstruction = txt_placeofinstruction.Text.Trim();

            objPTaxSinglePersonChildCredit.relinquisheenameaddress = txt_relinquisheenameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisheeppsn = txt_relinquisheeppsn.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquishernameaddress = txt_relinquishernameaddress.Text.Trim();
            objPTaxSinglePersonChildCredit.relinquisherppsn = txt_relinquisherppsn.Text.Trim();

            // Each date is passed through SetDateTimeValue and then compared with the empty
            // marker. A date that comes back as the marker is stored as the marker.
            if (SetDateTimeValue(dt_childdob.DateTime) != (Convert.ToDateTime((string)(null))))
            {
                objPTaxSinglePersonChildCredit.childdob = SetDateTimeValue(dt_childdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.childdob = Convert.ToDateTime((string)(null));
            }
            if (SetDateTimeValue(dt_relinquisheedob.DateTime) != (Convert.ToDateTime((string)(null))))
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = SetDateTimeValue(dt_relinquisheedob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = Convert.ToDateTime((string)(null));
            }
            if (SetDateTimeValue(dt_relinquisherdob.DateTime) != (Convert.ToDateTime((string)(null))))
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = SetDateTimeValue(dt_relinquisherdob.DateTime);
            }
            else
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = Convert.ToDateTime((string)(null));
            }
            // Radio index 1 is saved as "Yes" and any other index as "No", matching the
            // upper-cased check used when loading.
            if (opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = "No";
            }
            if (opt_waslivingwithanother.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = "No";
            }
            if (opt_nonresidentchildclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = "No";
            }
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = "No";
            }
            if (opt_waslivingwithanothersecondary.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = "No";
            }
            if (opt_nonresidentchildsecondaryclaim.SelectedIndex == 1)
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "Yes";
            }
            else
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = "No";
            }

        }
    }
}
