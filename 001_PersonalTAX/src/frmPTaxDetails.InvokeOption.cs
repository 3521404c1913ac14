/*
 * Decides whether the user may move to another section of the return. Every open section form is
 * asked to check its entries, and the first failing check stops the move before anything is
 * closed. Forms are held in fields of this partial class that are null when their section is not
 * open; many are checked only when their boolChange is true, and the rest whenever they are open.
 * Checks report in three ways, each read differently: the shared BriteRel.Validate flag, each
 * form's ValidateAll property, and bool results where false means failure. Only when every check
 * passes does InvokeOption dispose the open forms, put the chosen item's caption in the header and
 * call the Invoke method for that item.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PT_BusinessLayer;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraBars;
using PT_WinDataLayer;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Security.Cryptography;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Personal_TAX;

using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Desktop;


namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// navBarItem is read only after every check has passed, for its Caption and for the
        /// reference comparisons, so it must be non-null by then or reading Caption throws a
        /// NullReferenceException. The method returns nothing. A blocked move shows only as the
        /// open forms staying in place, the header keeping its text and, on the paths that copy
        /// failures, BriteRel.Validate being true. Every failing check returns at once, so the
        /// order of the blocks below decides which single problem is reported when several forms
        /// fail.
        /// </summary>
        void InvokeOption(NavBarItem navBarItem)
        {
            // BriteRel.Validate is cleared before any check runs, so a failure left over
            // from an earlier call cannot block this one. Every later read of the flag assumes it
            // started false on this pass.
            BriteRel.Validate = false;
            // CHECK TO VALIDATE THE NAME BOX- Personal Details.

            if (frmPDB != null)
            {
                // The result of this name check is not read here. It stays in
                // BriteRel.Validate until the flag is next read. Checks that run before
                // that read can still show their own messages in the same pass.
                frmPDB.ValidateName();
            }


            //  2018 Validations
            if (frmSEI != null && frmSEI.boolChange)
            {
                // Self-employed checks run only when the form is open and its boolChange is true.
                // An open form whose boolChange is false is skipped entirely. Each check reports
                // through BriteRel.Validate, which is read right after the call, so the
                // first failing check stops the method.
                frmSEI.ValidateTradeOwner();
                // When frmPDB.ValidateName left the flag true, this read after ValidateTradeOwner
                // is the first to see it. The method returns here even if the trade owner entries
                // are fine, though ValidateTradeOwner has still run by then. The flag is read
                // after each call, not once at the end of the block, which is what makes the first
                // failure final: without these reads, ValidateMoretradno and the rest would still
                // run after a trade owner failure.
                if (BriteRel.Validate == true)
                {
                    // Returning here skips DisposeForms, the header change and the Invoke call at
                    // the end, so the section forms that are open stay open and no new section is
                    // shown. BriteRel.Validate is left true for whoever reads it after this
                    // method.
                    return;
                }

                // Trace: frmSEI is open with boolChange true, ValidateTradeOwner leaves the flag
                // false and ValidateMoretradno sets it. The read below returns, so the profit
                // year, net profit or loss and accounts period checks do not run for frmSEI on
                // this pass, and none of the later forms are checked.
                frmSEI.ValidateMoretradno();
                // After the reset at the top, every assignment to BriteRel.Validate in this method
                // sets it to true. Once a read sees true, every later read on the same pass would
                // see true as well.
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // Reaching this call means the trade owner and more trades checks both left the
                // flag false, and also that no earlier name check left it set, since the reads
                // above would have caught a true value.
                frmSEI.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // The net profit or loss check runs only after the profit year check has passed.
                // When both entries have problems, the profit year problem is reported first, and
                // the net profit one can be reported only on a later call once the profit year
                // entry passes.
                frmSEI.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // The accounts period check is the last of the five for frmSEI. When it passes,
                // control leaves the block with the flag still false and moves on to frmSEI2008
                // and whichever later forms are open.
                frmSEI.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2008 runs the same five checks as frmSEI, in the same order: trade owner, more
            // trades, profit year, net profit or loss, then the accounts period.
            if (frmSEI2008 != null && frmSEI2008.boolChange)
            {
                // The frmSEI2008 block runs independently of frmSEI. Both can be open at once, and
                // each is checked when its own boolChange is true.
                frmSEI2008.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateProfitYear();
                // Example: frmSEI2008 is open and changed while frmSEI is open with boolChange
                // false. frmSEI is skipped, and the frmSEI2008 checks here are the first to read
                // the flag after the name check.
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2013 runs the five shared checks and then the PRSI paid check.
            if (frmSEI2013 != null && frmSEI2013.boolChange)
            {
                // Whatever its entries hold, frmSEI2013 is skipped when boolChange is false. Only
                // the gate decides whether these checks run at all.
                frmSEI2013.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2013.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2013.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2013.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2013.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // The PRSI paid check runs only after all five shared checks have passed.
                frmSEI2013.ValidatePRSIPaid();
                // Trace: frmSEI2013 is open and changed, its five shared checks pass and the PRSI
                // paid check sets the flag. The method returns here with the flag true, and
                // frmSEI2014 and every later form are not checked on this pass.
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2014 runs the same six checks as frmSEI2013.
            if (frmSEI2014 != null && frmSEI2014.boolChange)
            {
                // frmSEI2014 is checked only after frmSEI2013 has passed or been skipped, so when
                // both years fail, the frmSEI2013 problem is the one reported.
                frmSEI2014.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2014.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2014.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2014.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2014.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // The PRSI paid check for frmSEI2014 is reached only when all five earlier checks
                // on this form left the flag false.
                frmSEI2014.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2015 runs the same six checks as frmSEI2013.
            if (frmSEI2015 != null && frmSEI2015.boolChange)
            {
                // Each year form keeps its own boolChange, so frmSEI2015 may be checked on a pass
                // where frmSEI2014 is open but skipped.
                frmSEI2015.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2015.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2015.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2015.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2015.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2015.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2016 runs the same six checks as frmSEI2013.
            if (frmSEI2016 != null && frmSEI2016.boolChange)
            {
                // frmSEI2016 is the last of the blocks that end with the PRSI paid check. From
                // frmSEI2017 on, three more checks follow it.
                frmSEI2016.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2016.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2016.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2016.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2016.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2016.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2017 runs the six checks used from frmSEI2013 on, then three more.
            if (frmSEI2017 != null && frmSEI2017.boolChange)
            {
                // The nine frmSEI2017 checks run strictly one at a time, and a failure at any
                // check means the checks after it are not called. Example: a failing
                // ValidateProfitYear, the third check, leaves the six checks after it uncalled.
                frmSEI2017.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2017.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2017.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2017.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2017.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2017.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                // After the PRSI paid check, three further checks run in this order: farm
                // partnership profit, succession farm, then trade number.
                frmSEI2017.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                // Only BriteRel.Validate is read after IsValidSuccessionFarm. Any value the
                // call returns is not used.
                frmSEI2017.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                // ValidateTradeNo runs last, so a trade number problem is reported only once all
                // eight earlier checks on frmSEI2017 have passed.
                frmSEI2017.ValidateTradeNo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2019 runs the same nine checks as frmSEI2017, in the same order.
            if (frmSEI2019 != null && frmSEI2019.boolChange)
            {
                // frmSEI2019 is checked after frmSEI2017, so with both open and changed, any
                // frmSEI2017 failure hides the frmSEI2019 result on this pass.
                frmSEI2019.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2019.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2019.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2019.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2019.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2019.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2019.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2019.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2019.ValidateTradeNo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // frmSEI2020 runs the same nine checks as frmSEI2017, in the same order.
            if (frmSEI2020 != null && frmSEI2020.boolChange)
            {
                // frmSEI2020 is the last self-employed form in this early group. frmSEI2011,
                // frmSEI2012, frmSEI2021, frmSEI2022 and frmSEI2024 are checked further down the
                // method, with other forms between.
                frmSEI2020.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2020.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2020.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2020.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2020.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2020.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2020.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2020.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                // When frmSEI2020 passes its trade number check, the self-employed group here is
                // done and control moves to the PAYE year forms, which report through ValidateAll
                // rather than the shared flag.
                frmSEI2020.ValidateTradeNo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //Payeback2014, PAYE new validations



            if (frmPBP2014 != null && frmPBP2014.boolChange == true)
            {
                // PBP forms report through their own ValidateAll property, not through the shared
                // flag. On failure it is copied into BriteRel.Validate, so the flag is
                // still set when this method returns.
                frmPBP2014.CheckAllValidation2010();
                // ValidateAll is read as it stands after CheckAllValidation2010. This method never
                // resets it, so a pass depends on the check itself leaving it false.
                if (frmPBP2014.ValidateAll == true)
                {
                    // Copying the failure into the shared flag means code that reads
                    // BriteRel.Validate after this method sees a PAYE failure the same way as a
                    // self-employed one.
                    BriteRel.Validate = true;
                    // The return comes after the copy. Reversing the two lines would leave the
                    // flag false on this path.
                    return;
                }

            }
            // Each PAYE year form is checked only when it is open and its boolChange is true. Its
            // result comes from ValidateAll after CheckAllValidation2010.
            if (frmPBP2015 != null && frmPBP2015.boolChange == true)
            {
                // Each of these year forms is checked through the same CheckAllValidation2010
                // entry point.
                frmPBP2015.CheckAllValidation2010();
                if (frmPBP2015.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }
            // frmPBP2016 is reached only when frmPBP2014 and frmPBP2015 are each null, unchanged
            // or passing.
            if (frmPBP2016 != null && frmPBP2016.boolChange == true)
            {
                frmPBP2016.CheckAllValidation2010();
                if (frmPBP2016.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }
            // Trace: frmPBP2017 is open with boolChange true and CheckAllValidation2010 leaves
            // ValidateAll true. The flag is set and the method returns, so frmPBP2021 to
            // frmPBP2024 and frmPBP2013 are not checked.
            if (frmPBP2017 != null && frmPBP2017.boolChange == true)
            {
                frmPBP2017.CheckAllValidation2010();
                if (frmPBP2017.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }

            if (frmPBP2021 != null && frmPBP2021.boolChange == true)
            {
                frmPBP2021.CheckAllValidation2010();
                if (frmPBP2021.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }


            if (frmPBP2022 != null && frmPBP2022.boolChange == true)
            {
                frmPBP2022.CheckAllValidation2010();
                if (frmPBP2022.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }

            if (frmPBP2023 != null && frmPBP2023.boolChange == true)
            {
                frmPBP2023.CheckAllValidation2010();
                if (frmPBP2023.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }

            // frmPBP2024 is the last of the later-year PBP forms in this group before frmPBP2013.
            if (frmPBP2024 != null && frmPBP2024.boolChange == true)
            {
                frmPBP2024.CheckAllValidation2010();
                if (frmPBP2024.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }

            // frmPBP2013 is checked after all the later PBP year forms. When several of these
            // forms fail, the message from the first failing form in this order is the one shown.
            if (frmPBP2013 != null && frmPBP2013.boolChange == true)
            {
                // Because frmPBP2013 is last in this group, it is checked only when every
                // later-year PBP form in the group is null, unchanged or passing.
                frmPBP2013.CheckAllValidation2010();
                if (frmPBP2013.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

            }



            // CHECK VALIDATION FOR PERSONAL DETAILS 

            // CHECK TO VALIDATE THE NAME BOX- Personal Details.

            if (frmPDB2008 != null)
            {
                // frmPDB2008.ValidateName runs after the PAYE year forms, so a PAYE failure above
                // stops the method before this name check runs.
                frmPDB2008.ValidateName();
            }
            // This single read covers both the frmPDB name check at the start and the frmPDB2008
            // name check just above. Either one leaving the flag set stops the method here.
            if (BriteRel.Validate == true)
            {
                return;
            }
            if (frmSEI2008 != null && frmSEI2008.boolChange)
            {
                frmSEI2008.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2008.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // This re-reads the flag after the name and self-employed checks above. A failure
            // already recorded stops the method before any PAYE checks run.
            if (BriteRel.Validate == true)
            {
                return;
            }
            // frmPBP is checked whenever it is open, with no boolChange gate. The self check runs
            // before the spouse check, so a self problem is always the one reported first.
            if (frmPBP != null)
            {
                // frmPBP and frmPBP2008 call separate per-field checks instead of
                // CheckAllValidation2010. frmPBP runs only the self and spouse PAYE tax deducted
                // pair.
                frmPBP.ValidatePAYETaxDeductedSelf();
                if (frmPBP.ValidateAll == true)
                {
                    // In this part, failures are read from ValidateAll. The branch enables
                    // bbtn_Home and returns, and does not itself set BriteRel.Validate.
                    bbtn_Home.Enabled = true;
                    return;
                }

                // The spouse PAYE check is reached only when the self check left ValidateAll
                // false.
                frmPBP.ValidatePAYETaxDeductedSpouse();
                if (frmPBP.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }


            }

            //PAYE Income 2008 Validations.
            if (frmPBP2008 != null)
            {
                // frmPBP2008 runs sixteen checks, each as a self then spouse pair. The first
                // failing check enables bbtn_Home and stops the method, so the later pairs are not
                // checked on that pass.
                frmPBP2008.ValidatePAYETaxDeductedSelf();
                if (frmPBP2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                frmPBP2008.ValidatePAYETaxDeductedSpouse();
                if (frmPBP2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                // The numbered PAYE tax deducted pair, ValidatePAYETaxDeducted1Self and then its
                // spouse check, is third and fourth of the sixteen checks. It runs only after both
                // unnumbered PAYE checks have passed.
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

                // Rate of tax is the third pair. Trace: a failing ValidateRateofTaxSelf means four
                // checks passed. The method enables bbtn_Home and returns, leaving the remaining
                // eleven checks uncalled, spouse rate of tax included.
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
                // Expenses and then expenses total follow rate of tax. The self check always comes
                // before its spouse check, so within each pair a self problem is reported first.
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
                // The expenses total pair follows the plain expenses pair, so a total is checked
                // only after the separate expenses checks for both self and spouse have passed.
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
                // Allowable deductions, contributions total, allowances total and gross
                // distribution come after expenses, in that order.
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
                // Contributions total comes after the allowable deductions pair and before
                // allowances total.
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
                // Gross distribution is the last pair. Passing ValidateGrossDistributionSpouse
                // means all sixteen frmPBP2008 checks passed, and control moves on to frmIOI.
                frmPBP2008.ValidateGrossDistributionSelf();
                if (frmPBP2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                frmPBP2008.ValidateGrossDistributionSpouse();
                if (frmPBP2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            // frmIOI runs four checks with the self check before the spouse check in each pair. It
            // is checked whenever open, and a failure is read from ValidateAll.
            if (frmIOI != null)
            {
                frmIOI.ValidateNotShownElseWhereSelf();
                if (frmIOI.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                // Trace: if the not-shown-elsewhere spouse check fails, one check has passed,
                // bbtn_Home is enabled, and the two Irish income from fees checks are not called
                // on this pass.
                frmIOI.ValidateNotShownElseWhereSpouse();
                if (frmIOI.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                // The Irish income from fees pair is reached only after both not-shown-elsewhere
                // checks have passed.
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
            }
            if (frmFI2008 != null)
            {
                // validate15, validate12, validate13 and validate14 return false on failure, which
                // is the opposite sense of the ValidateAll flags. They run in this order, with
                // validate15 first, so its problem is reported before the others.
                if (frmFI2008.validate15() == false)
                {
                    // A false return from validate15 enables bbtn_Home and returns, so validate12,
                    // validate13 and validate14 are not called. Because the calls sit inside the
                    // if conditions, each one runs only when every call before it returned true.
                    bbtn_Home.Enabled = true;
                    return;
                }
                // validate12 is called second, after validate15, so the calls run in the order 15,
                // 12, 13, 14, not in numeric order.
                if (frmFI2008.validate12() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2008.validate13() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2008.validate14() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2008
            if (frmPTC2008 != null)
            {

                // frmPTC2008 runs the three checks shared by every later PTC form: look-back,
                // number of incapacitated children, then the incapacitated child amount. In each
                // case the first failure returns.
                frmPTC2008.ValidateLookBack();
                // Each PTC form reports through ValidateAll and enables bbtn_Home on failure. None
                // of the PTC blocks copies a failure into BriteRel.Validate in this method.
                if (frmPTC2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                // ValidateNumInCapChild runs before ValidateIncapChildAmount, so a problem with
                // the number of children is reported before a problem with the amount.
                frmPTC2008.ValidateNumInCapChild();
                if (frmPTC2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2008.ValidateIncapChildAmount();
                if (frmPTC2008.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            //2010
            if (frmPBP2010 != null)
            {

                // frmPBP2010 uses the same CheckAllValidation2010 entry point as the later PBP
                // forms, but it has no boolChange gate. On failure it enables bbtn_Home instead of
                // setting the shared flag.
                frmPBP2010.CheckAllValidation2010();
                // frmPBP2010 is checked after frmPTC2008, not with the gated PBP year forms near
                // the top, so its failure is reported only when the 2008 forms above have all
                // passed.
                if (frmPBP2010.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

            }

            //2010
            if (frmCG2010 != null)
            {
                // The CG forms each run a single validateCPO check whenever the form is open. Its
                // result is read from ValidateAll, and on failure bbtn_Home is enabled before
                // returning.
                frmCG2010.validateCPO();
                // Trace: frmCG2010 is open and validateCPO leaves ValidateAll true. bbtn_Home is
                // enabled and the method returns before the flag read below.
                if (frmCG2010.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            // This stops the method if any check so far left BriteRel.Validate set,
            // including checks in blocks that only read their form's ValidateAll.
            if (BriteRel.Validate == true)
            {
                return;
            }
            if (frmCG2011 != null)
            {
                // frmCG2011 is checked only after the shared flag has been confirmed clear. A
                // failure here enables bbtn_Home but leaves the shared flag to whatever the check
                // set.
                frmCG2011.validateCPO();
                if (frmCG2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            //2011
            if (BriteRel.Validate == true)
            {
                // Between the read above frmCG2011 and this one, the only call in this method is
                // frmCG2011.validateCPO. This return is therefore taken only if that call set the
                // shared flag while leaving ValidateAll false.
                return;
            }
            if (frmPDB2011 != null)
            {
                // frmPDB2011.ValidateName is not followed by a check inside its own block. Its
                // result is picked up only by the read that follows.
                frmPDB2011.ValidateName();
            }
            // This read belongs to the frmPDB2011 name check just above. A name failure there
            // stops the method before frmPBP2011 and the 2011 credit and income forms are checked.
            if (BriteRel.Validate == true)
            {
                return;
            }
            if (frmPBP2011 != null)
            {
                // frmPBP2011 has no boolChange gate. A failure enables bbtn_Home and returns
                // without setting BriteRel.Validate in this branch.
                frmPBP2011.CheckAllValidation2010();
                // CheckAllValidation2010 serves frmPBP2011 as well. A failure enables bbtn_Home
                // and returns before the 2011 credit, other income and foreign income forms are
                // checked.
                if (frmPBP2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmPTC2011 != null)
            {
                // frmPTC2011 runs the same three base checks as frmPTC2008, in the same order.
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
            }
            if (frmIOI2011 != null)
            {
                // frmIOI2011 runs the same four self and spouse checks as frmIOI, in the same
                // order.
                frmIOI2011.ValidateNotShownElseWhereSelf();
                if (frmIOI2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                frmIOI2011.ValidateNotShownElseWhereSpouse();
                if (frmIOI2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                frmIOI2011.ValidateIrishIncomeFromFeesSelf();
                if (frmIOI2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                frmIOI2011.ValidateIrishIncomeFromFeesSpouse();
                if (frmIOI2011.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmIOI2013 != null)
            {
                // frmIOI2013 runs the same four checks as frmIOI and frmIOI2011, in the same
                // order.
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
            }
            if (frmFI2011 != null)
            {
                // frmFI2011 uses the same bool-returning checks as frmFI2008, where false means
                // failure, starting with validate15.
                if (frmFI2011.validate15() == false)
                {
                    // Returning on a false validate15 leaves frmSEI2011 and all the later forms
                    // unchecked on this pass.
                    bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2011.validate12() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2011.validate13() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2011.validate14() == false)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            // frmSEI2011 runs the five self-employed checks shared by every SEI form. It is gated
            // on boolChange and read through BriteRel.Validate.
            if (frmSEI2011 != null && frmSEI2011.boolChange)
            {
                // frmSEI2011 is checked after the 2011 foreign income form, apart from the earlier
                // SEI years, so a frmSEI2011 problem is reported only when every form above it has
                // passed.
                frmSEI2011.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2011.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2011.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2011.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2011.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //2012
            if (frmCG2012 != null)
            {
                // frmCG2012 uses the same single validateCPO check as the other CG forms.
                frmCG2012.validateCPO();
                if (frmCG2012.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2013
            if (frmCG2013 != null)
            {
                // frmCG2013 uses the same single validateCPO check as the other CG forms.
                frmCG2013.validateCPO();
                // frmCG2012 to frmCG2025 are checked one after another with no shared-flag read
                // between them, each only when open and in year order.
                if (frmCG2013.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2017
            if (frmCG2017 != null)
            {
                // frmCG2017 uses the same single validateCPO check as the other CG forms.
                frmCG2017.validateCPO();
                if (frmCG2017.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2018 CPO 
            if (frmCG2018 != null)
            {
                // frmCG2018 uses the same single validateCPO check as the other CG forms.
                frmCG2018.validateCPO();
                if (frmCG2018.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2021 CPO 
            if (frmCG2021 != null)
            {
                // frmCG2021 uses the same single validateCPO check as the other CG forms.
                frmCG2021.validateCPO();
                if (frmCG2021.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //2025 CPO 
            if (frmCG2025 != null)
            {
                // frmCG2025 uses the same single validateCPO check as the other CG forms.
                frmCG2025.validateCPO();
                if (frmCG2025.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            // This read stops the method before the later name checks run. As a result, the flag
            // read after those checks can only have been set by one of them.
            if (BriteRel.Validate == true)
            {
                return;
            }
            // Every open name form from frmPDB2012 onward is checked before the flag is read once.
            // Because of that, more than one form can report a name problem in the same pass.
            if (frmPDB2012 != null)
            {
                frmPDB2012.ValidateName();
            }

            if (frmPDB2013 != null)
            {
                frmPDB2013.ValidateName();
            }
            if (frmPDB2017 != null)
            {
                frmPDB2017.ValidateName();
            }
            if (frmPDB2019 != null)
            {
                frmPDB2019.ValidateName();
            }
            if (frmPDB2020 != null)
            {
                frmPDB2020.ValidateName();
            }
            if (frmPDB2021 != null)
            {
                frmPDB2021.ValidateName();
            }
            if (frmPDB2024 != null)
            {
                frmPDB2024.ValidateName();
            }

            // This is the single read for the whole group of name checks above. The first PTC
            // checks run only when none of those name checks set the flag.
            if (BriteRel.Validate == true)
            {
                return;
            }
            if (frmPTC2012 != null)
            {
                // frmPTC2012 runs only the three base PTC checks.
                frmPTC2012.ValidateLookBack();
                // Trace: frmPTC2012 is open and ValidateLookBack leaves ValidateAll true.
                // bbtn_Home is enabled and the method returns before either incapacitated child
                // check runs.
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
            }
            if (frmPTC2013 != null)
            {
                // frmPTC2013 runs only the three base PTC checks.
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
            }

            // frmPTC2014 is checked after frmPTC2012 and frmPTC2013, so with several years open,
            // the earliest failing year in this order is the one reported.
            if (frmPTC2014 != null)
            {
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
                // From frmPTC2014, the single person credit and the approved sports bodies checks,
                // self then spouse, follow the three base checks.
                frmPTC2014.ValidateSinglePersonCredit();
                if (frmPTC2014.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                // The sports bodies pair runs self first. The spouse check is reached only when
                // ValidateApprovedSportsBodies left ValidateAll false.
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
            }
            // frmPTC2015 repeats the six frmPTC2014 checks before its own four, so a problem in a
            // check shared with frmPTC2014 is reported before any blind person or film certificate
            // problem.
            if (frmPTC2015 != null)
            {
                frmPTC2015.ValidateLookBack();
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
                // From frmPTC2015, the blind person credit and the film certificate checks, each
                // self then spouse, follow the sports bodies checks.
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
                // The film certificate pair follows the blind person credit pair. Passing
                // ValidateFilmCertSpouse ends the ten frmPTC2015 checks.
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
            }
            if (frmPTC2017 != null)
            {
                // frmPTC2017 runs the same ten checks as frmPTC2015, in the same order.
                frmPTC2017.ValidateLookBack();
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
            }
            // frmPTC2019 runs sixteen checks in all, one at a time. The first failing one enables
            // bbtn_Home and returns.
            if (frmPTC2019 != null)
            {
                frmPTC2019.ValidateLookBack();
                if (frmPTC2019.ValidateAll == true)
                {
                    // this.bbtn_Home and bbtn_Home refer to the same button, so both spellings
                    // have the same effect.
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateNumInCapChild();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateIncapChildAmount();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateSinglePersonCredit();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateApprovedSportsBodies();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateFilmCertSelf();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2019.ValidateFilmCertSpouse();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                // From frmPTC2019, the checks that follow the film certificate checks run in this
                // order: SureAllowance, SCI, SharesIssues, Eii, BlindPersons, Eii3Cert, Eii3ACert
                // and SharesIssuesAfterBudget.
                frmPTC2019.ValidateSureAllowance();
                // Trace: all eight earlier frmPTC2019 checks pass and ValidateSureAllowance fails.
                // bbtn_Home is enabled, and SCI through SharesIssuesAfterBudget are not called.
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateSCI();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateSharesIssues();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2019.ValidateEii();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateBlindPersons();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2019.ValidateEii3Cert();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2019.ValidateEii3ACert();
                if (frmPTC2019.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }


                // SharesIssuesAfterBudget runs only after every earlier frmPTC2019 check has
                // passed.
                frmPTC2019.ValidateSharesIssuesAfterBudget();
                if (frmPTC2019.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            // frmPTC2020 runs the sixteen frmPTC2019 checks in the same order before one extra
            // final check, seventeen in all.
            if (frmPTC2020 != null)
            {
                frmPTC2020.ValidateLookBack();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateNumInCapChild();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateIncapChildAmount();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateSinglePersonCredit();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateApprovedSportsBodies();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateFilmCertSelf();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2020.ValidateFilmCertSpouse();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateSureAllowance();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateSCI();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateSharesIssues();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2020.ValidateEii();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateBlindPersons();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2020.ValidateEii3Cert();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2020.ValidateEii3ACert();
                if (frmPTC2020.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }


                frmPTC2020.ValidateSharesIssuesAfterBudget();
                if (frmPTC2020.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }

                // From frmPTC2020, SharesCurrentYearsheldminSevenYear is the last PTC check. It
                // runs after SharesIssuesAfterBudget.
                frmPTC2020.ValidateSharesCurrentYearsheldminSevenYear();
                if (frmPTC2020.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmPTC2021 != null)
            {
                // frmPTC2021 follows the frmPTC2020 order from the look-back check through SCI,
                // then continues with Eii.
                frmPTC2021.ValidateLookBack();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateNumInCapChild();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateIncapChildAmount();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateSinglePersonCredit();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateApprovedSportsBodies();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateFilmCertSelf();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2021.ValidateFilmCertSpouse();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateSureAllowance();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateSCI();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2021.ValidateEii();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateBlindPersons();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2021.ValidateEii3Cert();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateEii3ACert();
                if (frmPTC2021.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                // SharesIssuesAfterBudget and then SharesCurrentYearsheldminSevenYear close the
                // frmPTC2021 sequence, as they do for frmPTC2020.
                frmPTC2021.ValidateSharesIssuesAfterBudget();
                if (frmPTC2021.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2021.ValidateSharesCurrentYearsheldminSevenYear();
                if (frmPTC2021.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            // frmPTC2022 is checked after frmPTC2021 and before frmPTC2023 and frmPTC2024. Each
            // year form is independent, so all open years are checked in this order until one
            // fails.
            if (frmPTC2022 != null)
            {
                frmPTC2022.ValidateLookBack();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateNumInCapChild();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateIncapChildAmount();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateSinglePersonCredit();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                // From frmPTC2022, the rent tax credit check runs between the single person credit
                // and the sports bodies checks.
                frmPTC2022.ValidateRentTaxCreditDetails();
                // Trace: frmPTC2022 passes four checks and fails the rent tax credit check.
                // bbtn_Home is enabled, and the sports bodies, film certificate and later checks
                // are not called.
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateApprovedSportsBodies();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateFilmCertSelf();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2022.ValidateFilmCertSpouse();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateSureAllowance();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateSCI();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateEii();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2022.ValidateBlindPersons();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2022.ValidateEii3Cert();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateEii3ACert();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2022.ValidateSharesIssuesAfterBudget();
                if (frmPTC2022.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2022.ValidateSharesCurrentYearsheldminSevenYear();
                if (frmPTC2022.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //  2023 Validations
            if (frmPTC2023 != null)
            {
                // frmPTC2023 runs its checks in the same order as frmPTC2022.
                frmPTC2023.ValidateLookBack();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateNumInCapChild();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateIncapChildAmount();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateSinglePersonCredit();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateRentTaxCreditDetails();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateApprovedSportsBodies();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateFilmCertSelf();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2023.ValidateFilmCertSpouse();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateSureAllowance();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateSCI();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateEii();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2023.ValidateBlindPersons();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2023.ValidateEii3Cert();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateEii3ACert();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2023.ValidateSharesIssuesAfterBudget();
                if (frmPTC2023.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2023.ValidateSharesCurrentYearsheldminSevenYear();
                if (frmPTC2023.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }

            //  2024 Validations
            if (frmPTC2024 != null)
            {
                // frmPTC2024 runs its checks in the same order as frmPTC2022.
                frmPTC2024.ValidateLookBack();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateNumInCapChild();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateIncapChildAmount();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateSinglePersonCredit();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateRentTaxCreditDetails();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateApprovedSportsBodies();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateApprovedSportsBodiesSpouse();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateFilmCertSelf();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2024.ValidateFilmCertSpouse();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateSureAllowance();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateSCI();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateEii();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2024.ValidateBlindPersons();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2024.ValidateEii3Cert();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                frmPTC2024.ValidateEii3ACert();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }

                frmPTC2024.ValidateSharesIssuesAfterBudget();
                if (frmPTC2024.ValidateAll == true)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                // Passing SharesCurrentYearsheldminSevenYear on frmPTC2024 ends the personal tax
                // credit forms, and the later Irish other income forms follow.
                frmPTC2024.ValidateSharesCurrentYearsheldminSevenYear();
                if (frmPTC2024.ValidateAll == true)
                {
                    bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmIOI2014 != null)
            {
                // frmIOI2014 runs the same four self and spouse checks as frmIOI.
                frmIOI2014.ValidateNotShownElseWhereSelf();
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
            }

            if (frmIOI2017 != null)
            {
                // frmIOI2017 runs the same four self and spouse checks as frmIOI.
                frmIOI2017.ValidateNotShownElseWhereSelf();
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
            }
            //  2023 Validations
            if (frmIOI2023 != null)
            {
                // frmIOI2023 runs the same four self and spouse checks as frmIOI.
                frmIOI2023.ValidateNotShownElseWhereSelf();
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
            }
            if (frmFI2012 != null)
            {
                // From frmFI2012 on, ValidateNetProfit runs before the bool-returning validate
                // checks, and its result is read from ValidateAll.
                frmFI2012.ValidateNetProfit();
                // A ValidateNetProfit failure returns without changing bbtn_Home. In this block,
                // only the validate12 to validate15 failures below enable it.
                if (frmFI2012.ValidateAll == true)
                {
                    return;
                }

                // validate15 is reached only when ValidateNetProfit left ValidateAll false. From
                // here on, frmFI2012 failures enable bbtn_Home, as they do for frmFI2008 and
                // frmFI2011.
                if (frmFI2012.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2012.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2012.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2012.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmFI2015 != null)
            {
                frmFI2015.ValidateNetProfit();
                if (frmFI2015.ValidateAll == true)
                {
                    // From this block on, the named FI checks return on a ValidateAll failure
                    // without touching bbtn_Home. Only the validate12 to validate15 failures
                    // enable it.
                    return;
                }
                // From frmFI2015 on, further checks sit between ValidateNetProfit and validate15:
                // double taxation relief, non-EU and EU deposit interest, foreign employment,
                // foreign trade and two other foreign income groups, each self then spouse.
                frmFI2015.validateDoubleTaxationRelief();
                // Trace: ValidateNetProfit passes and validateDoubleTaxationRelief leaves
                // ValidateAll true. The method returns at once with bbtn_Home unchanged, and the
                // spouse relief check and everything after it are not called.
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateDoubleTaxationReliefSpouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }

                // Deposit interest is checked non-EU first, then EU, each self then spouse.
                frmFI2015.validateNonEUdepositInterestSelf();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateNonEUdepositInterestSpouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateEUdepositInterestSelf();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateEUdepositInterestSpouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                // Foreign employment and then foreign trade follow deposit interest, each self
                // then spouse.
                frmFI2015.validateForeignEmploymentSelf();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateForeignEmploymentSpouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateForeignTradeSelf();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateForeignTradeSpouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                // The two other foreign income groups, _1 and _2, are checked in number order,
                // self before spouse.
                frmFI2015.validateOtherForeignIncome_1Self();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateOtherForeignIncome_1Spouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateOtherForeignIncome_2Self();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                frmFI2015.validateOtherForeignIncome_2Spouse();
                if (frmFI2015.ValidateAll == true)
                {
                    return;
                }
                // validate15 runs only when all fifteen named ValidateAll checks above have
                // passed: ValidateNetProfit plus seven self and spouse pairs.
                if (frmFI2015.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2015.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2015.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2015.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
            }
            if (frmFI2019 != null)
            {
                // frmFI2019 runs the frmFI2015 sequence, then adds the transborder relief check at
                // the end.
                frmFI2019.ValidateNetProfit();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateDoubleTaxationRelief();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateDoubleTaxationReliefSpouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }

                frmFI2019.validateNonEUdepositInterestSelf();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateNonEUdepositInterestSpouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateEUdepositInterestSelf();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateEUdepositInterestSpouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateForeignEmploymentSelf();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateForeignEmploymentSpouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateForeignTradeSelf();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateForeignTradeSpouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateOtherForeignIncome_1Self();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateOtherForeignIncome_1Spouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateOtherForeignIncome_2Self();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                frmFI2019.validateOtherForeignIncome_2Spouse();
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
                // For frmFI2019 the validate checks are not the last.
                // ValidateTransborderReliefDetail still follows validate14.
                if (frmFI2019.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2019.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2019.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2019.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                //Transborder Validation
                frmFI2019.ValidateTransborderReliefDetail();
                // ValidateTransborderReliefDetail runs only after validate15, validate12,
                // validate13 and validate14 have all returned true. A failure here returns with
                // bbtn_Home unchanged.
                if (frmFI2019.ValidateAll == true)
                {
                    return;
                }
            }

            if (frmFI2021 != null)
            {
                // frmFI2021 runs the same sequence as frmFI2019.
                frmFI2021.ValidateNetProfit();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateDoubleTaxationRelief();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateDoubleTaxationReliefSpouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }

                frmFI2021.validateNonEUdepositInterestSelf();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateNonEUdepositInterestSpouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateEUdepositInterestSelf();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateEUdepositInterestSpouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateForeignEmploymentSelf();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateForeignEmploymentSpouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateForeignTradeSelf();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateForeignTradeSpouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateOtherForeignIncome_1Self();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateOtherForeignIncome_1Spouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateOtherForeignIncome_2Self();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                frmFI2021.validateOtherForeignIncome_2Spouse();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
                if (frmFI2021.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2021.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2021.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2021.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                //Transborder Validation
                frmFI2021.ValidateTransborderReliefDetail();
                if (frmFI2021.ValidateAll == true)
                {
                    return;
                }
            }
            //  2023 Validations
            if (frmFI2023 != null)
            {
                // frmFI2023 runs the frmFI2019 sequence with the foreign pension arrangements
                // check placed before validate15.
                frmFI2023.ValidateNetProfit();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateDoubleTaxationRelief();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateDoubleTaxationReliefSpouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }

                frmFI2023.validateNonEUdepositInterestSelf();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateNonEUdepositInterestSpouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateEUdepositInterestSelf();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateEUdepositInterestSpouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateForeignEmploymentSelf();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateForeignEmploymentSpouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateForeignTradeSelf();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateForeignTradeSpouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateOtherForeignIncome_1Self();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateOtherForeignIncome_1Spouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateOtherForeignIncome_2Self();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                frmFI2023.validateOtherForeignIncome_2Spouse();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                //  Added in 2023 as per IT003
                frmFI2023.ValidateForeignPensionArrangements();
                // ValidateForeignPensionArrangements sits after the second other foreign income
                // pair and before validate15. A failure here returns with bbtn_Home unchanged.
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                if (frmFI2023.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2023.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2023.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2023.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                //Transborder Validation
                frmFI2023.ValidateTransborderReliefDetail();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
                //  Added in 2023 as per IT003
                frmFI2023.ValidateForeignPensionArrangements();
                if (frmFI2023.ValidateAll == true)
                {
                    return;
                }
            }

            //  2025 Validations
            if (frmFI2025 != null)
            {
                // frmFI2025 runs the frmFI2023 sequence with the split year checks added before
                // validate15.
                frmFI2025.ValidateNetProfit();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateDoubleTaxationRelief();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateDoubleTaxationReliefSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }

                frmFI2025.validateNonEUdepositInterestSelf();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateNonEUdepositInterestSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateEUdepositInterestSelf();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateEUdepositInterestSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateForeignEmploymentSelf();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateForeignEmploymentSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateForeignTradeSelf();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateForeignTradeSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateOtherForeignIncome_1Self();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateOtherForeignIncome_1Spouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateOtherForeignIncome_2Self();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.validateOtherForeignIncome_2Spouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                //  Added in 2023 as per IT003
                frmFI2025.ValidateForeignPensionArrangements();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                //  Added in 2025 as per IT003
                frmFI2025.ValidateSplitYearSelf();
                // ValidateSplitYearSelf runs only after ValidateForeignPensionArrangements has
                // passed. The spouse split year check follows it, and only then the validate
                // checks.
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                frmFI2025.ValidateSplitYearSpouse();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                // On frmFI2025, validate15 is reached only after eighteen named checks have
                // passed: the fifteen used from frmFI2015 on, the foreign pension arrangements
                // check and the two split year checks.
                if (frmFI2025.validate15() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2025.validate12() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2025.validate13() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                if (frmFI2025.validate14() == false)
                {
                    this.bbtn_Home.Enabled = true;
                    return;
                }
                //Transborder Validation
                frmFI2025.ValidateTransborderReliefDetail();
                // ValidateTransborderReliefDetail runs only after all four validate calls on
                // frmFI2025 returned true. A failure returns with bbtn_Home unchanged.
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
                //  Added in 2023 as per IT003
                frmFI2025.ValidateForeignPensionArrangements();
                if (frmFI2025.ValidateAll == true)
                {
                    return;
                }
            }

            //2012
            if (frmSEI2012 != null && frmSEI2012.boolChange)
            {
                // frmSEI2012 runs the five shared SEI checks. It sits after all the FI blocks, so
                // its messages appear only when every earlier open form has passed.
                frmSEI2012.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2012.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2012.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2012.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2012.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }
            // PAYE Job1 & Job 2 Advanced, Pension Incom Validation.  2016    
            if (frmPBP1_2016 != null && frmPBP1_2016.boolChange == true)
            {
                // PBP1 forms are gated on boolChange like the SEI forms. They report through
                // ValidateAll, and a failure is copied into BriteRel.Validate before
                // returning.
                frmPBP1_2016.ValidateEmployments();
                // Trace: frmPBP1_2016 is open and changed, and ValidateEmployments leaves
                // ValidateAll true. The shared flag is set and the method returns before
                // frmPBP1_2020 and every later form are checked.
                if (frmPBP1_2016.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }
            // PAYE Job1 & Job 2 Advanced, Pension Income Validation.  2020   
            if (frmPBP1_2020 != null && frmPBP1_2020.boolChange == true)
            {
                // frmPBP1_2020 runs the same single employment check as frmPBP1_2016 under the
                // same boolChange gate.
                frmPBP1_2020.ValidateEmployments();
                if (frmPBP1_2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }
            // PAYE Job1 & Job 2 Advanced, Pension Income Validation.  2023
            if (frmPBP1_2023 != null && frmPBP1_2023.boolChange == true)
            {
                // frmPBP1_2023 runs the same single employment check as frmPBP1_2016 under the
                // same boolChange gate.
                frmPBP1_2023.ValidateEmployments();
                if (frmPBP1_2023.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }


            // Schedule 23 Validation for 2017.
            if (frmIRI2017 != null)
            {
                // The IRI forms check the number of properties for self, then spouse, then the
                // SelfComm and SpouseComm pair. Every failure is copied into
                // BriteRel.Validate before returning.
                frmIRI2017.ValidateNumberOfPropertiesSelf();
                if (frmIRI2017.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                // The spouse property count is checked only after the self count has passed.
                frmIRI2017.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2017.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                // The SelfComm and SpouseComm checks follow the plain self and spouse counts, so a
                // problem with a plain count is reported first.
                frmIRI2017.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2017.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2017.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2017.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            // Schedule 18 Validation for 2019.
            if (frmIRI2019 != null)
            {
                // frmIRI2019 repeats the four frmIRI2017 property-count checks in the same order
                // before its extra residential property check.
                frmIRI2019.ValidateNumberOfPropertiesSelf();
                if (frmIRI2019.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2019.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2019.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2019.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2019.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2019.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2019.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                // From frmIRI2019 on, ValidateResidentialProperty runs after all four
                // property-count checks have passed.
                frmIRI2019.ValidateResidentialProperty();
                if (frmIRI2019.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            // Schedule 18 Validation for 2020.
            if (frmIRI2020 != null)
            {
                // frmIRI2020 runs the same five checks as frmIRI2019, in the same order.
                frmIRI2020.ValidateNumberOfPropertiesSelf();
                if (frmIRI2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2020.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2020.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2020.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2020.ValidateResidentialProperty();
                if (frmIRI2020.ValidateAll == true)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            //  Schedule 18 Validation for 2023.
            if (frmIRI2023 != null)
            {
                frmIRI2023.ValidateNumberOfPropertiesSelf();
                // Testing ValidateAll directly is the same test as comparing it with true in the
                // earlier blocks.
                if (frmIRI2023.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2023.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2023.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2023.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2023.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2023.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2023.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2023.ValidateResidentialProperty();
                if (frmIRI2023.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            //  Schedule 18 Validation for 2024.
            if (frmIRI2024 != null)
            {
                // frmIRI2024 runs the same five checks as frmIRI2019, in the same order.
                frmIRI2024.ValidateNumberOfPropertiesSelf();
                // frmIRI2024 is checked after frmIRI2023, and each open IRI form is checked in
                // turn until one fails.
                if (frmIRI2024.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2024.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2024.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2024.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2024.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2024.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2024.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2024.ValidateResidentialProperty();
                if (frmIRI2024.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            //  Schedule 18 Validation for 2025.
            if (frmIRI2025 != null)
            {
                // frmIRI2025 runs the same five checks as frmIRI2019, in the same order.
                frmIRI2025.ValidateNumberOfPropertiesSelf();
                // Trace: frmIRI2025 is open, all four count checks pass and
                // ValidateResidentialProperty leaves ValidateAll true. The flag is set and the
                // method returns before frmCD2019 and the forms after it.
                if (frmIRI2025.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2025.ValidateNumberOfPropertiesSpouse();
                if (frmIRI2025.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2025.ValidateNumberOfPropertiesSelfComm();
                if (frmIRI2025.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2025.ValidateNumberOfPropertiesSpouseComm();
                if (frmIRI2025.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }

                frmIRI2025.ValidateResidentialProperty();
                if (frmIRI2025.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            //Schedule B2 Charges and Deduction Validation.
            if (frmCD2019 != null)
            {
                // The CD forms run one charges check whenever the form is open. A failure is
                // copied into BriteRel.Validate.
                frmCD2019.ValidateCharges();
                // frmCD2019 and frmCD2022 have no boolChange gate, so each one that is open is
                // checked on every call.
                if (frmCD2019.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            // Schedule B2 Charges and Deduction Validation 2022/2023
            if (frmCD2022 != null)
            {
                // frmCD2022 runs the same charges check as frmCD2019.
                frmCD2022.ValidateCharges();
                // A charges failure on frmCD2022 is copied into the shared flag in the same way as
                // a frmCD2019 failure, and the method returns before the self-assessment forms.
                if (frmCD2022.ValidateAll)
                {
                    BriteRel.Validate = true;
                    return;
                }
            }

            // The self-assessment forms report through BriteRel.Validate, like the SEI
            // forms, and are gated on boolChange. An open form whose boolChange is false is not
            // checked.
            if (frmSelfAss2013 != null && frmSelfAss2013.boolChange)
            {
                // ValidateSA is the only check on frmSelfAss2013, and its result is read from the
                // shared flag.
                frmSelfAss2013.ValidateSA();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //2013,2014
            if (frmSelfAssCGT2013 != null && frmSelfAssCGT2013.boolChange)
            {
                // ValidateCGI reports through BriteRel.Validate, so the flag is read right
                // after it, not ValidateAll.
                frmSelfAssCGT2013.ValidateCGI();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //2025+
            if (frmSelfAssCGT2025 != null && frmSelfAssCGT2025.boolChange)
            {
                // frmSelfAssCGT2025 runs the same ValidateCGI check as frmSelfAssCGT2013 under the
                // same boolChange gate.
                frmSelfAssCGT2025.ValidateCGI();
                // frmSelfAssCGT2025 is checked after frmSelfAssCGT2013, so with both open and
                // changed, a 2013 failure is reported first.
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //Validation for 2012 Schedule 3 Code 6/99
            if (frmEI2012 != null)
            {
                // frmEI2012 has no boolChange gate, so both checks run whenever the form is open.
                // Its failures are read from BriteRel.Validate, not from ValidateAll.
                frmEI2012.ValidateExemptIncomeSelf();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                // The spouse check runs only when the self check left the flag clear.
                frmEI2012.ValidateExemptIncomeSpouse();
                if (BriteRel.Validate == true)
                {
                    return;
                }

            }
            //  2021
            if (frmSEI2021 != null && frmSEI2021.boolChange)
            {
                // frmSEI2021, frmSEI2022 and frmSEI2024 are the last checks before the forms
                // close. They run the nine-check sequence used from frmSEI2017 on.
                frmSEI2021.ValidateTradeOwner();
                // Trace: frmSEI2021 is open and changed and all nine checks pass. Control moves to
                // frmSEI2022, and if frmSEI2022 and frmSEI2024 are null or unchanged too, the
                // method goes on to DisposeForms.
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2021.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2021.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2021.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2021.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2021.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2021.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2021.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2021.ValidateTradeNo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //  2022/2023
            if (frmSEI2022 != null && frmSEI2022.boolChange)
            {
                // frmSEI2022 runs the same nine checks as frmSEI2021, in the same order.
                frmSEI2022.ValidateTradeOwner();
                // frmSEI2022 is checked only when frmSEI2021 is null, unchanged or passing.
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2022.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2022.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2022.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2022.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2022.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2022.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2022.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2022.ValidateTradeNo();
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            //  2024
            if (frmSEI2024 != null && frmSEI2024.boolChange)
            {
                // frmSEI2024 runs the same nine checks as frmSEI2021, in the same order.
                frmSEI2024.ValidateTradeOwner();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2024.ValidateMoretradno();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2024.ValidateProfitYear();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2024.ValidateNetProfitLoss();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2024.ValidateAccountsFromAccountsTo();
                if (BriteRel.Validate == true)
                {
                    return;
                }

                frmSEI2024.ValidatePRSIPaid();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2024.ValidateassessableProfitWithFarmPartnership();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2024.IsValidSuccessionFarm();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                frmSEI2024.ValidateTradeNo();
                // ValidateTradeNo on frmSEI2024 is the final check in the method. When it leaves
                // the flag false, nothing above has returned and the move to the new section goes
                // ahead.
                if (BriteRel.Validate == true)
                {
                    return;
                }
            }

            // Forms are closed only after every check above has passed. Any return above leaves
            // all open section forms, and their entries, in place.
            DisposeForms();

            // The header takes the chosen item's caption before any section is opened. It is set
            // whether or not a branch below matches.
            this.lbl_Header.Text = navBarItem.Caption;
            // Items are compared by reference and there is no else chain, so one item matches at
            // most one branch. For an item with no branch below, the forms are still closed and
            // the header still changes, but no section opens.
            if (navBarItem == navBarItem1)
            {
                // Each Invoke call below opens its section only after DisposeForms has closed the
                // forms that were open before.
                InvokePersonalDetailsBoth();

            }

            // The item is compared against every branch in turn. Only the one that refers to the
            // same object runs its Invoke call, and the remaining comparisons are still tested but
            // do nothing.
            if (navBarItem == navBarItem2)
            {
                InvokeSelfEmployedIncome();

            }

            if (navBarItem == navBarItem3)
            {
                InvokeIrishRentalIncome();

            }

            if (navBarItem == navBarItem4)
            {
                InvokePAYE();

            }
            // navBarItem19 maps to InvokePAYE2. The branches follow section order, not the
            // numbering of the items.
            if (navBarItem == navBarItem19)
            {
                InvokePAYE2();

            }
            if (navBarItem == navBarItem5)
            {
                InvokeForeignIncome();

            }
            if (navBarItem == navBarItem6)
            {
                InvokeIrishOtherIncome();

            }
            if (navBarItem == navBarItem7)
            {
                InvokeExemptIncome();

            }
            if (navBarItem == navBarItem8)
            {
                InvokeChargesDeduction();

            }
            if (navBarItem == navBarItem9)
            {
                InvokePersonalTaxCredits();

            }
            if (navBarItem == navBarItem10)
            {
                InvokeRestrictionRelief();

            }
            // The comparisons go from navBarItem10 to navBarItem12. An item that is not compared
            // anywhere in this list still gets the dispose and header change but opens no section.
            if (navBarItem == navBarItem12)
            {
                InvokeRequestNotice();

            }
            if (navBarItem == navBarItem13)
            {
                InvokeCapitalGains();

            }
            if (navBarItem == navBarItem14)
            {
                InvokeChargeableAssets();

            }
            if (navBarItem == navBarItem15)
            {
                InvokePropertyBasedIncentive();

            }
            if (navBarItem == navBarItem16)
            {
                InvokeCapitalAcquisitions();

            }
            if (navBarItem == navBarItem17)
            {
                // navBarItem17 and navBarItem18 are the last two comparisons. They open the
                // self-assessment and self-assessment CGT sections through their own Invoke
                // methods.
                InvokeSelfAssessment();
            }
            if (navBarItem == navBarItem18)
            {
                InvokeSelfAssessmentCGT();
            }
        }
    }
}
