/*
 * Checks a client's residence, domicile, nationality and COVID-19 residency answers for one tax
 * year. Nationality comes from resident-country rows fetched through the data layer; every other
 * answer comes from this form's tick boxes, date editors and assessment combo. The checks run in a
 * fixed sequence, and the first failure ends the call. A failure shows a message, sets the shared
 * BriteRel.Validate flag to true, applies one panel layout, re-enables the buttons through
 * objPTaxDetails and returns false. Under joint assessment a single branch checks everything and
 * returns from inside. Otherwise an else-if chain covers spouse conflicts and the self dates, and
 * the spouse COVID-19 date checks then run.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Checks the residence, ordinary residence, domicile and nationality answers for self and,
        /// under joint assessment, for the spouse, followed by the COVID-19 residency dates. It
        /// stops at the first failure. On a failure it shows a message, sets
        /// BriteRel.Validate to true, lays out the spouse remittance and non-resident
        /// panels, re-enables the buttons and returns false. It returns true when no check fails; an
        /// out-of-year COVID-19 date is no failure when TaxYear is later than SchemaYear.
        /// </summary>
        private bool ValidateRequiredInput()
        {
            // count is a field shared with the rest of the form. Every call sets it to 3 before
            // any check runs, whatever result follows.
            count = 3;

            // r and g hold how many stored rows carry a positive nationality code, for self and
            // for spouse. Each stays 0 unless the fetch and its Select call succeed.
            int r = 0;
            int g = 0;
            // The nationality counts come from the stored resident-country rows rather than from
            // controls on this form, so the rows must be saved before this runs for the check to
            // see them.
            try
            {
                DataTable dt = new DataTable();
                PT_WinDataLayer.PTaxResedentCountryDBL frpc = new PT_WinDataLayer.PTaxResedentCountryDBL();

                // The rows are limited to BriteRel's client, tax-year ID and tax year and are read
                // over BriteRel.ConnectionString. Each call to this method therefore makes a
                // database round trip before any tick box is examined.
                dt = frpc.FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                // Counts the rows that have a positive country code for self. A zero or null value
                // in countrynationalself is not counted, so such a row does not satisfy the
                // nationality check.
                r = dt.Select("countrynationalself > 0 ").Length;
                // Same count for the spouse column. It is only consulted when the spouse is
                // resident under joint assessment.
                g = dt.Select("countrynationalspouse > 0").Length;
            }
            catch
            {
                // Any exception from the fetch or from either Select lands here. Resetting r
                // matters because the spouse Select can throw after r was already set. A failed
                // read then surfaces as the nationality message for a resident, not as an error.
                r = 0;
                g = 0;
            }


            // Nothing clears BriteRel.Validate on entry, and no path here writes false to it. A
            // true left by an earlier failed call therefore stays true even when this call returns
            // true.
            if (BriteRel.Validate == false)
            {
                BriteRel.Validate = false;
            }

            // The self checks run in a fixed order: resident status, then ordinary residence, then
            // domicile, then nationality. Only the first failing one is reported.
            if ((chk_residentself.Checked == false) && (chk_nonresident.Checked == false))
            {
                // Example: neither resident nor non-resident ticked gives this message, and no
                // other check runs.
                RelateMessage.MsgInformation("Self - Must have inputs on resident or non-resident.");

                // Every failure path uses the same layout. The link panel is hidden, the spouse
                // remittance panel is pinned 18 pixels from the top, the non-resident spouse panel
                // is placed 2 pixels below it, and the body panel is sized to fit them. For
                // example, with remittance Top 18 and Height 100, the non-resident panel Top is
                // 120.
                PanelVisibleFalse();
                BriteRel.Validate = true;
                // The spouse remittance panel is shown on every failure, whether the failing
                // answer belongs to self or to the spouse.
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                // Top must be set before the next statement, because the non-resident panel's Top
                // is derived from it.
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                // Width and height are taken from the non-resident panel only after it has been
                // placed, because its Top feeds the body height. Example: Top 120, Height 80 and a
                // link panel height of 30 give a body height of 80 + 120 + 30 + 2 = 232.
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                // The body height still adds pnl_Link.Height even though that panel was just
                // hidden. This leaves room for it when it is shown again.
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                // Buttons are re-enabled on every failure so the user can correct the input and
                // submit again.
                objPTaxDetails.btnEnabledTrue();
                // Returning here skips every later check, so one call shows at most one message.
                return false;
            }

            // Together with the test above, this splits the four states of the two boxes. Neither
            // ticked fails above and both ticked fails here. Exactly one ticked passes on to
            // ordinary residence.
            if ((chk_residentself.Checked == true) && (chk_nonresident.Checked == true))
            {
                RelateMessage.MsgInformation("Self - Cannot be a non-resident and resident for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // Ordinary residence is only required when self is resident. The conflict check below,
            // however, applies whatever the residence answer.
            if ((chk_residentself.Checked == true) && ((chk_ordinaryresidentself.Checked == false) && (chk_nonordinaryresidentself.Checked == false)))
            {
                // Example: resident ticked and both ordinary-residence boxes clear gives this
                // message. Non-resident ticked with both clear passes here, and it also passes the
                // conflict test that follows.
                RelateMessage.MsgInformation("Self - Must have inputs on ordinarily resident or not ordinarily resident.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            if ((chk_ordinaryresidentself.Checked == true) && (chk_nonordinaryresidentself.Checked == true))
            {
                // The conflict test does not look at resident status. A non-resident with both
                // ordinary-residence boxes ticked is stopped here even though they were never
                // required to answer.
                RelateMessage.MsgInformation("Self - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // Domicile is likewise required only for a resident. A non-resident may leave both
            // domicile boxes clear.
            if ((chk_residentself.Checked == true) && ((chk_domiciledself.Checked == false) && (chk_nondomiciledself.Checked == false)))
            {
                // Example: resident ticked and both domicile boxes clear gives this message. A
                // non-resident moves on to the domicile conflict test.
                RelateMessage.MsgInformation("Self - Must have inputs on domiciled in Ireland and not domiciled in Ireland.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            if ((chk_domiciledself.Checked == true) && (chk_nondomiciledself.Checked == true))
            {
                // As with ordinary residence, this conflict applies to self whether resident or
                // not.
                RelateMessage.MsgInformation("Self - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // A resident taxpayer needs at least one stored nationality row. A non-resident is
            // never asked for one.
            if ((chk_residentself.Checked == true) && r <= 0)
            {
                // r is 0 when the fetch threw, when no rows came back or when every row has a zero
                // or null self code. All three cases give this same message for a resident.
                RelateMessage.MsgInformation("Self - Must have inputs on country of which you are a national.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // The full spouse checks run only under joint assessment (index 1), with self resident
            // and the spouse section enabled. This branch always returns and never reaches the
            // checks after the else-if chain.
            if ((cmb_assessment.SelectedIndex == 1) && (chk_residentself.Checked == true) && boolSpouseEnable == true)
            {
                // The spouse rules mirror the self rules: resident status, ordinary residence,
                // domicile and nationality. The two COVID-19 date sets follow.
                if ((chk_residentspouse.Checked == false) && (chk_nonresidentspouse.Checked == false))
                {
                    // The spouse must answer on residence here even though self's own answers have
                    // already passed. A self non-resident never reaches this branch.
                    RelateMessage.MsgInformation("Spouse - Must have inputs on resident or non-resident.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if ((chk_residentspouse.Checked == true) && (chk_nonresidentspouse.Checked == true))
                {
                    // Example: spouse resident and non-resident both ticked gives this message.
                    // Spouse resident only moves on to the spouse ordinary-residence test.
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if ((chk_residentspouse.Checked == true) && ((chk_ordinaryresidentspouse.Checked == false) && (chk_nonordinaryresidentspouse.Checked == false)))
                {
                    // Spouse ordinary residence is required only for a resident spouse. A
                    // non-resident spouse passes with both boxes clear.
                    RelateMessage.MsgInformation("Spouse - Must have inputs on ordinarily resident or not ordinarily resident.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if ((chk_ordinaryresidentspouse.Checked == true) && (chk_nonordinaryresidentspouse.Checked == true))
                {
                    // This conflict test runs even for a non-resident spouse, matching the self
                    // rule.
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }


                if ((chk_residentspouse.Checked == true) && ((chk_domiciledspouse.Checked == false) && (chk_nondomiciledspouse.Checked == false)))
                {
                    // Example: spouse resident with both domicile boxes clear gives this message.
                    // This text joins the two options with "or", while the self message joins them
                    // with "and".
                    RelateMessage.MsgInformation("Spouse - Must have inputs on domiciled in Ireland or not domiciled in Ireland.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if ((chk_domiciledspouse.Checked == true) && (chk_nondomiciledspouse.Checked == true))
                {
                    // Domicile conflict for the spouse. It applies whatever the spouse's residence
                    // answer.
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if ((chk_residentspouse.Checked == true) && g <= 0)
                {
                    // g counts rows whose countrynationalspouse is positive. Only a resident
                    // spouse is asked for it. The text matches the self message apart from the
                    // prefix.
                    RelateMessage.MsgInformation("Spouse - Must have inputs on country of which you are a national.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // Convert.ToDateTime(null) yields DateTime.MinValue, so this test treats a date
                // editor still holding MinValue as an unset date. The same comparison is used for
                // every COVID-19 date check in this method.
                if ((chk_forcemajeureconcessionself.Checked == true) && Convert.ToDateTime(dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
                {
                    // Inside this branch self's COVID-19 dates are checked only after every spouse
                    // residence test. A spouse residence error is therefore reported before a
                    // missing self date.
                    RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");


                    // The residence failures above move no focus. From here on, each date failure
                    // also focuses the control to correct.
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                    // Focus goes to the offending date editor so the user lands on the missing
                    // field.
                    dt_fmcdatefromself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }


                if ((chk_forcemajeureconcessionself.Checked == true) && Convert.ToDateTime(dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
                {
                    // The start-date test runs first. With the box ticked and both dates empty,
                    // the start-date message is the one shown.
                    RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");


                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                    dt_fmcdatetoself.Focus();
                    objPTaxDetails.btnEnabledTrue();

                    return false;
                }

                // This is the reverse rule: when the COVID-19 box is clear, both dates must be
                // empty. Focus moves to the tick box rather than to a date so the user can choose
                // which side to correct.
                if ((chk_forcemajeureconcessionself.Checked == false) && ((Convert.ToDateTime(dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null))))
                {
                    // Example: box clear, a start date set and the end date empty gives this
                    // message because of the OR. Box clear with both dates at MinValue passes.
                    RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked" + "\n" + "OR Remove Start Date/End Date of COVID-19 circumstances");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    chk_forcemajeureconcessionself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // Range checks follow the required-date checks. A ticked but empty date, MinValue
                // with year 1, is therefore reported as missing rather than as outside the year.
                if (chk_forcemajeureconcessionself.Checked == true)
                {
                    // A start date outside the tax year is handled by schema year. When TaxYear is
                    // later than SchemaYear the outer condition lets the date through, and the
                    // end-date check and every spouse COVID-19 check after it still run. Otherwise
                    // the date is rejected with a message. For example, with TaxYear 2021 and
                    // SchemaYear 2021, a start date in 2020 is rejected, but with TaxYear 2022 and
                    // SchemaYear 2021 it is accepted.
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        else
                        {
                            // The year test amounts to year != TaxYear, so a date anywhere in a
                            // different calendar year fails. The message embeds the numeric
                            // TaxYear, for example "must be within 2021.".
                            RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                            PanelVisibleFalse();
                            BriteRel.Validate = true;
                            pnl_RemittancesSpouse.Visible = true;

                            pnl_Link.Visible = false;
                            pnl_RemittancesSpouse.Top = 18;

                            pnl_NonResidentSpouse.Visible = true;
                            pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                            pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                            pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                            dt_fmcdatefromself.Focus();
                            objPTaxDetails.btnEnabledTrue();
                            return false;
                        }
                    }
                }

                if (chk_forcemajeureconcessionself.Checked == true)
                {
                    // Same schema-year rule for the self end date; the spouse COVID-19 checks that
                    // follow still run.
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        else
                        {
                            // Example: TaxYear 2021, SchemaYear 2021 and an end date in January
                            // 2022 give year 2022 > 2021, so this message is shown. An end date in
                            // December 2021 passes.
                            RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                            PanelVisibleFalse();
                            BriteRel.Validate = true;
                            pnl_RemittancesSpouse.Visible = true;

                            pnl_Link.Visible = false;
                            pnl_RemittancesSpouse.Top = 18;

                            pnl_NonResidentSpouse.Visible = true;
                            pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                            pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                            pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                            dt_fmcdatetoself.Focus();
                            objPTaxDetails.btnEnabledTrue();
                            return false;
                        }
                    }
                }

                // The spouse COVID-19 dates come last in this branch and are checked whether or
                // not the spouse is resident.
                if ((chk_forcemajeureconcessionspouse.Checked == true) && Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
                {
                    RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                    dt_fmcdatefromspouse.Focus();
                    objPTaxDetails.btnEnabledTrue();

                    return false;
                }

                if ((chk_forcemajeureconcessionspouse.Checked == true) && Convert.ToDateTime(dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
                {
                    // With the box ticked and both spouse dates empty, the start-date message
                    // above wins, so this one appears only when the start date is present.
                    RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");


                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                    dt_fmcdatetospouse.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // Spouse version of the rule that a date may not be kept without ticking the
                // COVID-19 box.
                if ((chk_forcemajeureconcessionspouse.Checked == false) && ((Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null))))
                {
                    RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked" + "\n" + "OR Remove Start Date/End Date of COVID-19 circumstances");

                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;

                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    // Focus goes to the spouse tick box, as in the self case, so either the box or
                    // the dates can be changed.
                    chk_forcemajeureconcessionspouse.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_forcemajeureconcessionspouse.Checked == true)
                {
                    // Same schema-year rule for the spouse start date; the spouse end-date check
                    // below still runs.
                    if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        else
                        {
                            // Example: TaxYear 2021, SchemaYear 2021 and a spouse start date in
                            // 2020 give this message. With TaxYear 2022 and SchemaYear 2021 the
                            // outer test is false and the end-date check runs next.
                            RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                            PanelVisibleFalse();
                            BriteRel.Validate = true;
                            pnl_RemittancesSpouse.Visible = true;

                            pnl_Link.Visible = false;
                            pnl_RemittancesSpouse.Top = 18;

                            pnl_NonResidentSpouse.Visible = true;
                            pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                            pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                            pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                            dt_fmcdatefromspouse.Focus();
                            objPTaxDetails.btnEnabledTrue();
                            return false;
                        }
                    }
                }

                if (chk_forcemajeureconcessionspouse.Checked == true)
                {
                    // Same schema-year rule for the spouse end date. This is the last check in the
                    // joint-assessment branch.
                    if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear)
                    {
                        // This outer test has no TaxYear <= SchemaYear part, so this inner test
                        // decides. TaxYear 2022, SchemaYear 2021 and an end year of 2023 return
                        // true here. Because this is the last check in the branch, that equals
                        // falling through.
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        else
                        {
                            // Example: TaxYear 2021, SchemaYear 2021 and a spouse end date in 2022
                            // give this message and leave the other COVID-19 fields as they are.
                            RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                            PanelVisibleFalse();
                            BriteRel.Validate = true;
                            pnl_RemittancesSpouse.Visible = true;

                            pnl_Link.Visible = false;
                            pnl_RemittancesSpouse.Top = 18;

                            pnl_NonResidentSpouse.Visible = true;
                            pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                            pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                            pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                            dt_fmcdatetospouse.Focus();
                            objPTaxDetails.btnEnabledTrue();
                            return false;
                        }
                    }
                }

                // Every joint-assessment check passed.
                return true;
            }
            else if ((chk_residentspouse.Checked == true) && (chk_nonresidentspouse.Checked == true) && boolSpouseEnable == true)
            {
                // This path is reached when the assessment index is not 1, self is not resident,
                // or the spouse section is off. Only spouse conflicts are checked, and only while
                // boolSpouseEnable is true. A spouse with neither box ticked passes.
                RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if ((chk_ordinaryresidentspouse.Checked == true) && (chk_nonordinaryresidentspouse.Checked == true) && boolSpouseEnable == true)
            {
                // This conflict test does not depend on whether the spouse is resident, and no
                // ordinary-residence answer is required on this path.
                RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if ((chk_domiciledspouse.Checked == true) && (chk_nondomiciledspouse.Checked == true) && boolSpouseEnable == true)
            {
                // This path has no spouse required-answer or nationality tests, and g is never
                // read outside the joint branch.
                RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if ((chk_forcemajeureconcessionself.Checked == true) && Convert.ToDateTime(dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
            {
                // From here the chain covers self's COVID-19 dates. It is reached only when none
                // of the spouse conflict branches above matched, so a self non-resident with a
                // ticked box is still checked.
                RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                dt_fmcdatefromself.Focus();
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if ((chk_forcemajeureconcessionself.Checked == true) && Convert.ToDateTime(dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
            {
                // With the start date present, an empty end date stops here. Residence plays no
                // part in these date rules.
                RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                dt_fmcdatetoself.Focus();
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if ((chk_forcemajeureconcessionself.Checked == false) && ((Convert.ToDateTime(dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null))))
            {
                // This is the reverse rule on the non-joint path. Box clear with both dates at
                // MinValue skips every remaining branch of the chain.
                RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked" + "\n" + "OR Remove Start Date/End Date of COVID-19 circumstances");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                chk_forcemajeureconcessionself.Focus();
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_forcemajeureconcessionself.Checked == true)
            {
                // Start-date range check for self when the form is not in the joint-assessment
                // branch. As above, a later TaxYear than SchemaYear lets the date through, and the
                // remaining self and spouse checks still run.
                if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    else
                    {
                        // When the start date passes, this branch ends without returning, and
                        // control moves on to the self end-date check that follows the chain.
                        RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;

                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;

                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                        dt_fmcdatefromself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }

            if (chk_forcemajeureconcessionself.Checked == true)
            {
                // This self end-date range check sits outside the else-if chain above. It
                // therefore also runs after the self start date passed its own range check,
                // because the chain's last branch falls through instead of returning.
                if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    else
                    {
                        // Example: TaxYear 2021, SchemaYear 2021, box ticked and an end date in
                        // 2020 give this message. Box clear skips the whole test.
                        RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;

                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;

                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                        dt_fmcdatetoself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }


            // The spouse COVID-19 checks here are not limited by boolSpouseEnable or the
            // assessment type. Spouse dates left filled in therefore block validation even when
            // spouse details are off.
            if ((chk_forcemajeureconcessionspouse.Checked == true) && Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
            {
                // Only the non-joint path gets here, because the joint branch always returns. A
                // missing spouse start date is reported after all of self's date checks.
                RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                dt_fmcdatefromspouse.Focus();
                objPTaxDetails.btnEnabledTrue();

                return false;
            }

            if ((chk_forcemajeureconcessionspouse.Checked == true) && Convert.ToDateTime(dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
            {
                // The start-date test runs first, so this message needs a start date present with
                // the end date still at MinValue.
                RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");


                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                dt_fmcdatetospouse.Focus();
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            if ((chk_forcemajeureconcessionspouse.Checked == false) && ((Convert.ToDateTime(dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null))))
            {
                // This is the spouse form of the reverse rule. With the box clear it passes only
                // when both spouse dates are at MinValue.
                RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked" + "\n" + "OR Remove Start Date/End Date of COVID-19 circumstances");

                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;

                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                chk_forcemajeureconcessionspouse.Focus();
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            if (chk_forcemajeureconcessionspouse.Checked == true)
            {
                // Spouse start-date range check outside the joint branch. A later TaxYear than
                // SchemaYear lets the date through, and the spouse end-date check still runs.
                if (BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    else
                    {
                        // Example: TaxYear 2021, SchemaYear 2021 and a spouse start date in 2022
                        // give this message, even when the spouse section is disabled.
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;

                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;

                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                        dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }

            if (chk_forcemajeureconcessionspouse.Checked == true)
            {
                // Spouse end-date range check outside the joint branch. Like the others, it
                // accepts any date when TaxYear is later than SchemaYear.
                if (Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear)
                {
                    // This outer test has no TaxYear <= SchemaYear part either. When TaxYear is
                    // later, the method returns true here at once, the same result as the final
                    // return, since nothing else follows.
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    else
                    {
                        // Example: TaxYear 2021, SchemaYear 2021 and a spouse end date in 2022
                        // give this message. This is the last failure the method can report.
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear + ".");


                        PanelVisibleFalse();
                        BriteRel.Validate = true;
                        pnl_RemittancesSpouse.Visible = true;

                        pnl_Link.Visible = false;
                        pnl_RemittancesSpouse.Top = 18;

                        pnl_NonResidentSpouse.Visible = true;
                        pnl_NonResidentSpouse.Top = (pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height) + 2;

                        pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                        pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;

                        dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                }
            }

            // Reached when no check failed.
            return true;
        }
    }

}
