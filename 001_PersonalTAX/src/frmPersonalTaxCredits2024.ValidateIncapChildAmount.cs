/*
 * Checks the incapacitated child credit entries on this form in two stages, sharing the
 * BriteRel.Validate and ValidateAll flags, which are set true on a failure and false on a pass.
 * ValidateIncapChildAmount first requires a child count whenever an allowance amount is positive.
 * If that holds, it calls ValidateChild, which counts the filled date-of-birth editors and
 * compares that number with the count.
 */
#pragma warning disable 1591

namespace Personal_TAX {
    using System;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.UserSkins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using PT_WinDataLayer;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Resources;

    /// <summary>
    ///An application to manage Submit Personal Tax Credits
    /// </summary>
    public partial class frmPersonalTaxCredits2024 : frm_Master {

        /// <summary>Validates the incapacitated child tax credit entries</summary>
        /// <remarks>
        ///	Requires the number of incapacitated children when an allowance amount is entered,
        ///	then checks the dates of birth against that number.
        /// </remarks>
        /// <seealso cref="ValidateChild"/>
        public void ValidateIncapChildAmount() {
            // Cleared first so that the finally block runs ValidateChild unless the check below
            // sets it; an exception swallowed before that point also leaves it false.
            BriteRel.Validate = false;
            double nummonth = 0;
            try {
                nummonth = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
                // For example, an allowance of 500 with a count of 0 fails here, while an
                // allowance of 0 passes whatever the count.
                if (SetDoubleValue(txt_incapchildallowamt_cy.Text.ToString()) > 0 && nummonth <= 0) {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up 'Number of Incapacited Child Tax Credit' If 'Incapacited Child Allow Amount' is filled");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_IncapacitatedChildTaxCredit.Visible = true;
                    // Moves the panel near the top, then sizes the body to its bottom edge and to
                    // its right edge plus 2.
                    pnl_IncapacitatedChildTaxCredit.Top = 18;
                    pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                    pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                    txt_numincapchild_cy.Focus();
                } else {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            } catch (Exception) {
                
            } finally {
                // ValidateChild runs unless the required-field check failed, and the flags it
                // sets are the ones left in place.
                if (!BriteRel.Validate) {
                    ValidateChild();
                }
            }
        }

        /// <summary>
        /// Counts every DateEdit in pnl_dob holding a date and requires that total to equal the
        /// entered number of children.
        /// </summary>
        public void ValidateChild() {

            int count = 0;
            for (int i = 0; i < pnl_dob.Controls.Count; i++) {
                try {
                    // An empty editor compares equal to DateTime.MinValue, and controls that are
                    // not DateEdit editors throw and are skipped.
                    if (System.Convert.ToDateTime(((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime) !=  System.Convert.ToDateTime(null)) {
                        count++;
                    }
                } catch { }
            }

            // For example, an entered count of 2 with three dates filled fails.
            if (SetIntegerValue(txt_numincapchild_cy.Text) != count) {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                txt_numincapchild_cy.Focus();
            } else {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }
    }
}
#pragma warning restore 1591
