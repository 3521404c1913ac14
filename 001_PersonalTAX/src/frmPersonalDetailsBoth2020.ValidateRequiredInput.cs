/*
 * Checks the residence answers on this form for self and then spouse: resident or non-resident,
 * ordinarily resident, domiciled, nationality, and the COVID-19 concession with its start and end
 * dates. Nationality is judged from resident-country rows fetched through the data layer using
 * BriteRel's connection, client and year values. Every other rule reads the check boxes and date
 * editors directly. Self rules run first. After them, a joint assessment (cmb_assessment index 1)
 * with a resident self and an enabled spouse section takes a full spouse block. Any other case
 * with the spouse section enabled takes a lighter block covering conflicting spouse answers and
 * the self and spouse COVID-19 dates, and with the spouse section disabled neither block runs.
 */
using Microsoft.IdentityModel.Tokens;
using PT_WinDataLayer;
using System;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2020 : frm_Master
	{
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Each failure shows one
        /// message, sets BriteRel.Validate to true, lays out the spouse panels the same way,
        /// re-enables the parent form's buttons and returns false. A true result means no rule
        /// failed; a COVID-19 date outside the tax year is no failure when TaxYear is later than
        /// SchemaYear.
        /// </summary>
        bool ValidateRequiredInput()
        {
            // The form field count is assigned 3 on entry, before the database read and before any
            // rule runs, so it holds 3 whether this method returns true or false.
            count = 3;
            // Both counts start at zero and are set only from the fetched rows. Zero is the value
            // that fails the resident nationality checks further down.
            int countrynationalself = 0;
            int countrynationalspouse = 0;

            // The fetch result replaces this table outright. It is used only to compute the two
            // counts and is not touched after the try block.
            System.Data.DataTable dtPTaxResedentCountry = new System.Data.DataTable();
            PTaxResedentCountryDBL objPTaxResedentCountry = new PTaxResedentCountryDBL();

            // BriteRel's connection string, client ID, tax-year ID and tax year are passed
            // straight to the fetch, so all four must be set before this method is called.
            try
            {
                // Nationality entries come from the stored resident-country rows, not from
                // controls on this form. A country must already be saved before a resident person
                // can pass the nationality check.
                dtPTaxResedentCountry = objPTaxResedentCountry.FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // This counts the rows whose countrynationalself value is greater than zero. A
                // table with no rows gives 0, which fails the check for a resident self further
                // down.
                countrynationalself = dtPTaxResedentCountry.Select("countrynationalself > 0 ").Length;
                // The spouse count applies the same filter to its own column. For example, rows
                // with spouse values 0, 4 and 9 give 2. Later code only tests whether the count is
                // above zero, so one qualifying row is enough.
                countrynationalspouse = dtPTaxResedentCountry.Select("countrynationalspouse > 0").Length;
            }
            catch
            {
                // Any exception from the fetch or from either Select lands here. Both counts are
                // reset, so a self count that had already been computed is discarded as well. A
                // resident self or spouse then fails the nationality check instead of the error
                // surfacing.
                countrynationalself = 0;
                countrynationalspouse = 0;
            }
                                   

            if (BriteRel.Validate == false)
                BriteRel.Validate = false;

            // Resident
            if (chk_residentself.Checked == false)
            {
                // Self must tick exactly one of resident and non-resident. This check covers none
                // ticked; the next one covers both ticked.
                if (chk_nonresident.Checked == false)
                {
                    // The message is shown first and the panel layout is rebuilt after it. Every
                    // failure branch below follows this same sequence; only the message and, for
                    // date checks, the focused control change.
                    RelateMessage.MsgInformation("Self - Must have inputs on resident or non-resident.");
                    // Whatever PanelVisibleFalse hides, the lines after it set Remittances and
                    // NonResident visible and Link hidden. Those three settings are the ones that
                    // stand when this returns.
                    PanelVisibleFalse();
                    // BriteRel.Validate is shared state and is set to true in each failure branch.
                    // None of the success returns in this method change it.
                    BriteRel.Validate = true;
                    // Remittances must be visible and positioned before NonResident's Top is
                    // computed from Remittances' Top and Height.
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    // The layout is shared by every failure branch. Remittances is pinned 18 px
                    // from the top, and NonResident goes 2 px below it. For example, with a
                    // Remittances height of 100, NonResident.Top = 18 + 100 + 2 = 120.
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    // The body is made 2 px wider than the NonResident panel so that panel fits
                    // without clipping.
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    // The body height includes pnl_Link.Height even though Link was just hidden.
                    // For example, with NonResident height 200, Top 120 and Link height 30, the
                    // result is 200 + 120 + 30 + 2 = 352.
                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                    // Buttons are re-enabled on every failure so the user can correct the entry
                    // and submit again.
                    objPTaxDetails.btnEnabledTrue();
                    // Returning at the first failure means only one message is shown per call. A
                    // form with several problems reports them one at a time, in the order of the
                    // checks below.
                    return false;
                }
            }
            // Only the ticked resident box is tested here. The branch above already returned when
            // both boxes were clear, so from this point self has at least one box ticked.
            if (chk_residentself.Checked == true)
            {
                if (chk_nonresident.Checked == true)
                {
                    // Example: both self boxes ticked fails here. Resident alone or non-resident
                    // alone moves on to the ordinary residence checks.
                    RelateMessage.MsgInformation("Self - Cannot be a non-resident and resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    // The body width is the NonResident width plus 2, so 600 becomes 602. The
                    // height adds NonResident's bottom edge to the hidden Link panel's height, so
                    // the body is never shorter than the panel it holds.
                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                    // This is the only place the parent's buttons are re-enabled. A true result
                    // leaves them as they were.
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
            }

            //Ordinary Resident
            if (chk_residentself.Checked == true)
            {
                // Ordinary residence is required only for a resident self. The conflict check
                // below applies whatever the residence answer is.
                if (chk_ordinaryresidentself.Checked == false)
                {
                    // Example: a resident self with neither ordinary-residence box ticked fails
                    // here. A non-resident self with neither ticked skips this branch entirely.
                    if (chk_nonordinaryresidentself.Checked == false)
                    {
                        RelateMessage.MsgInformation("Self - Must have inputs on ordinarily resident or not ordinarily resident.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }
            // Ticking both options fails even when self is non-resident, because this check does
            // not depend on chk_residentself.
            if (chk_ordinaryresidentself.Checked == true)
            {
                if (chk_nonordinaryresidentself.Checked == true)
                {
                    // Order matters for a resident self. With both boxes clear the missing-input
                    // message wins, and this conflict message can appear only once at least one
                    // box is ticked.
                    RelateMessage.MsgInformation("Self - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
            }

            //Domiciled
            if (chk_residentself.Checked == true)
            {
                // Domicile is required only for a resident self. Ticking both options is rejected
                // regardless of residence.
                if (chk_domiciledself.Checked == false)
                {
                    // Example: a resident self with neither domicile box ticked fails here. With
                    // exactly one ticked, control moves on to the conflict check and then to
                    // nationality.
                    if (chk_nondomiciledself.Checked == false)
                    {
                        RelateMessage.MsgInformation("Self - Must have inputs on domiciled in Ireland and not domiciled in Ireland.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }
            if (chk_domiciledself.Checked == true)
            {
                if (chk_nondomiciledself.Checked == true)
                {
                    RelateMessage.MsgInformation("Self - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                    // Focus is not moved for the residence, ordinary residence, domicile or
                    // nationality failures. Only the COVID-19 branches set focus.
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
            }

            // Nationality is demanded only for a resident self, using the count read from the
            // database at the start.
            if (chk_residentself.Checked == true)
            {
                // A non-resident self skips this. A client with no stored nationality row
                // therefore passes as long as resident is unticked.
                if (countrynationalself <= 0)
                {
                    // Both blocks below require boolSpouseEnable. When it is false, passing this
                    // check means the method returns true.
                    RelateMessage.MsgInformation("Self - Must have inputs on country of which you are a national.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
            }

           
            //Joint
            if (cmb_assessment.SelectedIndex == 1)
            {
                // The joint block runs only for a resident self with the spouse section enabled. A
                // joint assessment with a non-resident self falls through to the
                // individual-with-spouse block, where missing spouse entries are not demanded.
                if (chk_residentself.Checked == true)
                {
                    // The spouse controls on this path are read only when this flag is true;
                    // whatever they hold is ignored otherwise.
                    if (boolSpouseEnable == true)
                    {
                        // Unlike the individual-with-spouse block, the joint path demands a spouse
                        // residence answer, so both boxes clear fails here.
                        if (chk_residentspouse.Checked == false)
                        {
                            if (chk_nonresidentspouse.Checked == false)
                            {
                                RelateMessage.MsgInformation("Spouse - Must have inputs on resident or non-resident.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }
                        // This is reached only with at least one spouse box ticked, since the
                        // branch above returned when both were clear.
                        if (chk_residentspouse.Checked == true)
                        {
                            if (chk_nonresidentspouse.Checked == true)
                            {
                                RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        //Ordinary Resident
                        if (chk_residentspouse.Checked == true)
                        {
                            // Ordinary residence is required only for a resident spouse. A
                            // non-resident spouse with both boxes clear passes on to the conflict
                            // check.
                            if (chk_ordinaryresidentspouse.Checked == false)
                            {
                                if (chk_nonordinaryresidentspouse.Checked == false)
                                {
                                    RelateMessage.MsgInformation("Spouse - Must have inputs on ordinarily resident or not ordinarily resident.");
                                    PanelVisibleFalse();
                                    BriteRel.Validate = true;
                                    pnl_RemittancesSpouse.Visible = true;
                                    pnl_Link.Visible = false;
                                    pnl_RemittancesSpouse.Top = 18;
                                    pnl_NonResidentSpouse.Visible = true;
                                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                    objPTaxDetails.btnEnabledTrue();
                                    return false;
                                }
                            }
                        }
                        // This conflict test ignores the spouse's residence answer, matching the
                        // self rule.
                        if (chk_ordinaryresidentspouse.Checked == true)
                        {
                            if (chk_nonordinaryresidentspouse.Checked == true)
                            {
                                RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        //Domiciled
                        if (chk_residentspouse.Checked == true)
                        {
                            // Example: a resident spouse with neither domicile box ticked fails. A
                            // non-resident spouse with neither ticked is not asked.
                            if (chk_domiciledspouse.Checked == false)
                            {
                                if (chk_nondomiciledspouse.Checked == false)
                                {
                                    RelateMessage.MsgInformation("Spouse - Must have inputs on domiciled in Ireland or not domiciled in Ireland.");
                                    PanelVisibleFalse();
                                    BriteRel.Validate = true;
                                    pnl_RemittancesSpouse.Visible = true;
                                    pnl_Link.Visible = false;
                                    pnl_RemittancesSpouse.Top = 18;
                                    pnl_NonResidentSpouse.Visible = true;
                                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                    pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                    objPTaxDetails.btnEnabledTrue();
                                    return false;
                                }
                            }
                        }
                        // This runs for resident and non-resident spouses alike, so both domicile
                        // boxes ticked always fails.
                        if (chk_domiciledspouse.Checked == true)
                        {
                            if (chk_nondomiciledspouse.Checked == true)
                            {
                                RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        // This uses the database count taken at entry, so changes made on the form
                        // are not reflected until they are saved.
                        if(chk_residentspouse.Checked == true)
                        {
                            // A non-resident spouse skips this, so no stored spouse nationality is
                            // needed in that case. Any single stored row with a spouse value above
                            // zero satisfies it.
                            if (countrynationalspouse <= 0)
                            {
                                RelateMessage.MsgInformation("Spouse - Must have inputs on country of which you are a national.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }


                        //COVID-19 Concession

                        //Self
                        if (chk_forcemajeureconcessionself.Checked == true)
                        {
                            // Convert.ToDateTime(null) returns DateTime.MinValue, which is the
                            // empty value compared against here. This must come before the year
                            // check below. An empty date has year 1, so it would otherwise be
                            // reported as "must be within" the tax year instead of "is required".
                            if (Convert.ToDateTime(dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
                            {
                                // The self COVID-19 checks sit inside the joint block. On this
                                // path they run only after every self and spouse residence,
                                // domicile and nationality check has passed.
                                RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                // Focus goes to the offending control so the user lands on the
                                // field the message refers to.
                                dt_fmcdatefromself.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }

                            // The end date is checked only once the start date is present, so with
                            // both dates empty the start-date message is the one shown.
                            if (Convert.ToDateTime(dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
                            {
                                RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatetoself.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }


                        // Example: box clear, start date entered and end date empty fails here,
                        // while box clear with both dates empty passes. A ticked box skips this
                        // because the branch above already demanded both dates.
                        if (chk_forcemajeureconcessionself.Checked == false)
                        {
                            // The reverse rule: when the box is unticked, both dates must be
                            // empty. Either date alone is enough to fail.
                            if (Convert.ToDateTime(dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null))
                            {
                                // The \n in the message splits it so the alternative, removing the
                                // dates, appears on its own line.
                                RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                // Focus goes to the tick box rather than a date, since ticking it
                                // is one way to clear this error.
                                chk_forcemajeureconcessionself.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        // When TaxYear is later than SchemaYear, the first half of the && is false
                        // and the range test short-circuits. Example: SchemaYear 2020 and TaxYear
                        // 2021 with a start date in 2019 passes, while SchemaYear 2021 and TaxYear
                        // 2021 with the same date fails.
                        if (chk_forcemajeureconcessionself.Checked == true)
                        {
                            // The date's year must equal TaxYear exactly. For example, with
                            // TaxYear 2021, a start date of 15 Dec 2020 fails and 1 Jan 2021
                            // passes.
                            if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                            {
                                if(BriteRel.TaxYear > BriteRel.SchemaYear)
                                {
                                    // For tax years later than SchemaYear, a start date outside
                                    // the tax year is accepted. The outer condition excludes
                                    // that case, so the later checks still run.
                                    return true;
                                }

                                // The year is concatenated into the text, so TaxYear 2020 gives a
                                // message ending "must be within 2020.". An empty start date never
                                // reaches this, because the required-date check returned earlier.
                                RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatefromself.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        if (chk_forcemajeureconcessionself.Checked == true)
                        {
                            // This checks the end date on its own. The start and end dates are not
                            // compared to each other, so an end date before the start date within
                            // the same year passes.
                            if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                            {
                                if (BriteRel.TaxYear > BriteRel.SchemaYear)
                                {
                                    // As for the start date, the outer condition excludes a
                                    // later TaxYear than SchemaYear, so every spouse COVID-19
                                    // check that follows still runs.
                                    return true;
                                }

                                // This is reached only when TaxYear is at most SchemaYear and the
                                // end year differs, for example TaxYear 2020 with an end date in
                                // 2021. An empty end date never arrives here.
                                RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatetoself.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }


                        //Spouse
                        if (chk_forcemajeureconcessionspouse.Checked == true)
                        {
                            // The spouse COVID-19 rules mirror the self rules: both dates are
                            // required when ticked, both must be empty when unticked, and each
                            // must fall in TaxYear.
                            if (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
                            {
                                // The spouse COVID-19 checks do not look at chk_residentspouse, so
                                // a non-resident spouse's dates are held to the same rules.
                                RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatefromspouse.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }

                            // As for self, the end date is tested only after a start date exists.
                            if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
                            {
                                RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatetospouse.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }


                        // When the box is unticked, any entered spouse date fails.
                        if (chk_forcemajeureconcessionspouse.Checked == false)
                        {
                            // Example: the spouse box clear with only an end date entered fails
                            // here, and focus then moves to the spouse tick box.
                            if (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null))
                            {
                                RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                chk_forcemajeureconcessionspouse.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        // This uses the same short-circuit as the self checks. For example,
                        // SchemaYear 2021, TaxYear 2020 and a spouse start date in 2019 fails;
                        // with TaxYear above SchemaYear it passes.
                        if (chk_forcemajeureconcessionspouse.Checked == true)
                        {
                            if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                            {
                                if (BriteRel.TaxYear > BriteRel.SchemaYear)
                                {
                                    // The outer condition excludes this case, so the spouse
                                    // end-date check below still runs.
                                    return true;
                                }

                                RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatefromspouse.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        // This spouse end-date test has no TaxYear <= SchemaYear term, so the
                        // range test runs whenever the box is ticked and the inner branch decides
                        // the outcome. The condition Year < TaxYear || Year > TaxYear is the same
                        // as Year != TaxYear.
                        if (chk_forcemajeureconcessionspouse.Checked == true)
                        {
                            if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear)
                            {
                                // This is reached when TaxYear is later than SchemaYear and the
                                // end year differs, for example TaxYear 2022, SchemaYear 2020 and
                                // an end date in 2021. Since this is the last joint check, the
                                // result matches the true returned after this block.
                                if (BriteRel.TaxYear > BriteRel.SchemaYear)
                                {
                                    return true;
                                }

                                // This is reached only when TaxYear is at most SchemaYear, for
                                // example TaxYear 2020, SchemaYear 2020 and a spouse end date in
                                // 2021.
                                RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                                PanelVisibleFalse();
                                BriteRel.Validate = true;
                                pnl_RemittancesSpouse.Visible = true;
                                pnl_Link.Visible = false;
                                pnl_RemittancesSpouse.Top = 18;
                                pnl_NonResidentSpouse.Visible = true;
                                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                                dt_fmcdatetospouse.Focus();
                                objPTaxDetails.btnEnabledTrue();
                                return false;
                            }
                        }

                        // A joint assessment with a resident self and an enabled spouse ends here.
                        // The individual-with-spouse block below is never reached on this path.
                        return true;
                    }
                }
            }


            //Individual with Spouse
            if (boolSpouseEnable == true)
            {
                // Only the both-ticked conflicts are checked for the spouse here. Missing
                // residence, ordinary residence, domicile or nationality entries are not required
                // on this path.
                if (chk_residentspouse.Checked == true)
                {
                    // Besides non-joint assessments, this block also receives a joint assessment
                    // with a non-resident self, since the joint block requires a resident self.
                    if (chk_nonresidentspouse.Checked == true)
                    {
                        RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
                // This runs whatever the spouse's residence answer is.
                if (chk_ordinaryresidentspouse.Checked == true)
                {
                    // Example: a spouse with both ordinary-residence boxes ticked fails here even
                    // if both spouse residence boxes are clear, since residence is not required on
                    // this path.
                    if (chk_nonordinaryresidentspouse.Checked == true)
                    {
                        RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
                // With neither domicile box ticked, the spouse still passes here; only the
                // conflict fails.
                if (chk_domiciledspouse.Checked == true)
                {
                    if (chk_nondomiciledspouse.Checked == true)
                    {
                        RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
                //COVID-19 Concession

                //Self
                if (chk_forcemajeureconcessionself.Checked == true)
                {
                    // These are the same COVID-19 rules as on the joint path, applied whenever the
                    // spouse section is enabled.
                    if (Convert.ToDateTime(dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
                    {
                        // With boolSpouseEnable false, neither spouse block runs, so in that case
                        // the self COVID-19 tick box and dates are not checked at all.
                        RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatefromself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }

                    // The order is the same as before: start date, then end date. With both empty,
                    // only the start-date message appears.
                    if (Convert.ToDateTime(dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatetoself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }


                // Example: the box clear with a start date entered fails here. The user must
                // either tick the box or clear the date.
                if (chk_forcemajeureconcessionself.Checked == false)
                {
                    if (Convert.ToDateTime(dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        chk_forcemajeureconcessionself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }

                // No self residence answer is consulted before these date rules, so they apply to
                // a non-resident self as well.
                if (chk_forcemajeureconcessionself.Checked == true)
                {
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            // For tax years later than SchemaYear, a start date outside the tax
                            // year is accepted. The outer condition excludes that case, so the
                            // self end date and spouse COVID-19 checks still run.
                            return true;
                        }


                        // Example: TaxYear 2020, SchemaYear 2020 and a start date of 30 Nov 2019
                        // reach this message, and focus then moves to the start date.
                        RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatefromself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }

                if (chk_forcemajeureconcessionself.Checked == true)
                {
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            // The outer condition excludes this case, so all of the spouse's
                            // COVID-19 checks below still run.
                            return true;
                        }

                        // This is reached only when TaxYear is at most SchemaYear. An empty end
                        // date never gets here, because the required check above returned first.
                        RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatetoself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }


                //Spouse
                if (chk_forcemajeureconcessionspouse.Checked == true)
                {
                    // In this block the spouse dates are checked only after every self COVID-19
                    // rule has passed, so a self date problem is reported before a spouse one.
                    if (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }

                    if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }


                // Once the section is enabled this runs for every spouse, resident or not, and
                // either date alone fails when the box is clear.
                if (chk_forcemajeureconcessionspouse.Checked == false)
                {
                    if (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        chk_forcemajeureconcessionspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }

                // The start-date year test uses the same TaxYear and SchemaYear short-circuit as
                // the self checks.
                if (chk_forcemajeureconcessionspouse.Checked == true)
                {
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            // The outer condition excludes this case, so the spouse end-date
                            // check below still runs.
                            return true;
                        }

                        // With TaxYear 2021, SchemaYear 2021 and a spouse start date in 2022, the
                        // message reads "must be within 2021.".
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }

                // As on the joint path, this end-date test omits the TaxYear <= SchemaYear term,
                // so the inner branch decides whether an out-of-year end date fails or passes.
                if (chk_forcemajeureconcessionspouse.Checked == true)
                {
                    if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear)
                    {
                        // Returning true here gives the same result as falling out of the block to
                        // the final return, since no check follows.
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }

                        // This is reached only when TaxYear is at most SchemaYear and the spouse
                        // end year differs, and focus then moves to the spouse end date.
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");
                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;
                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;
                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + pnl_Link.Height + 2;
                        dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }

            // Reached when no rule failed. This includes every case with the spouse section
            // disabled and self passing the checks above.
            return true;
        }
    }
}
