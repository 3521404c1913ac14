/*
 * Checks and edits a self-assessment section in which each self-entered amount in column B has a
 * matching revenue-calculated box in column A, the ones with the _R suffix. ValidateSA runs a
 * fixed series of gates and then hands off to the Validate1, Validate2 and Validate3 chain. That
 * chain checks pairs of payable and overpaid amounts and reports failure only through the shared
 * BriteRel.Validate flag, showing a message and moving focus. TextChangedEvenattached routes edits
 * on both columns to handlers that set the form's boolChange flag. The transfer button copies
 * column A into column B after the user confirms. A panel is restyled from the current skin name
 * whenever its visibility changes.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using DesktopLicensing;
using Microsoft.Identity.Client;
using DevExpress.XtraGrid.Columns;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfAssessment : frm_Master
    {
        /// <summary>
        /// Reports its outcome only through BriteRel.Validate. True means a message was
        /// shown and focus moved to the field at fault, so the caller should stop. False means
        /// nothing blocked. The checks run in a fixed order, and the first failing one ends the
        /// method.
        /// </summary>
        public void ValidateSA()
        {
            // Reset first so a true value left over from an earlier run cannot block this run.
            // Every early return below either leaves the flag false or sets it to true itself.
            BriteRel.Validate = false;
          
           
            // First gate, on seventeen amounts. If every column B amount evaluates to zero, the
            // agree option is not index 1 and the reason box is blank or whitespace, the section
            // counts as untouched and passes without the declaration check. Example: a blank form
            // at index 0 with no reason passes here. The same blank form at index 1 skips this
            // block and goes on to the checks below.
            if (SetDoubleValue(txt_Selfamtincomeorprofit.Text) == 0d &&
                SetDoubleValue(txt_Selfincometaxcharge.Text) == 0d &&
                SetDoubleValue(txt_Selfusccharge.Text) == 0d &&
                SetDoubleValue(txt_Selfuscchargespouse.Text) == 0d &&
                SetDoubleValue(txt_Selfprsicharge.Text) == 0d &&
                SetDoubleValue(txt_Selfprsichargespouse.Text) == 0d &&
                SetDoubleValue(txt_Selftotaltaxcharge.Text) == 0d &&
                SetDoubleValue(txt_Selftaxpayablebeforeinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selftaxoverpaidbeforeinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selfinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxpayable.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxoverpaid.Text) == 0d &&
                SetDoubleValue(txt_Selfamtsurchargedue.Text) == 0d &&
                SetDoubleValue(txt_Selfamtlptsurchargedue.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxpaiddirect.Text) == 0d &&
                SetDoubleValue(txt_Selfbalancetaxpayable.Text) == 0d &&
                SetDoubleValue(txt_Selfbalancetaxoverpaid.Text) == 0d  &&
                chk_Agreewithfigures.SelectedIndex != 1 &&
                medit_Reasonfordisagreeing.Text.Trim() == "")
            {
                BriteRel.Validate = false;
                return;
            }
            // Second gate: at index 1, if every column B text equals its column A text, validation
            // passes and no declaration is needed. The test is plain string equality, so "100" and
            // "100.00" count as different and the declaration check below then applies.
            if (chk_Agreewithfigures.SelectedIndex == 1 &&
             txt_Selfamtincomeorprofit.Text == txt_cceamtincomeorprofit_R.Text &&
             txt_Selfincometaxcharge.Text == txt_cceincometaxcharge_R.Text &&
             txt_Selfusccharge.Text == txt_cceusccharge_R.Text &&
             txt_Selfuscchargespouse.Text == txt_cceuscchargespouse_R.Text &&
             txt_Selfprsicharge.Text == txt_cceprsicharge_R.Text &&
             txt_Selfprsichargespouse.Text == txt_cceprsichargespouse_R.Text &&
             txt_Selftotaltaxcharge.Text == txt_ccetotaltaxcharge_R.Text &&
             txt_Selftaxpayablebeforeinterimrefunds.Text == txt_ccetaxpayablebeforeinterimrefunds_R.Text &&
             txt_Selftaxoverpaidbeforeinterimrefunds.Text == txt_ccetaxoverpaidbeforeinterimrefunds_R.Text &&
             txt_Selfinterimrefunds.Text == txt_cceinterimrefunds_R.Text &&
             txt_Selfamttaxpayable.Text == txt_Cceamttaxpayable_R.Text &&
             txt_Selfamttaxoverpaid.Text == txt_cceamttaxoverpaid_R.Text &&
             txt_Selfamtsurchargedue.Text == txt_Cceamtsurchargedue_R.Text &&
             txt_Selfamtlptsurchargedue.Text == txt_Cceamtlptsurchargedue_R.Text &&
             txt_Selfamttaxpaiddirect.Text == txt_Cceamttaxpaiddirect_R.Text &&
             txt_Selfbalancetaxpayable.Text == txt_Ccebalancetaxpayable_R.Text &&
             txt_Selfbalancetaxoverpaid.Text == txt_Ccebalancetaxoverpaid_R.Text)
            {
                BriteRel.Validate = false;
                return;
            }
            // Every path past this point needs the declaration box to be ticked. An unticked box
            // always stops here with the flag set to true.
            if (chk_Declareselfassessment.Checked == false)
            {
                BriteRel.Validate = true;
                // The message text names the year 2013 whatever BriteRel.TaxYear holds.
                RelateMessage.MsgInformation("You need to declare the Self Assessment to Income Tax for the year 2013\nTick the CheckBox 'I declare the above to be my Self Assessment to Income Tax for the year 2013'");
                pnl_Body.Visible = true;
                chk_Declareselfassessment.Focus();
                return;
            }


            // The same all-zero test as the first gate, without the agree and reason conditions.
            // Example: declared, every amount zero, index 0 and an empty reason passes here, so
            // the reason check at the end is never reached for that input.
            if (SetDoubleValue(txt_Selfamtincomeorprofit.Text) == 0d &&
                SetDoubleValue(txt_Selfincometaxcharge.Text) == 0d &&
                SetDoubleValue(txt_Selfusccharge.Text) == 0d &&
                SetDoubleValue(txt_Selfuscchargespouse.Text) == 0d &&
                SetDoubleValue(txt_Selfprsicharge.Text) == 0d &&
                SetDoubleValue(txt_Selfprsichargespouse.Text) == 0d &&
                SetDoubleValue(txt_Selftotaltaxcharge.Text) == 0d &&
                SetDoubleValue(txt_Selftaxpayablebeforeinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selftaxoverpaidbeforeinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selfinterimrefunds.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxpayable.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxoverpaid.Text) == 0d &&
                SetDoubleValue(txt_Selfamtsurchargedue.Text) == 0d &&
                SetDoubleValue(txt_Selfamtlptsurchargedue.Text) == 0d &&
                SetDoubleValue(txt_Selfamttaxpaiddirect.Text) == 0d &&
                SetDoubleValue(txt_Selfbalancetaxpayable.Text) == 0d &&
                SetDoubleValue(txt_Selfbalancetaxoverpaid.Text) == 0d)
            {
                BriteRel.Validate = false;
                return;
            }
            if (chk_Declareselfassessment.Checked)
                Validate1();
            
            // At index 0 some reason text is required. Trim makes a reason made only of spaces
            // count as empty.
            if(chk_Agreewithfigures.SelectedIndex == 0 && medit_Reasonfordisagreeing.Text.Trim() == "")
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Please indicate what you believe gives rise to your self assessment figures in column B differing from the indicative tax figures provided by ROS in Column A.");
                pnl_Body.Visible = true;
                medit_Reasonfordisagreeing.Focus(); return;
            }
            }

        /// <summary>
        /// The chain checks each payable/overpaid pair and fails only when both amounts are
        /// strictly greater than zero. Example: 500 payable with 0 overpaid passes, and so does 500
        /// with -20. 500 with 20 fails, and focus goes to the payable box. Each link calls the next
        /// one only when its own pair passes, so the chain shows at most one message.
        /// </summary>
        private void Validate1()
        {
            if (SetDoubleValue(txt_Selftaxpayablebeforeinterimrefunds.Text) > 0d && SetDoubleValue(txt_Selftaxoverpaidbeforeinterimrefunds.Text) > 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot have an entry in both payable and overpaid at the same time");
                pnl_Body.Visible = true;
                txt_Selftaxpayablebeforeinterimrefunds.Focus();
                return;
            }
            // Reached only when the before-interim-refunds pair passed.
            Validate2();
        }

        private void Validate2()
        {
            // Same strictly-positive rule, applied to the amount payable and amount overpaid pair.
            if (SetDoubleValue(txt_Selfamttaxpayable.Text) > 0d && SetDoubleValue(txt_Selfamttaxoverpaid.Text) > 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot have an entry in both payable and overpaid at the same time");
                pnl_Body.Visible = true;
                txt_Selfamttaxpayable.Focus();
                return;
            }
            Validate3();
        }

        /// <summary>
        /// Last link, for the balance pair. When it passes nothing is written, so BriteRel.Validate
        /// keeps the false that ValidateSA set at its start.
        /// </summary>
        private void Validate3()
        {
            if (SetDoubleValue(txt_Selfbalancetaxpayable.Text) > 0d && SetDoubleValue(txt_Selfbalancetaxoverpaid.Text) > 0d)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot have an entry in both payable and overpaid at the same time");
                pnl_Body.Visible = true;
                txt_Selfbalancetaxpayable.Focus();
                return;
            }
        }

        /// <summary>
        /// A single handler shared by every text box wired in TextChangedEvenattached. It only
        /// marks the form as changed, whichever box raised the event.
        /// </summary>
        private void txt_cceamtincomeorprofit_R_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Subscribes every amount box in both columns, and the reason box, to the same change
        /// handler. A second call adds a second subscription to each control. The handler only sets
        /// a flag, so the result is the same either way. Programmatic text changes, such as those
        /// made by the transfer button, also raise TextChanged and so set the flag.
        /// </summary>
        private void TextChangedEvenattached()
        {
            txt_cceamtincomeorprofit_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceincometaxcharge_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceusccharge_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceuscchargespouse_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceprsicharge_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceprsichargespouse_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_ccetotaltaxcharge_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_ccetaxpayablebeforeinterimrefunds_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_ccetaxoverpaidbeforeinterimrefunds_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceinterimrefunds_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Cceamttaxpayable_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_cceamttaxoverpaid_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Cceamtsurchargedue_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Cceamtlptsurchargedue_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Cceamttaxpaiddirect_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Ccebalancetaxpayable_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Ccebalancetaxoverpaid_R.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;

            txt_Selfamtincomeorprofit.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfincometaxcharge.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfusccharge.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfuscchargespouse.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfprsicharge.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfprsichargespouse.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selftotaltaxcharge.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selftaxpayablebeforeinterimrefunds.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selftaxoverpaidbeforeinterimrefunds.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfinterimrefunds.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfamttaxpayable.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfamttaxoverpaid.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfamtsurchargedue.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfamtlptsurchargedue.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfamttaxpaiddirect.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfbalancetaxpayable.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;
            txt_Selfbalancetaxoverpaid.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;

            // The declaration box uses a CheckedChanged handler, and that handler also does
            // nothing more than set boolChange.
            chk_Declareselfassessment.CheckedChanged += chk_Agreewithfigures_CheckedChanged;
          

            medit_Reasonfordisagreeing.TextChanged += txt_cceamtincomeorprofit_R_TextChanged;

          
        }
        private void chk_Agreewithfigures_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Matches BriteRel.ThemeSkinName against fixed names with an exact, case-sensitive switch
        /// and calls the matching RelateFunctions restyle on the given panel. A name with no case,
        /// or one spelled differently, leaves the panel as it is.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    RelateFunctions.ChangeThemeAsphaltWorld(pnl);
                    break;
                case "Black":
                    RelateFunctions.ChangeThemeBlack(pnl);
                    break;
                case "Blue":
                    RelateFunctions.ChangeThemeBlue(pnl);
                    break;
                case "Caramel":
                    RelateFunctions.ChangeThemeCaramel(pnl);
                    break;
                case "Coffee":
                    RelateFunctions.ChangeThemeCoffie(pnl);
                    break;
                case "Flat":
                    RelateFunctions.ChangeThemeFlat(pnl);
                    break;
                case "Glass Oceans":
                    RelateFunctions.ChangeThemeGlassOceans(pnl);
                    break;
                case "iMaginary":
                    RelateFunctions.ChangeThemeiMaginary(pnl);
                    break;
                case "Lilian":
                    RelateFunctions.ChangeThemeLilian(pnl);
                    break;
                case "Liquid Sky":
                    RelateFunctions.ChangeThemeLiquidSky(pnl);
                    break;
                case "London Liquid Sky":
                    RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
                    break;
                case "Money Twins":
                    RelateFunctions.ChangeThemeMoneyTwins(pnl);
                    break;
                case "Office2003":
                    RelateFunctions.ChangeThemeOffice2003(pnl);
                    break;
                case "Office 2007 Black":
                    RelateFunctions.ChangeThemeOffice2007Black(pnl);
                    break;
                case "Office 2007 Blue":
                    RelateFunctions.ChangeThemeOffice2007Blue(pnl);
                    break;
                case "Office 2007 Silver":
                    RelateFunctions.ChangeThemeOffice2007Silver(pnl);
                    break;
                case "Stardust":
                    RelateFunctions.ChangeThemeStardust(pnl);
                    break;
                case "Xmas 2008 Blue":
                    RelateFunctions.ChangeThemeXmas2008Blue(pnl);
                    break;
                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;
                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;
            }
        }
        /// <summary>
        /// Any change of the agree option marks the form changed. The transfer button is enabled
        /// only at index 1. DisableEnableFields also writes btnTransferValue.Enabled, so whichever
        /// of the two runs last sets the button's state. Example: DisableEnableFields(true) at
        /// index 0 leaves the button enabled until the option next changes.
        /// </summary>
        private void chk_Agreewithfigures_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (chk_Agreewithfigures.SelectedIndex == 1)
            {

                btnTransferValue.Enabled = true;
            }
            else
            { 
                btnTransferValue.Enabled = false;
            }
        }

        /// <summary>
        /// Marking the spin event handled stops the spin buttons or arrow keys from changing the
        /// value, so amounts change only by typing.
        /// </summary>
        private void txt_Selfamtincomeorprofit_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void chk_Transfer_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Drops a typed minus sign so that a negative amount cannot be keyed in. Only key presses
        /// are filtered here.
        /// </summary>
        private void txt_Selfamtincomeorprofit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// Before prompting, checks whether column B already matches column A. If every pair is
        /// equal the method returns without showing a dialog. The column A USC charge is compared
        /// trimmed, the same way it is copied below, so trailing spaces in column A do not keep a
        /// row looking different after a transfer.
        /// </summary>
        private void btnTransferValue_Click(object sender, EventArgs e)
        {
            
                // From tax year 2016 the deferred-tax pair also takes part in the comparison. For
                // earlier years only the seventeen shared pairs are compared.
                if (BriteRel.TaxYear >= 2016)
                {
                    if(txt_Selfamtincomeorprofit.Text==txt_cceamtincomeorprofit_R.Text&&
                        txt_Selfincometaxcharge.Text==txt_cceincometaxcharge_R.Text&&
                        txt_Selfusccharge.Text==txt_cceusccharge_R.Text.Trim()&&
                        txt_Selfuscchargespouse.Text==txt_cceuscchargespouse_R.Text&&
                        txt_Selfprsicharge.Text==txt_cceprsicharge_R.Text&&
                        txt_Selfprsichargespouse.Text==txt_cceprsichargespouse_R.Text&&
                        txt_Selftotaltaxcharge.Text==txt_ccetotaltaxcharge_R.Text&&
                        txt_Selftaxpayablebeforeinterimrefunds.Text==txt_ccetaxpayablebeforeinterimrefunds_R.Text&&
                        txt_Selftaxoverpaidbeforeinterimrefunds.Text==txt_ccetaxoverpaidbeforeinterimrefunds_R.Text&&
                        txt_Selfinterimrefunds.Text==txt_cceinterimrefunds_R.Text&&
                        txt_Selfamttaxpayable.Text==txt_Cceamttaxpayable_R.Text&&
                        txt_Selfamttaxpayable.Text==txt_Cceamttaxpayable_R.Text&&
                        txt_Selfamttaxoverpaid.Text==txt_cceamttaxoverpaid_R.Text&&
                        txt_Selfamtsurchargedue.Text==txt_Cceamtsurchargedue_R.Text&&
                        txt_Selfamtlptsurchargedue.Text==txt_Cceamtlptsurchargedue_R.Text&&
                        txt_Selfamttaxpaiddirect.Text==txt_Cceamttaxpaiddirect_R.Text&&
                        txt_Selfbalancetaxpayable.Text==txt_Ccebalancetaxpayable_R.Text&&
                        txt_Selfbalancetaxoverpaid.Text==txt_Ccebalancetaxoverpaid_R.Text&&
                        txt_Selfamttaxdeferred.Text==txt_cceamttaxdeferred_R.Text)
                    {
                        return;
                    }

                }
                else
                {
                    if (txt_Selfamtincomeorprofit.Text == txt_cceamtincomeorprofit_R.Text &&
                        txt_Selfincometaxcharge.Text == txt_cceincometaxcharge_R.Text &&
                        txt_Selfusccharge.Text == txt_cceusccharge_R.Text.Trim() &&
                        txt_Selfuscchargespouse.Text == txt_cceuscchargespouse_R.Text &&
                        txt_Selfprsicharge.Text == txt_cceprsicharge_R.Text &&
                        txt_Selfprsichargespouse.Text == txt_cceprsichargespouse_R.Text &&
                        txt_Selftotaltaxcharge.Text == txt_ccetotaltaxcharge_R.Text &&
                        txt_Selftaxpayablebeforeinterimrefunds.Text == txt_ccetaxpayablebeforeinterimrefunds_R.Text &&
                        txt_Selftaxoverpaidbeforeinterimrefunds.Text == txt_ccetaxoverpaidbeforeinterimrefunds_R.Text &&
                        txt_Selfinterimrefunds.Text == txt_cceinterimrefunds_R.Text &&
                        txt_Selfamttaxpayable.Text == txt_Cceamttaxpayable_R.Text &&
                        txt_Selfamttaxpayable.Text == txt_Cceamttaxpayable_R.Text &&
                        txt_Selfamttaxoverpaid.Text == txt_cceamttaxoverpaid_R.Text &&
                        txt_Selfamtsurchargedue.Text == txt_Cceamtsurchargedue_R.Text &&
                        txt_Selfamtlptsurchargedue.Text == txt_Cceamtlptsurchargedue_R.Text &&
                        txt_Selfamttaxpaiddirect.Text == txt_Cceamttaxpaiddirect_R.Text &&
                        txt_Selfbalancetaxpayable.Text == txt_Ccebalancetaxpayable_R.Text &&
                        txt_Selfbalancetaxoverpaid.Text == txt_Ccebalancetaxoverpaid_R.Text)
                    {
                        return;
                    }
                }
            
            // Reached only when at least one compared pair differs. Answering anything other than
            // Yes returns with column B unchanged.
            string stringMsg = "All the Fields Under 'Column B Self-Assessment' will be replaced with the values of 'Column A Revenue Calculation'.\n" +
                             "Are you sure to Continue?";

            if (RelateMessage.MsgConfirmation(stringMsg) == DialogResult.Yes)
            {

                // Each assignment raises TextChanged on the column B box, so a confirmed transfer
                // sets boolChange through the handlers wired in TextChangedEvenattached.
                txt_Selfamtincomeorprofit.Text = txt_cceamtincomeorprofit_R.Text;
                txt_Selfincometaxcharge.Text = txt_cceincometaxcharge_R.Text;
                    // Column A USC text is trimmed on copy, matching the trimmed comparison above
                    // so that a repeat click finds the columns equal.
                    txt_Selfusccharge.Text = txt_cceusccharge_R.Text.Trim();
                    txt_Selfuscchargespouse.Text = txt_cceuscchargespouse_R.Text;
                    txt_Selfprsicharge.Text = txt_cceprsicharge_R.Text;
                    txt_Selfprsichargespouse.Text = txt_cceprsichargespouse_R.Text;
                    txt_Selftotaltaxcharge.Text = txt_ccetotaltaxcharge_R.Text;
                    txt_Selftaxpayablebeforeinterimrefunds.Text = txt_ccetaxpayablebeforeinterimrefunds_R.Text;
                    txt_Selftaxoverpaidbeforeinterimrefunds.Text = txt_ccetaxoverpaidbeforeinterimrefunds_R.Text;
                    txt_Selfinterimrefunds.Text = txt_cceinterimrefunds_R.Text;
                    txt_Selfamttaxpayable.Text = txt_Cceamttaxpayable_R.Text;
                    txt_Selfamttaxoverpaid.Text = txt_cceamttaxoverpaid_R.Text;
                    txt_Selfamtsurchargedue.Text = txt_Cceamtsurchargedue_R.Text;
                    txt_Selfamtlptsurchargedue.Text = txt_Cceamtlptsurchargedue_R.Text;
                    txt_Selfamttaxpaiddirect.Text = txt_Cceamttaxpaiddirect_R.Text;
                    txt_Selfbalancetaxpayable.Text = txt_Ccebalancetaxpayable_R.Text;
                    txt_Selfbalancetaxoverpaid.Text = txt_Ccebalancetaxoverpaid_R.Text;

                    // The deferred amount is copied only for tax year 2016 onward, the same
                    // cut-off the comparison uses. For earlier years column B's deferred box keeps
                    // its value.
                    if (BriteRel.TaxYear >= 2016)
                    {
                    txt_Selfamttaxdeferred.Text = txt_cceamttaxdeferred_R.Text;
                }
                
            }
            else
                return;
        }

        /// <summary>
        /// Turns the editable parts of the section on or off together: the two panels, the agree
        /// option, the transfer button, the reason box and the declaration box. Enabling sets the
        /// transfer button on whatever the agree option holds. It stays on until the option's
        /// SelectedIndexChanged handler runs again.
        /// </summary>
        private void DisableEnableFields(bool boolStatus)
        {
            panel8.Enabled = boolStatus;
            panel10.Enabled = boolStatus;
            chk_Agreewithfigures.Enabled = boolStatus;
            btnTransferValue.Enabled = boolStatus;
            medit_Reasonfordisagreeing.Enabled = boolStatus;
            chk_Declareselfassessment.Enabled = boolStatus;
        }

        /// <summary>
        /// Runs both when the panel is shown and when it is hidden, so the skin is applied again on
        /// each toggle. The cast assumes this handler is attached only to a PanelControl. Any other
        /// sender throws InvalidCastException.
        /// </summary>
        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
    }
}
