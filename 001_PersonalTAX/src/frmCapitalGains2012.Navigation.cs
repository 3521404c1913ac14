/*
 * Drives the capital gains form's page navigation and the status markers shown beside each section
 * link. Three current-year checks show pic3, pic4 or pic5 when any field in their section holds a
 * positive amount or other entry, and then hide the matching last-year marker. The last-year
 * checks show pic11, pic33, pic44 or pic55 in the same spot, but only while the current-year
 * marker is hidden. CallCheckStatus runs them in that order and resizes the body panel. NextInvoke
 * and BackInvoke either jump to another section page through the link click handlers or, for tags
 * they do not map, save and return to the link page, with boolHome recording which view is
 * showing.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCapitalGains2012 : frm_Master
    { 
        /// <summary>
        /// Sets pic3 from the current-year relief, gain and loss fields for self and spouse. The
        /// first field whose SetValue result is above zero, or either free-text box holding at
        /// least two characters, shows the marker. The else-if chain stops at the first match, so
        /// later fields are not read once one qualifies.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_gainself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_lossself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_lossforwardself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_exemptionself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_gainspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_lossspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
            }
            else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1)
            {
                // The free-text boxes use Length > 1 rather than a numeric test, so a single
                // trimmed character such as "x" does not count as an entry, while "ab" does.
                pic3.Visible = true;
            }
            else if (medit_otherspecify_cy.Text.Trim().Length > 1)
            {
                pic3.Visible = true;
            }
            else
            {
                // With nothing entered, pic3 is hidden and the method returns before touching
                // pic33, so the last-year marker is left for CheckStatus33 to decide.
                pic3.Visible = false;
                return;
            }

            // Reached only when pic3 was shown; hiding pic33 keeps the current-year and last-year
            // markers from showing together.
            pic33.Visible = false;
        }

        /// <summary>
        /// Same pattern as CheckStatus3 for the section behind pic4: twelve amount fields for self
        /// and spouse, then the two disposal date fields.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                // A date field counts as filled when its trimmed text has any character at all, a
                // lower bar than the two-character rule for the free-text boxes in CheckStatus3.
                pic4.Visible = true;
            }
            else if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                pic4.Visible = true;
            }
            else
            {
                // As in CheckStatus3, the early return leaves pic44 unchanged so CheckStatus44 can
                // decide it.
                pic4.Visible = false;
                return;
            }

            // Only reached when pic4 is shown, so the last-year marker pic44 is hidden in its
            // favour.
            pic44.Visible = false;
        }

        /// <summary>
        /// Mirror of CheckStatus4 for the section behind pic5, reading the "b" amount and date
        /// fields. Any entry shows pic5 and hides pic55; otherwise pic5 is hidden and pic55 is left
        /// unchanged.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargebcpoself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargebrezoneself_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargebcpospouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (SetValue(txt_chargebrezonespouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true;
            }
            else if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                pic5.Visible = true;
            }
            else if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                pic5.Visible = true;
            }
            else
            {
                pic5.Visible = false;
                return;
            }

            pic55.Visible = false;
        }

        /// <summary>
        /// Last-year check for the first section, run only when pic1 is hidden. It moves pic11 onto
        /// pic1's position so the two markers share one spot, and tests SetValue(...) &gt;= 1 where
        /// the other checks use &gt; 0. pic11 is set visible here but is never hidden by this
        /// method.
        /// </summary>
        private void CheckStatus11()
        {
            // In Windows Forms, Visible reads false while the control or any parent container is
            // hidden, so this test depends on pic1's containers as well as on what CheckStatus1
            // set.
            if (pic1.Visible == false)
            {
                if (SetValue(txt_agricultural_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    // Copying Top and Left places pic11 exactly where pic1 would appear; every
                    // branch repeats the same three assignments.
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_developmentland_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_foreignlife_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_commercial_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_residential_ly.Text.ToString()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_otherassets_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_devaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
                else if (SetValue(txt_totalconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
            }
        }
        private void CheckStatus22()
        {
        }

        /// <summary>
        /// Last-year counterpart of CheckStatus3, run only when pic3 is hidden. Any positive
        /// last-year value shows pic33 at pic3's location. pic33 is not hidden here; CheckStatus3
        /// hides it when current-year data exist.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            { 
                // The first six fields are joined with ||, which short-circuits, so reading stops
                // at the first of them with a positive value; the remaining fields are each tested
                // in their own branch.
                if (SetValue(txt_residentreliefamount_ly.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_ly.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_ly.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_ly.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_ly.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    // pic33 takes pic3's Top and Left, so whichever of the two markers is shown
                    // appears in the same place.
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_retirementreliefotheramountspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_disposalsitechildspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_amountconsiderationspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_gainself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_previousgainsrolledoverself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_lossself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_lossforwardself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_exemptionself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_chargeablegainself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_foreignlifehighrt_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_losscarriedforwardself_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_gainspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_previousgainsrolledoverspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_lossspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_lossforwardspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_exemptionspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_chargeablegainspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_foreignlifehighrtspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
                else if (SetValue(txt_losscarriedforwardspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        /// <summary>
        /// Last-year counterpart of CheckStatus4, run only when pic4 is hidden. Any of twelve
        /// amount fields or two date fields can show pic44 over pic4's position.
        /// </summary>
        private void CheckStatus44()
        {
            if (pic4.Visible == false)
            { 
                if (SetValue(txt_chargegainamidrtself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargegainahighrtself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_foreignlifeaself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargegainalowrtself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargeacpoself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargearezoneself_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargegainamidrtspouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargegainahighrtspouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_foreignlifeaspouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargegainalowrtspouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargeacpospouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (SetValue(txt_chargearezonespouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (dt_chargeacpodatedisposalself_ly.Text.Trim().Length > 0)
                {
                    // A non-blank last-year date alone is enough to show pic44, even when every
                    // amount is zero.
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
                else if (dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
            }
        }

        /// <summary>
        /// Last-year counterpart of CheckStatus5, placing pic55 at pic5's position under the same
        /// rules as CheckStatus44.
        /// </summary>
        private void CheckStatus55()
        {
            if (pic5.Visible == false)
            { 
                if (SetValue(txt_chargegainbmidrtself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargegainbhighrtself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_foreignlifebself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargegainblowrtself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargebcpoself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargebrezoneself_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargegainbmidrtspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_foreignlifebspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargegainblowrtspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargebcpospouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (SetValue(txt_chargebrezonespouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (dt_chargebcpodatedisposalself_ly.Text.Trim().Length > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
                else if (dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        /// <summary>
        /// Refreshes every marker on the link page and fits the body panel around the link panel.
        /// </summary>
        public void CallCheckStatus()
        {
            // The current-year checks must run first. Each last-year check tests whether its
            // current-year marker is visible, and CheckStatus3 to 5 hide pic33, pic44 and pic55
            // when current-year data exist.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();

            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            // Sizes the body to end 8 pixels below the link panel. After NextInvoke sets
            // pnl_Link.Top to 18, a link panel 300 high gives 18 + 300 + 8 = 326, replacing the
            // 315 set just before.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }

        /// <summary>
        /// Hides the four section panels and reruns the current-year checks so the markers reflect
        /// what was just entered. It always returns true, and the callers here ignore the result.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            pnl_DetailsofAssets.Visible = false;
            pnl_ClaimReliefSpouse.Visible = false;
            pnl_NetChargeableGain1stJan.Visible = false;
            pnl_NetChargeableGain1stOct.Visible = false;
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();

            return true;
        }

        /// <summary>
        /// Moves forward from the section page identified by intUtag. Tags 1 to 3 open the next
        /// section through its link handler and return without saving. Any other tag saves and, if
        /// SaveData does not set ValidateAll, returns to the link page. Nothing happens while
        /// boolHome is true, that is, while the link page is already showing.
        /// </summary>
        public void NextInvoke(int intUtag, Object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                // Tag 1 leads to the ClaimReliefSpouse page, 2 to the NetChargeableGain1stJan page
                // and 3 to linkLabel5_Click; the link handlers store their own Tag in count.
                switch (intUtag)
                {
                    case 1:
                        { linkLabel3_Click(sender, e); return; }
                    case 2:
                        { linkLabel4_Click(sender, e); return; }
                    case 3:
                        { linkLabel5_Click(sender, e); return; }
                }

                // ValidateAll is cleared before SaveData, so a true value afterwards can only come
                // from that call. When it is true, the method returns and the current page stays
                // open.
                ValidateAll = false;
                SaveData();
                if (ValidateAll == true)
                {
                    return;
                }
                // Hiding the section panels also reruns the current-year checks before the link
                // page is laid out.
                PanelVisibleFalse();

                pnl_Link.Visible = true;
                // Shows the link page: body width becomes the link panel width plus 2, and the
                // panel moves to 18 from the top. The height set on the next line is replaced by
                // CallCheckStatus.
                pnl_Body.Width = pnl_Link.Width + 2;
                pnl_Link.Top = 18;
                pnl_Body.Height = pnl_Link.Height + 15;
                // Setting boolHome to true makes further NextInvoke and BackInvoke calls do
                // nothing until a link handler clears it.
                boolHome = true;
                // The navigation buttons on objPTaxDetails are disabled on the link page and
                // enabled again by each link handler.
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        /// <summary>
        /// Moves back from the section page identified by intUtag. Tag 2 opens DetailsofAssets, 3
        /// opens ClaimReliefSpouse and 4 opens NetChargeableGain1stJan, each without saving. Any
        /// other tag saves and returns to the link page using the same layout steps as NextInvoke.
        /// </summary>
        public void BackInvoke(int intUtag, Object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 2:
                        { linkLabel1_Click(sender, e); return; }
                    case 3:
                        { linkLabel3_Click(sender, e); return; }
                    case 4:
                        { linkLabel4_Click(sender, e); return; }
                }

                // ValidateAll is neither cleared nor checked here, so the return to the link page
                // goes ahead whatever SaveData reports.
                SaveData();
                PanelVisibleFalse();

                pnl_Link.Visible = true;
                pnl_Body.Width = pnl_Link.Width + 2;
                pnl_Link.Top = 18;
                pnl_Body.Height = pnl_Link.Height + 15;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        #region "Pg1 To Pg1.1."

        /// <summary>
        /// Opens the DetailsofAssets page. PanelVisibleFalse hides every section panel first, so
        /// only the chosen one ends up visible.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Stores the label's Tag, passed through SetValue, in count.
            count = SetValue(linkLabel1.Tag);
            // The link panel is hidden before PanelVisibleFalse runs, so the current-year checks
            // inside it run while the link page is already hidden.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // Body width runs to the panel's right edge (Width + Left) and height to its bottom
            // (Top + Height), with no extra margin, unlike the +8 used for the link page.
            pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            pnl_DetailsofAssets.Top = 18;
            pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
            txt_agricultural_cy.Focus();
            // Setting boolHome to false marks a section page as showing, which lets NextInvoke and
            // BackInvoke act.
            boolHome = false;
            // Turns on the navigation buttons that were disabled while the link page was showing.
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the ClaimReliefSpouse page with the same steps as linkLabel1_Click, then focuses
        /// the first current-year relief amount.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_ClaimReliefSpouse.Visible = true;
            pnl_ClaimReliefSpouse.Top = 18;
            pnl_Body.Width = pnl_ClaimReliefSpouse.Width + pnl_ClaimReliefSpouse.Left;
            pnl_Body.Height = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height;
            txt_residentreliefamount_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the NetChargeableGain1stJan page with the same layout steps. Focus moves only when
        /// the sender qualifies, as tested below.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stJan.Visible = true;
            pnl_NetChargeableGain1stJan.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height;
            // Control.ToString() returns the type name followed by ", Text: " and the caption, so
            // this holds only when the sender's text ends with that caption. When this handler is
            // reached from NextInvoke with a different sender, focus is left where it was.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010") == true)
            {
                txt_chargegainalowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        #endregion
    }
}
