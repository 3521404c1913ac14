/*
 * Validates the single-person child carer entries on the tax credits form and loads the ten
 * certificate-number slots for self and spouse. ValidateSinglePersonCredit runs its checks in a
 * fixed order and stops at the first failure. The checks cover the three PPS number boxes, the two
 * claimant choices, child details against relinquishing details, and the relationship field. On a
 * failure it raises BriteRel.Validate and ValidateAll, shows one message, stacks the single-person
 * panels inside pnl_Body and focuses the box at fault. GetCertsthreeyearsbefore fills slots 1 to
 * 10 through one shared data-layer object, keyed by client, year id and tax year read from
 * BriteRel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataSet = System.Data.DataSet;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Set to true by ValidateSinglePersonCredit when a check fails and back to false when
        /// every check passes. That method returns void, so this flag and BriteRel.Validate
        /// are the only way it reports a result.
        /// </summary>
        public bool ValidateAll=false;

        /// <summary>
        /// Set to true on every failing path of ValidateSinglePersonCredit. Nothing in this method
        /// sets it back to false, so after one failed run it stays true through later successful
        /// runs.
        /// </summary>
        public bool boolSinglePersonTaxCredit = false;

        /// <summary>
        /// The failure layout resizes this panel so its width reaches the right edge of
        /// pnl_ClaimSinglePerson and its height reaches that panel's bottom edge.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Body;

        /// <summary>
        /// Made visible on each validation failure along with the single-person panels. Its Top is
        /// not recomputed there, so it keeps whatever position it already had.
        /// </summary>
        private System.Windows.Forms.Panel pnl_OwnerOccupierRelief;

        /// <summary>
        /// Hidden on each validation failure before the single-person panels are shown.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Link;


        /// <summary>
        /// Child details: relationship, names, date of birth and PPS number. The PPS number is
        /// checked for length and format. At least one of the five must be filled when
        /// relinquishing details exist, and the relationship is required once a name or the PPS
        /// number is given.
        /// </summary>
        private System.Windows.Forms.Panel pnl_SinglePersonChildDetails;
        private DevExpress.XtraEditors.TextEdit txt_natureofrelationship;
        private DevExpress.XtraEditors.TextEdit txt_childsurname;
        private DevExpress.XtraEditors.TextEdit txt_childfirstname;
        private DevExpress.XtraEditors.DateEdit dt_childdob;
        private DevExpress.XtraEditors.TextEdit txt_childppsn;

        /// <summary>
        /// Its opt_wasresidentwithclaimant choice is compared with the secondary claimant choice,
        /// so that both cannot have index 1 selected at once.
        /// </summary>
        private System.Windows.Forms.Panel pnl_PrimaryClaimant;
        private DevExpress.XtraEditors.RadioGroup opt_wasresidentwithclaimant;

        /// <summary>
        /// Relinquishee name and address, PPS number and date of birth. If any of these is filled,
        /// child details become required.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Relinquishing;
        private DevExpress.XtraEditors.MemoEdit txt_relinquisheenameaddress;
        private DevExpress.XtraEditors.TextEdit txt_relinquisheeppsn;
        private DevExpress.XtraEditors.DateEdit dt_relinquisheedob;
        /// <summary>
        /// Holds the secondary claimant choice plus the relinquisher's name and address and PPS
        /// number. The name and address count toward the child-details requirement. The PPS number
        /// here is only checked for length and format.
        /// </summary>
        private System.Windows.Forms.Panel pnl_ClaimSinglePerson;
        private DevExpress.XtraEditors.RadioGroup opt_wasresidentwithsecondaryclaimant;
        private DevExpress.XtraEditors.MemoEdit txt_relinquishernameaddress;
        private DevExpress.XtraEditors.TextEdit txt_relinquisherppsn;

        /// <summary>
        /// First panel in the failure layout, placed at Top 18. Every panel below it is positioned
        /// from the bottom edge of the one above.
        /// </summary>
        private System.Windows.Forms.Panel pnl_SinglePersonGrid;

        /// <summary>
        /// One box per slot for the spouse's certificate number. The suffix equals the slot number
        /// passed to FetchPTaxCertsthreeyearsbeforeRecord in GetCertsthreeyearsbefore.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_10;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_9;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_8;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_7;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_6;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_5;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_4;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_3;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_2;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberspouse_1;

        /// <summary>
        /// Own certificate numbers, filled from certnumberself with the same slot numbering as the
        /// spouse boxes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_10;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_9;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_8;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_7;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_6;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_5;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_4;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_3;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_2;
        private DevExpress.XtraEditors.TextEdit txt_Certsthreeyears_certnumberself_1;

        /// <summary>
        /// A single data-layer instance, created with the form and reused for all ten fetches in
        /// GetCertsthreeyearsbefore.
        /// </summary>
        private PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL objCertsthreeyearsbeforeDBL = new PTaxCertsthreeyearsbeforeDBL();
        /// <summary>
        /// Checks run in this order: PPS numbers for child, relinquishee and relinquisher, then the
        /// claimant choices, then child details against relinquishing details, then the
        /// relationship field. Each failing branch sets both flags to true, shows its message,
        /// rebuilds the panel layout, focuses the failing control and returns at once. If no branch
        /// fires, both flags end false. Callers must read the flags afterwards, since nothing is
        /// returned.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {
            // Cleared first so that a true value left from an earlier run cannot survive a passing
            // run. ValidateAll is not cleared here; it is set only on a failure or at the end.
            BriteRel.Validate = false;

            // A PPS number is tested only when its trimmed text has more than one character. An
            // empty box or a single character skips all tests for that box. Example: "A" passes
            // untouched, while a 7-character entry goes to the length message.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Only trimmed lengths 8 and 9 reach the content tests. The format test runs
                // first, so IsValidPPSN is only called on text that already passed
                // IsValidPPSNFormat.
                if (txt_childppsn.Text.Trim().Length == 8 || txt_childppsn.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");
                        ValidateAll = true;

                        // Every failing branch builds the same layout. PanelVisibleFalse is called
                        // first, then pnl_Link is hidden, and the single-person panels plus
                        // pnl_OwnerOccupierRelief are made visible and stacked. The section
                        // holding the faulty field is then on screen.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        // Stacking starts at 18, and each later panel sits 2 pixels below the
                        // previous panel's bottom. Example: a grid Height of 100 gives child
                        // details Top 120, and a child details Height of 80 gives
                        // pnl_PrimaryClaimant Top 202. The Tops must be set in this order because
                        // each one reads the value set just before it.
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // pnl_Body is sized from the last stacked panel: width is Left plus Width
                        // of pnl_ClaimSinglePerson, height is its Top plus Height. Example: a
                        // claim panel at Top 392 with Height 150 gives a body Height of 542.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        // Focus goes to the box that failed. The return then skips every later
                        // check, so a run shows at most one message.
                        this.txt_childppsn.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_childppsn.Text.Trim()))
                    {
                        // Reached only after the format test passed. The validity test is separate
                        // and has its own message.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Child PPS No. of Primary Claimant");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        this.txt_childppsn.Focus();
                        return;
                    }
                }
                else
                {
                    // Reached when the trimmed child number has 2 to 7 characters, or 10 or more.
                    // Neither content test runs in that case.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Primary Claimant");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    this.pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    this.pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    this.txt_childppsn.Focus();
                    return;
                }
            }
            // Applies the same three tests as the child number, this time to the relinquishee box.
            // It runs only if the child number passed or was skipped.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {
                // The same 8-or-9 rule as for the child number. Example: a 9-character entry goes
                // on to the format test, while an 11-character entry goes to the length message.
                if (txt_relinquisheeppsn.Text.Trim().Length == 8 ||
                    txt_relinquisheeppsn.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_relinquisheeppsn.Text.Trim()))
                    {
                        // Failures in this block focus txt_relinquisheeppsn; the layout is built
                        // the same way as for the child number.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Relinquishing Claim");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        this.txt_relinquisheeppsn.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_relinquisheeppsn.Text.Trim()))
                    {
                        // The validity test for the relinquishee number runs only after its format
                        // test passed.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Child PPS No. of Relinquishing Claim");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        this.txt_relinquisheeppsn.Focus();
                        return;
                    }
                }
                else
                {
                    // The relinquishee number has 2 to 7 characters, or 10 or more.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Relinquishing Claim");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    this.pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    this.pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    this.txt_relinquisheeppsn.Focus();
                    return;
                }
            }
            // Third PPS check, on the relinquisher box, with the same more-than-one-character
            // threshold and the same 8-or-9 rule. It runs only after both earlier numbers passed
            // or were skipped.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisherppsn.Text.Trim().Length == 8 || txt_relinquisherppsn.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_relinquisherppsn.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Secondary Claimant");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        // Focus goes to the relinquisher box, even though the section header
                        // refers to the secondary claimant.
                        this.txt_relinquisherppsn.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_relinquisherppsn.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Child PPS No. of Secondary Claimant");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        this.pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        this.pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        this.txt_relinquisherppsn.Focus();
                        return;
                    }
                }
                else
                {
                    // The relinquisher number has 2 to 7 characters, or 10 or more.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Secondary Claimant");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    this.pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    this.pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    this.txt_relinquisherppsn.Focus();
                    return;
                }
            }
            // Rejects only the case where both radio groups have index 1 selected. Index 0, or no
            // selection (-1), in either group lets this step pass.
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1 && opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Cannot claim as both Primary Claimant and Secondary Claimant.");
                ValidateAll = true;

                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;
                this.pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;
                this.pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;
                pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
                // Focus goes to the secondary claimant choice, not the primary one.
                this.opt_wasresidentwithsecondaryclaimant.Focus();
                return;
            }
            // Any of four inputs counts as relinquishing details: relinquishee name and address,
            // relinquishee PPS number, relinquisher name and address, or a relinquishee date of
            // birth. The date counts when its SetDateTimeValue result differs from
            // Convert.ToDateTime(null), which is DateTime.MinValue. Here any non-empty trimmed
            // text counts, unlike the more-than-one-character threshold of the PPS checks.
            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // Fails only when all five child inputs are empty, judged by the same
                // DateTime.MinValue comparison for the date. One filled child field, such as the
                // date of birth alone, lets this step pass.
                if (txt_natureofrelationship.Text.Trim().Length == 0 && txt_childfirstname.Text.Trim().Length == 0 && txt_childsurname.Text.Trim().Length == 0 && SetDateTimeValue(dt_childdob.DateTime) == Convert.ToDateTime(null) && txt_childppsn.Text.Trim().Length == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Cannot claim without Child Details.");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    this.pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    this.pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    // Focus goes to the relationship box, the first of the child fields.
                    this.txt_natureofrelationship.Focus();
                    return;
                }
            }
            // The relationship is required once a child first name, surname or PPS number is
            // given. A child date of birth on its own does not trigger this check. Example: a
            // surname with a blank relationship fails; only a date of birth passes.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                if (txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 || txt_childppsn.Text.Trim().Length > 0)
                {
                    // This is the last check before success, so it is only reached once every PPS
                    // number, the claimant choices and the child-details requirement have passed.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    this.pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    this.pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = this.pnl_SinglePersonGrid.Top + this.pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    this.txt_natureofrelationship.Focus();
                    return;
                }
            }

            // Reached only when no branch returned, so both flags now report success.
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Fills the ten pairs of certificate boxes, slots 1 to 10, with one
        /// FetchPTaxCertsthreeyearsbeforeRecord call each. Every call uses the same client, year
        /// id, connection string and tax year from BriteRel. Each slot writes certnumberself into
        /// the self box and certnumberspouse into the spouse box of the same number, replacing any
        /// text already there.
        /// </summary>
        public void GetCertsthreeyearsbefore()
        {
            // 1
            PT_BusinessLayer.clsPTaxCertsthreeyearsbefore objCertsthreeyearsbefore = new PT_BusinessLayer.clsPTaxCertsthreeyearsbefore();
            // initialValue runs on the freshly constructed object, which the fetch result then
            // replaces.
            objCertsthreeyearsbefore.initialValue();
            // Records are looked up by slot number together with BriteRel.ClientID,
            // PTaxYearID and TaxYear over BriteRel.ConnectionString. The returned object
            // replaces objCertsthreeyearsbefore, so the fields read below come from the fetched
            // record.
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_1.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_1.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 2

            objCertsthreeyearsbefore.initialValue();
            // Slots 2 to 10 repeat slot 1. initialValue is called on the object returned for the
            // previous slot, then the variable is reassigned to the next fetch. Each pair of boxes
            // is therefore read from its own slot's result.
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_2.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_2.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 3

            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_3.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_3.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 4

            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_4.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_4.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 5

            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_5.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_5.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 6

            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_6.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_6.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 7

            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_7.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_7.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 8
            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_8.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_8.Text = objCertsthreeyearsbefore.certnumberspouse;
            // 9
            objCertsthreeyearsbefore.initialValue();
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_9.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_9.Text = objCertsthreeyearsbefore.certnumberspouse;
            //// 10

            objCertsthreeyearsbefore.initialValue();
            // Tenth and last slot. Nothing is done after this pair is filled, and no validation
            // runs on the loaded numbers.
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_Certsthreeyears_certnumberself_10.Text = objCertsthreeyearsbefore.certnumberself;
            this.txt_Certsthreeyears_certnumberspouse_10.Text = objCertsthreeyearsbefore.certnumberspouse;
        }

    }
}
