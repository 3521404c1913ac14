/*
 * Decides whether the personal details on this form may be saved by testing the residence,
 * ordinary residence, domicile, nationality and COVID-19 date answers for self and spouse.
 * Nationality is not read from the form's controls: a resident-country table is fetched through
 * PTaxResedentCountryDBL using values held in BriteRel, and rows with a chosen country are
 * counted. The checks then run as one chain of early returns. Self residence checks come first,
 * then the path splits on cmb_assessment, chk_residentself and boolSpouseEnable into either a full
 * set of spouse checks or a shorter set of spouse contradiction checks, and each path ends with
 * COVID-19 date checks. The method shares state with the rest of the program through BriteRel,
 * whose TaxYear and SchemaYear bound the dates, and through objPTaxDetails.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2024 : frm_Master
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one message
        /// at a time; a failed check shows its message, sets BriteRel.Validate, shows the
        /// remittances and non-resident spouse panels, re-enables the buttons through
        /// objPTaxDetails.btnEnabledTrue and returns false. True means the details may be saved.
        /// </summary>
        private bool ValidateRequiredInput()
        {
            // The field count is set to 3 on each call, before the country fetch and before any
            // check, so it holds 3 whether the method returns true or false.
            this.count = 3;
            // Both counters start at zero and change only if the fetch and both Select calls
            // succeed, so a failed fetch and an empty table give the nationality checks the same
            // input.
            int ncountryself = 0;
            // ncountryspouse is read only by the resident-spouse nationality check inside the
            // joint branch; every other path ignores it.
            int ncountryspouse = 0;
            try
            {
                // The new table is replaced at once by the fetched one, so only the fetched table
                // is used.
                DataTable dt_residentcountry = new DataTable();
                // The fetch is keyed on BriteRel.ConnectionString, ClientID, PTaxYearID and
                // TaxYear. The nationality answers therefore come from the rows it returns for
                // this client and year, not from any control on this form, and a choice made on
                // screen counts only once it appears in those rows.
                dt_residentcountry = new PTaxResedentCountryDBL().FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // Counts rows with a nationality country chosen for self or spouse; these counts
                // feed the nationality checks for resident taxpayers further down.
                ncountryself = dt_residentcountry.Select("countrynationalself > 0 ").Length;
                // DataTable.Select applies the filter to each row and returns the matches. A null
                // or zero value does not match, so rows whose countrynationalself values are 5, 0
                // and null give ncountryself 1. The spouse count is taken here even when the
                // spouse checks are skipped later.
                ncountryspouse = dt_residentcountry.Select("countrynationalspouse > 0").Length;
            }
            catch
            {
                // Any exception from the fetch or from either Select filter, such as a missing
                // column, lands here and leaves both counts at zero. A resident self then fails
                // the nationality check with its usual message instead of seeing an error.
                ncountryself = 0;
                // Resetting both counts here also covers the case where ncountryself was already
                // set and the spouse Select then threw.
                ncountryspouse = 0;
            }
            // This leaves the flag as it was in every case; each failing check below sets it to
            // true.
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            // Self must answer exactly one of resident or non-resident; the next check rejects
            // both being ticked.
            if (!this.chk_residentself.Checked && !this.chk_nonresident.Checked)
            {
                // Each message starts with Self or Spouse so the user can tell whose answer is at
                // fault, and it is shown before any panel is changed.
                RelateMessage.MsgInformation("Self - Must have inputs on resident or non-resident.");
                // PanelVisibleFalse is called before the two panels are made visible, so the
                // Visible assignments that follow take effect after it, whatever it does to those
                // panels.
                this.PanelVisibleFalse();
                // Validate is set true before the return so the caller can read it once false
                // comes back; nothing in this method sets it from true back to false.
                BriteRel.Validate = true;
                // The remittances spouse panel is shown even when a self check fails, because
                // every failure in this method uses this same layout.
                this.pnl_RemittancesSpouse.Visible = true;
                // pnl_Link is hidden, yet its Height is still added into pnl_Body's height below,
                // so that space stays reserved inside the body.
                this.pnl_Link.Visible = false;
                // The remittances spouse panel is placed 18 pixels from the top, the non-resident
                // spouse panel 2 pixels below it, and pnl_Body is sized to hold that panel plus
                // pnl_Link's height and a 2 pixel margin. For example, with Top 18 and Height 100,
                // the second panel's Top is 120.
                this.pnl_RemittancesSpouse.Top = 18;
                // The Top of pnl_NonResidentSpouse must be computed after
                // pnl_RemittancesSpouse.Top has been set to 18, because the calculation reads that
                // value.
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                // The body width comes from pnl_NonResidentSpouse alone plus 2 pixels; the width
                // of pnl_RemittancesSpouse does not enter it.
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                // Continuing the example, with the second panel at Top 120 and Height 200 and
                // pnl_Link 30 pixels high, pnl_Body's height becomes 200 + 120 + 30 + 2 = 352.
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                // The buttons are turned back on through objPTaxDetails before false is returned,
                // so the user can correct the input and try again.
                objPTaxDetails.btnEnabledTrue();
                // Returning here skips every later check, including the spouse checks and the
                // COVID-19 dates.
                return false;
            }
            // Both boxes ticked is rejected as a separate case, so a contradiction and a missing
            // answer get different messages.
            if (this.chk_residentself.Checked && this.chk_nonresident.Checked)
            {
                RelateMessage.MsgInformation("Self - Cannot be a non-resident and resident for the same tax year.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                // Each failure returns at once, so the order of these if blocks is the order in
                // which the user meets the errors, one message per attempt.
                return false;
            }
            // Ordinary residence is required only when self is resident, but the both-ticked check
            // below applies whatever the residence answer is.
            if (this.chk_residentself.Checked && (!this.chk_ordinaryresidentself.Checked && !this.chk_nonordinaryresidentself.Checked))
            {
                // For example, a non-resident self with neither ordinary residence box ticked
                // passes this check, while a resident self with neither box ticked stops here.
                RelateMessage.MsgInformation("Self - Must have inputs on ordinarily resident or not ordinarily resident.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            if (this.chk_ordinaryresidentself.Checked && this.chk_nonordinaryresidentself.Checked)
            {
                RelateMessage.MsgInformation("Self - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            // Domicile follows the same rule as ordinary residence: required only for a resident,
            // both ticked always rejected.
            if (this.chk_residentself.Checked && (!this.chk_domiciledself.Checked && !this.chk_nondomiciledself.Checked))
            {
                RelateMessage.MsgInformation("Self - Must have inputs on domiciled in Ireland and not domiciled in Ireland.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            if (this.chk_domiciledself.Checked && this.chk_nondomiciledself.Checked)
            {
                RelateMessage.MsgInformation("Self - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            // A resident self needs at least one row in the resident-country table with
            // countrynationalself above zero.
            if (this.chk_residentself.Checked && ncountryself <= 0)
            {
                // For example, a resident self with ncountryself 0 fails here, while a
                // non-resident self with ncountryself 0 passes. A nationality choice counts only
                // through the rows FetchPTaxResedentCountry returned.
                RelateMessage.MsgInformation("Self - Must have inputs on country of which you are a national.");
                this.PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                this.pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            // Full spouse checks, including missing answers and nationality, apply only when
            // cmb_assessment has its second entry selected, self is resident and boolSpouseEnable
            // is true.
            if (this.cmb_assessment.SelectedIndex == 1 && this.chk_residentself.Checked && this.boolSpouseEnable)
            {
                // Inside this branch the spouse must tick exactly one of resident or non-resident.
                // A spouse with neither ticked is rejected only here, never in the else branch.
                if (!this.chk_residentspouse.Checked && !this.chk_nonresidentspouse.Checked)
                {
                    // Spouse messages in this branch appear only after all seven self checks above
                    // have passed, so a self error is always reported before any spouse error.
                    RelateMessage.MsgInformation("Spouse - Must have inputs on resident or non-resident.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_residentspouse.Checked && this.chk_nonresidentspouse.Checked)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // As for self, ordinary residence and domicile are required only when the spouse
                // is resident, while the both-ticked checks that follow apply either way.
                if (this.chk_residentspouse.Checked && (!this.chk_ordinaryresidentspouse.Checked && !this.chk_nonordinaryresidentspouse.Checked))
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on ordinarily resident or not ordinarily resident.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_ordinaryresidentspouse.Checked && this.chk_nonordinaryresidentspouse.Checked)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_residentspouse.Checked && (!this.chk_domiciledspouse.Checked && !this.chk_nondomiciledspouse.Checked))
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on domiciled in Ireland or not domiciled in Ireland.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_domiciledspouse.Checked && this.chk_nondomiciledspouse.Checked)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // The spouse nationality count comes from the same table, using rows with
                // countrynationalspouse above zero.
                if (this.chk_residentspouse.Checked && ncountryspouse <= 0)
                {
                    // For example, with a resident spouse and no row whose countrynationalspouse
                    // is above zero, ncountryspouse is 0 and this check fails even if ncountryself
                    // is 3.
                    RelateMessage.MsgInformation("Spouse - Must have inputs on country of which you are a national.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // A date equal to DateTime.MinValue, which is what Convert.ToDateTime(null)
                // returns, is taken as not entered.
                if (this.chk_forcemajeureconcessionself.Checked && Convert.ToDateTime(this.dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
                {
                    // In this branch the self COVID-19 checks run only after all the spouse
                    // residence checks pass, so a spouse residence error is reported before a
                    // missing self date.
                    RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    // On the COVID-19 date checks, focus moves to the field or tick box that
                    // failed so the user can correct it at once.
                    this.dt_fmcdatefromself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    // Unlike the residence checks, which move no focus, the COVID-19 failures
                    // leave the failing control focused when false is returned.
                    return false;
                }
                // The start and end dates are checked one at a time. With both empty, the user is
                // sent to the start date first and sees the end-date message only after entering a
                // start date.
                if (this.chk_forcemajeureconcessionself.Checked && Convert.ToDateTime(this.dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
                {
                    RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatetoself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // Dates without the COVID-19 tick are rejected: the user must either tick the box
                // or clear both dates.
                if (!this.chk_forcemajeureconcessionself.Checked && (Convert.ToDateTime(this.dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(this.dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null)))
                {
                    // For example, with the box unticked and only an end date entered, this check
                    // fails, because either date differing from DateTime.MinValue is enough.
                    RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    // Focus goes to the tick box rather than a date, because ticking it is one of
                    // the two ways to pass this check.
                    this.chk_forcemajeureconcessionself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // The start date must fall in BriteRel.TaxYear; with a tax year of 2024,
                // 15/03/2023 fails and 01/01/2024 passes. When TaxYear is later than SchemaYear,
                // a start date outside it is accepted and the later checks still run.
                if (this.chk_forcemajeureconcessionself.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    // The year in the message comes from BriteRel.TaxYear; with TaxYear 2024 the
                    // text ends "must be within 2024.".
                    RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatefromself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else
                {
                    // This end-date check for self only runs when the start-date check above
                    // passed, because it sits in that check's else branch.
                    if (this.chk_forcemajeureconcessionself.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        // Only the year part is compared, so with TaxYear 2024 any end date in
                        // 2024 passes, while 01/01/2025 or 31/12/2023 fails.
                        RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatetoself.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    // The spouse COVID-19 checks mirror the self checks: both dates are required
                    // when ticked, no dates are allowed when not ticked, and both dates must fall
                    // in the tax year.
                    if (this.chk_forcemajeureconcessionspouse.Checked && Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
                    {
                        // The spouse COVID-19 checks run only after all self checks pass. They do
                        // not test chk_residentspouse, so they apply to a resident and a
                        // non-resident spouse alike.
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    if (this.chk_forcemajeureconcessionspouse.Checked && Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
                    {
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    // A spouse date left in an editor after the spouse box is unticked blocks
                    // saving here until that date is cleared.
                    if (!this.chk_forcemajeureconcessionspouse.Checked && (Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null)))
                    {
                        RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.chk_forcemajeureconcessionspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    // When TaxYear is later than SchemaYear this condition is false, so the spouse
                    // start date is not year-checked and control moves on to the end-date check.
                    if (this.chk_forcemajeureconcessionspouse.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    // Unlike the start-date checks, this condition has no TaxYear <= SchemaYear
                    // test. When TaxYear is later than SchemaYear, an out-of-year end date reaches
                    // the inner return true, and the result is true either way because the else
                    // branch also returns true.
                    if (this.chk_forcemajeureconcessionspouse.Checked && (Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        // For example, with TaxYear 2024 and SchemaYear 2024, a spouse end date in
                        // 2023 fails here with the message "must be within 2024.".
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    else
                    {
                        // All checks for self and spouse have passed.
                        return true;
                    }
                }
            }
            else
            {
                // Reached when assessment is not the second entry, self is non-resident, or
                // boolSpouseEnable is false. Only contradictions are checked for the spouse here,
                // never missing answers or nationality, and each one also needs boolSpouseEnable.
                if (this.chk_residentspouse.Checked && this.chk_nonresidentspouse.Checked && this.boolSpouseEnable)
                {
                    // Testing boolSpouseEnable inside each condition matters here. This branch is
                    // entered whenever any of the three outer conditions is false, including a
                    // joint assessment with a resident self and boolSpouseEnable false.
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // For example, with a non-resident self and a spouse who ticks both ordinary
                // residence boxes, this check fails while boolSpouseEnable is true and is skipped
                // while it is false.
                if (this.chk_ordinaryresidentspouse.Checked && this.chk_nonordinaryresidentspouse.Checked && this.boolSpouseEnable)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_domiciledspouse.Checked && this.chk_nondomiciledspouse.Checked && this.boolSpouseEnable)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // The self COVID-19 date checks run here too, so a non-resident or single taxpayer
                // still needs consistent dates.
                if (this.chk_forcemajeureconcessionself.Checked && Convert.ToDateTime(this.dt_fmcdatefromself.DateTime) == Convert.ToDateTime(null))
                {
                    // These self date checks come after the spouse contradiction checks, the same
                    // order as in the joint branch, where the self dates follow all spouse
                    // residence checks.
                    RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatefromself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (this.chk_forcemajeureconcessionself.Checked && Convert.ToDateTime(this.dt_fmcdatetoself.DateTime) == Convert.ToDateTime(null))
                {
                    RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatetoself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                if (!this.chk_forcemajeureconcessionself.Checked && (Convert.ToDateTime(this.dt_fmcdatefromself.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(this.dt_fmcdatetoself.DateTime) != Convert.ToDateTime(null)))
                {
                    RelateMessage.MsgInformation("Self - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.chk_forcemajeureconcessionself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // Same year rule as the joint-assessment branch: an out-of-year self start date
                // is accepted when TaxYear is later than SchemaYear, and the later checks still
                // run.
                if (this.chk_forcemajeureconcessionself.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatefromself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatefromself.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    RelateMessage.MsgInformation("Self - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatefromself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else if (this.chk_forcemajeureconcessionself.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatetoself.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatetoself.DateTime).Year > BriteRel.TaxYear))
                {
                    if (BriteRel.TaxYear > BriteRel.SchemaYear)
                    {
                        return true;
                    }
                    // This end-date year check sits in an else if, so it runs only when the
                    // start-date year check above did not match, which has the same effect as the
                    // nested else in the joint branch.
                    RelateMessage.MsgInformation("Self - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatetoself.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else if (this.chk_forcemajeureconcessionspouse.Checked && Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime) == Convert.ToDateTime(null))
                {
                    // The spouse COVID-19 checks in this branch do not test boolSpouseEnable, so
                    // they run even when the spouse contradiction checks above were skipped
                    // because it is false. They are chained by else if after the self year checks
                    // and are reached only when neither of those matched.
                    RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatefromspouse.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else if (this.chk_forcemajeureconcessionspouse.Checked && Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime) == Convert.ToDateTime(null))
                {
                    RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances is required.");
                    this.PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    this.pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    this.dt_fmcdatetospouse.Focus();
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else
                {
                    // This block is the final else of the chain, so the spouse tick check and both
                    // spouse year checks run only after every earlier check in this branch has
                    // passed.
                    if (!this.chk_forcemajeureconcessionspouse.Checked && (Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime) != Convert.ToDateTime(null) || Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime) != Convert.ToDateTime(null)))
                    {
                        RelateMessage.MsgInformation("Spouse - COVID-19 circumstances for residency purposes must be ticked\nOR Remove Start Date/End Date of COVID-19 circumstances");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.chk_forcemajeureconcessionspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    if (this.chk_forcemajeureconcessionspouse.Checked && BriteRel.TaxYear <= BriteRel.SchemaYear && (Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatefromspouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        // For example, with TaxYear 2023 and SchemaYear 2024, a spouse start date
                        // in 2024 fails here with the message "must be within 2023.".
                        RelateMessage.MsgInformation("Spouse - Start Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatefromspouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    // As in the joint branch, this end-date condition leaves out the SchemaYear
                    // test. With TaxYear later than SchemaYear, an out-of-year spouse end date
                    // returns true through the inner check instead of showing a message.
                    if (this.chk_forcemajeureconcessionspouse.Checked && (Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime).Year < BriteRel.TaxYear || Convert.ToDateTime(this.dt_fmcdatetospouse.DateTime).Year > BriteRel.TaxYear))
                    {
                        if (BriteRel.TaxYear > BriteRel.SchemaYear)
                        {
                            return true;
                        }
                        // For example, with TaxYear 2024 and SchemaYear 2024, a spouse end date of
                        // 05/01/2025 has year 2025, which is above TaxYear, so this message is
                        // shown and the end-date editor is focused.
                        RelateMessage.MsgInformation("Spouse - End Date for COVID-19 circumstances must be within " + BriteRel.TaxYear.ToString() + ".");
                        this.PanelVisibleFalse();
                        BriteRel.Validate = true;
                        this.pnl_RemittancesSpouse.Visible = true;
                        this.pnl_Link.Visible = false;
                        this.pnl_RemittancesSpouse.Top = 18;
                        this.pnl_NonResidentSpouse.Visible = true;
                        this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                        this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                        this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                        this.dt_fmcdatetospouse.Focus();
                        objPTaxDetails.btnEnabledTrue();
                        return false;
                    }
                    else
                    {
                        // All checks for this branch have passed.
                        return true;
                    }
                }
            }
        }
    }
}
