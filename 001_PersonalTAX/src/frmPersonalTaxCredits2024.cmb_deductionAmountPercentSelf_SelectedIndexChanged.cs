/*
 * Turns SureAllowance amounts into deduction amounts at a rate picked from a combo, with separate
 * handlers for the taxpayer column and the spouse column. Each handler reads its nine source boxes
 * through SetDoubleValue, multiplies by 50, 87.5 or 125, divides by 100, rounds to whole units and
 * writes grouped text into the nine matching deduction boxes. The handlers keep no state of their
 * own. The only shared field touched is boolChange, which the taxpayer combo's text change sets.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing.Design;
using System.Net.Mail;
using System.Data.SqlClient;

using System.Security.Cryptography;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Events


        /// <summary>
        /// Recomputes the nine taxpayer deduction boxes from their matching SureAllowance boxes,
        /// using the rate chosen in the combo. Each target reads only its own source, so the order
        /// of the assignments does not matter. The combo's item order is what sets the rate: index
        /// 1 is 50%, index 2 is 87.5% and index 3 is 125%. Inserting or reordering items changes
        /// which rate applies.
        /// </summary>
        private void cmb_deductionAmountPercentSelf_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only indexes 1 to 3 produce amounts. Every other value, including later items, ends
            // in one of the two zeroing blocks.
            if (cmb_deductionAmountPercentSelf.SelectedIndex > 0)
            {
                // For example, a source of 3 gives 1.5, which rounds to 2, and 1,000 gives exactly
                // 500.
                if (cmb_deductionAmountPercentSelf.SelectedIndex == 1)
                {
                    // Rounding is to whole units with ties away from zero, not banker's rounding.
                    // For example, 5 × 50 / 100 = 2.5 gives 3, where the default ToEven would give
                    // 2. The format "#,###,###0" groups digits with the current culture's
                    // separator and shows no decimals, so 1234567 shows as "1,234,567" under en-US
                    // and 0 shows as "0".
                    txt_deductionAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amteliself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    // Negative sources also round away from zero: −5 × 50 / 100 = −2.5 becomes −3,
                    // shown as "-3".
                    txt_deductionFromTotalAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    // The six prior-year boxes, one to six years back, are each scaled by the same
                    // rate: 2,000 in the two-years box gives 1,000.
                    txt_deductionAmtoneyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    // A source of 0 gives the text "0", while the zeroing blocks below write
                    // "0.00". Code reading these boxes should parse the number rather than compare
                    // the text.
                    txt_deductionAmttobecarriedfwself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();



                }
                else if (cmb_deductionAmountPercentSelf.SelectedIndex == 2)
                {
                    // At 87.5%, 12 × 87.5 / 100 = 10.5 rounds to 11, and 1,001 gives 875.875,
                    // which rounds to 876. Multiplying before dividing keeps 87.5 exact in double
                    // arithmetic.
                    txt_deductionAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amteliself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    // Any source that is a multiple of 8 gives a whole result at 87.5%, so 8,000
                    // gives exactly 7,000 with no rounding.
                    txt_deductionFromTotalAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtoneyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttobecarriedfwself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();



                }
                else if (cmb_deductionAmountPercentSelf.SelectedIndex == 3)
                {
                    // At 125% the deduction is larger than its source. For example, 10,002 gives
                    // 12,502.5, which rounds to 12,503.
                    txt_deductionAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amteliself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    // Whole numbers stay exact in double up to 2^53, so 1,000,000,000 × 125 / 100
                    // = 1,250,000,000 and shows as "1,250,000,000".
                    txt_deductionFromTotalAmountSelf.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtoneyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforeself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttobecarriedfwself.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                }
                else
                {
                    // This branch catches any index above 3, so items added after 125% zero every
                    // box instead of computing a rate.
                    txt_deductionAmountSelf.Text = "0.00";
                    txt_deductionFromTotalAmountSelf.Text = "0.00";
                    txt_deductionAmtoneyearsbeforeself.Text = "0.00";
                    txt_deductionAmttwoyearsbeforeself.Text = "0.00";
                    txt_deductionAmtthreeyearsbeforeself.Text = "0.00";
                    txt_deductionAmtfouryearsbeforeself.Text = "0.00";
                    txt_deductionAmtfiveyearsbeforeself.Text = "0.00";
                    txt_deductionAmtsixyearsbeforeself.Text = "0.00";
                    txt_deductionAmttobecarriedfwself.Text = "0.00";
                }
            }
            else
            {
                // An index of 0, or -1 when nothing is selected, clears all nine boxes. The first
                // item therefore never applies a rate.
                txt_deductionAmountSelf.Text = "0.00";
                txt_deductionFromTotalAmountSelf.Text = "0.00";
                txt_deductionAmtoneyearsbeforeself.Text = "0.00";
                txt_deductionAmttwoyearsbeforeself.Text = "0.00";
                txt_deductionAmtthreeyearsbeforeself.Text = "0.00";
                txt_deductionAmtfouryearsbeforeself.Text = "0.00";
                txt_deductionAmtfiveyearsbeforeself.Text = "0.00";
                txt_deductionAmtsixyearsbeforeself.Text = "0.00";
                txt_deductionAmttobecarriedfwself.Text = "0.00";
            }
        }

        /// <summary>
        /// Mirrors the taxpayer handler for the spouse boxes, with the same index-to-rate mapping,
        /// rounding and format. A rate or rounding change made in one handler has to be repeated in
        /// the other, or the two columns will disagree.
        /// </summary>
        private void cmb_deductionAmountPercentSpouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As for the taxpayer, an index of 0 or -1 falls through to the zeroing block at the
            // end.
            if (cmb_deductionAmountPercentSpouse.SelectedIndex > 0)
            {
                // For example, a spouse amount of 7 gives 3.5, which rounds to 4.
                if (cmb_deductionAmountPercentSpouse.SelectedIndex == 1)
                {
                    txt_deductionAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtelispouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionFromTotalAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtoneyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttobecarriedfwspouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) * 50 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();



                }
                else if (cmb_deductionAmountPercentSpouse.SelectedIndex == 2)
                {
                    // A result that is not a midpoint rounds to the nearest whole: 3 gives 2.625,
                    // which becomes 3, and 1 gives 0.875, which becomes 1.
                    txt_deductionAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtelispouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionFromTotalAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtoneyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttobecarriedfwspouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) * 87.5 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();

                }
                else if (cmb_deductionAmountPercentSpouse.SelectedIndex == 3)
                {
                    // For example, 125% of 7,998 is 9,997.5, which rounds away from zero to 9,998.
                    txt_deductionAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtelispouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionFromTotalAmountSpouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtoneyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttwoyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtthreeyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfouryearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtfiveyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmtsixyearsbeforespouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();
                    txt_deductionAmttobecarriedfwspouse.Text = (Math.Round((SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) * 125 / 100), 0, MidpointRounding.AwayFromZero)).ToString("#,###,###0").ToString();

                }
                else
                {
                    // Indexes above 3 land here and zero the spouse boxes, using the same "0.00"
                    // text as the no-selection case.
                    txt_deductionAmountSpouse.Text = "0.00";
                    txt_deductionFromTotalAmountSpouse.Text = "0.00";
                    txt_deductionAmtoneyearsbeforespouse.Text = "0.00";
                    txt_deductionAmttwoyearsbeforespouse.Text = "0.00";
                    txt_deductionAmtthreeyearsbeforespouse.Text = "0.00";
                    txt_deductionAmtfouryearsbeforespouse.Text = "0.00";
                    txt_deductionAmtfiveyearsbeforespouse.Text = "0.00";
                    txt_deductionAmtsixyearsbeforespouse.Text = "0.00";
                    txt_deductionAmttobecarriedfwspouse.Text = "0.00";
                }
            }
            else
            {
                // Clearing the spouse selection writes "0.00" to all nine spouse boxes even when
                // their sources hold amounts.
                txt_deductionAmountSpouse.Text = "0.00";
                txt_deductionFromTotalAmountSpouse.Text = "0.00";
                txt_deductionAmtoneyearsbeforespouse.Text = "0.00";
                txt_deductionAmttwoyearsbeforespouse.Text = "0.00";
                txt_deductionAmtthreeyearsbeforespouse.Text = "0.00";
                txt_deductionAmtfouryearsbeforespouse.Text = "0.00";
                txt_deductionAmtfiveyearsbeforespouse.Text = "0.00";
                txt_deductionAmtsixyearsbeforespouse.Text = "0.00";
                txt_deductionAmttobecarriedfwspouse.Text = "0.00";
            }
        }

        /// <summary>
        /// Any change to the taxpayer combo's text marks the form as modified. This handler only
        /// sets boolChange and never clears it, so a later return to the original choice still
        /// leaves the form flagged.
        /// </summary>
        private void cmb_deductionAmountPercentSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion
    }
}
