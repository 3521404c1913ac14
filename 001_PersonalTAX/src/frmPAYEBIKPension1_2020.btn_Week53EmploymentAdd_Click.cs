/*
 * Manages the employment list on this PAYE form: adding a new employment from the input controls,
 * loading a grid row into those controls for editing and writing it back, deleting the focused
 * row, and checking PAYE registered numbers. All of these paths share one objPTaxEmployment
 * instance and the objEmploymentDBL data layer, keyed by BriteRel's client ID, tax-year ID,
 * connection string and tax year. Rows are identified by the order number in the grid's
 * col_OrderNO column. After a save or delete, FillPTaxWeek53Employment reloads the grid. The edit
 * button's caption doubles as its state: "Edit" loads a row and "Save" writes it back. Checkboxes
 * and radio groups are stored as "Yes"/"No" strings, and some fields are read or written only from
 * tax year 2017 or 2020 onward.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PT_BusinessLayer;
using PT_WinDataLayer;


namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Adds a new employment record from the input controls. It enforces a 20-row limit and
        /// requires the registered number, the employer name (tax years after 2016) and the income
        /// source. It then copies every control into the shared objPTaxEmployment, appends the
        /// record after the highest order number, clears the inputs and reloads the grid. Unlike
        /// the Save branch of the edit handler, it does not require a payment frequency and does
        /// not call ValidateEmployments.
        /// </summary>
        private void btn_Week53EmploymentAdd_Click(object sender, EventArgs e)
        {
            //Check employment already more than 20
            try
            {
                // Any exception while fetching the existing rows is swallowed, so the add
                // continues as if the limit had not been reached.
                DataTable dt1 = new DataTable();
                dt1 = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The limit counts every row returned for this client and tax year; with 20 or
                // more rows already stored, the add stops here before any field is read.
                if (dt1.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Employments.");
                    return;
                }
            }
            catch { }

            // Each failed check shows a message, moves focus to the offending control and returns
            // before anything is written.
            if (this.txt_empp1number.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("PAYE registered number required.");
                txt_empp1number.Focus();
                return;
            }

            // The employer name is required only for tax years after 2016, which matches the year
            // from which it is stored.
            if (BriteRel.TaxYear > 2016)
            {
                if (this.cmb_employername.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Employer name required.");
                    cmb_employername.Focus();
                    return;
                }
            }
            if (cmb_typeincome.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Source of income is required");
                cmb_typeincome.Focus();
                return;
            }

            // An empty registered number has already returned above, so this test always passes
            // when it is reached.
            if (this.cmb_paymentfrequency.Text.Trim().Length > 0 || this.txt_empp1number.Text.Trim().Length > 0)
            {
                // Index 1 of each two-option radio group maps to "Yes" and any other index maps to
                // "No". The edit handler maps back the same way, so the stored strings and the
                // group positions stay in step.
                if (op_indicatorselforspouse.SelectedIndex == 1)
                {
                    objPTaxEmployment.indicatorselforspouse = "Yes";
                }
                else
                {
                    objPTaxEmployment.indicatorselforspouse = "No";
                }

                objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();

                objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                // The income source is stored as the number GettypeincomeyNo derives from the
                // combo text, turned into a string; GettypeincomeName turns it back when a row is
                // loaded for editing.
                objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());

                
                objPTaxEmployment.totalpayededisrefund = (this.chk_totalpayededisrefund.Checked) ? "Yes" : "No";

                objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                objPTaxEmployment.uscdedisrefund = (this.chk_uscdedisrefund.Checked) ? "Yes" : "No";

                objPTaxEmployment.bankbonusreceived = (this.chk_bankbonusreceived.Checked) ? "Yes" : "No";



                // Payment frequency is stored as the value GetpaymentFrequencyNo returns for the
                // combo text; GetpaymentFrequencyName maps it back on edit.
                objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(this.cmb_paymentfrequency.Text.Trim());

                if (opt_indicatorweek53.SelectedIndex == 1)
                {
                    objPTaxEmployment.indicatorweek53 = "Yes";
                }
                else
                {
                    objPTaxEmployment.indicatorweek53 = "No";
                }

                //Special Assigment
                objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
                objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
                objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());

                // The two s825c indicator strings are always written as an opposite pair, so
                // exactly one of them holds "Yes".
                if (opt_s825cindicatoryes.SelectedIndex == 1)
                {
                    objPTaxEmployment.s825cindicatoryes = "Yes";
                    objPTaxEmployment.s825cindicatorno = "No";
                }
                else
                {
                    objPTaxEmployment.s825cindicatorno = "Yes";
                    objPTaxEmployment.s825cindicatoryes = "No";
                }

                objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());



                objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
                objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
                objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());

                // Employer name is stored only for 2017 and later; for earlier years the field
                // keeps whatever value objPTaxEmployment already held.
                if (BriteRel.TaxYear >= 2017)
                {
                    objPTaxEmployment.employername = cmb_employername.Text.Trim();
                }



                // The current-year and prior/future-year split fields are written only from tax
                // year 2020; for earlier years they are left as they were on the shared record.
                if (BriteRel.TaxYear >= 2020)
                {
                    objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text.Trim());
                    objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
                    objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
                    objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
                    objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
                    objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
                    objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
                    objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
                    objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
                    objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
                }

                // The new row gets the value GetMaxOrderNo returns plus one, e.g. 5 becomes 6.
                // This order number is what the edit and delete handlers later read from the
                // grid's col_OrderNO cell to find the row.
                objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear) + 1;

                // Client and tax-year IDs are set just before the save, so the record is tied to
                // the current BriteRel context whatever it held before.
                objPTaxEmployment.ClientID = BriteRel.ClientID;
                objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString,BriteRel.TaxYear);


                // Handlers such as txt_empp1number_TextChanged set boolChange to true when
                // controls change, so boolChange is reset only after the clear and the grid
                // reload.
                clearEmployments();

                objPTaxEmployment.InitDatabaseField();
                FillPTaxWeek53Employment();
                boolChange = false;

                // This handler only reads boolMorethan20, never sets it, and it shows the label
                // but never hides it.
                if (boolMorethan20)
                {
                    lblMorethan20.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns every employment input to its empty state: text cleared, checkboxes unchecked,
        /// and radio groups back to index 0, which the add and save paths store as "No". The Save
        /// branch of the edit handler resets the same controls inline instead of calling this
        /// method, so a new control has to be cleared in both places.
        /// </summary>
        private void clearEmployments()
        {
            op_indicatorselforspouse.SelectedIndex = 0;
            txt_empp1number.Text = "";
            txt_amtit.Text = "";
            cmb_typeincome.Text = "";
            txt_totalpayededucted.Text = "";
            chk_totalpayededisrefund.Checked = false;
            txt_empincomeforusc.Text = "";
            txt_uscdeducted.Text = "";
            chk_uscdedisrefund.Checked = false;
            chk_bankbonusreceived.Checked = false;
            cmb_paymentfrequency.Text = "";
            opt_indicatorweek53.SelectedIndex = 0;
            txt_s825cincome.Text = "";
            txt_s825crelief.Text = "";
            txt_s825cafterded.Text = "";
            opt_s825cindicatoryes.SelectedIndex = 0;
            txt_twss_cy.Text = "";
            txt_s825noofdays.Text = "";
            txt_rdcredit.Text = "";
            txt_rdunused.Text = "";
            txt_foreigntaxintreatystate.Text = "";
            txt_nonrefundableforeigntax.Text = "";
            cmb_employername.Text = "";

            txt_amtitincomeearnedprioryear.Text = "";
            txt_payedeductedearnedprioryear.Text = "";
            txt_empincomeforuscearnedprioryear.Text = "";
            txt_uscdeductedearnedprioryear.Text = "";
            txt_amtitincomeearnedfutureyear.Text = "";
            txt_payedeductedearnedfutureyear.Text = "";
            txt_empincomeforuscearnedfutureyear.Text = "";
            txt_uscdeductedearnedfutureyear.Text = "";
            txt_dtwss.Text = "";
        }

        /// <summary>
        /// Two-step handler whose state is the button caption. With "Edit" it loads the grid's
        /// focused row into the inputs and switches the caption to "Save". With "Save" it
        /// validates, writes the inputs back to that same record under its existing order number,
        /// reloads the grid, clears the inputs and switches back to "Edit". Any other caption does
        /// nothing.
        /// </summary>
        private void btn_Week53Employment_Edit_Click(object sender, EventArgs e)
		{
			if (btn_Week53Employment_Edit.Text == "Edit")
			{
				//**Start Edit
				objPTaxEmployment.InitDatabaseField();
				// The row is looked up by the order number in the focused grid row's col_OrderNO
				// cell; a null or non-numeric cell becomes 0 through SetIntegerValue. The fetched
				// object replaces the shared objPTaxEmployment, so the Save branch writes to the
				// record loaded here.
				objPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);

                // Stored strings are compared case-insensitively against "YES"; any other value
                // selects index 0.
                if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
                {
                    op_indicatorselforspouse.SelectedIndex = 1;
                }
                else
                {
                    op_indicatorselforspouse.SelectedIndex = 0;
                }

                txt_empp1number.Text = objPTaxEmployment.empp1number;
                // Amounts are shown rounded to whole units with group separators, e.g. 1234.56
                // shows as "1,235". Only totalpayededucted keeps two decimals, e.g. 1234.5 shows
                // as "1,234.50".
                txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");
                cmb_typeincome.Text = GettypeincomeName(objPTaxEmployment.typeincome);
                txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");

                if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
                {
                    chk_totalpayededisrefund.Checked = true;

                }
                else
                {
                    chk_totalpayededisrefund.Checked = false;
                }

                txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");
                txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");

                if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
                {
                    chk_uscdedisrefund.Checked = true;

                }
                else
                {
                    chk_uscdedisrefund.Checked = false;
                }

                if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
                {
                    chk_bankbonusreceived.Checked = true;

                }
                else
                {
                    chk_bankbonusreceived.Checked = false;
                }

              






                // paymentfrequency is turned into a string before the name lookup, which reverses
                // GetpaymentFrequencyNo in the add and save paths.
                cmb_paymentfrequency.Text = GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());

                if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
                {
                    opt_indicatorweek53.SelectedIndex = 1;
                }
                else
                {
                    opt_indicatorweek53.SelectedIndex = 0;
                }

                //Special Assigment
                txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");
                txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");
                txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");

                // Index 1 is chosen only when the yes flag is set; both other branches select
                // index 0, so the no flag does not change the outcome.
                if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
                {
                    opt_s825cindicatoryes.SelectedIndex = 1;
                }
                else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
                {
                    opt_s825cindicatoryes.SelectedIndex = 0;
                }
                else
                {
                    opt_s825cindicatoryes.SelectedIndex = 0;
                }

                txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();



                txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");
                txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");
                txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");
                txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");

                // These year gates match the ones used when saving, so fields that are not saved
                // for a tax year are also not loaded for it.
                if (BriteRel.TaxYear >= 2017)
                {
                    cmb_employername.Text = objPTaxEmployment.employername;
                }

                if (BriteRel.TaxYear >= 2020)
                {
                    txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");
                    txt_amtitincomeearnedprioryear.Text = objPTaxEmployment.amtitincomeearnedprioryear.ToString("#,###,###,##0");
                    txt_payedeductedearnedprioryear.Text = objPTaxEmployment.payedeductedearnedprioryear.ToString("#,###,###,##0");
                    txt_empincomeforuscearnedprioryear.Text = objPTaxEmployment.empincomeforuscearnedprioryear.ToString("#,###,###,##0");
                    txt_uscdeductedearnedprioryear.Text = objPTaxEmployment.uscdeductedearnedprioryear.ToString("#,###,###,##0");
                    txt_amtitincomeearnedfutureyear.Text = objPTaxEmployment.amtitincomeearnedfutureyear.ToString("#,###,###,##0");
                    txt_payedeductedearnedfutureyear.Text = objPTaxEmployment.payedeductedearnedfutureyear.ToString("#,###,###,##0");
                    txt_empincomeforuscearnedfutureyear.Text = objPTaxEmployment.empincomeforuscearnedfutureyear.ToString("#,###,###,##0");
                    txt_uscdeductedearnedfutureyear.Text = objPTaxEmployment.uscdeductedearnedfutureyear.ToString("#,###,###,##0");
                    txt_dtwss.Text = objPTaxEmployment.dtwss.ToString("#,###,###,##0");
                }

                txt_empp1number.Focus();
                btn_Week53Employment_Edit.Text = "Save";

                // While a row is being edited, Add and Delete are disabled and only the Save
                // caption and the cancel buttons stay usable. The Save branch below does not
                // change these Enabled states.
                btn_Week53EmploymentAdd.Enabled = false;
                btn_Week53Employment_Edit.Enabled = true;
                btn_Week53Employment_Delete.Enabled = false;

                btnAdd.Enabled = false;
                btnCancel.Enabled = true;
                btnCancel1.Enabled = true;

                //**End Edit


            }
            else if (btn_Week53Employment_Edit.Text == "Save")
			{
                // Save validation shows a message and returns without moving focus. It also
                // requires a payment frequency, which the add handler does not.
                if (txt_empp1number.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("PAYE registered number required.");
                    return;
                }
                if (BriteRel.TaxYear > 2016)
                {
                    if (cmb_employername.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Employer name required.");
                        return;
                    }

                }

                if (this.cmb_typeincome.Text.Trim().Length == 0)
				{
					RelateMessage.MsgInformation("Source of income is required");
					return;
				}

                if (this.cmb_paymentfrequency.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Payment Frequency is required");
                    return;
                }

                // ValidateEmployments reports through the ValidateAll flag; when it is true, the
                // save stops before any field is copied, so the caption stays "Save" and the user
                // can correct the inputs and press it again.
                ValidateEmployments();
                if (ValidateAll)
                {
                    return;
                }

                if (op_indicatorselforspouse.SelectedIndex == 1)
                {
                    objPTaxEmployment.indicatorselforspouse = "Yes";
                }
                else
                {
                    objPTaxEmployment.indicatorselforspouse = "No";
                }

                objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();

                objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                objPTaxEmployment.totalpayededisrefund = (this.chk_totalpayededisrefund.Checked) ? "Yes" : "No";


                objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                objPTaxEmployment.uscdedisrefund = (this.chk_uscdedisrefund.Checked) ? "Yes" : "No";

                objPTaxEmployment.bankbonusreceived = (this.chk_bankbonusreceived.Checked) ? "Yes" : "No";



                objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(this.cmb_paymentfrequency.Text.Trim());

                if (opt_indicatorweek53.SelectedIndex == 1)
                {
                    objPTaxEmployment.indicatorweek53 = "Yes";
                }
                else
                {
                    objPTaxEmployment.indicatorweek53 = "No";
                }

                //Special Assigment
                objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
                objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
                objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());

                if (opt_s825cindicatoryes.SelectedIndex == 1)
                {
                    objPTaxEmployment.s825cindicatoryes = "Yes";
                    objPTaxEmployment.s825cindicatorno = "No";
                }
                else
                {
                    objPTaxEmployment.s825cindicatorno = "Yes";
                    objPTaxEmployment.s825cindicatoryes = "No";
                }

                objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());



                objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
                objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
                objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());

                if (BriteRel.TaxYear >= 2017)
                {
                    objPTaxEmployment.employername = cmb_employername.Text;
                }

                if (BriteRel.TaxYear >= 2020)
                {
                    objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text);
                    objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
                    objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
                    objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
                    objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
                    objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
                    objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
                    objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
                    objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
                    objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
                }

                // The order number is not recomputed here: the value carried by the object fetched
                // at the start of the edit is passed back to SavePTaxEmployment.
                objPTaxEmployment.ClientID = BriteRel.ClientID;
                objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString,BriteRel.TaxYear);

                //clear screen
                FillPTaxWeek53Employment();
                // This is the same reset as clearEmployments, done after the grid reload; the
                // caption then returns to "Edit", so the next click loads a row again.
                op_indicatorselforspouse.SelectedIndex = 0;
                txt_empp1number.Text = "";
                txt_amtit.Text = "";
                cmb_typeincome.Text = "";
                txt_totalpayededucted.Text = "";
                chk_totalpayededisrefund.Checked = false;
                txt_empincomeforusc.Text = "";
                txt_uscdeducted.Text = "";
                chk_uscdedisrefund.Checked = false;
                chk_bankbonusreceived.Checked = false;
                cmb_paymentfrequency.Text = "";
                opt_indicatorweek53.SelectedIndex = 0;
                txt_s825cincome.Text = "";
                txt_s825crelief.Text = "";
                txt_s825cafterded.Text = "";
                opt_s825cindicatoryes.SelectedIndex = 0;
                txt_twss_cy.Text = "";
                txt_s825noofdays.Text = "";
                txt_rdcredit.Text = "";
                txt_rdunused.Text = "";
                txt_foreigntaxintreatystate.Text = "";
                txt_nonrefundableforeigntax.Text = "";
                cmb_employername.Text = "";

                txt_amtitincomeearnedprioryear.Text = "";
                txt_payedeductedearnedprioryear.Text = "";
                txt_empincomeforuscearnedprioryear.Text = "";
                txt_uscdeductedearnedprioryear.Text = "";
                txt_amtitincomeearnedfutureyear.Text = "";
                txt_payedeductedearnedfutureyear.Text = "";
                txt_empincomeforuscearnedfutureyear.Text = "";
                txt_uscdeductedearnedfutureyear.Text = "";
                txt_dtwss.Text = "";

                btn_Week53Employment_Edit.Text = "Edit";
                // The shared record is re-initialised and boolChange cleared only after a save
                // that got this far; any early return above leaves both as they were.
                objPTaxEmployment.InitDatabaseField();
                boolChange = false;
            }
        }

		/// <summary>
		/// Deletes the row whose order number is in the focused grid row's col_OrderNO cell after a
		/// Yes/No confirmation, then reloads the grid. The shared record is re-initialised before
		/// the prompt, so this happens even when the user answers No.
		/// </summary>
		private void btn_Week53Employment_Delete_Click(object sender, EventArgs e)
		{
			objPTaxEmployment.InitDatabaseField();
			if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
			{

                // A null or non-numeric cell converts to order number 0 through SetIntegerValue.
                objEmploymentDBL.DeletePTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				FillPTaxWeek53Employment();

			}
		}
		/// <summary>
		/// On leaving the registered-number box, the text is trimmed and upper-cased, then checked
		/// with ValidatePPSN, which shows its own message on failure. BriteRel.Validate is not read
		/// here, so leaving the box is not prevented. Any exception from the text update is ignored
		/// and validation still runs.
		/// </summary>
		private void txt_paymentRegNumber_Leave(object sender, EventArgs e)
		{
			try
			{
                txt_empp1number.Text = txt_empp1number.Text.Trim().ToUpper();
			}
			catch { }
            ValidatePPSN(txt_empp1number.Text.Trim());
        }

        /// <summary>
        /// Checks the stored registered number of every saved employment row for this client and
        /// tax year, stopping at the first one that fails. On a failure it sets ValidateAll, calls
        /// PanelVisibleFalse, shows the employment panel near the top and resizes the body panel
        /// around it.
        /// </summary>
        public void ValidatepaymentRegNumber()
        {
            DataTable dt1 = new DataTable();
           
            dt1 = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            foreach (DataRow dr1 in dt1.Rows)
            {
                try
                {
                    // Numbers are read from the "paymentRegNumber" column. An exception for a row,
                    // such as a missing column, is swallowed and the loop moves on to the next
                    // row.
                    this.ValidatePPSN(this.SetString(dr1["paymentRegNumber"]).Trim());
                    // BriteRel.Validate must be read right after the call, because the next
                    // ValidatePPSN call resets it.
                    if (BriteRel.Validate)
                    {
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Week53Employment.Visible = true;
                        // The body is sized to end at the panel's right and bottom edges, e.g. a
                        // panel with Left 10, Width 700, Top 18 and Height 400 gives a body 710
                        // wide and 418 high.
                        pnl_Week53Employment.Top = 18;
                        pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left;
                        pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height;
                        // Returning after the first failure means each call shows a message for at
                        // most one failing number.
                        return;
                    }

                }
                catch { }
            }
        }

        /// <summary>
        /// Converts any value to int with Convert.ToInt32 and returns 0 when the conversion throws,
        /// so callers cannot tell a real 0 from a bad value. For example, null gives 0,
        /// DBNull.Value throws and gives 0, the string "12" gives 12, the string "12.5" throws and
        /// gives 0, and the double 12.5 rounds to even and gives 12.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int functionReturnValue = 0;
            try
            {
                functionReturnValue = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Reports its result only through the shared BriteRel.Validate flag, which is true
        /// when the number fails; callers must read the flag right after calling. A value of 0 or 1
        /// characters counts as empty and passes.
        /// </summary>
        private void ValidatePPSN(string strRefNo)
        {
            BriteRel.Validate = false;
            // Lengths 2 to 7 and lengths of 10 or more fail with the length message, e.g. "123"
            // fails. Only 8 or 9 characters go on to the RelateFunctions format and value checks,
            // and either of those shows the same message on failure.
            if (strRefNo.Length > 1)
            {
                if (strRefNo.Length == 8 || strRefNo.Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(strRefNo))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\nIt must be valid PPSN.");
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(strRefNo))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\nIt must be valid PPSN.");
                        return;
                    }
                }
                else
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " must be 8 or 9 characters long");
                    return;
                }
            }
            // Reached only on success; Validate is still false from the start of the method.
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Enables the director and SARP panels by substring match on the chosen income text, e.g.
        /// "B. Directorship" anywhere in the text enables the director panel. Sources whose number
        /// is above 7 zero and lock the two foreign tax boxes; other sources unlock them but leave
        /// their values.
        /// </summary>
        private void cmb_typeincome_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_typeincome.Text.Trim().IndexOf("B. Directorship") >= 0)
            {
                pnl_DirectorRenumeration.Enabled = true;
            }
            else
            {
                pnl_DirectorRenumeration.Enabled = false;
            }

            if (cmb_typeincome.Text.Trim().IndexOf("D. Employment (SARP relief claimed)") >= 0)
            {
                pnl_SARP.Enabled = true;
            }
            else
            {
                pnl_SARP.Enabled = false;
            }

            if (GettypeincomeyNo(cmb_typeincome.Text.Trim()) > 7)
            {
                txt_foreigntaxintreatystate.Text = "0";
                txt_foreigntaxintreatystate.Enabled = false;
                txt_nonrefundableforeigntax.Text = "0";
                txt_nonrefundableforeigntax.Enabled = false;
            }
            else
            {
                txt_foreigntaxintreatystate.Enabled = true;
                txt_nonrefundableforeigntax.Enabled = true;
            }

            // This runs after the enabling above, so any control that DisabledCurrentYearDetails
            // disables stays disabled for returns that are submitted or assessed, or when
            // CheckOutStatus is "Yes".
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

        }

        /// <summary>
        /// Any edit to the registered number marks the form as changed through boolChange, which
        /// the add and save paths reset.
        /// </summary>
        private void txt_empp1number_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Ticking or unticking the PAYE refund box also sets boolChange.
        /// </summary>
        private void chk_totalpayededisrefund_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Shared by radio groups; the sender is cast to RadioGroup, so a sender of any other type
        /// throws. If the self-or-spouse group returns to index 0 while employer name, registered
        /// number and income source are empty and the amount converts to 0, boolChange is set to
        /// false, so a blank form does not count as changed. Every other change sets it to true.
        /// </summary>
        private void opt_indicatorweek53_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((RadioGroup)sender).Name == "op_indicatorselforspouse")
            {
                if (op_indicatorselforspouse.SelectedIndex == 0)
                {
                    if (cmb_employername.Text.Trim().Length == 0 && txt_empp1number.Text.Trim().Length == 0 && SetDoubleValue(txt_amtit.Text.Trim()) == 0 && cmb_typeincome.Text.Trim().Length == 0)
                    {
                        boolChange = false;
                        return;
                    }
                }
            }

            boolChange = true;
        }

        private void medit_natureofpaymentspouse_cy_Properties_Enter(object sender, EventArgs e)
        {

        }

        private void medit_natureofpaymentself_cy_Properties_Enter(object sender, EventArgs e)
        {

        }
    }
}
