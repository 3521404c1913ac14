/*
 * Runs the Home action of the return details window for whichever section and tax year are open:
 * it validates the open section form, saves it, resets that form's panels to its link view, and
 * then ends with btnEnabledFalse and CheckTableonDispose("All"). Sections are chosen by comparing
 * lbl_Header.Text against fixed strings, and forms by ranges of intTaxYear, with each year range
 * owning one form field on this class. Checks report failure in three ways, each read straight
 * after the call: the shared BriteRel.Validate flag, the form's own ValidateAll flag, or a false
 * return from the Foreign Income numbered checks. Any failure returns at once, so no later check,
 * save or closing call runs in that click. Restriction of Reliefs forms from 2013 are not saved
 * here; instead they are stepped through their NextInvoke methods, with the position passed
 * through the shared mcount field.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        
        /// <summary>
        /// Handles Home for whichever return section is open. lbl_Header.Text picks the section and
        /// intTaxYear picks that year's form. Each branch runs the form's checks in a fixed order
        /// and returns at the first failure; otherwise it saves, hides the section's panels and
        /// shows its link panel. The header tests are separate ifs on exact strings, so changing a
        /// header's text means that section is no longer handled here. sender and e are used only
        /// by the relief forms' NextInvoke calls.
        /// </summary>
        public void InvokeHome(object sender, ItemClickEventArgs e)
        {
            // New Code for Registry
            if (lbl_Header.Text.StartsWith("Clients and Accounts"))
            {
                // This is a prefix match, so any header starting with this text qualifies. It does
                // not return, so the method still reaches the closing button and table calls.
                RelateFunctions.ClientSaveInRegistry();
            }
            // Personal Details checks only the name. A true BriteRel.Validate after
            // ValidateName stops Home before anything is saved, and the buttons are left as they
            // were.
            if (lbl_Header.Text == "Personal Details")
            {   
                // Year to form: 2007 frmPDB; 2008–2009 frmPDB2008; 2010, 2011 and 2012 each have
                // their own form; 2013–2016 frmPDB2013; 2017–2018 frmPDB2017; 2019 and 2020 their
                // own; 2021–2023 frmPDB2021; 2024 onward frmPDB2024. Years before 2007 match no
                // branch.
                if (intTaxYear == 2007)
                {
                    // ValidateName's result, if it has one, is not used here. Its verdict is read
                    // from BriteRel.Validate on the next line, so nothing should be placed between
                    // the check and the read that could change that flag.
                    frmPDB.ValidateName();
                    // Returning here skips SaveData and the panel reset. It also skips the closing
                    // btnEnabledFalse and CheckTableonDispose calls at the end of InvokeHome, so a
                    // failed 2007 name check leaves the data tables untouched by this method.
                    if (BriteRel.Validate == true) { return; }
                    // Reached only when BriteRel.Validate read false. No later step in this branch
                    // can return, so once the save has been called, the panel reset, link panel
                    // and boolHome always follow in the same click.
                    frmPDB.SaveData();
                    // The panel reset comes after the save, so SaveData is called while the form's
                    // input panels are still showing.
                    frmPDB.PanelVisibleFalse();
                    // Made visible after PanelVisibleFalse has run, so whatever that call hides,
                    // the link panel ends up shown.
                    frmPDB.pnl_Link.Visible = true;  //Home Button
                    // boolHome is set only on this success path. An early return above leaves
                    // whatever value it held before this click.
                    frmPDB.boolHome = true;
                    // Buttons are re-enabled only after the save and the panel reset.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2008 || intTaxYear == 2009)
                {
                    // Shared by 2008 and 2009.
                    frmPDB2008.ValidateName();
                    // For 2009 this also tests the flag left by the shared frmPDB2008 form, since
                    // both years are sent to the same instance.
                    if (BriteRel.Validate == true) { return; }
                    // intTaxYear is not passed to SaveData. The only choice this method makes for
                    // 2008 versus 2009 is the form instance, and both years choose frmPDB2008.
                    frmPDB2008.SaveData();
                    frmPDB2008.PanelVisibleFalse();
                    frmPDB2008.pnl_Link.Visible = true;  //Home Button
                    // Set after the link panel is shown. This order of the last steps is the same
                    // in every Personal Details branch.
                    frmPDB2008.boolHome = true;
                    // This re-enable is followed later in the same call by the closing
                    // btnEnabledFalse, because this branch does not return.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2010)
                {
                    // 2010 is sent to its own form with the steps in the same order: name check,
                    // flag read, save, panel reset, link panel, boolHome, then buttons.
                    frmPDB2010.ValidateName();
                    // A true flag ends Home for 2010 before frmPDB2010 writes anything. A false
                    // flag continues to the save.
                    if (BriteRel.Validate == true) { return; }
                    // Only frmPDB2010 is saved; no other year's form is touched in this branch.
                    frmPDB2010.SaveData();
                    frmPDB2010.PanelVisibleFalse();
                    frmPDB2010.pnl_Link.Visible = true;  //Home Button
                    frmPDB2010.boolHome = true;
                    // Re-enabled as in the other years, after which the closing btnEnabledFalse
                    // also runs in this click.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2011)
                {
                    // An intTaxYear of 2011 fails the 2007, 2008–2009 and 2010 tests before it
                    // reaches this branch and its own form.
                    frmPDB2011.ValidateName();
                    // This is the same BriteRel.Validate flag that is read after every Personal
                    // Details and Self-Employed check in this method.
                    if (BriteRel.Validate == true) { return; }
                    frmPDB2011.SaveData();
                    frmPDB2011.PanelVisibleFalse();
                    frmPDB2011.pnl_Link.Visible = true;  //Home Button
                    // boolHome on frmPDB2011 is set only after SaveData, PanelVisibleFalse and the
                    // link panel change have all run.
                    frmPDB2011.boolHome = true;
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2012)
                {
                    // 2012 is the last Personal Details year with a form of its own before the
                    // four-year frmPDB2013 group.
                    frmPDB2012.ValidateName();
                    // A failed 2012 name check returns with the buttons unchanged, as in the other
                    // Personal Details branches.
                    if (BriteRel.Validate == true) { return; }
                    frmPDB2012.SaveData();
                    // No result of PanelVisibleFalse is used in this section, unlike the PAYE
                    // branches, which test it.
                    frmPDB2012.PanelVisibleFalse();
                    frmPDB2012.pnl_Link.Visible = true;  //Home Button
                    frmPDB2012.boolHome = true;
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    // Shared by 2013, 2014, 2015 and 2016.
                    frmPDB2013.ValidateName();
                    // With intTaxYear 2015, every earlier single-year test fails and the 2013–2016
                    // test matches, so this flag comes from frmPDB2013's name check.
                    if (BriteRel.Validate == true) { return; }
                    // The shared form is saved whichever year from 2013 to 2016 is open; the year
                    // itself is not passed to SaveData.
                    frmPDB2013.SaveData();
                    frmPDB2013.PanelVisibleFalse();
                    frmPDB2013.pnl_Link.Visible = true;  //Home Button
                    frmPDB2013.boolHome = true;
                    // As in the other branches, the closing btnEnabledFalse at the end of the
                    // method runs after this call.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    // Shared by 2017 and 2018.
                    frmPDB2017.ValidateName();
                    // For 2018 this flag is set by the name check of frmPDB2017, the form 2018
                    // shares with 2017.
                    if (BriteRel.Validate == true) { return; }
                    // Saves the shared frmPDB2017 once its name check has passed.
                    frmPDB2017.SaveData();
                    frmPDB2017.PanelVisibleFalse();
                    frmPDB2017.pnl_Link.Visible = true;  //Home Button
                    frmPDB2017.boolHome = true;
                    // Re-enabled after the 2017–2018 save, and then disabled again by the closing
                    // call.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2019)
                {
                    // 2019 has a form of its own, and its check and flag read match every other
                    // Personal Details year.
                    frmPDB2019.ValidateName();
                    // A failed 2019 name check returns before frmPDB2019 saves anything.
                    if (BriteRel.Validate == true) { return; }
                    // SaveData on frmPDB2019 runs only after the name check has passed.
                    frmPDB2019.SaveData();
                    frmPDB2019.PanelVisibleFalse();
                    frmPDB2019.pnl_Link.Visible = true;  //Home Button
                    frmPDB2019.boolHome = true;
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2020)
                {
                    // 2020 is sent to frmPDB2020 alone, the last single-year Personal Details form
                    // before the 2021–2023 group.
                    frmPDB2020.ValidateName();
                    // Returns on a failed 2020 name check and leaves the form's panels as they
                    // were.
                    if (BriteRel.Validate == true) { return; }
                    frmPDB2020.SaveData();
                    frmPDB2020.PanelVisibleFalse();
                    frmPDB2020.pnl_Link.Visible = true;  //Home Button
                    frmPDB2020.boolHome = true;
                    // Re-enabled after the 2020 save, then followed by the closing
                    // btnEnabledFalse.
                    btnEnabledTrue();
                }
                else if (intTaxYear == 2021  || intTaxYear == 2022 || intTaxYear == 2023)
                {
                    // Shared by 2021, 2022 and 2023.
                    frmPDB2021.ValidateName();
                    // For 2022 and 2023 this flag comes from frmPDB2021.ValidateName.
                    if (BriteRel.Validate == true) { return; }
                    // Saves the form that 2021, 2022 and 2023 share.
                    frmPDB2021.SaveData();
                    frmPDB2021.PanelVisibleFalse();
                    frmPDB2021.pnl_Link.Visible = true;  //Home Button
                    frmPDB2021.boolHome = true;
                    // Same re-enable as the other years; the closing calls still follow in this
                    // click.
                    btnEnabledTrue();
                }
                else if (intTaxYear >= 2024)
                {
                    // Covers 2024 and every later year.
                    frmPDB2024.ValidateName();
                    // An intTaxYear of 2030, for example, fails every earlier test and is handled
                    // here by frmPDB2024, again with only the name check.
                    if (BriteRel.Validate == true) { return; }
                    // The 2024 form is saved for every year from 2024 up once its name check has
                    // passed.
                    frmPDB2024.SaveData();
                    frmPDB2024.PanelVisibleFalse();
                    frmPDB2024.pnl_Link.Visible = true;  //Home Button
                    // Set on frmPDB2024 for whichever year from 2024 up reached this branch.
                    frmPDB2024.boolHome = true;
                    // This is the last statement of the Personal Details section. The method then
                    // passes through the remaining header tests, none of which equal this header,
                    // and reaches the closing calls.
                    btnEnabledTrue();
                }
            }
            // This is a plain if, not an else if, so control reaches this test after the Personal
            // Details block finishes without returning. With a Personal Details header the exact
            // comparison fails and this block is skipped.
            if (lbl_Header.Text == "Self-Employed Income")
            {
                // Year to form: 2007 frmSEI; 2008 to 2016 one form per year; 2017–2018 frmSEI2017;
                // 2019, 2020 and 2021 their own; 2022–2023 frmSEI2022; 2024 onward frmSEI2024. The
                // check list grows with the year, and each new check is added after the older
                // ones.
                if (intTaxYear == 2007)
                {
                    // Buttons are enabled before the checks, so they stay enabled when a check
                    // returns early. The btnEnabledFalse at the end of this branch runs only after
                    // a successful save.
                    btnEnabledTrue();
                    // BriteRel.Validate is a shared flag read right after each check. True
                    // stops Home before SaveData, and the checks after the failing one do not run,
                    // so this order decides which problem is reported first.
                    frmSEI.ValidateAccountsFromAccountsTo();
                    // A failed date range check returns with the buttons left enabled by
                    // btnEnabledTrue and with the data unsaved.
                    if (BriteRel.Validate == true) { return; }

                    // Reached only when BriteRel.Validate read false after the accounts date
                    // check.
                    frmSEI.ValidateNetProfitLoss();
                    // When ValidateNetProfitLoss raises the flag, this return means
                    // ValidateProfitYear and the two trade checks are not run in this click.
                    if (BriteRel.Validate == true) { return; }

                    // Third of the five 2007 checks. It runs only when both earlier checks left
                    // the flag false.
                    frmSEI.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    // Fourth of five. A failure here leaves ValidateMoretradno unrun.
                    frmSEI.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // ValidateMoretradno is the last check for 2007 to 2012. The PRSI, farm and
                    // trade number checks used in later years are not called for these forms.
                    frmSEI.ValidateMoretradno();
                    // The last gate before SaveData. Once this read is false, the branch runs to
                    // its end with no further return.
                    if (BriteRel.Validate == true) { return; }

                    // SaveData runs after all five checks have in turn left BriteRel.Validate
                    // false.
                    frmSEI.SaveData();
                    // The reset runs before pnl_TradeBrowse and pnl_Link are made visible, so
                    // those two panels are visible afterwards whatever the reset hides.
                    frmSEI.PanelVisibleFalse();
                    // Unlike the other sections, Self-Employed Income shows a second panel, the
                    // trade browse list, alongside pnl_Link after Home.
                    frmSEI.pnl_TradeBrowse.Visible = true;
                    frmSEI.pnl_Link.Visible = true;  //Home Button
                    // Fits the body height to end 15 pixels below the link panel. For example, a
                    // link panel with Top 200 and Height 40 gives 255.
                    frmSEI.pnl_Body.Height = frmSEI.pnl_Link.Top + frmSEI.pnl_Link.Height + 15;
                    // Body width is the trade browse panel width plus 15, so 600 becomes 615.
                    frmSEI.pnl_Body.Width = frmSEI.pnl_TradeBrowse.Width + 15;
                    // Runs after SaveData and after the trade browse panel has been made visible.
                    frmSEI.LoadTradeDetails();
                    // Set once the trade details have been loaded. This is the last change made to
                    // frmSEI in this branch.
                    frmSEI.boolHome = true;
                    // Disables the buttons after a successful save. The same btnEnabledFalse call
                    // runs again at the end of the method.
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2008)
                {
                    // Enabled before the checks, so a failing 2008 check leaves the buttons
                    // enabled, the same as in 2007.
                    btnEnabledTrue();
                    // The 2008 form runs the same five checks in the same order as frmSEI.
                    frmSEI2008.ValidateAccountsFromAccountsTo();
                    // Returns on a failed accounts date range before the net profit check runs.
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2008.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2008.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2008.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // Last of the five 2008 checks; the PRSI check and the later ones are not in
                    // this year's list.
                    frmSEI2008.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2008 once all five flag reads have been false.
                    frmSEI2008.SaveData();
                    frmSEI2008.PanelVisibleFalse();
                    frmSEI2008.pnl_TradeBrowse.Visible = true;
                    frmSEI2008.pnl_Link.Visible = true;  //Home Button
                    // Uses the same sizing rule as 2007. For example, a pnl_Link with Top 180 and
                    // Height 30 gives a body height of 225.
                    frmSEI2008.pnl_Body.Height = frmSEI2008.pnl_Link.Top + frmSEI2008.pnl_Link.Height + 15;
                    frmSEI2008.pnl_Body.Width = frmSEI2008.pnl_TradeBrowse.Width + 15;
                    // Trade details are reloaded after the save, so the browse list is filled only
                    // once the save call has returned.
                    frmSEI2008.LoadTradeDetails();
                    frmSEI2008.boolHome = true;
                    // Disabled here and again by the closing call at the end of the method.
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2009)
                {
                    // Same button order as 2008: enabled first, and disabled only at the end of a
                    // successful branch.
                    btnEnabledTrue();
                    // 2009 has its own form, and its list of five checks is unchanged.
                    frmSEI2009.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2009.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2009.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2009.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // A true flag from ValidateMoretradno is the last possible stop before the
                    // 2009 save.
                    frmSEI2009.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2009 after its five checks.
                    frmSEI2009.SaveData();
                    frmSEI2009.PanelVisibleFalse();
                    frmSEI2009.pnl_TradeBrowse.Visible = true;
                    frmSEI2009.pnl_Link.Visible = true;  //Home Button
                    // The height is read after pnl_Link was made visible on the line above. For
                    // example, Top 120 plus Height 60 plus 15 gives 195.
                    frmSEI2009.pnl_Body.Height = frmSEI2009.pnl_Link.Top + frmSEI2009.pnl_Link.Height + 15;
                    // A 700-pixel trade browse panel gives a 715-pixel body.
                    frmSEI2009.pnl_Body.Width = frmSEI2009.pnl_TradeBrowse.Width + 15;
                    // LoadTradeDetails runs after both size changes, so the list is loaded into
                    // the resized body.
                    frmSEI2009.LoadTradeDetails();
                    frmSEI2009.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2010)
                {
                    // 2010 also enables the buttons before its checks, so a failed check leaves
                    // them enabled.
                    btnEnabledTrue();
                    frmSEI2010.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    // Second of the five 2010 checks, reached only if the accounts date check
                    // passed.
                    frmSEI2010.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2010.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2010.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // Fifth and last check for 2010.
                    frmSEI2010.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2010 after all five checks.
                    frmSEI2010.SaveData();
                    frmSEI2010.PanelVisibleFalse();
                    frmSEI2010.pnl_TradeBrowse.Visible = true;
                    frmSEI2010.pnl_Link.Visible = true;  //Home Button
                    frmSEI2010.pnl_Body.Height = frmSEI2010.pnl_Link.Top + frmSEI2010.pnl_Link.Height + 15;
                    frmSEI2010.pnl_Body.Width = frmSEI2010.pnl_TradeBrowse.Width + 15;
                    // Loads the 2010 form's trade details after the save and the panel changes.
                    frmSEI2010.LoadTradeDetails();
                    frmSEI2010.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2011)
                {
                    // Same order for 2011: enable, five checks, save, panels, trade details,
                    // disable.
                    btnEnabledTrue();
                    frmSEI2011.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    // Runs only after frmSEI2011's accounts date check has passed.
                    frmSEI2011.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2011.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2011.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // The 2011 list still ends with ValidateMoretradno.
                    frmSEI2011.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2011 once none of the five flag reads was true.
                    frmSEI2011.SaveData();
                    frmSEI2011.PanelVisibleFalse();
                    frmSEI2011.pnl_TradeBrowse.Visible = true;
                    frmSEI2011.pnl_Link.Visible = true;  //Home Button
                    frmSEI2011.pnl_Body.Height = frmSEI2011.pnl_Link.Top + frmSEI2011.pnl_Link.Height + 15;
                    frmSEI2011.pnl_Body.Width = frmSEI2011.pnl_TradeBrowse.Width + 15;
                    // Trade details for 2011 are loaded after the panel sizes are set.
                    frmSEI2011.LoadTradeDetails();
                    frmSEI2011.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2012)
                {
                    // 2012 is the last Self-Employed year that uses only the five original checks.
                    btnEnabledTrue();
                    frmSEI2012.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    // Net profit or loss check for 2012, reached after the date check passes.
                    frmSEI2012.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2012.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2012.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // Final 2012 check; once it passes, nothing else in the branch can stop the
                    // save.
                    frmSEI2012.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2012.
                    frmSEI2012.SaveData();
                    frmSEI2012.PanelVisibleFalse();
                    frmSEI2012.pnl_TradeBrowse.Visible = true;
                    frmSEI2012.pnl_Link.Visible = true;  //Home Button
                    frmSEI2012.pnl_Body.Height = frmSEI2012.pnl_Link.Top + frmSEI2012.pnl_Link.Height + 15;
                    frmSEI2012.pnl_Body.Width = frmSEI2012.pnl_TradeBrowse.Width + 15;
                    frmSEI2012.LoadTradeDetails();
                    frmSEI2012.boolHome = true;
                    // The buttons are disabled after a successful 2012 save, as in the other
                    // years.
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2013)
                {
                    // Enabled first, as in the earlier years, even though 2013 adds a check to the
                    // list.
                    btnEnabledTrue();
                    // Starts the six-check list used for 2013 to 2016.
                    frmSEI2013.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2013.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2013.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2013.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    // For 2013 to 2016, ValidateMoretradno is fifth of six rather than last.
                    frmSEI2013.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    // ValidatePRSIPaid joins the list from 2013, after ValidateMoretradno.
                    frmSEI2013.ValidatePRSIPaid();
                    // A failed PRSI check returns only after the five earlier checks have all
                    // passed.
                    if (BriteRel.Validate == true) { return; }

                    // Saves frmSEI2013 after its six checks.
                    frmSEI2013.SaveData();
                    frmSEI2013.PanelVisibleFalse();
                    frmSEI2013.pnl_TradeBrowse.Visible = true;
                    frmSEI2013.pnl_Link.Visible = true;  //Home Button
                    frmSEI2013.pnl_Body.Height = frmSEI2013.pnl_Link.Top + frmSEI2013.pnl_Link.Height + 15;
                    frmSEI2013.pnl_Body.Width = frmSEI2013.pnl_TradeBrowse.Width + 15;
                    // Trade details for 2013 are reloaded after the panels are resized.
                    frmSEI2013.LoadTradeDetails();
                    frmSEI2013.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2014)
                {
                    // 2014 has its own form with the same six checks as 2013.
                    btnEnabledTrue();
                    frmSEI2014.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2014.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2014.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2014.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2014.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    // PRSI check for 2014, the sixth and last.
                    frmSEI2014.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Saves frmSEI2014 once all six checks have passed.
                    frmSEI2014.SaveData();
                    frmSEI2014.PanelVisibleFalse();
                    frmSEI2014.pnl_TradeBrowse.Visible = true;
                    frmSEI2014.pnl_Link.Visible = true;  //Home Button
                    frmSEI2014.pnl_Body.Height = frmSEI2014.pnl_Link.Top + frmSEI2014.pnl_Link.Height + 15;
                    frmSEI2014.pnl_Body.Width = frmSEI2014.pnl_TradeBrowse.Width + 15;
                    // Loads frmSEI2014's trade details after the save and resize.
                    frmSEI2014.LoadTradeDetails();
                    frmSEI2014.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2015)
                {
                    // 2015 repeats the 2013 pattern on its own form.
                    btnEnabledTrue();
                    frmSEI2015.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2015.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2015.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2015.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2015.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    // Sixth and last 2015 check.
                    frmSEI2015.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Saves frmSEI2015 after the six checks.
                    frmSEI2015.SaveData();
                    frmSEI2015.PanelVisibleFalse();
                    frmSEI2015.pnl_TradeBrowse.Visible = true;
                    frmSEI2015.pnl_Link.Visible = true;  //Home Button
                    frmSEI2015.pnl_Body.Height = frmSEI2015.pnl_Link.Top + frmSEI2015.pnl_Link.Height + 15;
                    frmSEI2015.pnl_Body.Width = frmSEI2015.pnl_TradeBrowse.Width + 15;
                    frmSEI2015.LoadTradeDetails();
                    // boolHome on frmSEI2015 is set only once every step above has run.
                    frmSEI2015.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2016)
                {
                    // 2016 is the last Self-Employed year with the six-check list.
                    btnEnabledTrue();
                    frmSEI2016.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2016.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2016.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2016.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2016.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    // Last 2016 check; the farm and trade number checks begin with 2017.
                    frmSEI2016.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Saves frmSEI2016.
                    frmSEI2016.SaveData();
                    frmSEI2016.PanelVisibleFalse();
                    frmSEI2016.pnl_TradeBrowse.Visible = true;
                    frmSEI2016.pnl_Link.Visible = true;  //Home Button
                    frmSEI2016.pnl_Body.Height = frmSEI2016.pnl_Link.Top + frmSEI2016.pnl_Link.Height + 15;
                    frmSEI2016.pnl_Body.Width = frmSEI2016.pnl_TradeBrowse.Width + 15;
                    frmSEI2016.LoadTradeDetails();
                    frmSEI2016.boolHome = true;
                    // Disables the buttons after a successful 2016 save.
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    // For 2018 the same frmSEI2017 instance is checked and saved; nothing in this
                    // branch depends on which of the two years is open.
                    btnEnabledTrue();
                    // Shared by 2017 and 2018.
                    frmSEI2017.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2017.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2017.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2017.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2017.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    // PRSI stays sixth for 2017 and later, and three checks now follow it.
                    frmSEI2017.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // From 2017 three checks follow PRSI, ending with ValidateTradeNo just before
                    // the save.
                    frmSEI2017.ValidateassessableProfitWithFarmPartnership();
                    // Farm partnership profit check, seventh of nine. A failure here leaves the
                    // succession farm and trade number checks unrun.
                    if (BriteRel.Validate == true) { return; }

                    // Although named like a predicate, its result is not used here; the outcome is
                    // read from BriteRel.Validate on the next line.
                    frmSEI2017.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) { return; } 

                    // ValidateTradeNo is the ninth and last 2017 check.
                    frmSEI2017.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2017 after all nine checks.
                    frmSEI2017.SaveData();
                    frmSEI2017.PanelVisibleFalse();
                    frmSEI2017.pnl_TradeBrowse.Visible = true;
                    frmSEI2017.pnl_Link.Visible = true;  //Home Button
                    frmSEI2017.pnl_Body.Height = frmSEI2017.pnl_Link.Top + frmSEI2017.pnl_Link.Height + 15;
                    frmSEI2017.pnl_Body.Width = frmSEI2017.pnl_TradeBrowse.Width + 15;
                    // Loads the trade details for the form shared by 2017 and 2018.
                    frmSEI2017.LoadTradeDetails();
                    frmSEI2017.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2019)
                {
                    // 2019 uses its own form with the nine-check list introduced in 2017.
                    btnEnabledTrue();
                    frmSEI2019.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Seventh 2019 check, following PRSI.
                    frmSEI2019.ValidateassessableProfitWithFarmPartnership();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2019.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) { return; }

                    // Last 2019 check before the save.
                    frmSEI2019.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2019.
                    frmSEI2019.SaveData();
                    frmSEI2019.PanelVisibleFalse();
                    frmSEI2019.pnl_TradeBrowse.Visible = true;
                    frmSEI2019.pnl_Link.Visible = true;  //Home Button
                    frmSEI2019.pnl_Body.Height = frmSEI2019.pnl_Link.Top + frmSEI2019.pnl_Link.Height + 15;
                    frmSEI2019.pnl_Body.Width = frmSEI2019.pnl_TradeBrowse.Width + 15;
                    // Loads the trade details after the save and resize.
                    frmSEI2019.LoadTradeDetails();
                    frmSEI2019.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2020)
                {
                    // 2020 repeats the nine-check pattern on frmSEI2020.
                    btnEnabledTrue();
                    frmSEI2020.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2020.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2020.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2020.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2020.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2020.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Farm partnership check for 2020, run after PRSI.
                    frmSEI2020.ValidateassessableProfitWithFarmPartnership();
                    if (BriteRel.Validate == true) { return; }

                    // The succession farm result is again read from BriteRel.Validate, not from
                    // the call.
                    frmSEI2020.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) {return;}

                    // The trade number check closes the 2020 list.
                    frmSEI2020.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2020.
                    frmSEI2020.SaveData();
                    frmSEI2020.PanelVisibleFalse();
                    frmSEI2020.pnl_TradeBrowse.Visible = true;
                    frmSEI2020.pnl_Link.Visible = true;  //Home Button
                    frmSEI2020.pnl_Body.Height = frmSEI2020.pnl_Link.Top + frmSEI2020.pnl_Link.Height + 15;
                    frmSEI2020.pnl_Body.Width = frmSEI2020.pnl_TradeBrowse.Width + 15;
                    frmSEI2020.LoadTradeDetails();
                    frmSEI2020.boolHome = true;
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2021)
                {
                    // 2021 is the last year with its own Self-Employed form before 2022 and 2023
                    // share one.
                    btnEnabledTrue();
                    frmSEI2021.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.ValidateassessableProfitWithFarmPartnership();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2021.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) { return; }

                    // Ninth and last 2021 check.
                    frmSEI2021.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2021.
                    frmSEI2021.SaveData();
                    frmSEI2021.PanelVisibleFalse();
                    frmSEI2021.pnl_TradeBrowse.Visible = true;
                    frmSEI2021.pnl_Link.Visible = true;  //Home Button
                    frmSEI2021.pnl_Body.Height = frmSEI2021.pnl_Link.Top + frmSEI2021.pnl_Link.Height + 15;
                    frmSEI2021.pnl_Body.Width = frmSEI2021.pnl_TradeBrowse.Width + 15;
                    frmSEI2021.LoadTradeDetails();
                    frmSEI2021.boolHome = true;
                    // Disables the buttons after the 2021 save.
                    btnEnabledFalse();
                }
                else if (intTaxYear == 2022 || intTaxYear == 2023)
                {
                    // Buttons are enabled before frmSEI2022's checks, whichever of 2022 and 2023
                    // is open.
                    btnEnabledTrue();
                    // Shared by 2022 and 2023.
                    frmSEI2022.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    // Seventh check for 2022 and 2023.
                    frmSEI2022.ValidateassessableProfitWithFarmPartnership();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2022.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) { return; }

                    // Last check for the shared 2022 form.
                    frmSEI2022.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2022 for either year.
                    frmSEI2022.SaveData();
                    frmSEI2022.PanelVisibleFalse();
                    frmSEI2022.pnl_TradeBrowse.Visible = true;
                    frmSEI2022.pnl_Link.Visible = true;  //Home Button
                    frmSEI2022.pnl_Body.Height = frmSEI2022.pnl_Link.Top + frmSEI2022.pnl_Link.Height + 15;
                    frmSEI2022.pnl_Body.Width = frmSEI2022.pnl_TradeBrowse.Width + 15;
                    frmSEI2022.LoadTradeDetails();
                    frmSEI2022.boolHome = true;
                    // Disables the buttons after the 2022–2023 save.
                    btnEnabledFalse();
                }
                else if (intTaxYear >= 2024)
                {
                    // For 2027, for example, every single-year test fails and this branch runs
                    // frmSEI2024's nine checks.
                    btnEnabledTrue();
                    // Covers 2024 and every later year.
                    frmSEI2024.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidateProfitYear();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidateTradeOwner();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidateMoretradno();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidatePRSIPaid();
                    if (BriteRel.Validate == true) { return; }

                    frmSEI2024.ValidateassessableProfitWithFarmPartnership();
                    if (BriteRel.Validate == true) { return; }

                    // Succession farm check on the 2024 form; its result is read from the flag
                    // below.
                    frmSEI2024.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true) { return; }

                    // Final check for 2024 onward.
                    frmSEI2024.ValidateTradeNo();
                    if (BriteRel.Validate == true) { return; }
                    // Saves frmSEI2024 for whichever year from 2024 up is open.
                    frmSEI2024.SaveData();
                    frmSEI2024.PanelVisibleFalse();
                    frmSEI2024.pnl_TradeBrowse.Visible = true;
                    frmSEI2024.pnl_Link.Visible = true;  //Home Button
                    frmSEI2024.pnl_Body.Height = frmSEI2024.pnl_Link.Top + frmSEI2024.pnl_Link.Height + 15;
                    frmSEI2024.pnl_Body.Width = frmSEI2024.pnl_TradeBrowse.Width + 15;
                    // Trade details are reloaded last among the calls on the form.
                    frmSEI2024.LoadTradeDetails();
                    frmSEI2024.boolHome = true;
                    // Last statement of the Self-Employed section before the remaining header
                    // tests.
                    btnEnabledFalse();
                }
            }
            // Year to form: below 2012 frmIRI, with no lower bound, so even a year before 2007
            // goes there; 2012–2014 frmIRI2012; 2015 and 2016 each alone; 2017–2018 frmIRI2017;
            // 2019 frmIRI2019; 2020–2022 frmIRI2020; 2023 and 2024 each alone; 2025 onward
            // frmIRI2025.
            if (lbl_Header.Text == "Irish Rental Income")
            {
                // Before 2017, Irish Rental Income saves without any checks.
                if (intTaxYear < 2012)
                {
                    // The pre-2012 form saves straight away with no check; neither
                    // BriteRel.Validate nor ValidateAll is read in this branch.
                    frmIRI.SaveData();
                    // The panel reset runs right after the save, and its result is not tested in
                    // this section.
                    frmIRI.PanelVisibleFalse();
                    frmIRI.pnl_Link.Visible = true;  //Home Button
                    // No Rental Income branch changes any button on success; only the closing
                    // btnEnabledFalse does.
                    frmIRI.boolHome = true;
                }
                else if (intTaxYear >= 2012 && intTaxYear <= 2014)
                {
                    // Shared by 2012, 2013 and 2014.
                    frmIRI2012.SaveData();
                    // frmIRI2012 serves 2012, 2013 and 2014, because the range test includes both
                    // ends.
                    frmIRI2012.PanelVisibleFalse();
                    frmIRI2012.pnl_Link.Visible = true;  //Home Button
                    frmIRI2012.boolHome = true;
                }
                else if (intTaxYear == 2015)
                {
                    // 2015 saves frmIRI2015 with no checks.
                    frmIRI2015.SaveData();
                    frmIRI2015.PanelVisibleFalse();
                    frmIRI2015.pnl_Link.Visible = true;  //Home Button
                    frmIRI2015.boolHome = true;
                }
                else if (intTaxYear == 2016)
                {
                    // 2016 saves frmIRI2016 with no checks. It is the last Rental Income year
                    // without checks.
                    frmIRI2016.SaveData();
                    frmIRI2016.PanelVisibleFalse();
                    frmIRI2016.pnl_Link.Visible = true;  //Home Button
                    frmIRI2016.boolHome = true;
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    if (frmIRI2017 != null)
                    {
                        #region Validation
                        // The property-count checks report through the form's ValidateAll. A
                        // failure enables bbtn_Home and returns before SaveData.
                        frmIRI2017.ValidateNumberOfPropertiesSelf();
                        // Failure enables bbtn_Home so Home can be tried again, and returns before
                        // SaveData and before the closing calls at the end of the method.
                        if (frmIRI2017.ValidateAll == true)
                        {
                            // Unlike the Self-Employed branches, which enable all buttons before
                            // checking, Rental Income re-enables only bbtn_Home, and only on
                            // failure.
                            bbtn_Home.Enabled = true;
                            // This return also skips the closing btnEnabledFalse, so bbtn_Home
                            // stays enabled after the click.
                            return;
                        }

                        // Spouse property count, checked only after the self count has passed.
                        frmIRI2017.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2017.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Self commercial property count, third of four for 2017–2018.
                        frmIRI2017.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2017.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Spouse commercial count, the last 2017–2018 check.
                        frmIRI2017.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2017.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2017 once the four ValidateAll reads have been false.
                    frmIRI2017.SaveData();
                    frmIRI2017.PanelVisibleFalse();
                    frmIRI2017.pnl_Link.Visible = true;  //Home Button
                    // boolHome is set last in the branch, after the link panel is shown.
                    frmIRI2017.boolHome = true;
                }
                else if (intTaxYear == 2019)
                {
                    if (frmIRI2019 != null)
                    {
                        #region Validation
                        // From 2019, ValidateResidentialProperty runs after the four count checks.
                        frmIRI2019.ValidateNumberOfPropertiesSelf();
                        // ValidateAll is the form's own flag, read straight after each count check
                        // on frmIRI2019.
                        if (frmIRI2019.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Second 2019 count check, for the spouse.
                        frmIRI2019.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2019.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2019.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2019.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2019.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2019.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Fifth and last 2019 check. It runs only when all four count checks have
                        // passed.
                        frmIRI2019.ValidateResidentialProperty();
                        // A failed residential property check returns with bbtn_Home enabled,
                        // before the 2019 save.
                        if (frmIRI2019.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2019 after its five checks.
                    frmIRI2019.SaveData();
                    frmIRI2019.PanelVisibleFalse();
                    frmIRI2019.pnl_Link.Visible = true;  //Home Button
                    frmIRI2019.boolHome = true;
                }
                else if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                {

                    if (frmIRI2020 != null)
                    {
                        #region Validation
                        // Shared by 2020, 2021 and 2022.
                        frmIRI2020.ValidateNumberOfPropertiesSelf();
                        // For 2021 and 2022 too, this flag belongs to the shared frmIRI2020 form.
                        if (frmIRI2020.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2020.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2020.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2020.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2020.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2020.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2020.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // The residential property check closes the 2020–2022 list.
                        frmIRI2020.ValidateResidentialProperty();
                        if (frmIRI2020.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2020 for 2020, 2021 or 2022.
                    frmIRI2020.SaveData();
                    frmIRI2020.PanelVisibleFalse();
                    frmIRI2020.pnl_Link.Visible = true;  //Home Button
                    frmIRI2020.boolHome = true;
                }
                else if (intTaxYear == 2023)
                {

                    if (frmIRI2023 != null)
                    {
                        #region Validation
                        // 2023 has its own form and runs the same five checks in the same order.
                        frmIRI2023.ValidateNumberOfPropertiesSelf();
                        if (frmIRI2023.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2023.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2023.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2023.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2023.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2023.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2023.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Last 2023 check.
                        frmIRI2023.ValidateResidentialProperty();
                        if (frmIRI2023.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2023 after all five checks.
                    frmIRI2023.SaveData();
                    frmIRI2023.PanelVisibleFalse();
                    frmIRI2023.pnl_Link.Visible = true;  //Home Button
                    frmIRI2023.boolHome = true;
                }
                else if (intTaxYear == 2024)
                {

                    if (frmIRI2024 != null)
                    {
                        #region Validation
                        // Covers 2024 only; later years use frmIRI2025.
                        frmIRI2024.ValidateNumberOfPropertiesSelf();
                        // First flag read for 2024, after the self count check.
                        if (frmIRI2024.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2024.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2024.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2024.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2024.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2024.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2024.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Residential property check, the fifth for 2024.
                        frmIRI2024.ValidateResidentialProperty();
                        if (frmIRI2024.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2024.
                    frmIRI2024.SaveData();
                    frmIRI2024.PanelVisibleFalse();
                    frmIRI2024.pnl_Link.Visible = true;  //Home Button
                    frmIRI2024.boolHome = true;
                }
                else if (intTaxYear >= 2025)
                {

                    if (frmIRI2025 != null)
                    {
                        #region Validation
                        // Covers 2025 and every later year.
                        frmIRI2025.ValidateNumberOfPropertiesSelf();
                        // For 2026, for example, each earlier year test fails and this branch uses
                        // frmIRI2025's five checks.
                        if (frmIRI2025.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2025.ValidateNumberOfPropertiesSpouse();
                        if (frmIRI2025.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2025.ValidateNumberOfPropertiesSelfComm();
                        if (frmIRI2025.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        frmIRI2025.ValidateNumberOfPropertiesSpouseComm();
                        if (frmIRI2025.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }

                        // Last check for 2025 onward.
                        frmIRI2025.ValidateResidentialProperty();
                        if (frmIRI2025.ValidateAll == true)
                        {
                            bbtn_Home.Enabled = true;
                            return;
                        }
                        #endregion
                    }
                    // Saves frmIRI2025 for any year from 2025 up.
                    frmIRI2025.SaveData();
                    frmIRI2025.PanelVisibleFalse();
                    frmIRI2025.pnl_Link.Visible = true;  //Home Button
                    // Last step of Rental Income; a successful save falls through to the remaining
                    // header tests and the closing calls.
                    frmIRI2025.boolHome = true;
                }
            }
            // Year to form: 2009 frmIOI2009, 2010 frmIOI2010, 2011–2012 frmIOI2011, 2013
            // frmIOI2013, 2014–2016 frmIOI2014, 2017–2022 frmIOI2017, 2023 onward frmIOI2023, and
            // anything else frmIOI. With intTaxYear 2010, the first four tests fail and the fifth
            // matches.
            if (lbl_Header.Text == "Irish Other Income")
            {
                // Irish Other Income branches are not in year order. Every year from 2009 on has
                // its own branch, so the final else receives only years before 2009. All years run
                // the same four checks, self before spouse, fees after not-shown-elsewhere.
                if (intTaxYear >= 2011 && intTaxYear <= 2012)
                {
                    #region Validation
                    // Shared by 2011 and 2012.
                    frmIOI2011.ValidateNotShownElseWhereSelf();
                    // 2011 and 2012 share frmIOI2011, so this is that form's flag.
                    if (frmIOI2011.ValidateAll == true)
                    {
                        // Only bbtn_Home is re-enabled on a failed check; the other buttons keep
                        // their state.
                        bbtn_Home.Enabled = true;
                        // Returning here leaves the data unsaved and skips CheckTableonDispose at
                        // the end of the method.
                        return;
                    }

                    // Spouse not-shown-elsewhere check, reached only if the self check has passed.
                    frmIOI2011.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Fees check for self, third of four.
                    frmIOI2011.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Fees check for the spouse, the last check before the save.
                    frmIOI2011.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2011 after its four checks.
                    frmIOI2011.SaveData();
                    frmIOI2011.PanelVisibleFalse();
                    frmIOI2011.pnl_Link.Visible = true;  //Home Button
                    // Set last in the branch, once the link panel is visible.
                    frmIOI2011.boolHome = true;
                }
                else if (intTaxYear == 2013)
                {
                    #region Validation
                    // 2013 has its own form, with the same four checks as 2011.
                    frmIOI2013.ValidateNotShownElseWhereSelf();
                    if (frmIOI2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2013.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2013.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2013.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2013.
                    frmIOI2013.SaveData();
                    frmIOI2013.PanelVisibleFalse();
                    frmIOI2013.pnl_Link.Visible = true;  //Home Button
                    frmIOI2013.boolHome = true;
                }
                else if (intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    #region Validation
                    // Shared by 2014, 2015 and 2016.
                    frmIOI2014.ValidateNotShownElseWhereSelf();
                    // Flag of the form shared by 2014, 2015 and 2016.
                    if (frmIOI2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2014.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2014.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2014.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2014 for any of its three years.
                    frmIOI2014.SaveData();
                    frmIOI2014.PanelVisibleFalse();
                    frmIOI2014.pnl_Link.Visible = true;  //Home Button
                    frmIOI2014.boolHome = true;
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                {
                    #region Validation
                    // Shared by 2017 through 2022.
                    frmIOI2017.ValidateNotShownElseWhereSelf();
                    // For any year from 2017 to 2022, this reads frmIOI2017's flag.
                    if (frmIOI2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2017.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2017.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2017.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2017.
                    frmIOI2017.SaveData();
                    frmIOI2017.PanelVisibleFalse();
                    frmIOI2017.pnl_Link.Visible = true;  //Home Button
                    frmIOI2017.boolHome = true;
                }
                else if (intTaxYear == 2010)
                {
                    #region Validation
                    // 2010 is tested only after the 2011 to 2022 tests fail; its four checks match
                    // the others.
                    frmIOI2010.ValidateNotShownElseWhereSelf();
                    if (frmIOI2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2010.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2010.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2010.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2010.
                    frmIOI2010.SaveData();
                    frmIOI2010.PanelVisibleFalse();
                    frmIOI2010.pnl_Link.Visible = true;  //Home Button
                    frmIOI2010.boolHome = true;
                }
                else if (intTaxYear >= 2023)
                {
                    #region Validation
                    // Covers 2023 and every later year.
                    frmIOI2023.ValidateNotShownElseWhereSelf();
                    // For 2030, for example, the 2011–2022 and 2010 tests fail and this branch
                    // matches before the 2009 test is reached.
                    if (frmIOI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2023.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2023.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2023.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2023.
                    frmIOI2023.SaveData();
                    frmIOI2023.PanelVisibleFalse();
                    frmIOI2023.pnl_Link.Visible = true;  //Home Button
                    frmIOI2023.boolHome = true;
                }
                else if (intTaxYear == 2009)
                {
                    #region Validation
                    // 2009 is the last specific year tested; its form has the same four checks.
                    frmIOI2009.ValidateNotShownElseWhereSelf();
                    if (frmIOI2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2009.ValidateNotShownElseWhereSpouse();
                    if (frmIOI2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2009.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI2009.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion

                    // Saves frmIOI2009.
                    frmIOI2009.SaveData();
                    frmIOI2009.PanelVisibleFalse();
                    frmIOI2009.pnl_Link.Visible = true;  //Home Button
                    frmIOI2009.boolHome = true;
                }
                else
                {
                    #region Validation
                    // Reached only for years before 2009.
                    frmIOI.ValidateNotShownElseWhereSelf();
                    // frmIOI handles every year below 2009, including any below 2007.
                    if (frmIOI.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI.ValidateNotShownElseWhereSpouse();
                    if (frmIOI.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI.ValidateIrishIncomeFromFeesSelf();
                    if (frmIOI.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmIOI.ValidateIrishIncomeFromFeesSpouse();
                    if (frmIOI.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmIOI for the years before 2009.
                    frmIOI.SaveData();
                    frmIOI.PanelVisibleFalse();
                    frmIOI.pnl_Link.Visible = true;  //Home Button
                    // End of Irish Other Income; a successful branch falls through to the
                    // remaining header tests.
                    frmIOI.boolHome = true;
                }
            }
            // Year to form: 2007 frmCD; 2008, 2009, 2010 and 2011 each alone; 2012–2013 frmCD2012;
            // 2014–2016 frmCD2014; 2017–2018 frmCD2017; 2019–2021 frmCD2019; 2022 onward
            // frmCD2022. Years before 2007 match no branch, so only the closing calls run for
            // them.
            if (lbl_Header.Text == "Charges & Deductions")
            {
                // Tests for exactly 2007; unlike Irish Rental Income, there is no open lower range
                // here.
                if (intTaxYear == 2007)
                {
                    // Charges & Deductions saves without checks for every year before 2019.
                    frmCD.SaveData();
                    frmCD.PanelVisibleFalse();
                    frmCD.pnl_Link.Visible = true;  //Home Button
                    frmCD.boolHome = true;
                }
                else if (intTaxYear == 2008)
                {
                    // frmCD2008 saves with no checks, then its panels are reset.
                    frmCD2008.SaveData();
                    frmCD2008.PanelVisibleFalse();
                    frmCD2008.pnl_Link.Visible = true;  //Home Button
                    frmCD2008.boolHome = true;
                }
                else if (intTaxYear == 2009)
                {
                    // The save comes before the panel reset, the same order as every branch
                    // without checks in this method.
                    frmCD2009.SaveData();
                    frmCD2009.PanelVisibleFalse();
                    frmCD2009.pnl_Link.Visible = true;  //Home Button
                    frmCD2009.boolHome = true;
                }
                else if (intTaxYear == 2010)
                {
                    // 2010's form also saves without checks.
                    frmCD2010.SaveData();
                    frmCD2010.PanelVisibleFalse();
                    frmCD2010.pnl_Link.Visible = true;  //Home Button
                    frmCD2010.boolHome = true;
                }
                else if (intTaxYear == 2011)
                {
                    // 2011's form saves without checks, then shows its link panel.
                    frmCD2011.SaveData();
                    frmCD2011.PanelVisibleFalse();
                    frmCD2011.pnl_Link.Visible = true;  //Home Button
                    frmCD2011.boolHome = true;
                }
                else if (intTaxYear == 2012 || intTaxYear == 2013)
                {
                    // 2012 and 2013 share frmCD2012.
                    frmCD2012.SaveData();
                    frmCD2012.PanelVisibleFalse();
                    frmCD2012.pnl_Link.Visible = true;  //Home Button
                    frmCD2012.boolHome = true;
                }
                else if (intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    // Shared by 2014, 2015 and 2016.
                    frmCD2014.SaveData();
                    // Saves the form shared by 2014 to 2016.
                    frmCD2014.PanelVisibleFalse();
                    frmCD2014.pnl_Link.Visible = true;  //Home Button
                    frmCD2014.boolHome = true;
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    // 2017 and 2018 share frmCD2017, the last Charges & Deductions form without a
                    // check.
                    frmCD2017.SaveData();
                    frmCD2017.PanelVisibleFalse();
                    frmCD2017.pnl_Link.Visible = true;  //Home Button
                    frmCD2017.boolHome = true;
                }
                else if (intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021)
                {
                    #region Validation
                    // ValidateCharges first applies here, shared by 2019, 2020 and 2021. Failure
                    // enables bbtn_Home and returns before SaveData.
                    frmCD2019.ValidateCharges();
                    // ValidateAll on frmCD2019 reports the result of ValidateCharges.
                    if (frmCD2019.ValidateAll == true)
                    {
                        // Re-enables bbtn_Home only; this section does not touch the other
                        // buttons.
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Reached only when ValidateCharges left ValidateAll false.
                    frmCD2019.SaveData();
                    frmCD2019.PanelVisibleFalse();
                    frmCD2019.pnl_Link.Visible = true;  //Home Button
                    frmCD2019.boolHome = true;
                }
                else if (intTaxYear == 2022 || intTaxYear >= 2023)
                {
                    #region Validation
                    // The condition 2022 || >= 2023 amounts to 2022 and every later year.
                    frmCD2022.ValidateCharges();
                    // For 2025, for example, this reads frmCD2022's flag after its single charges
                    // check.
                    if (frmCD2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmCD2022 for 2022 and every later year.
                    frmCD2022.SaveData();
                    frmCD2022.PanelVisibleFalse();
                    frmCD2022.pnl_Link.Visible = true;  //Home Button
                    // Last Charges & Deductions statement.
                    frmCD2022.boolHome = true;
                }
            }
            // Both header texts lead to the first PAYE page. "PAYE/BIK/Pensions (2)" is handled in
            // its own block below.
            if (lbl_Header.Text == "PAYE/BIK/Pensions" || lbl_Header.Text == "PAYE/BIK/Pensions (1)")
            {
                // Page 1: 2007 to 2015 use one form per year with a self and spouse check list
                // that grows each year. From 2016 the frmPBP1 forms use a single employments
                // check.
                if (intTaxYear == 2007)
                {
                    #region Validation
                    // 2007 checks only the PAYE tax deducted figures.
                    frmPBP.ValidatePAYETaxDeductedSelf();
                    // For 2007 the list is just the self and spouse PAYE tax deducted checks.
                    if (frmPBP.ValidateAll == true)
                    {
                        // A failing check re-enables bbtn_Home and then returns, so the click can
                        // be made again.
                        bbtn_Home.Enabled = true;
                        // The return skips SaveData as well as the closing btnEnabledFalse and
                        // CheckTableonDispose.
                        return;
                    }

                    // Spouse check, run only when the self check has passed.
                    frmPBP.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Both 2007 checks have passed by the time this runs.
                    frmPBP.SaveData();
                    // PanelVisibleFalse reports whether the panels were hidden. Only then is the
                    // link shown, CallCheckStatus run and boolHome set; a false result re-enables
                    // the buttons instead. SaveData has already run either way.
                    if (frmPBP.PanelVisibleFalse())
                    {
                        frmPBP.pnl_Link.Visible = true;  //Home Button
                        // CallCheckStatus runs after the link panel is shown and before boolHome
                        // is set.
                        frmPBP.CallCheckStatus();
                        // boolHome keeps its earlier value when PanelVisibleFalse returns false.
                        frmPBP.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2008)
                {
                    #region Validation
                    // 2008 adds the second PAYE figures, rate, expenses, deductions,
                    // contributions, allowances and gross distribution checks, each self before
                    // spouse.
                    frmPBP2008.ValidatePAYETaxDeductedSelf();
                    // First of the 2008 reads; the list stops at the first ValidateAll that reads
                    // true.
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Spouse PAYE tax deducted check, reached after the self check has passed.
                    frmPBP2008.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Second PAYE figure for self, reached only after both first-figure checks
                    // have passed.
                    frmPBP2008.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateRateofTaxSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateRateofTaxSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateRateofTaxSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // The expenses checks start once the rate of tax checks have passed.
                    frmPBP2008.ValidateExpensesSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateExpensesSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Expense totals follow the individual expense checks, self before spouse.
                    frmPBP2008.ValidateExpensesTotalSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateExpensesTotalSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Allowable deductions check for self.
                    frmPBP2008.ValidateAllowableDeductionsSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Contributions total check for self.
                    frmPBP2008.ValidateContributionsTotalSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateContributionsTotalSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Allowances total check for self.
                    frmPBP2008.ValidateAllowancesTotalSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2008.ValidateAllowancesTotalSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Gross distribution check for self, near the end of the 2008 list.
                    frmPBP2008.ValidateGrossDistributionSelf();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Gross distribution for the spouse is the last 2008 check.
                    frmPBP2008.ValidateGrossDistributionSpouse();
                    if (frmPBP2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2008 once every 2008 check has read false.
                    frmPBP2008.SaveData();
                    // The result of PanelVisibleFalse decides whether the link view is set up or
                    // the buttons are re-enabled.
                    if (frmPBP2008.PanelVisibleFalse())
                    {
                        frmPBP2008.pnl_Link.Visible = true;  //Home Button
                        frmPBP2008.CallCheckStatus();
                        frmPBP2008.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2009)
                {
                    #region Validation
                    // 2009's list begins the same way as 2008's.
                    frmPBP2009.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateRateofTaxSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateRateofTaxSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateRateofTaxSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateExpensesSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateExpensesSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateExpensesTotalSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateExpensesTotalSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateAllowableDeductionsSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateContributionsTotalSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateContributionsTotalSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateAllowancesTotalSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateAllowancesTotalSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateGrossDistributionSelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateGrossDistributionSpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Income levy checks join the list from 2009.
                    frmPBP2009.ValidateIncomeLevySelf();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2009.ValidateIncomeLevySpouse();
                    if (frmPBP2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2009 after the income levy checks have also passed.
                    frmPBP2009.SaveData();
                    // A false result here sends the branch to btnEnabledTrue, after which the
                    // closing btnEnabledFalse still runs.
                    if (frmPBP2009.PanelVisibleFalse())
                    {
                        frmPBP2009.pnl_Link.Visible = true;  //Home Button
                        frmPBP2009.CallCheckStatus();
                        frmPBP2009.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2010)
                {
                    #region Validation
                    // 2010 has its own form and the same check list as 2009.
                    frmPBP2010.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateRateofTaxSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateRateofTaxSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateRateofTaxSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateExpensesSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateExpensesSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateExpensesTotalSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateExpensesTotalSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateAllowableDeductionsSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateContributionsTotalSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateContributionsTotalSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateAllowancesTotalSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateAllowancesTotalSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateGrossDistributionSelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateGrossDistributionSpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateIncomeLevySelf();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2010.ValidateIncomeLevySpouse();
                    if (frmPBP2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2010.
                    frmPBP2010.SaveData();
                    if (frmPBP2010.PanelVisibleFalse())
                    {
                        frmPBP2010.pnl_Link.Visible = true;  //Home Button
                        frmPBP2010.CallCheckStatus();
                        frmPBP2010.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2011)
                {
                    #region Validation
                    // 2011 extends the 2009 list with two more checks at the end.
                    frmPBP2011.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateRateofTaxSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateRateofTaxSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateRateofTaxSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateExpensesSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateExpensesSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateExpensesTotalSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateExpensesTotalSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateAllowableDeductionsSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateContributionsTotalSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateContributionsTotalSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateAllowancesTotalSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateAllowancesTotalSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateGrossDistributionSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateGrossDistributionSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateIncomeLevySelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateIncomeLevySpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2011, two more self and spouse checks follow the income levy ones.
                    frmPBP2011.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2011.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2011.
                    frmPBP2011.SaveData();
                    if (frmPBP2011.PanelVisibleFalse())
                    {
                        frmPBP2011.pnl_Link.Visible = true;  //Home Button
                        frmPBP2011.CallCheckStatus();
                        frmPBP2011.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2012)
                {
                    #region Validation
                    // 2012 runs the same list as 2011 on its own form.
                    frmPBP2012.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateRateofTaxSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateRateofTaxSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateRateofTaxSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateExpensesSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateExpensesSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateExpensesTotalSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateExpensesTotalSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateAllowableDeductionsSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateContributionsTotalSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateContributionsTotalSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateAllowancesTotalSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateAllowancesTotalSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateGrossDistributionSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateGrossDistributionSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateIncomeLevySelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateIncomeLevySpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2012.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2012.
                    frmPBP2012.SaveData();
                    if (frmPBP2012.PanelVisibleFalse())
                    {
                        frmPBP2012.pnl_Link.Visible = true;  //Home Button
                        frmPBP2012.CallCheckStatus();
                        frmPBP2012.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2013)
                {
                    #region Validation
                    // 2013 starts like 2012 and adds six checks at the end.
                    frmPBP2013.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRateofTaxSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRateofTaxSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRateofTaxSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateExpensesSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateExpensesSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateExpensesTotalSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateExpensesTotalSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateAllowableDeductionsSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateContributionsTotalSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateContributionsTotalSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateAllowancesTotalSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateAllowancesTotalSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateGrossDistributionSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateGrossDistributionSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateIncomeLevySelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateIncomeLevySpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2013, the RNDRelief and ForeignEarnings checks close the list.
                    frmPBP2013.ValidateRNDReliefRegisteredSelf();
                    // First flag read among the six checks added for 2013.
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRNDReliefRegisteredSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRNDReliefNameSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateRNDReliefNameSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Foreign earnings check for self, second to last for 2013.
                    frmPBP2013.ValidateForeignEarningsSelf();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2013.ValidateForeignEarningsSpouse();
                    if (frmPBP2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2013.
                    frmPBP2013.SaveData();
                    if (frmPBP2013.PanelVisibleFalse())
                    {
                        frmPBP2013.pnl_Link.Visible = true;  //Home Button
                        frmPBP2013.CallCheckStatus();
                        frmPBP2013.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2014)
                {
                    #region Validation
                    // 2014 runs the 2013 list on its own form.
                    frmPBP2014.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRateofTaxSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRateofTaxSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRateofTaxSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateExpensesSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateExpensesSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateExpensesTotalSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateExpensesTotalSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateAllowableDeductionsSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateContributionsTotalSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateContributionsTotalSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateAllowancesTotalSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateAllowancesTotalSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateGrossDistributionSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateGrossDistributionSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateIncomeLevySelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateIncomeLevySpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRNDReliefRegisteredSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRNDReliefRegisteredSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRNDReliefNameSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateRNDReliefNameSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateForeignEarningsSelf();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2014.ValidateForeignEarningsSpouse();
                    if (frmPBP2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2014.
                    frmPBP2014.SaveData();
                    if (frmPBP2014.PanelVisibleFalse())
                    {
                        frmPBP2014.pnl_Link.Visible = true;  //Home Button
                        frmPBP2014.CallCheckStatus();
                        frmPBP2014.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2015)
                {
                    #region Validation
                    // 2015 is the last year with its own page-one form; its list extends 2014's.
                    frmPBP2015.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRateofTaxSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRateofTaxSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRateofTaxSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateExpensesSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateExpensesSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateExpensesTotalSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateExpensesTotalSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateAllowableDeductionsSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateContributionsTotalSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateContributionsTotalSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateAllowancesTotalSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateAllowancesTotalSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateGrossDistributionSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateGrossDistributionSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateIncomeLevySelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateIncomeLevySpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRNDReliefRegisteredSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRNDReliefRegisteredSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRNDReliefNameSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateRNDReliefNameSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateForeignEarningsSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateForeignEarningsSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // 2015 adds the non-domiciled checks and ValidatepaymentRegNumber at the end.
                    frmPBP2015.ValidateNondomiciledSelf();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2015.ValidateNondomiciledSpouse();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Payment registration number check, the last on 2015's list.
                    frmPBP2015.ValidatepaymentRegNumber();
                    if (frmPBP2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2015.
                    frmPBP2015.SaveData();
                    if (frmPBP2015.PanelVisibleFalse())
                    {
                        frmPBP2015.pnl_Link.Visible = true;  //Home Button
                        frmPBP2015.CallCheckStatus();
                        frmPBP2015.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019)
                {
                    #region New Validation
                    // Shared by 2016 through 2019.
                    frmPBP1_2016.ValidateEmployments();
                    // For 2016 to 2019, one employments check on frmPBP1_2016 replaces the long
                    // self and spouse list.
                    if (frmPBP1_2016.ValidateAll == true)
                    {
                        // The newer PAYE forms also raise the shared BriteRel.Validate flag
                        // on failure; no other PAYE branch here sets it.
                        BriteRel.Validate = true;
                        // bbtn_Home is re-enabled after the shared flag is raised.
                        bbtn_Home.Enabled = true;
                        // Returns with BriteRel.Validate still true; this method does not clear
                        // it.
                        return;
                    }
                    #endregion
                    // Saves frmPBP1_2016 after the employments check has passed.
                    frmPBP1_2016.SaveData();
                    // For these forms only boolHome is set when PanelVisibleFalse returns true; no
                    // link panel or CallCheckStatus call is made from here.
                    if (frmPBP1_2016.PanelVisibleFalse())
                    {
                        frmPBP1_2016.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }

                else if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                {
                    #region New Validation
                    // Shared by 2020, 2021 and 2022.
                    frmPBP1_2020.ValidateEmployments();
                    // Flag of frmPBP1_2020, shared by 2020, 2021 and 2022.
                    if (frmPBP1_2020.ValidateAll == true)
                    {
                        // Raises the shared flag, as the 2016 form's branch does.
                        BriteRel.Validate = true;
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP1_2020.
                    frmPBP1_2020.SaveData();
                    if (frmPBP1_2020.PanelVisibleFalse())
                    {
                        // boolHome is the only field set on frmPBP1_2020 after the save.
                        frmPBP1_2020.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2023 || intTaxYear >= 2024)
                {
                    #region New Validation
                    // The condition 2023 || >= 2024 amounts to 2023 and every later year.
                    frmPBP1_2023.ValidateEmployments();
                    // Flag of frmPBP1_2023, which serves 2023 and every later year.
                    if (frmPBP1_2023.ValidateAll == true)
                    {
                        BriteRel.Validate = true;
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP1_2023.
                    frmPBP1_2023.SaveData();
                    if (frmPBP1_2023.PanelVisibleFalse())
                    {
                        frmPBP1_2023.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
            }
            // Page two has its own exact header, so its block is reached only when the header
            // reads exactly this text; the page-one block above has already been skipped.
            if (lbl_Header.Text == "PAYE/BIK/Pensions (2)")
            {
                // Page 2 groups years differently from page 1: 2016 alone, 2017–2020, then 2021,
                // 2022 and 2023 each alone, then 2024 onward. Years before 2016 match no branch on
                // this page.
                if (intTaxYear == 2016)
                {
                    #region Validation
                    // 2016's page-two list starts with the same PAYE tax deducted pair as the
                    // older page-one forms.
                    frmPBP2016.ValidatePAYETaxDeductedSelf();
                    // A failed check re-enables bbtn_Home and returns, the same as on page one.
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateRateofTaxSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateRateofTaxSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateRateofTaxSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateExpensesSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateExpensesSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateExpensesTotalSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateExpensesTotalSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateAllowableDeductionsSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateContributionsTotalSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateContributionsTotalSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateAllowancesTotalSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateAllowancesTotalSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateGrossDistributionSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateGrossDistributionSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // ValidateIncomeLevySelf is followed directly by the
                    // ValidateUniversalSoicialSurcharge pair.
                    frmPBP2016.ValidateIncomeLevySelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateForeignEarningsSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateForeignEarningsSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateNondomiciledSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // The lump sum checks begin here, self before spouse.
                    frmPBP2016.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // The nature of payments checks close the 2016 page-two list.
                    frmPBP2016.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2016.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2016.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2016 once every check has passed.
                    frmPBP2016.SaveData();
                    // Unlike the newer page-one forms, page two shows the link panel and calls
                    // CallCheckStatus when the reset succeeds.
                    if (frmPBP2016.PanelVisibleFalse())
                    {
                        frmPBP2016.pnl_Link.Visible = true;  //Home Button
                        frmPBP2016.CallCheckStatus();
                        frmPBP2016.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                {
                    #region Validation
                    // Shared by 2017, 2018, 2019 and 2020.
                    frmPBP2017.ValidatePAYETaxDeductedSelf();
                    // For 2018, 2019 and 2020, this reads frmPBP2017's flag.
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateRateofTaxSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateRateofTaxSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateRateofTaxSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateExpensesSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateExpensesSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateExpensesTotalSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateExpensesTotalSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateAllowableDeductionsSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateContributionsTotalSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateContributionsTotalSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateAllowancesTotalSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateAllowancesTotalSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateGrossDistributionSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateGrossDistributionSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateIncomeLevySelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateForeignEarningsSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateForeignEarningsSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateNondomiciledSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2017, the social welfare and tax-free lump sum checks come before the
                    // BC and EFG lump sum checks.
                    frmPBP2017.ValidateSocialWelfarePaymentBenefit();
                    // Social welfare check for the 2017 form, reached only after the foreign
                    // earnings and non-domiciled checks have passed.
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Tax-free lump sum check, run before the BC lump sum checks.
                    frmPBP2017.ValidateTaxFreeAmtExceedLumpSums();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2017.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2017 for any of its four years.
                    frmPBP2017.SaveData();
                    if (frmPBP2017.PanelVisibleFalse())
                    {
                        frmPBP2017.pnl_Link.Visible = true;  //Home Button
                        frmPBP2017.CallCheckStatus();
                        frmPBP2017.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2021)
                {
                    #region Validation
                    // 2021's page-two form has its own branch, with the 2017 list plus four
                    // deduction checks at the end.
                    frmPBP2021.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateRateofTaxSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateRateofTaxSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateRateofTaxSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateExpensesSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateExpensesSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateExpensesTotalSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateExpensesTotalSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateAllowableDeductionsSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateContributionsTotalSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateContributionsTotalSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateAllowancesTotalSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateAllowancesTotalSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateGrossDistributionSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateGrossDistributionSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateIncomeLevySelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateForeignEarningsSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateForeignEarningsSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateNondomiciledSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateSocialWelfarePaymentBenefit();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateTaxFreeAmtExceedLumpSums();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2021, the director deduction and total deduction checks close the list.
                    frmPBP2021.ValidateAllowableDeductionsDirectorSelf();
                    // First of the four checks added in 2021.
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateAllowableDeductionsDirectorSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateTotalAllowableDeductionsSelf();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2021.ValidateTotalAllowableDeductionsSpouse();
                    if (frmPBP2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2021.
                    frmPBP2021.SaveData();
                    if (frmPBP2021.PanelVisibleFalse())
                    {
                        frmPBP2021.pnl_Link.Visible = true;  //Home Button
                        frmPBP2021.CallCheckStatus();
                        frmPBP2021.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2022)
                {
                    #region Validation
                    // 2022 runs the 2021 list on frmPBP2022.
                    frmPBP2022.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateRateofTaxSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateRateofTaxSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateRateofTaxSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateExpensesSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateExpensesSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateExpensesTotalSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateExpensesTotalSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowableDeductionsSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateContributionsTotalSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateContributionsTotalSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowancesTotalSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowancesTotalSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateGrossDistributionSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateGrossDistributionSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateIncomeLevySelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateForeignEarningsSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateForeignEarningsSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateNondomiciledSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateSocialWelfarePaymentBenefit();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateTaxFreeAmtExceedLumpSums();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowableDeductionsDirectorSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateAllowableDeductionsDirectorSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateTotalAllowableDeductionsSelf();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2022.ValidateTotalAllowableDeductionsSpouse();
                    if (frmPBP2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2022.
                    frmPBP2022.SaveData();
                    if (frmPBP2022.PanelVisibleFalse())
                    {
                        frmPBP2022.pnl_Link.Visible = true;  //Home Button
                        frmPBP2022.CallCheckStatus();
                        frmPBP2022.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2023)
                {
                    #region Validation
                    // 2023 runs the same list again on frmPBP2023.
                    frmPBP2023.ValidatePAYETaxDeductedSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateRateofTaxSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateRateofTaxSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateRateofTaxSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateExpensesSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateExpensesSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateExpensesTotalSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateExpensesTotalSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowableDeductionsSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateContributionsTotalSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateContributionsTotalSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowancesTotalSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowancesTotalSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateGrossDistributionSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateGrossDistributionSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateIncomeLevySelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateForeignEarningsSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateForeignEarningsSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateNondomiciledSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateSocialWelfarePaymentBenefit();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateTaxFreeAmtExceedLumpSums();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowableDeductionsDirectorSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateAllowableDeductionsDirectorSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateTotalAllowableDeductionsSelf();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2023.ValidateTotalAllowableDeductionsSpouse();
                    if (frmPBP2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPBP2023.
                    frmPBP2023.SaveData();
                    if (frmPBP2023.PanelVisibleFalse())
                    {
                        frmPBP2023.pnl_Link.Visible = true;  //Home Button
                        frmPBP2023.CallCheckStatus();
                        frmPBP2023.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear >= 2024)
                {
                    #region Validation
                    // Covers 2024 and every later year.
                    frmPBP2024.ValidatePAYETaxDeductedSelf();
                    // For 2028, for example, every single-year test fails and this branch runs
                    // frmPBP2024's list.
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidatePAYETaxDeductedSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidatePAYETaxDeducted1Self();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidatePAYETaxDeducted1Spouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateRateofTaxSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateRateofTaxSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateRateofTaxSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateExpensesSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateExpensesSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateExpensesTotalSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateExpensesTotalSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowableDeductionsSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowableDeductionsSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateContributionsTotalSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateContributionsTotalSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowancesTotalSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowancesTotalSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateGrossDistributionSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateGrossDistributionSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateIncomeLevySelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateUniversalSoicialSurchargeSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateUniversalSoicialSurchargeSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateForeignEarningsSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateForeignEarningsSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateNondomiciledSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateSocialWelfarePaymentBenefit();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateTaxFreeAmtExceedLumpSums();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateSelfSubstractOfBCLumpSum();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateSelfSumOfEFGLumpSum();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateSpouseSubstractOfBCLumpSum();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateSpouseSumOfEFGLumpSum();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateNatureOfPaymentsSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateNatureOfPaymentsSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowableDeductionsDirectorSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateAllowableDeductionsDirectorSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateTotalAllowableDeductionsSelf();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPBP2024.ValidateTotalAllowableDeductionsSpouse();
                    if (frmPBP2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    #endregion
                    // Saves frmPBP2024 for 2024 and later.
                    frmPBP2024.SaveData();
                    if (frmPBP2024.PanelVisibleFalse())
                    {
                        frmPBP2024.pnl_Link.Visible = true;  //Home Button
                        frmPBP2024.CallCheckStatus();
                        // Set after CallCheckStatus, as on every page-two branch.
                        frmPBP2024.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
            }
            // Year to form: 2007 frmFI; 2008 to 2011 each alone; 2012–2014 frmFI2012; 2015–2018
            // frmFI2015; 2019–2020 frmFI2019; 2021–2022 frmFI2021; 2023–2024 frmFI2023; 2025
            // onward frmFI2025. Years before 2007 match no branch.
            if (lbl_Header.Text == "Foreign Income")
            {
                if (intTaxYear == 2007)
                {
                    // 2007 saves without checks.
                    frmFI.SaveData();
                    // The 2007 save is followed by the same PanelVisibleFalse test that the PAYE
                    // branches use.
                    if (frmFI.PanelVisibleFalse())
                    {
                        frmFI.pnl_Link.Visible = true;  //Home Button
                        frmFI.CallCheckStatus();
                        // On this path, boolHome is set after CallCheckStatus.
                        frmFI.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2008)
                {
                    #region Validation
                    // The numbered checks report through their return value, not ValidateAll, and
                    // a failure returns without setting bbtn_Home.Enabled. validate15 is tested
                    // before 12, 13 and 14.
                    if (!frmFI2008.validate15())
                    {
                        // No button is changed by this method on this path before it returns.
                        return;
                    }

                    // validate12 runs only after validate15 has returned true.
                    if (!frmFI2008.validate12())
                    {
                        return;
                    }

                    // validate13 runs only after both validate15 and validate12 have returned
                    // true.
                    if (!frmFI2008.validate13())
                    {
                        return;
                    }

                    // validate14 is the last numbered check.
                    if (!frmFI2008.validate14())
                    {
                        return;
                    }
                    #endregion
                    // Saves frmFI2008 after the four numbered checks.
                    frmFI2008.SaveData();
                    if (frmFI2008.PanelVisibleFalse())
                    {
                        frmFI2008.pnl_Link.Visible = true;  //Home Button
                        frmFI2008.CallCheckStatus();
                        frmFI2008.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2009)
                {
                    #region Validation
                    // 2009 opens with the same four numbered checks, in the same order as 2008.
                    if (!frmFI2009.validate15())
                    {
                        return;
                    }

                    if (!frmFI2009.validate12())
                    {
                        return;
                    }

                    if (!frmFI2009.validate13())
                    {
                        return;
                    }

                    if (!frmFI2009.validate14())
                    {
                        return;
                    }

                    // From 2009, ValidateNetProfit follows the numbered checks and reports through
                    // ValidateAll, which does enable bbtn_Home.
                    frmFI2009.ValidateNetProfit();
                    // From here the ValidateAll flag is used; the numbered checks above report
                    // only through their return values.
                    if (frmFI2009.ValidateAll == true)
                    {
                        // This failure path enables bbtn_Home, unlike the returns after the
                        // numbered checks.
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmFI2009 after its five checks.
                    frmFI2009.SaveData();
                    if (frmFI2009.PanelVisibleFalse())
                    {
                        frmFI2009.pnl_Link.Visible = true;  //Home Button
                        frmFI2009.CallCheckStatus();
                        frmFI2009.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2010)
                {
                    #region Validation
                    // 2010 has its own form with the 2009 list.
                    if (!frmFI2010.validate15())
                    {
                        return;
                    }

                    if (!frmFI2010.validate12())
                    {
                        return;
                    }

                    if (!frmFI2010.validate13())
                    {
                        return;
                    }

                    if (!frmFI2010.validate14())
                    {
                        return;
                    }

                    // Net profit check for 2010, reported through ValidateAll.
                    frmFI2010.ValidateNetProfit();
                    if (frmFI2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmFI2010.SaveData();
                    if (frmFI2010.PanelVisibleFalse())
                    {
                        frmFI2010.pnl_Link.Visible = true;  //Home Button
                        frmFI2010.CallCheckStatus();
                        frmFI2010.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2011)
                {
                    #region Validation
                    // 2011 repeats the 2009 list.
                    if (!frmFI2011.validate15())
                    {
                        return;
                    }

                    if (!frmFI2011.validate12())
                    {
                        return;
                    }

                    if (!frmFI2011.validate13())
                    {
                        return;
                    }

                    if (!frmFI2011.validate14())
                    {
                        return;
                    }

                    // Net profit check on frmFI2011.
                    frmFI2011.ValidateNetProfit();
                    if (frmFI2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmFI2011.SaveData();
                    if (frmFI2011.PanelVisibleFalse())
                    {
                        frmFI2011.pnl_Link.Visible = true;  //Home Button
                        frmFI2011.CallCheckStatus();
                        frmFI2011.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
                {
                    #region Validation
                    // Shared by 2012, 2013 and 2014.
                    if (!frmFI2012.validate15())
                    {
                        // For 2013, for example, a failed validate15 on the shared 2012 form
                        // returns without touching bbtn_Home.
                        return;
                    }

                    if (!frmFI2012.validate12())
                    {
                        return;
                    }

                    if (!frmFI2012.validate13())
                    {
                        return;
                    }

                    if (!frmFI2012.validate14())
                    {
                        return;
                    }

                    // Net profit check on frmFI2012 for 2012, 2013 or 2014.
                    frmFI2012.ValidateNetProfit();
                    if (frmFI2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmFI2012.SaveData();
                    if (frmFI2012.PanelVisibleFalse())
                    {
                        frmFI2012.pnl_Link.Visible = true;  //Home Button
                        frmFI2012.CallCheckStatus();
                        frmFI2012.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2015 || intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018)
                {
                    #region Validation
                    // Shared by 2015 through 2018. Double taxation relief and per-person income
                    // checks follow the net profit check.
                    if (!frmFI2015.validate15())
                    {
                        // First of the four numbered checks for the shared frmFI2015 form.
                        return;
                    }

                    if (!frmFI2015.validate12())
                    {
                        return;
                    }

                    if (!frmFI2015.validate13())
                    {
                        return;
                    }

                    if (!frmFI2015.validate14())
                    {
                        return;
                    }

                    // Net profit check, after which the per-person checks begin.
                    frmFI2015.ValidateNetProfit();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Double taxation relief check for self; the spouse's follows next.
                    frmFI2015.validateDoubleTaxationRelief();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Spouse double taxation relief check.
                    frmFI2015.validateDoubleTaxationReliefSpouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Deposit interest checks: non-EU before EU, self before spouse.
                    frmFI2015.validateNonEUdepositInterestSelf();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateNonEUdepositInterestSpouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateEUdepositInterestSelf();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateEUdepositInterestSpouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Foreign employment checks, self then spouse.
                    frmFI2015.validateForeignEmploymentSelf();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateForeignEmploymentSpouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateForeignTradeSelf();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateForeignTradeSpouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Other foreign income checks come in two numbered groups, each self then
                    // spouse.
                    frmFI2015.validateOtherForeignIncome_1Self();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateOtherForeignIncome_1Spouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateOtherForeignIncome_2Self();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2015.validateOtherForeignIncome_2Spouse();
                    if (frmFI2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmFI2015 for any year from 2015 to 2018.
                    frmFI2015.SaveData();
                    if (frmFI2015.PanelVisibleFalse())
                    {
                        frmFI2015.pnl_Link.Visible = true;  //Home Button
                        frmFI2015.CallCheckStatus();
                        frmFI2015.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2019 || intTaxYear == 2020)
                {
                    #region Validation
                    // Shared by 2019 and 2020; ValidateTransborderReliefDetail is added at the
                    // end.
                    if (!frmFI2019.validate15())
                    {
                        // 2019 and 2020 share frmFI2019; a failed validate15 returns silently, as
                        // in the earlier years.
                        return;
                    }

                    if (!frmFI2019.validate12())
                    {
                        return;
                    }

                    if (!frmFI2019.validate13())
                    {
                        return;
                    }

                    if (!frmFI2019.validate14())
                    {
                        return;
                    }

                    frmFI2019.ValidateNetProfit();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateDoubleTaxationRelief();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateDoubleTaxationReliefSpouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateNonEUdepositInterestSelf();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateNonEUdepositInterestSpouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateEUdepositInterestSelf();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateEUdepositInterestSpouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateForeignEmploymentSelf();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateForeignEmploymentSpouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateForeignTradeSelf();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateForeignTradeSpouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateOtherForeignIncome_1Self();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateOtherForeignIncome_1Spouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateOtherForeignIncome_2Self();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2019.validateOtherForeignIncome_2Spouse();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Transborder relief detail, the last check for 2019 and 2020.
                    frmFI2019.ValidateTransborderReliefDetail();
                    if (frmFI2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    #endregion
                    // Saves frmFI2019.
                    frmFI2019.SaveData();
                    if (frmFI2019.PanelVisibleFalse())
                    {
                        frmFI2019.pnl_Link.Visible = true;  //Home Button
                        frmFI2019.CallCheckStatus();
                        frmFI2019.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2021 || intTaxYear == 2022)
                {
                    #region Validation
                    // Shared by 2021 and 2022.
                    if (!frmFI2021.validate15())
                    {
                        // 2021 and 2022 share frmFI2021, with the same list as 2019.
                        return;
                    }

                    if (!frmFI2021.validate12())
                    {
                        return;
                    }

                    if (!frmFI2021.validate13())
                    {
                        return;
                    }

                    if (!frmFI2021.validate14())
                    {
                        return;
                    }

                    frmFI2021.ValidateNetProfit();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateDoubleTaxationRelief();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateDoubleTaxationReliefSpouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateNonEUdepositInterestSelf();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateNonEUdepositInterestSpouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateEUdepositInterestSelf();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateEUdepositInterestSpouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateForeignEmploymentSelf();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateForeignEmploymentSpouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateForeignTradeSelf();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateForeignTradeSpouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateOtherForeignIncome_1Self();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateOtherForeignIncome_1Spouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateOtherForeignIncome_2Self();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2021.validateOtherForeignIncome_2Spouse();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // The transborder relief check closes the 2021–2022 list.
                    frmFI2021.ValidateTransborderReliefDetail();
                    if (frmFI2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmFI2021.
                    frmFI2021.SaveData();
                    if (frmFI2021.PanelVisibleFalse())
                    {
                        frmFI2021.pnl_Link.Visible = true;  //Home Button
                        frmFI2021.CallCheckStatus();
                        frmFI2021.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2023 || intTaxYear == 2024)
                {
                    #region Validation
                    // Shared by 2023 and 2024; ValidateForeignPensionArrangements is added at the
                    // end.
                    if (!frmFI2023.validate15())
                    {
                        // 2023 and 2024 share frmFI2023.
                        return;
                    }

                    if (!frmFI2023.validate12())
                    {
                        return;
                    }

                    if (!frmFI2023.validate13())
                    {
                        return;
                    }

                    if (!frmFI2023.validate14())
                    {
                        return;
                    }

                    frmFI2023.ValidateNetProfit();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateDoubleTaxationRelief();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateDoubleTaxationReliefSpouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateNonEUdepositInterestSelf();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateNonEUdepositInterestSpouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateEUdepositInterestSelf();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateEUdepositInterestSpouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateForeignEmploymentSelf();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateForeignEmploymentSpouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateForeignTradeSelf();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateForeignTradeSpouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateOtherForeignIncome_1Self();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateOtherForeignIncome_1Spouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateOtherForeignIncome_2Self();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.validateOtherForeignIncome_2Spouse();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2023.ValidateTransborderReliefDetail();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Foreign pension arrangements, the last 2023–2024 check.
                    frmFI2023.ValidateForeignPensionArrangements();
                    if (frmFI2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmFI2023.
                    frmFI2023.SaveData();
                    if (frmFI2023.PanelVisibleFalse())
                    {
                        frmFI2023.pnl_Link.Visible = true;  //Home Button
                        frmFI2023.CallCheckStatus();
                        frmFI2023.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear >= 2025)
                {
                    #region Validation
                    // Covers 2025 and every later year; the split year checks close the list.
                    if (!frmFI2025.validate15())
                    {
                        // For 2026, for example, every earlier Foreign Income test fails and
                        // frmFI2025's list runs.
                        return;
                    }

                    if (!frmFI2025.validate12())
                    {
                        return;
                    }

                    if (!frmFI2025.validate13())
                    {
                        return;
                    }

                    if (!frmFI2025.validate14())
                    {
                        return;
                    }

                    frmFI2025.ValidateNetProfit();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateDoubleTaxationRelief();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateDoubleTaxationReliefSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateNonEUdepositInterestSelf();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateNonEUdepositInterestSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateEUdepositInterestSelf();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateEUdepositInterestSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateForeignEmploymentSelf();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateForeignEmploymentSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateForeignTradeSelf();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateForeignTradeSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateOtherForeignIncome_1Self();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateOtherForeignIncome_1Spouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateOtherForeignIncome_2Self();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.validateOtherForeignIncome_2Spouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmFI2025.ValidateTransborderReliefDetail();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Foreign pension arrangements check, run before the split year pair.
                    frmFI2025.ValidateForeignPensionArrangements();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Split year check for self.
                    frmFI2025.ValidateSplitYearSelf();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Split year check for the spouse, the last Foreign Income check.
                    frmFI2025.ValidateSplitYearSpouse();
                    if (frmFI2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmFI2025.
                    frmFI2025.SaveData();
                    if (frmFI2025.PanelVisibleFalse())
                    {
                        frmFI2025.pnl_Link.Visible = true;  //Home Button
                        frmFI2025.CallCheckStatus();
                        frmFI2025.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
            }
            // Year to form: 2007 frmPBI, 2008 frmPBI2008, 2009–2012 frmPBI2009, 2013–2016
            // frmPBI2013, 2017 onward frmPBI2017. Years before 2007 match no branch.
            if (lbl_Header.Text == "Property Based Incentive")
            {
                if (intTaxYear == 2007)
                {
                    // Property Based Incentive saves without checks in every year.
                    frmPBI.SaveData();
                    // The reset's result is not tested here; the link panel is shown straight
                    // after.
                    frmPBI.PanelVisibleFalse();
                    frmPBI.pnl_Link.Visible = true;  //Home Button
                    frmPBI.boolHome = true;
                }
                else if (intTaxYear == 2008)
                {
                    // frmPBI2008 saves for 2008 only.
                    frmPBI2008.SaveData();
                    frmPBI2008.PanelVisibleFalse();
                    frmPBI2008.pnl_Link.Visible = true;  //Home Button
                    frmPBI2008.boolHome = true;
                }
                else if (intTaxYear >= 2009 && intTaxYear <= 2012)
                {   //2012 and below are same fields
                    // For 2011, for example, the 2009 to 2012 range matches and frmPBI2009 is
                    // saved.
                    frmPBI2009.SaveData();
                    frmPBI2009.PanelVisibleFalse();
                    frmPBI2009.pnl_Link.Visible = true;  //Home Button
                    frmPBI2009.boolHome = true;
                }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    // Saves the form shared by 2013 to 2016.
                    frmPBI2013.SaveData();
                    frmPBI2013.PanelVisibleFalse();
                    frmPBI2013.pnl_Link.Visible = true;  //Home Button
                    frmPBI2013.boolHome = true;
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
                {
                    // The condition list amounts to 2017 and every later year.
                    frmPBI2017.SaveData();
                    // Panels are reset after the save for 2017 and later.
                    frmPBI2017.PanelVisibleFalse();
                    frmPBI2017.pnl_Link.Visible = true;  //Home Button
                    // End of Property Based Incentive; no button is changed in this section.
                    frmPBI2017.boolHome = true;
                }
            }
            // Year to form: 2013–2016 frmCG2013, 2017 frmCG2017, 2018–2020 frmCG2018, 2021–2024
            // frmCG2021, 2025 onward frmCG2025, then 2012, 2011, 2010 and 2009 each alone, and
            // frmCG for anything lower.
            if (lbl_Header.Text == "Capital Gains")
            {
                #region New Code
                // Newer years are tested first. The #endregion further down does not end the
                // else-if chain, so 2012, 2011, 2010 and 2009 are still tested after these. Every
                // year below 2009 lands in the final else with frmCG.
                if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    #region Validation
                    // validateCPO applies from 2010; 2009 and earlier are saved without it.
                    frmCG2013.validateCPO();
                    // validateCPO reports through ValidateAll, which is read right after it.
                    if (frmCG2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Here the panel result is tested before saving. SaveData runs only when
                    // PanelVisibleFalse returns true, and PanelVisibleFalse is then called a
                    // second time. When it returns false, this click saves nothing and only
                    // re-enables the buttons.
                    if (frmCG2013.PanelVisibleFalse())
                    {
                        // The save sits inside the PanelVisibleFalse test, so it runs only when
                        // that first call returns true.
                        frmCG2013.SaveData();
                        // Second reset call after the save; its result is not tested.
                        frmCG2013.PanelVisibleFalse();
                        frmCG2013.pnl_Link.Visible = true;  //Home Button
                        frmCG2013.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2017)
                {
                    #region Validation
                    // 2017 has its own Capital Gains form with the same single check.
                    frmCG2017.validateCPO();
                    if (frmCG2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // For 2017 too, the save waits on the reset result.
                    if (frmCG2017.PanelVisibleFalse())
                    {
                        frmCG2017.SaveData();
                        frmCG2017.PanelVisibleFalse();
                        frmCG2017.pnl_Link.Visible = true;  //Home Button
                        frmCG2017.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                {
                    #region Validation
                    // Shared by 2018, 2019 and 2020.
                    frmCG2018.validateCPO();
                    // Flag of frmCG2018 for 2018, 2019 or 2020.
                    if (frmCG2018.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // The frmCG2018 save runs only when its reset returns true.
                    if (frmCG2018.PanelVisibleFalse())
                    {
                        frmCG2018.SaveData();
                        frmCG2018.PanelVisibleFalse();
                        frmCG2018.pnl_Link.Visible = true;  //Home Button
                        frmCG2018.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023 || intTaxYear == 2024)
                {
                    #region Validation
                    // Shared by 2021, 2022, 2023 and 2024.
                    frmCG2021.validateCPO();
                    // Flag of frmCG2021 for 2021 to 2024.
                    if (frmCG2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    if (frmCG2021.PanelVisibleFalse())
                    {
                        frmCG2021.SaveData();
                        frmCG2021.PanelVisibleFalse();
                        frmCG2021.pnl_Link.Visible = true;  //Home Button
                        frmCG2021.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear >= 2025)
                {
                    #region Validation
                    // Covers 2025 and every later year.
                    frmCG2025.validateCPO();
                    // For 2025 and later, this reads frmCG2025's flag.
                    if (frmCG2025.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    if (frmCG2025.PanelVisibleFalse())
                    {
                        frmCG2025.SaveData();
                        frmCG2025.PanelVisibleFalse();
                        frmCG2025.pnl_Link.Visible = true;  //Home Button
                        frmCG2025.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                #endregion
                else if (intTaxYear == 2012)
                {
                    #region Validation
                    // 2012 is reached only after all the newer-year tests above have failed.
                    frmCG2012.validateCPO();
                    if (frmCG2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    if (frmCG2012.PanelVisibleFalse())
                    {
                        frmCG2012.SaveData();
                        frmCG2012.PanelVisibleFalse();
                        frmCG2012.pnl_Link.Visible = true;  //Home Button
                        frmCG2012.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2011)
                {
                    #region Validation
                    // 2011's form runs validateCPO the same way.
                    frmCG2011.validateCPO();
                    if (frmCG2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    if (frmCG2011.PanelVisibleFalse())
                    {
                        frmCG2011.SaveData();
                        frmCG2011.PanelVisibleFalse();
                        frmCG2011.pnl_Link.Visible = true;  //Home Button
                        frmCG2011.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2010)
                {
                    #region Validation
                    // 2010 is tested after the 2012 and 2011 tests have failed.
                    frmCG2010.validateCPO();
                    if (frmCG2010.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    if (frmCG2010.PanelVisibleFalse())
                    {
                        frmCG2010.SaveData();
                        frmCG2010.PanelVisibleFalse();
                        frmCG2010.pnl_Link.Visible = true;  //Home Button
                        frmCG2010.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2009)
                {
                    // 2009 has no validateCPO check; the save still depends on PanelVisibleFalse
                    // returning true.
                    if (frmCG2009.PanelVisibleFalse())
                    {
                        // As in the other branches, the 2009 save is inside the reset test.
                        frmCG2009.SaveData();
                        frmCG2009.PanelVisibleFalse();
                        frmCG2009.pnl_Link.Visible = true;  //Home Button
                        frmCG2009.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else
                {
                    // Years before 2009.
                    if (frmCG.PanelVisibleFalse())
                    {
                        // frmCG saves only when its first reset returns true.
                        frmCG.SaveData();
                        frmCG.PanelVisibleFalse();
                        frmCG.pnl_Link.Visible = true;  //Home Button
                        frmCG.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
            }
            // Year to form: 2007 frmPTC; 2008 frmPTC2008; 2009–2010 frmPTC2009; 2011, 2012, 2013
            // and 2014 each alone; 2015–2016 frmPTC2015; 2017–2018 frmPTC2017; 2019 to 2023 each
            // alone; 2024 onward frmPTC2024. Years before 2007 match no branch.
            if (lbl_Header.Text == "Personal Tax Credits")
            {
                if (intTaxYear == 2007)
                {
                    // 2007 saves without checks and does not resize pnl_Body or call
                    // CallCheckStatus.
                    frmPTC.SaveData();
                    // The reset result decides between the link view and re-enabling the buttons.
                    if (frmPTC.PanelVisibleFalse())
                    {
                        frmPTC.pnl_Link.Visible = true;  //Home Button
                        // For 2007, boolHome is set without a CallCheckStatus call.
                        frmPTC.boolHome = true;
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2008)
                {
                    #region Validation
                    // LookBack is the first check for every Personal Tax Credits year that has
                    // checks.
                    frmPTC2008.ValidateLookBack();
                    if (frmPTC2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Incapacitated child count check, reached after LookBack has passed.
                    frmPTC2008.ValidateNumInCapChild();
                    if (frmPTC2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Incapacitated child amount check, the last of the three for 2008.
                    frmPTC2008.ValidateIncapChildAmount();
                    if (frmPTC2008.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2008 after its three checks.
                    frmPTC2008.SaveData();
                    // When the reset returns false, the buttons are re-enabled and the body width
                    // is left as it was.
                    if (frmPTC2008.PanelVisibleFalse())
                    {
                        frmPTC2008.pnl_Link.Visible = true;  //Home Button
                        // Fits the body width to end 2 pixels past the link panel. For example,
                        // Left 300 and Width 150 give 452.
                        frmPTC2008.pnl_Body.Width = frmPTC2008.pnl_Link.Left + frmPTC2008.pnl_Link.Width + 2;
                        frmPTC2008.boolHome = true;
                        // Here CallCheckStatus runs after boolHome is set; the PAYE and Foreign
                        // Income branches call it before.
                        frmPTC2008.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2009 || intTaxYear == 2010)
                {
                    #region Validation
                    // Shared by 2009 and 2010.
                    frmPTC2009.ValidateLookBack();
                    // For 2010 this flag belongs to frmPTC2009, which both years share.
                    if (frmPTC2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2009.ValidateNumInCapChild();
                    if (frmPTC2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2009.ValidateIncapChildAmount();
                    if (frmPTC2009.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2009.SaveData();
                    if (frmPTC2009.PanelVisibleFalse())
                    {
                        frmPTC2009.pnl_Link.Visible = true;  //Home Button
                        // Uses the same width rule as 2008: Left 320 and Width 200 give 522.
                        frmPTC2009.pnl_Body.Width = frmPTC2009.pnl_Link.Left + frmPTC2009.pnl_Link.Width + 2;
                        frmPTC2009.boolHome = true;
                        frmPTC2009.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2011)
                {
                    #region Validation
                    // 2011 runs the three-check list on its own form.
                    frmPTC2011.ValidateLookBack();
                    if (frmPTC2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2011.ValidateNumInCapChild();
                    if (frmPTC2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2011.ValidateIncapChildAmount();
                    if (frmPTC2011.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2011.SaveData();
                    if (frmPTC2011.PanelVisibleFalse())
                    {
                        frmPTC2011.pnl_Link.Visible = true;  //Home Button
                        frmPTC2011.pnl_Body.Width = frmPTC2011.pnl_Link.Left + frmPTC2011.pnl_Link.Width + 2;
                        frmPTC2011.boolHome = true;
                        frmPTC2011.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2012)
                {
                    #region Validation
                    // 2012 runs the same three checks.
                    frmPTC2012.ValidateLookBack();
                    if (frmPTC2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2012.ValidateNumInCapChild();
                    if (frmPTC2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2012.ValidateIncapChildAmount();
                    if (frmPTC2012.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2012.SaveData();
                    if (frmPTC2012.PanelVisibleFalse())
                    {
                        frmPTC2012.pnl_Link.Visible = true;  //Home Button
                        frmPTC2012.pnl_Body.Width = frmPTC2012.pnl_Link.Left + frmPTC2012.pnl_Link.Width + 2;
                        frmPTC2012.boolHome = true;
                        frmPTC2012.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2013)
                {
                    #region Validation
                    // 2013 is the last year with only these three checks.
                    frmPTC2013.ValidateLookBack();
                    if (frmPTC2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2013.ValidateNumInCapChild();
                    if (frmPTC2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2013.ValidateIncapChildAmount();
                    if (frmPTC2013.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2013.SaveData();
                    if (frmPTC2013.PanelVisibleFalse())
                    {
                        frmPTC2013.pnl_Link.Visible = true;  //Home Button
                        frmPTC2013.pnl_Body.Width = frmPTC2013.pnl_Link.Left + frmPTC2013.pnl_Link.Width + 2;
                        frmPTC2013.boolHome = true;
                        frmPTC2013.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2014)
                {
                    #region Validation
                    // 2014's list starts with the same three checks before adding three more.
                    frmPTC2014.ValidateLookBack();
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2014.ValidateNumInCapChild();
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2014.ValidateIncapChildAmount();
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // 2014 adds the single person credit and sports body checks after the
                    // incapacitated child checks.
                    frmPTC2014.ValidateSinglePersonCredit();
                    // Single person credit check, the fourth for 2014.
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2014.ValidateApprovedSportsBodies();
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2014.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2014.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2014 after its six checks.
                    frmPTC2014.SaveData();
                    if (frmPTC2014.PanelVisibleFalse())
                    {
                        frmPTC2014.pnl_Link.Visible = true;  //Home Button
                        frmPTC2014.pnl_Body.Width = frmPTC2014.pnl_Link.Left + frmPTC2014.pnl_Link.Width + 2;
                        frmPTC2014.boolHome = true;
                        frmPTC2014.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2015 || intTaxYear == 2016)
                {
                    #region Validation
                    // Shared by 2015 and 2016; the blind person and film certificate checks are
                    // added.
                    frmPTC2015.ValidateLookBack();
                    // Flag of frmPTC2015 for 2015 or 2016.
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateNumInCapChild();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateIncapChildAmount();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateSinglePersonCredit();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateApprovedSportsBodies();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Blind person credit checks, self then spouse.
                    frmPTC2015.ValidateBlindPersonCreditSelf();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateBlindPersonCreditSpouse();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // The film certificate checks close the 2015–2016 list.
                    frmPTC2015.ValidateFilmCertSelf();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2015.ValidateFilmCertSpouse();
                    if (frmPTC2015.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2015 after its ten checks.
                    frmPTC2015.SaveData();
                    if (frmPTC2015.PanelVisibleFalse())
                    {
                        frmPTC2015.pnl_Link.Visible = true;  //Home Button
                        frmPTC2015.pnl_Body.Width = frmPTC2015.pnl_Link.Left + frmPTC2015.pnl_Link.Width + 2;
                        frmPTC2015.boolHome = true;
                        frmPTC2015.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    #region Validation
                    // Shared by 2017 and 2018.
                    frmPTC2017.ValidateLookBack();
                    // 2017 and 2018 share frmPTC2017, with the 2015 list.
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateNumInCapChild();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateIncapChildAmount();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateSinglePersonCredit();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateApprovedSportsBodies();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateBlindPersonCreditSelf();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateBlindPersonCreditSpouse();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateFilmCertSelf();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2017.ValidateFilmCertSpouse();
                    if (frmPTC2017.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2017.SaveData();
                    if (frmPTC2017.PanelVisibleFalse())
                    {
                        frmPTC2017.pnl_Link.Visible = true;  //Home Button
                        frmPTC2017.pnl_Body.Width = frmPTC2017.pnl_Link.Left + frmPTC2017.pnl_Link.Width + 2;
                        frmPTC2017.boolHome = true;
                        frmPTC2017.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }

                else if (intTaxYear == 2019)
                {
                    #region Validation
                    // 2019's list keeps the first six checks and the film certificate pair; the
                    // blind person pair is replaced by ValidateBlindPersons later in the list.
                    frmPTC2019.ValidateLookBack();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateNumInCapChild();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateIncapChildAmount();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateSinglePersonCredit();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateApprovedSportsBodies();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateFilmCertSelf();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateFilmCertSpouse();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2019, ValidateSureAllowance, ValidateSCI and the share and Eii checks
                    // follow the film certificate checks.
                    frmPTC2019.ValidateSureAllowance();
                    // Reached after both film certificate checks have passed.
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }


                    // ValidateSCI follows the allowance check.
                    frmPTC2019.ValidateSCI();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // ValidateSharesIssues is in the 2019 and 2020 lists but not in the lists for
                    // later years.
                    frmPTC2019.ValidateSharesIssues();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateEii();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // ValidateBlindPersons sits between the Eii and Eii3Cert checks.
                    frmPTC2019.ValidateBlindPersons();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateEii3Cert();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2019.ValidateEii3ACert();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // ValidateSharesIssuesAfterBudget is the last 2019 check.
                    frmPTC2019.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2019.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2019.SaveData();
                    if (frmPTC2019.PanelVisibleFalse())
                    {
                        frmPTC2019.pnl_Link.Visible = true;  //Home Button
                        frmPTC2019.pnl_Body.Width = frmPTC2019.pnl_Link.Left + frmPTC2019.pnl_Link.Width + 2;
                        frmPTC2019.boolHome = true;
                        frmPTC2019.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }

                else if (intTaxYear == 2020)
                {
                    #region Validation
                    // 2020 runs the 2019 list plus one check at the end.
                    frmPTC2020.ValidateLookBack();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateNumInCapChild();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateIncapChildAmount();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateSinglePersonCredit();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateApprovedSportsBodies();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateFilmCertSelf();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateFilmCertSpouse();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateSureAllowance();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }


                    frmPTC2020.ValidateSCI();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateSharesIssues();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateEii();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateBlindPersons();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateEii3Cert();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateEii3ACert();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2020.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2020, ValidateSharesCurrentYearsheldminSevenYear closes the list.
                    frmPTC2020.ValidateSharesCurrentYearsheldminSevenYear();
                    // Last flag read for 2020.
                    if (frmPTC2020.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2020.SaveData();
                    if (frmPTC2020.PanelVisibleFalse())
                    {
                        frmPTC2020.pnl_Link.Visible = true;  //Home Button
                        frmPTC2020.pnl_Body.Width = frmPTC2020.pnl_Link.Left + frmPTC2020.pnl_Link.Width + 2;
                        frmPTC2020.boolHome = true;
                        frmPTC2020.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2021)
                {
                    #region Validation
                    // 2021 uses the 2020 list without ValidateSharesIssues.
                    frmPTC2021.ValidateLookBack();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateNumInCapChild();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateIncapChildAmount();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateSinglePersonCredit();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateApprovedSportsBodies();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateFilmCertSelf();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateFilmCertSpouse();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateSureAllowance();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateSCI();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // For 2021, Eii follows ValidateSCI directly.
                    frmPTC2021.ValidateEii();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateBlindPersons();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateEii3Cert();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateEii3ACert();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2021.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Seven-year shares check, the last one for 2021.
                    frmPTC2021.ValidateSharesCurrentYearsheldminSevenYear();
                    if (frmPTC2021.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    frmPTC2021.SaveData();
                    if (frmPTC2021.PanelVisibleFalse())
                    {
                        frmPTC2021.pnl_Link.Visible = true;  //Home Button
                        frmPTC2021.pnl_Body.Width = frmPTC2021.pnl_Link.Left + frmPTC2021.pnl_Link.Width + 2;
                        frmPTC2021.boolHome = true;
                        frmPTC2021.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2022)
                {
                    #region Validation
                    // 2022 adds the rent tax credit check to the 2021 list.
                    frmPTC2022.ValidateLookBack();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateNumInCapChild();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateIncapChildAmount();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateSinglePersonCredit();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // From 2022, ValidateRentTaxCreditDetails runs after the single person credit
                    // check.
                    frmPTC2022.ValidateRentTaxCreditDetails();
                    // A failed rent tax credit check returns before the sports body checks run.
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateApprovedSportsBodies();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateFilmCertSelf();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateFilmCertSpouse();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateSureAllowance();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateSCI();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateEii();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateBlindPersons();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateEii3Cert();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateEii3ACert();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2022.ValidateSharesCurrentYearsheldminSevenYear();
                    if (frmPTC2022.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2022.
                    frmPTC2022.SaveData();
                    if (frmPTC2022.PanelVisibleFalse())
                    {
                        frmPTC2022.pnl_Link.Visible = true;  //Home Button
                        frmPTC2022.pnl_Body.Width = frmPTC2022.pnl_Link.Left + frmPTC2022.pnl_Link.Width + 2;
                        frmPTC2022.boolHome = true;
                        frmPTC2022.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear == 2023)
                {
                    #region Validation
                    // 2023 runs the 2022 list on its own form.
                    frmPTC2023.ValidateLookBack();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateNumInCapChild();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateIncapChildAmount();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateSinglePersonCredit();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    // Rent tax credit check for 2023, fifth in the list.
                    frmPTC2023.ValidateRentTaxCreditDetails();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateApprovedSportsBodies();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateFilmCertSelf();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateFilmCertSpouse();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateSureAllowance();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateSCI();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateEii();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateBlindPersons();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateEii3Cert();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateEii3ACert();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2023.ValidateSharesCurrentYearsheldminSevenYear();
                    if (frmPTC2023.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2023.
                    frmPTC2023.SaveData();
                    if (frmPTC2023.PanelVisibleFalse())
                    {
                        frmPTC2023.pnl_Link.Visible = true;  //Home Button
                        frmPTC2023.pnl_Body.Width = frmPTC2023.pnl_Link.Left + frmPTC2023.pnl_Link.Width + 2;
                        frmPTC2023.boolHome = true;
                        frmPTC2023.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
                else if (intTaxYear >= 2024)
                {
                    #region Validation
                    // Covers 2024 and every later year.
                    frmPTC2024.ValidateLookBack();
                    // For 2026, for example, every earlier test fails and frmPTC2024 runs the 2022
                    // list.
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateNumInCapChild();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateIncapChildAmount();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateSinglePersonCredit();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateRentTaxCreditDetails();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateApprovedSportsBodies();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateApprovedSportsBodiesSpouse();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateFilmCertSelf();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateFilmCertSpouse();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateSureAllowance();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateSCI();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateEii();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateBlindPersons();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateEii3Cert();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateEii3ACert();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateSharesIssuesAfterBudget();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }

                    frmPTC2024.ValidateSharesCurrentYearsheldminSevenYear();
                    if (frmPTC2024.ValidateAll == true)
                    {
                        bbtn_Home.Enabled = true;
                        return;
                    }
                    #endregion
                    // Saves frmPTC2024.
                    frmPTC2024.SaveData();
                    if (frmPTC2024.PanelVisibleFalse())
                    {
                        frmPTC2024.pnl_Link.Visible = true;  //Home Button
                        frmPTC2024.pnl_Body.Width = frmPTC2024.pnl_Link.Left + frmPTC2024.pnl_Link.Width + 2;
                        frmPTC2024.boolHome = true;
                        // CallCheckStatus is the last call in the 2024 branch.
                        frmPTC2024.CallCheckStatus();
                    }
                    else { btnEnabledTrue(); }
                }
            }
            // Year to form: 2007 frmRR; 2008 frmRR2008; 2009–2010 frmRR2009; 2011 and 2012 each
            // alone; 2013–2016 frmRR2013; 2017 onward frmRR2017. No branch runs a check, and years
            // before 2007 match none.
            if (lbl_Header.Text == "Restriction of Reliefs")
            {
                // This method only ever writes 0 to NoOfLink, so any other value read below was
                // set elsewhere.
                if (intTaxYear == 2007)
                {
                    // 2007 to 2012 save first, then choose the visible panel from NoOfLink.
                    frmRR.SaveData();
                    // NoOfLink 1, 2 and 0 pick the panel left visible after PanelVisibleFalse.
                    // These are separate ifs tested in that order, and the reset to 0 comes only
                    // after all three.
                    if (frmRR.NoOfLink == 1)
                    {
                        // Each NoOfLink block calls PanelVisibleFalse itself and then shows its
                        // own panel.
                        frmRR.PanelVisibleFalse();
                        // With NoOfLink 1, the computation link is shown instead of pnl_Link.
                        frmRR.pnl_ComputationLink.Visible = true;  //Home Button
                        frmRR.boolHome = true;
                    }
                    // NoOfLink is read again here, so a change made by the calls above would be
                    // seen.
                    if (frmRR.NoOfLink == 2)
                    {
                        frmRR.PanelVisibleFalse();
                        // With NoOfLink 2, the allocated reliefs link is shown.
                        frmRR.pnl_AllocatedReliefsLink.Visible = true;  //Home Button
                        frmRR.boolHome = true;
                    }
                    // A value such as 3 matches none of the three blocks: the form is saved, no
                    // panel is changed, and NoOfLink is then reset.
                    if (frmRR.NoOfLink == 0)
                    {
                        frmRR.PanelVisibleFalse();
                        // pnl_RR1 is shown together with the link panel only on the NoOfLink 0
                        // path.
                        frmRR.pnl_RR1.Visible = true;
                        frmRR.pnl_Link.Visible = true;  //Home Button
                        frmRR.boolHome = true;
                    }

                    // Reset after every Home click, so the next click starts from the NoOfLink 0
                    // path.
                    frmRR.NoOfLink = 0;
                }
                else if (intTaxYear == 2008)
                {
                    // Saves frmRR2008 before NoOfLink picks the panels.
                    frmRR2008.SaveData();
                    if (frmRR2008.NoOfLink == 1)
                    {
                        frmRR2008.PanelVisibleFalse();
                        frmRR2008.pnl_ComputationLink.Visible = true;  //Home Button
                        frmRR2008.boolHome = true;
                    }
                    // With NoOfLink 2 on the 2008 form, the panels are hidden and boolHome is set,
                    // but no link panel is made visible here.
                    if (frmRR2008.NoOfLink == 2)
                    {
                        frmRR2008.PanelVisibleFalse();
                        frmRR2008.boolHome = true;
                    }
                    if (frmRR2008.NoOfLink == 0)
                    {
                        frmRR2008.PanelVisibleFalse();
                        frmRR2008.pnl_RR1.Visible = true;
                        frmRR2008.pnl_Link.Visible = true;  //Home Button
                        frmRR2008.boolHome = true;
                    }

                    // Reset for the 2008 form, whichever block ran.
                    frmRR2008.NoOfLink = 0;
                }
                else if (intTaxYear == 2009 || intTaxYear == 2010)
                {
                    // Shared by 2009 and 2010.
                    frmRR2009.SaveData();
                    // Same NoOfLink handling for 2009 and 2010 on frmRR2009.
                    if (frmRR2009.NoOfLink == 1)
                    {
                        frmRR2009.PanelVisibleFalse();
                        frmRR2009.pnl_ComputationLink.Visible = true;  //Home Button
                        frmRR2009.boolHome = true;
                    }
                    if (frmRR2009.NoOfLink == 2)
                    {
                        frmRR2009.PanelVisibleFalse();
                        frmRR2009.boolHome = true;
                    }
                    if (frmRR2009.NoOfLink == 0)
                    {
                        frmRR2009.PanelVisibleFalse();
                        frmRR2009.pnl_RR1.Visible = true;
                        frmRR2009.pnl_Link.Visible = true;  //Home Button
                        frmRR2009.boolHome = true;
                    }

                    frmRR2009.NoOfLink = 0;
                }
                else if (intTaxYear == 2011)
                {
                    // 2011's form follows the 2008 pattern.
                    frmRR2011.SaveData();
                    if (frmRR2011.NoOfLink == 1)
                    {
                        frmRR2011.PanelVisibleFalse();
                        frmRR2011.pnl_ComputationLink.Visible = true;  //Home Button
                        frmRR2011.boolHome = true;
                    }
                    if (frmRR2011.NoOfLink == 2)
                    {
                        frmRR2011.PanelVisibleFalse();
                        frmRR2011.boolHome = true;
                    }
                    if (frmRR2011.NoOfLink == 0)
                    {
                        frmRR2011.PanelVisibleFalse();
                        frmRR2011.pnl_RR1.Visible = true;
                        frmRR2011.pnl_Link.Visible = true;  //Home Button
                        frmRR2011.boolHome = true;
                    }

                    frmRR2011.NoOfLink = 0;
                }
                else if (intTaxYear == 2012)
                {
                    // 2012 is the last year saved from this section.
                    frmRR2012.SaveData();
                    if (frmRR2012.NoOfLink == 1)
                    {
                        frmRR2012.PanelVisibleFalse();
                        frmRR2012.pnl_ComputationLink.Visible = true;  //Home Button
                        frmRR2012.boolHome = true;
                    }
                    if (frmRR2012.NoOfLink == 2)
                    {
                        frmRR2012.PanelVisibleFalse();
                        frmRR2012.boolHome = true;
                    }
                    if (frmRR2012.NoOfLink == 0)
                    {
                        frmRR2012.PanelVisibleFalse();
                        frmRR2012.pnl_RR1.Visible = true;
                        frmRR2012.pnl_Link.Visible = true;  //Home Button
                        frmRR2012.boolHome = true;
                    }

                    frmRR2012.NoOfLink = 0;
                }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {

                    // From 2013 on, this section neither saves nor hides panels here. It steps to
                    // the next relief panel through the NextInvoke methods and clears boolHome.
                    // NoOfLink 1 and 2 start from LinkCount1 and LinkCount2; 0 starts from count.
                    if (frmRR2013.NoOfLink == 1)
                    {

                        // When the computation link is already showing, NoOfLink is reset to 0
                        // instead of stepping, which sends this click into the NoOfLink == 0 block
                        // below.
                        if (frmRR2013.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2013.NoOfLink = 0;

                        }
                        else
                        {
                            // LinkCount1 gives the starting position for the first link's
                            // sequence.
                            mcount = frmRR2013.LinkCount1;
                            // sender and e from InvokeHome are passed on unchanged.
                            frmRR2013.NextInvokeLink1(mcount, sender, e);
                            // boolHome is cleared here, the opposite of the saving branches, which
                            // set it.
                            frmRR2013.boolHome = false;
                            // The call above already received mcount by value, so this increment
                            // affects only later reads of the field.
                            mcount++;
                        }
                    }
                    // NoOfLink is read again after the calls above.
                    if (frmRR2013.NoOfLink == 2)
                    {
                        // LinkCount2 gives the starting position for the second link's sequence.
                        mcount = frmRR2013.LinkCount2;
                        frmRR2013.NextInvokeLink2(mcount, sender, e);
                        frmRR2013.boolHome = false;
                        // Increment happens after the call, so NextInvokeLink2 saw the value
                        // before it.
                        mcount++;
                    }
                    // This is a separate if, not an else. When the NoOfLink == 1 block above reset
                    // NoOfLink to 0 because the computation link was showing, this block runs in
                    // the same click and calls NextInvoke.
                    if (frmRR2013.NoOfLink == 0)
                    {
                        // count gives the starting position used when no link is selected.
                        mcount = frmRR2013.count;
                        // NextInvoke receives the same sender and e as InvokeHome.
                        frmRR2013.NextInvoke(mcount, sender, e);
                        frmRR2013.boolHome = false;
                        // Increment happens after the call, so NextInvoke saw the value before it.
                        mcount++;
                    }
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 ||intTaxYear == 2022 || intTaxYear >= 2023)
                {

                    // Covers 2017 and every later year, with the same NoOfLink stepping as the
                    // 2013 form.
                    if (frmRR2017.NoOfLink == 1)
                    {

                        // A computation link that is already showing resets NoOfLink to 0, which
                        // sends this click into the NoOfLink == 0 block below.
                        if (frmRR2017.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2017.NoOfLink = 0;

                        }
                        else
                        {
                            // The 2017 form reads LinkCount1 the same way as the 2013 form.
                            mcount = frmRR2017.LinkCount1;
                            frmRR2017.NextInvokeLink1(mcount, sender, e);
                            frmRR2017.boolHome = false;
                            mcount++;
                        }
                    }
                    // Second-link stepping for 2017 and later.
                    if (frmRR2017.NoOfLink == 2)
                    {
                        mcount = frmRR2017.LinkCount2;
                        frmRR2017.NextInvokeLink2(mcount, sender, e);
                        frmRR2017.boolHome = false;
                        mcount++;
                    }
                    // This is a separate if, not an else. A reset to 0 in the NoOfLink == 1 block
                    // above falls through to here in the same click.
                    if (frmRR2017.NoOfLink == 0)
                    {
                        // count sets the starting position for the default stepping on frmRR2017.
                        mcount = frmRR2017.count;
                        frmRR2017.NextInvoke(mcount, sender, e);
                        frmRR2017.boolHome = false;
                        mcount++;
                    }
                }
            }
            // This line is reached whenever no branch returned early, including when the header or
            // year matched no branch at all. It runs after any btnEnabledTrue call in the branches
            // above, so the button state it sets is the last one set by this method.
            btnEnabledFalse();
            // Called after every SaveData above, and only on paths that passed their checks.
            CheckTableonDispose("All");
        }
        
    }
}
