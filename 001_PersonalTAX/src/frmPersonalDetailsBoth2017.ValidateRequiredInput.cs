/*
 * Validates the residence, ordinary residence, domicile and nationality answers entered for the
 * taxpayer and the spouse on a personal details form, and reports the first problem it finds. Each
 * status is a pair of opposing check boxes, and a pair fails when it is left empty or ticked on
 * both sides. Nationality is not a check box: it is counted from a resident-country table fetched
 * through the data layer, using the connection, client and tax year held in BriteRel. Every
 * failure follows the same recovery steps, ending with a call to the buttons method on
 * objPTaxDetails. Dispose releases the designer's component container before the base form's own
 * cleanup.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PT_WinDataLayer;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017 : frm_Master
    {
        #region Field
        /// <summary>
        /// Container for designer-created components, released in Dispose; it may stay null when
        /// the designer added none, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer panel whose width and height are recomputed from the spouse panels on every failed
        /// check.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Body;
        /// <summary>
        /// Shown again and pinned at Top 18 on a failed check; pnl_NonResidentSpouse is stacked
        /// directly beneath it.
        /// </summary>
        private System.Windows.Forms.Panel pnl_RemittancesSpouse;
        private System.Windows.Forms.Panel pnl_NonResidentSpouse;
        /// <summary>
        /// Spouse half of the resident pair; chk_residentspouse is the other half, and validation
        /// requires exactly one of the two when the full spouse checks run.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_nonresidentspouse;
        /// <summary>
        /// Self half of the resident pair; chk_residentself is the other half, and the first two
        /// checks require exactly one of them ticked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_nonresident;
        /// <summary>
        /// Hidden on every failed check, but its Height is still added into pnl_Body's height.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Link;
        /// <summary>
        /// Public and set to 3 at the start of each validation call, whatever the outcome.
        /// </summary>
        public int count;
        /// <summary>
        /// Dereferenced on every failure path to re-enable buttons, so it must be assigned before
        /// ValidateRequiredInput can fail a check.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Only SelectedIndex 1 turns on the full set of spouse checks; any other index leaves only
        /// the spouse contradiction checks.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_assessment;
        /// <summary>
        /// The four ordinary-residence boxes form two pairs, self and spouse; each pair is checked
        /// for neither ticked (only when resident) and for both ticked (whether or not resident).
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_nonordinaryresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nonordinaryresidentself;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresidentself;
        private DevExpress.XtraEditors.CheckEdit chk_residentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_residentself;
        /// <summary>
        /// Domicile boxes pair the same way as the ordinary-residence boxes, with the same two
        /// rules.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_nondomiciledspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nondomiciledself;
        private DevExpress.XtraEditors.CheckEdit chk_domiciledspouse;
        private DevExpress.XtraEditors.CheckEdit chk_domiciledself;
        #endregion Field

        #region Method
        /// <summary>
        /// Checks the self answers and then the spouse answers on residence, ordinary residence,
        /// domicile and nationality, and returns true only when every applicable check passes. The
        /// first failing check wins, so each call shows at most one message. A failed check shows
        /// its message, makes both spouse panels visible again, hides the link panel, resizes the
        /// body to fit, sets BriteRel.Validate to true and re-enables the parent form's
        /// buttons before returning false. Because the branches form one ordered chain, moving a
        /// check changes which message the user sees first.
        /// </summary>
        private bool ValidateRequiredInput()
        {
            // Set before any check runs, so it holds 3 even when validation returns true.
            count = 3;
            // Row counts of nationality entries for self and spouse; zero means none recorded and
            // makes the nationality checks fail for a resident.
            int iSelfCountryNational = 0;
            int iSpouseCountryNational = 0;
            try
            {
                // The table is fetched on every call, even when no nationality check will be
                // reached.
                DataTable dtbl_PTaxResidentCountry = new DataTable();
                PTaxResedentCountryDBL obj_CountryDbl = new PTaxResedentCountryDBL();
                dtbl_PTaxResidentCountry = obj_CountryDbl.FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // DataTable.Select returns the rows matching the filter; only rows with a positive
                // countrynationalself value count, so rows holding zero or null add nothing.
                iSelfCountryNational = dtbl_PTaxResidentCountry.Select("countrynationalself > 0 ").Length;
                iSpouseCountryNational = dtbl_PTaxResidentCountry.Select("countrynationalspouse > 0").Length;
            }
            catch
            {
                // Any exception from the fetch or the filter is swallowed and both counts fall to
                // zero, so a resident self or spouse then gets the nationality message rather than
                // an error.
                iSelfCountryNational = 0;
                iSpouseCountryNational = 0;
            }
            if (BriteRel.Validate.Equals(false))
            { BriteRel.Validate = false; }

            // Self checks run as one else-if chain. Example: resident ticked, non-resident clear,
            // ordinarily resident ticked, domiciled ticked, no nationality row; every branch above
            // the nationality one is false, so the nationality message is shown.
            if (chk_residentself.Checked == false && chk_nonresident.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on resident or non-resident.");
                PanelVisibleFalse();
                // A failed check leaves BriteRel.Validate set to true.
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                // Layout example: with pnl_RemittancesSpouse Height 100, pnl_NonResidentSpouse Top
                // becomes 18 + 100 + 2 = 120; with its Height 80 and pnl_Link Height 30, pnl_Body
                // Height becomes 80 + 120 + 30 + 2 = 232. Width is pnl_NonResidentSpouse's width
                // plus 2.
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_residentself.Checked == true && chk_nonresident.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a non-resident and resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_residentself.Checked == true && chk_ordinaryresidentself.Checked == false && chk_nonordinaryresidentself.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on ordinarily resident or not ordinarily resident.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_ordinaryresidentself.Checked == true && chk_nonordinaryresidentself.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_residentself.Checked == true && chk_domiciledself.Checked == false && chk_nondomiciledself.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on domiciled in Ireland and not domiciled in Ireland.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_domiciledself.Checked == true && chk_nondomiciledself.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            else if (chk_residentself.Checked == true && iSelfCountryNational <= 0)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on country of which you are a national.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                this.pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                this.pnl_RemittancesSpouse.Top = 18;
                this.pnl_NonResidentSpouse.Visible = true;
                this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // Full spouse checks need three conditions together: assessment index 1, self
            // resident, and boolSpouseEnable. Failing any one sends control to the lighter checks
            // in the else branch.
            if (cmb_assessment.SelectedIndex == 1 && chk_residentself.Checked == true && boolSpouseEnable == true)
            {
                // Spouse checks are separate ifs, but each one returns on failure, so they still
                // act as an ordered chain with one message per call.
                if (chk_residentspouse.Checked == false && chk_nonresidentspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on resident or non-resident.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_residentspouse.Checked == true && chk_nonresidentspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // Like the self rule, missing ordinary residence and domicile only matter when the
                // spouse is resident.
                if (chk_residentspouse.Checked == true && chk_ordinaryresidentspouse.Checked == false && chk_nonordinaryresidentspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on ordinarily resident or not ordinarily resident.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // Runs whether or not the spouse is resident, so a non-resident spouse with both
                // ordinary-residence boxes ticked still fails here.
                if (chk_ordinaryresidentspouse.Checked == true && chk_nonordinaryresidentspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_residentspouse.Checked == true && chk_domiciledspouse.Checked == false && chk_nondomiciledspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on domiciled in Ireland or not domiciled in Ireland.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_domiciledspouse.Checked == true && chk_nondomiciledspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // A spouse who is only non-resident bypasses this check and reaches the true
                // branch below.
                if (chk_residentspouse.Checked == true && iSpouseCountryNational <= 0)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on country of which you are a national.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                else
                {
                    // Success on the full path: every self check and every applicable spouse check
                    // has passed.
                    return true;
                }
            }
            else
            {
                // Lighter path: missing spouse inputs are not reported here, only boxes ticked on
                // both sides, and each check also requires boolSpouseEnable. With boolSpouseEnable
                // false, the spouse answers are ignored entirely.
                if (chk_residentspouse.Checked == true && chk_nonresidentspouse.Checked == true && boolSpouseEnable == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_ordinaryresidentspouse.Checked == true && chk_nonordinaryresidentspouse.Checked == true && boolSpouseEnable == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_domiciledspouse.Checked == true && chk_nondomiciledspouse.Checked == true && boolSpouseEnable == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    this.pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    this.pnl_RemittancesSpouse.Top = 18;
                    this.pnl_NonResidentSpouse.Visible = true;
                    this.pnl_NonResidentSpouse.Top = this.pnl_RemittancesSpouse.Top + this.pnl_RemittancesSpouse.Height + 2;
                    this.pnl_Body.Width = this.pnl_NonResidentSpouse.Width + 2;
                    this.pnl_Body.Height = this.pnl_NonResidentSpouse.Height + this.pnl_NonResidentSpouse.Top + this.pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // Reached when no spouse contradiction applies; the self answers have already
                // passed the chain above.
                return true;
            }
        }
        #endregion Method

        #region Dispose
        /// <summary>
        /// Standard designer pattern: managed components are released only on an explicit dispose,
        /// then the base form disposes its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check matters when the designer created no components, leaving the
                // container unassigned.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
