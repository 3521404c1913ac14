/*
 * Saves the open personal tax return by handing the work to the year-specific child forms that
 * this window keeps in its fields. BriteRel.TaxYear picks one block. In that block the personal
 * details field for the year is checked and saved. The tax credits form is then saved, or built on
 * the spot and saved. Last, a fixed list of section forms is walked until the first non-null one
 * is checked and saved. Checks report back only through the shared BriteRel.Validate flag, which
 * is read straight after them, and most saves are followed by CheckTable on this window. Many
 * fields are read by several year blocks, so one form instance can serve each of those years.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using System.Resources;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Linq;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        

        /// <summary>
        /// Saves the open return for BriteRel.TaxYear. Each year block does three things in
        /// order. It checks and saves personal details. It then saves tax credits, whether or not
        /// that section was ever opened. Last, it saves at most one section form: the first
        /// non-null one in that year's list, after which it returns. A null form field is taken to
        /// mean the section was never opened. Years below 2007 match no block, so nothing is saved
        /// for them. A validation failure returns at once, but anything saved before it stays
        /// saved. So a failed trade check still leaves personal details and tax credits written.
        /// This method never sets or clears BriteRel.Validate; it only reads the value the
        /// validators leave behind.
        /// </summary>
        public void SaveAllForms()
        {
            // Every year test here is an equality test except the last, which is >= 2025, so at
            // most one block matches any TaxYear. When a block runs to its end without returning,
            // every later test fails for that same year and the method simply ends. Example:
            // TaxYear 2007 with no section form open saves frmPDB (if open) and frmPTC. It then
            // falls past every remaining year test and leaves with no section saved.
            if (BriteRel.TaxYear == 2007)
            {
                // The 2007 personal details form has no name check. SetData runs before SaveData,
                // and nothing in the 2007 block reads BriteRel.Validate, so a 2007 save
                // never stops early.
                if (frmPDB != null)
                {
                    frmPDB.SetData();
                    frmPDB.SaveData();
                    // Every 2007 save, personal details included, is followed by CheckTable.
                    // Example: frmPDB is open, frmPTC is null and frmCAA is the first open
                    // section. The call then runs frmPDB.SaveData, CheckTable, the new frmPTC's
                    // SaveData, CheckTable, frmCAA.SaveData and CheckTable, so CheckTable runs
                    // three times.
                    CheckTable();
                }
                // Tax credits are saved after personal details and before any section form. A
                // section save that returns below cannot undo them.
                if (frmPTC != null)
                {
                    // When frmPTC already holds an instance, however it was set, that instance is
                    // saved as it stands and no new one is built.
                    frmPTC.SaveData();
                    CheckTable();
                }
                else
                {
                    // Tax credits are saved even when the user never opened that section, by
                    // building the form here with this window as owner. In 2007 the new instance
                    // stays in frmPTC. The next call therefore takes the branch above and saves
                    // through the same instance.
                    frmPTC = new frmPersonalTaxCredits(this);
                    // No Show or load call is made on the new instance between its constructor and
                    // SaveData. The save therefore starts from whatever state construction leaves
                    // in the form.
                    frmPTC.SaveData();
                    CheckTable();
                }
                // From here on, each branch ends with return, so only the first open section in
                // this order is saved. With two section forms open, the one later in the list is
                // not saved on this call. Moving a block changes which form wins.
                if (frmRFSN != null)
                {
                    // Example of the first-wins rule: with frmRFSN and frmCG both open in 2007,
                    // frmRFSN is saved and the method returns. frmCG is saved through this method
                    // only on a call in which all eleven forms tested above it are null.
                    frmRFSN.SaveData();
                    CheckTable();
                    return;
                }
                // frmCAA is tested second in 2007 but second to last in 2008, 2009 and 2010. In
                // those years frmRFSN is the only form after it, so an open frmCAA loses to far
                // more forms there than it does here.
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
                // frmRR is tested in this block and no other. For any TaxYear other than 2007, an
                // instance held in it is not saved by this method.
                if (frmRR != null)
                {
                    frmRR.SaveData();
                    CheckTable();
                    return;
                }
                // In 2007 frmCD sits fourth. From 2008 to 2010 the year's own CD form heads the
                // section list instead, so the same kind of form moves from the middle to the
                // front of the priority order.
                if (frmCD != null)
                {
                    frmCD.SaveData();
                    CheckTable();
                    return;
                }
                // The 2007 frmEI save has no ValidateExemptIncomeSelf or
                // ValidateExemptIncomeSpouse call before it, so nothing here can stop it on
                // BriteRel.Validate.
                if (frmEI != null)
                {
                    frmEI.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI is tested in both the 2007 and the 2008 block. Whatever instance it holds
                // is saved under whichever of those two years is current when the method runs, at
                // a different place in each list.
                if (frmIOI != null)
                {
                    frmIOI.SaveData();
                    CheckTable();
                    return;
                }
                // frmIRI is tested in the blocks for 2007 to 2010 and in none after them. For 2011
                // and later, an instance held in it is not saved here.
                if (frmIRI != null)
                {
                    frmIRI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmSEI != null)
                {
                    // ChangeTradeNo may change boolChange, so the flag is read before the call and
                    // put back afterwards if it was true. This keeps a pending edit from being
                    // lost before SaveData. Only true is restored; a false value is left as
                    // ChangeTradeNo sets it. Example: true before and false after ChangeTradeNo
                    // gives true at SaveData. False before and true after also stays true.
                    System.Boolean oldValue = frmSEI.boolChange;
                    frmSEI.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI.boolChange = true;

                    frmSEI.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP comes after frmSEI. An open frmSEI therefore keeps frmPBP from being
                // saved on the same call, even though frmSEI has no checks that could fail.
                if (frmPBP != null)
                {
                    frmPBP.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI != null)
                {
                    frmFI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBI != null)
                {
                    frmPBI.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG is the last 2007 test. If it is null too, control leaves the block with
                // only the frmPDB and frmPTC saves done.
                if (frmCG != null)
                {
                    frmCG.SaveData();
                    CheckTable();
                    return;
                }
            }

            // 2008 uses its own personal details, credits, CD, RR, EI, SEI, PBP, FI and PBI forms.
            // It shares the unsuffixed frmCG, frmIOI, frmIRI, frmCAA and frmRFSN with 2007. The
            // section order differs from 2007: frmCD2008 is tried first and frmRFSN last.
            if (BriteRel.TaxYear == 2008)
            {
                // When frmPDB2008 is null, ValidateName is skipped and the flag is not read at
                // this point. Saving goes straight on to the credits, and the flag is next read
                // only in a branch that has run its own checks.
                if (frmPDB2008 != null)
                {
                    // ValidateName is the only personal details check. If it leaves
                    // BriteRel.Validate true, the method returns before anything is saved,
                    // tax credits included. From 2008 on, this is the only failure that keeps tax
                    // credits from being saved.
                    frmPDB2008.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2008.SaveData();
                    CheckTable();
                }
                // From 2008 the credits save is reached in two cases: after ValidateName has left
                // the flag not true, or when there is no frmPDB2008 to check.
                if (frmPTC2008 != null)
                {
                    frmPTC2008.SaveData();
                    CheckTable();
                }
                else
                {
                    // In 2008 the created credits form also stays in frmPTC2008 and is reused by
                    // the next call.
                    frmPTC2008 = new frmPersonalTaxCredits2008(this);
                    // Unlike the blocks from 2009 on, the 2008 credits form built here is neither
                    // disposed nor cleared, and its pnl_Body is not moved.
                    frmPTC2008.SaveData();
                    CheckTable();
                }
                // frmCD2008 is tested first among the 2008 sections. Example: with frmCD2008 and
                // frmSEI2008 both open, frmCD2008 is saved and the method returns, so none of the
                // five trade checks runs on this call.
                if (frmCD2008 != null)
                {
                    frmCD2008.SaveData();
                    CheckTable();
                    return;
                }
                // frmRR2008 and frmEI2008 save with no checks, so neither branch can be stopped by
                // BriteRel.Validate.
                if (frmRR2008 != null)
                {
                    frmRR2008.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2008 != null)
                {
                    frmEI2008.SaveData();
                    CheckTable();
                    return;
                }
                if (frmSEI2008 != null)
                {
                    // All five trade checks run before the flag is read once. Later checks
                    // therefore still run after an earlier one has set BriteRel.Validate.
                    // Any single failure stops the trade save, but the personal details and tax
                    // credits saved above stay saved.
                    frmSEI2008.ValidateTradeOwner();
                    frmSEI2008.ValidateMoretradno();
                    frmSEI2008.ValidateProfitYear();
                    frmSEI2008.ValidateNetProfitLoss();
                    frmSEI2008.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2008.boolChange;
                    // ChangeTradeNo runs only after every trade check has passed, so a failed
                    // check leaves the trade number untouched.
                    frmSEI2008.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2008.boolChange = true;

                    frmSEI2008.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2008, frmFI2008 and frmPBI2008 follow the trade form in the same relative
                // order their 2007 counterparts use after frmSEI.
                if (frmPBP2008 != null)
                {
                    frmPBP2008.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2008 != null)
                {
                    frmFI2008.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBI2008 != null)
                {
                    frmPBI2008.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG still calls CheckTable after saving in 2008. The year-specific capital
                // gains forms from 2009 on return straight after SaveData.
                if (frmCG != null)
                {
                    frmCG.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI, frmIRI, frmCAA and frmRFSN come after every 2008-suffixed form here. In
                // 2007, by contrast, frmRFSN and frmCAA head the list and frmIOI and frmIRI sit in
                // its first half.
                if (frmIOI != null)
                {
                    frmIOI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIRI != null)
                {
                    frmIRI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
                // frmRFSN is the final 2008 test. When it is null as well, the block ends with
                // only the frmPDB2008 and frmPTC2008 saves done.
                if (frmRFSN != null)
                {
                    frmRFSN.SaveData();
                    CheckTable();
                    return;
                }
            }
            // 2009 Tax Year
            if (BriteRel.TaxYear == 2009)
            {
                // 2009 reuses frmPDB2008 for personal details. From 2009 on, a credits form
                // created on the spot is disposed after saving instead of being kept.
                if (frmPDB2008 != null)
                {
                    // 2009 runs ValidateName on the same frmPDB2008 field as 2008. A name failure
                    // therefore stops a 2009 save before the credits in exactly the same way as a
                    // 2008 one.
                    frmPDB2008.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2008.SaveData();
                    CheckTable();
                }
                // An existing frmPTC2009 is saved and kept. The dispose steps below touch only an
                // instance built in the else branch during this call.
                if (frmPTC2009 != null)
                {
                    frmPTC2009.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2009 = new frmPersonalTaxCredits2009(this);
                    frmPTC2009.SaveData();
                    // Moves pnl_Body under its own form so the Dispose below releases the panel
                    // together with the form. Whatever parent the panel had before, it is taken
                    // out of it here. Clearing the field afterwards means the next call builds a
                    // fresh instance instead of using a disposed one.
                    frmPTC2009.pnl_Body.Parent = frmPTC2009;
                    frmPTC2009.Dispose();
                    frmPTC2009 = null;
                    // CheckTable runs here after frmPTC2009 has been set to null. In the branch
                    // above, it runs with the field still set, so the field's value during
                    // CheckTable differs between the two branches.
                    CheckTable();
                }
                // The 2009 section list follows the 2008 order one for one. It swaps in frmCD2009,
                // frmRR2009, frmEI2009, frmSEI2009, frmPBP2009, frmFI2009, frmPBI2009, frmCG2009
                // and frmIOI2009 and keeps frmIRI, frmCAA and frmRFSN.
                if (frmCD2009 != null)
                {
                    frmCD2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmRR2009 != null)
                {
                    frmRR2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2009 != null)
                {
                    frmEI2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmSEI2009 != null)
                {
                    // 2009 to 2012 keep the 2008 pattern: all five trade checks run, then one flag
                    // read decides. Example: if ValidateTradeOwner and ValidateProfitYear would
                    // both fail, both still run, and the save stops once at the single test below.
                    frmSEI2009.ValidateTradeOwner();
                    frmSEI2009.ValidateMoretradno();
                    frmSEI2009.ValidateProfitYear();
                    frmSEI2009.ValidateNetProfitLoss();
                    frmSEI2009.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2009.boolChange;
                    frmSEI2009.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2009.boolChange = true;

                    frmSEI2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2009 != null)
                {
                    frmPBP2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2009 != null)
                {
                    frmFI2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBI2009 != null)
                {
                    frmPBI2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2009 != null)
                {
                    // This capital gains branch returns without calling CheckTable, unlike most
                    // section branches in the same block.
                    frmCG2009.SaveData();
                    return;
                }
                // frmIOI2009 is tried after frmCG2009. When both are open, frmCG2009 is saved and
                // frmIOI2009 is not reached on that call.
                if (frmIOI2009 != null)
                {
                    frmIOI2009.SaveData();
                    CheckTable();
                    return;
                }
                // frmIRI, frmCAA and frmRFSN close the 2009 list in the same order in which they
                // close the 2008 list.
                if (frmIRI != null)
                {
                    frmIRI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
                if (frmRFSN != null)
                {
                    frmRFSN.SaveData();
                    CheckTable();
                    return;
                }
            }
            // 2010 Tax Year
            if (BriteRel.TaxYear == 2010)
            {
                // 2010 keeps the 2009 credits form, frmRR2009 and frmPBI2009 alongside its own
                // 2010 forms.
                if (frmPDB2010 != null)
                {
                    // frmPDB2010 is read by the 2010 block alone. ValidateName on it decides
                    // whether any 2010 save, credits included, takes place when the field is set.
                    frmPDB2010.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2010.SaveData();
                    CheckTable();
                }
                if (frmPTC2009 != null)
                {
                    frmPTC2009.SaveData();
                    CheckTable();
                }
                else
                {
                    // 2010 builds the 2009 credits class into frmPTC2009. That field is therefore
                    // shared by the 2009 and 2010 blocks.
                    frmPTC2009 = new frmPersonalTaxCredits2009(this);
                    frmPTC2009.SaveData();
                    frmPTC2009.pnl_Body.Parent = frmPTC2009;
                    frmPTC2009.Dispose();
                    frmPTC2009 = null;
                    // Because the instance built here is released and cleared before CheckTable, a
                    // later 2009 or 2010 call that finds frmPTC2009 null builds a new one again.
                    CheckTable();
                }
                // frmCD2010 heads the 2010 sections, the same place frmCD2008 and frmCD2009 hold
                // in their years.
                if (frmCD2010 != null)
                {
                    frmCD2010.SaveData();
                    CheckTable();
                    return;
                }
                // frmRR2009 is tested in both 2009 and 2010. In each year it comes second,
                // straight after that year's CD form.
                if (frmRR2009 != null)
                {
                    frmRR2009.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2010 != null)
                {
                    frmEI2010.SaveData();
                    CheckTable();
                    return;
                }
                // The 2010 trade branch uses the one-read pattern as well: all five checks run,
                // then a single flag test decides whether ChangeTradeNo and SaveData run.
                if (frmSEI2010 != null)
                {
                    frmSEI2010.ValidateTradeOwner();
                    frmSEI2010.ValidateMoretradno();
                    frmSEI2010.ValidateProfitYear();
                    frmSEI2010.ValidateNetProfitLoss();
                    frmSEI2010.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2010.boolChange;
                    frmSEI2010.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2010.boolChange = true;

                    frmSEI2010.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2010 != null)
                {
                    frmPBP2010.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2010 != null)
                {
                    frmFI2010.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBI2009 is tested ahead of frmPBI2013 in 2010. With both open, only
                // frmPBI2009 is saved on the call.
                if (frmPBI2009 != null)
                {
                    frmPBI2009.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBI2013 is also tested in 2016, after frmIRI2016. No block for 2011 to 2015
                // reads it, so for those years an instance held in it is not saved.
                if (frmPBI2013 != null)
                {
                    frmPBI2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2010 saves without forcing boolChange and without CheckTable. Setting
                // boolChange to true on the capital gains form before saving starts in the 2011
                // block.
                if (frmCG2010 != null)
                {
                    frmCG2010.SaveData();
                    return;
                }
                // frmIOI2010 follows frmCG2010, keeping the 2009 order for these two forms.
                if (frmIOI2010 != null)
                {
                    frmIOI2010.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIRI != null)
                {
                    frmIRI.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
                // frmRFSN closes the 2010 list. No block for 2011 or later tests it, so for those
                // years an instance held in it is not saved.
                if (frmRFSN != null)
                {
                    frmRFSN.SaveData();
                    CheckTable();
                    return;
                }
            }

            // From 2011 the trade form is tried first among the sections, ahead of exempt income,
            // other income and capital gains. frmCAC2010 joins the end of the list.
            if (BriteRel.TaxYear == 2011)
            {
                // frmPDB2011 is read by the 2011 block alone.
                if (frmPDB2011 != null)
                {
                    frmPDB2011.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2011.SaveData();
                    CheckTable();
                }
                // The 2011 credits form follows the 2009 handling. An open frmPTC2011 is saved and
                // kept; one built here is saved, disposed and cleared before CheckTable.
                if (frmPTC2011 != null)
                {
                    frmPTC2011.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2011 = new frmPersonalTaxCredits2011(this);
                    frmPTC2011.SaveData();
                    frmPTC2011.pnl_Body.Parent = frmPTC2011;
                    frmPTC2011.Dispose();
                    frmPTC2011 = null;
                    CheckTable();
                }
                // Example of the 2011 order: frmSEI2011 and frmEI2011 are both open and
                // ValidateProfitYear fails. The method returns from the trade branch, and
                // frmEI2011 is not saved on this call.
                if (frmSEI2011 != null)
                {
                    frmSEI2011.ValidateTradeOwner();
                    frmSEI2011.ValidateMoretradno();
                    frmSEI2011.ValidateProfitYear();
                    frmSEI2011.ValidateNetProfitLoss();
                    frmSEI2011.ValidateAccountsFromAccountsTo();
                    // As in 2008 to 2010, all five 2011 checks have already run by the time this
                    // single flag test is made.
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2011.boolChange;
                    frmSEI2011.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2011.boolChange = true;

                    frmSEI2011.SaveData();
                    CheckTable();
                    return;
                }
                // frmEI2011 saves with no exempt income checks. Those checks first run on
                // frmEI2012 in the 2015 block.
                if (frmEI2011 != null)
                {
                    frmEI2011.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2011 != null)
                {
                    frmIOI2011.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2011 != null)
                {
                    // boolChange is forced to true before SaveData, so this capital gains form is
                    // saved as changed whether or not the user edited it. The branch returns
                    // without CheckTable.
                    frmCG2011.boolChange = true;
                    frmCG2011.SaveData();
                    return;
                }
                // frmPBP2011 follows frmCG2011, so an open frmCG2011 keeps it from being saved on
                // the same call.
                if (frmPBP2011 != null)
                {
                    frmPBP2011.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2011 != null)
                {
                    frmFI2011.SaveData();
                    CheckTable();
                    return;
                }
                // frmCD2011 sits near the end of the 2011 list, after frmFI2011. The CD forms of
                // 2008 to 2010 head their lists instead.
                if (frmCD2011 != null)
                {
                    frmCD2011.SaveData();
                    CheckTable();
                    return;
                }
                // frmRR2011 is the last 2011 form whose save is followed by CheckTable. The forms
                // tested after it return straight after SaveData.
                if (frmRR2011 != null)
                {
                    frmRR2011.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2011 != null)
                {
                    frmCG2011.SaveData();
                    return;
                }
                // frmCAC2010 is tested in every year from 2011 on. It saves with no check and no
                // CheckTable.
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
            }
            // 2012 Tax Year
            if (BriteRel.TaxYear == 2012)
            {
                // 2012 keeps the 2011 section order and reuses frmIOI2011 for other income.
                if (frmPDB2012 != null)
                {
                    // frmPDB2012 is read by the 2012 block alone.
                    frmPDB2012.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2012.SaveData();
                    CheckTable();
                }
                // An open frmPTC2012 is saved and kept, as in 2011.
                if (frmPTC2012 != null)
                {
                    frmPTC2012.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2012 = new frmPersonalTaxCredits2012(this);
                    frmPTC2012.SaveData();
                    frmPTC2012.pnl_Body.Parent = frmPTC2011;  //temp - 2011 - used to stop massive error - (task 3)             
                    frmPTC2012.Dispose();
                    frmPTC2012 = null;
                    CheckTable();
                }
                // 2012 still runs all five trade checks before one flag test. Testing the flag
                // after each check starts in the 2013 block.
                if (frmSEI2012 != null)
                {
                    frmSEI2012.ValidateTradeOwner();
                    frmSEI2012.ValidateMoretradno();
                    frmSEI2012.ValidateProfitYear();
                    frmSEI2012.ValidateNetProfitLoss();
                    frmSEI2012.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2012.boolChange;
                    frmSEI2012.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2012.boolChange = true;

                    frmSEI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmEI2012 first appears here and stays the exempt income field in every later
                // block up to the >= 2025 one. The self and spouse checks added to it in 2015
                // therefore apply to every year from 2015 upward.
                if (frmEI2012 != null)
                {
                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2011 != null)
                {
                    frmIOI2011.SaveData();
                    CheckTable();
                    return;
                }
                // As in 2011, frmCG2012 is tried before frmPBP2012, frmFI2012, frmCD2012 and
                // frmRR2012. With frmCG2012 open, none of those four is saved on the call.
                if (frmCG2012 != null)
                {
                    frmCG2012.boolChange = true;
                    frmCG2012.SaveData();
                    return;
                }
                // frmPBP2012 is tested in 2012 and in every block after it. From 2013 it comes
                // ahead of frmPBP2013 and the year's own PBP field.
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2012 != null)
                {
                    frmFI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmCD2012 is tested in 2012 and 2013. frmRR2012 is tested in 2012 alone.
                if (frmCD2012 != null)
                {
                    frmCD2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmRR2012 != null)
                {
                    frmRR2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmCAC2010 is the last 2012 test. From 2013 the self-assessment forms follow it.
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
            }   // 2012 Tax Year

            // 2013 Tax Year
            if (BriteRel.TaxYear == 2013)
            {
                // 2013 reuses frmEI2012, frmPBP2012, frmFI2012 and frmCD2012. It adds
                // frmSelfAss2013, frmSelfAssCGT2013 and frmIRI2012 at the end of the list.
                if (frmPDB2013 != null)
                {
                    // frmPDB2013 serves 2013, 2014, 2015 and 2016. ValidateName on this one field
                    // decides whether saving goes ahead for all four years.
                    frmPDB2013.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2013.SaveData();
                    CheckTable();
                }
                if (frmPTC2013 != null)
                {
                    frmPTC2013.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2013 = new frmPersonalTaxCredits2013(this);
                    frmPTC2013.SaveData();
                    frmPTC2013.pnl_Body.Parent = frmPTC2013;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2013.Dispose();
                    frmPTC2013 = null;
                    CheckTable();
                }
                if (frmSEI2013 != null)
                {
                    // From 2013 the flag is read after every trade check, so the first failing
                    // check stops the rest from running. A new check needs its own flag test
                    // straight after it to keep this behaviour.
                    frmSEI2013.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2013.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2013.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2013.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2013.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;
                    // New from 2013
                    frmSEI2013.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // Six flag reads must all find the flag not true before ChangeTradeNo and
                    // SaveData run.
                    System.Boolean oldValue = frmSEI2013.boolChange;
                    frmSEI2013.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2013.boolChange = true;

                    frmSEI2013.SaveData();
                    CheckTable();
                    return;
                }
                // In 2013 and 2014 frmEI2012 saves with no exempt income checks. Those checks
                // begin in the 2015 block.
                if (frmEI2012 != null)
                {
                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI2013 is tested in 2013 alone. The blocks for 2014 to 2016 read frmIOI2014
                // instead.
                if (frmIOI2013 != null)
                {
                    frmIOI2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2013 is tested from 2013 to 2016. In each of those years boolChange is
                // forced and no CheckTable follows the save.
                if (frmCG2013 != null)
                {
                    frmCG2013.boolChange = true;
                    frmCG2013.SaveData();
                    return;
                }
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2012 != null)
                {
                    frmFI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCD2012 != null)
                {
                    frmCD2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmRR2013 is tested from 2013 to 2016. In 2013, 2014 and 2015, no save after it
                // in the list is followed by CheckTable.
                if (frmRR2013 != null)
                {
                    frmRR2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                // frmSelfAss2013 saves with no check and no CheckTable. It comes after frmCAC2010
                // in the list, so it is saved only when frmCAC2010 is not open.
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    // ValidateCGI must pass before the self-assessment CGT form saves. No
                    // CheckTable follows, whether it passes or fails.
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2012 is last in 2013 and 2014 and returns without CheckTable. The
                // unsuffixed frmIRI of 2007 to 2010 is followed by CheckTable.
                if (frmIRI2012 != null)
                {
                    frmIRI2012.SaveData();
                    return;
                }
            }   // 2013 Tax Year

            // 2014 Tax Year
            if (BriteRel.TaxYear == 2014)
            {
                // 2014 reuses frmPDB2013, frmCG2013, frmRR2013 and the 2013 self-assessment forms.
                // It has its own credits, trade, IOI, PBP and CD forms.
                if (frmPDB2013 != null)
                {
                    frmPDB2013.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2013.SaveData();
                    CheckTable();
                }
                if (frmPTC2014 != null)
                {
                    frmPTC2014.SaveData();
                    CheckTable();
                }
                else
                {
                    // frmPTC2014 is read by the 2014 block alone. A form built here is released
                    // before CheckTable, so the next 2014 call that finds the field null builds it
                    // again.
                    frmPTC2014 = new frmPersonalTaxCredits2014(this);
                    frmPTC2014.SaveData();
                    frmPTC2014.pnl_Body.Parent = frmPTC2014;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2014.Dispose();
                    frmPTC2014 = null;
                    CheckTable();
                }
                // The 2014 trade checks match 2013 one for one, run on frmSEI2014, each followed
                // by its own flag read.
                if (frmSEI2014 != null)
                {
                    frmSEI2014.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2014.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2014.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2014.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2014.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;
                    // New from 2013
                    frmSEI2014.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2014.boolChange;
                    frmSEI2014.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2014.boolChange = true;

                    frmSEI2014.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI2014 is tested from 2014 to 2016.
                if (frmIOI2014 != null)
                {
                    frmIOI2014.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2013 != null)
                {
                    frmCG2013.boolChange = true;
                    frmCG2013.SaveData();
                    return;
                }
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2014 is third among the PBP fields in 2014. A 2014 save reaches it only
                // when frmPBP2012 and frmPBP2013 are both null.
                if (frmPBP2014 != null)
                {
                    frmPBP2014.SaveData();
                    CheckTable();
                    return;
                }
                if (frmFI2012 != null)
                {
                    frmFI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmCD2014 is tested from 2014 to 2016.
                if (frmCD2014 != null)
                {
                    frmCD2014.SaveData();
                    CheckTable();
                    return;
                }
                if (frmRR2013 != null)
                {
                    frmRR2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                // frmSelfAssCGT2013 comes after frmCAC2010 and frmSelfAss2013, so its ValidateCGI
                // check runs only when both of those are null.
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2012 closes the 2014 list as well. 2015 moves to frmIRI2015.
                if (frmIRI2012 != null)
                {
                    frmIRI2012.SaveData();
                    return;
                }
            }   // 2014 Tax Year

            // 2015 Tax Year
            if (BriteRel.TaxYear == 2015)
            {
                // 2015 reuses frmIOI2014 and frmCD2014 and adds the exempt income checks for self
                // and spouse.
                if (frmPDB2013 != null)
                {
                    frmPDB2013.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2013.SaveData();
                    CheckTable();
                }
                if (frmPTC2015 != null)
                {
                    frmPTC2015.SaveData();
                    CheckTable();
                }
                else
                {
                    // frmPTC2015 is built by both the 2015 and the 2016 block when it is null, and
                    // is cleared again after each such save.
                    frmPTC2015 = new frmPersonalTaxCredits2015(this);
                    frmPTC2015.SaveData();
                    frmPTC2015.pnl_Body.Parent = frmPTC2015;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2015.Dispose();
                    frmPTC2015 = null;
                    CheckTable();
                }
                // 2015 keeps the six-check trade sequence of 2013, now on frmSEI2015.
                if (frmSEI2015 != null)
                {
                    frmSEI2015.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2015.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2015.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2015.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2015.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;
                    // New from 2013
                    frmSEI2015.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2015.boolChange;
                    frmSEI2015.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2015.boolChange = true;

                    frmSEI2015.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    // From 2015 exempt income is checked for self and then for spouse. A failure
                    // on self returns before the spouse check runs, and exempt income is not
                    // saved.
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    // From 2015 frmEI2012 reaches SaveData only after two flag reads have passed.
                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2014 != null)
                {
                    frmIOI2014.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2013 sits between frmIOI2014 and the PBP group. An open frmCG2013 therefore
                // keeps every PBP, FI, CD and RR form from saving on the same call.
                if (frmCG2013 != null)
                {
                    frmCG2013.boolChange = true;
                    frmCG2013.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    // frmPBP2012 and frmPBP2013 are tried before the year's own pension form. If
                    // more than one pension form is open, only the first in this order is saved.
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2015 is tested in 2015 alone.
                if (frmPBP2015 != null)
                {
                    frmPBP2015.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2015 is tested from 2015 to 2018.
                if (frmFI2015 != null)
                {
                    frmFI2015.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2014 != null)
                {
                    frmCD2014.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2013 != null)
                {
                    frmRR2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2015 is the final 2015 test and returns without CheckTable.
                if (frmIRI2015 != null)
                {
                    frmIRI2015.SaveData();
                    return;
                }
            }   // 2015 Tax Year

            // 2016 Tax Year
            if (BriteRel.TaxYear == 2016)
            {
                // 2016 reuses the 2015 credits and FI forms and adds frmPBP1_2016.
                if (frmPDB2013 != null)
                {
                    frmPDB2013.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2013.SaveData();
                    CheckTable();
                }
                if (frmPTC2015 != null)
                {
                    frmPTC2015.SaveData();
                    CheckTable();
                }
                else
                {
                    // 2016 builds the 2015 credits class into frmPTC2015, the same field the 2015
                    // block uses.
                    frmPTC2015 = new frmPersonalTaxCredits2015(this);
                    frmPTC2015.SaveData();
                    frmPTC2015.pnl_Body.Parent = frmPTC2015;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2015.Dispose();
                    frmPTC2015 = null;
                    CheckTable();
                }
                // frmSEI2016 runs the same six checks, in the same order, as frmSEI2013.
                if (frmSEI2016 != null)
                {
                    frmSEI2016.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2016.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2016.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2016.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2016.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;
                    // New from 2013
                    frmSEI2016.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    System.Boolean oldValue = frmSEI2016.boolChange;
                    frmSEI2016.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2016.boolChange = true;

                    frmSEI2016.SaveData();
                    CheckTable();
                    return;
                }
                // The two exempt income checks carry over to 2016 because the field is still
                // frmEI2012.
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2014 != null)
                {
                    frmIOI2014.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2013 != null)
                {
                    frmCG2013.boolChange = true;
                    frmCG2013.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // 2016 tests frmPBP2016 before frmPBP1_2016. frmPBP1_2016 is reached only when
                // frmPBP2012, frmPBP2013 and frmPBP2016 are all null.
                if (frmPBP2016 != null)
                {
                    frmPBP2016.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2016 != null)
                {
                    frmPBP1_2016.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2015 also serves 2016.
                if (frmFI2015 != null)
                {
                    frmFI2015.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2014 != null)
                {
                    frmCD2014.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2013 != null)
                {
                    frmRR2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2016 returns without CheckTable. The two forms tested after it, frmPBI2013
                // and frmCAA, are each followed by CheckTable.
                if (frmIRI2016 != null)
                {
                    frmIRI2016.SaveData();
                    return;
                }

                // frmPBI2013 and frmCAA come after frmIRI2016. They are saved only when none of
                // the forms above is open.
                if (frmPBI2013 != null)
                {
                    frmPBI2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmCAA is not tested in the 2011 to 2015 blocks, so for those years an instance
                // held in it is not saved. From 2016 on it is the last test of each block.
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2016 Tax Year

            // 2017 Tax Year
            if (BriteRel.TaxYear == 2017)
            {
                // 2017 adds ValidateTradeNo, the succession farm check and the partnership profit
                // check to the trade rules. It also brings its own CG, CD, RR, IOI, IRI and PBI
                // forms.
                if (frmPDB2017 != null)
                {
                    // frmPDB2017 serves 2017 and 2018.
                    frmPDB2017.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2017.SaveData();
                    CheckTable();
                }
                if (frmPTC2017 != null)
                {
                    frmPTC2017.SaveData();
                    CheckTable();
                }
                else
                {
                    // frmPTC2017 is built by both the 2017 and 2018 blocks when it is null, so the
                    // two years share one credits field.
                    frmPTC2017 = new frmPersonalTaxCredits2017(this);
                    frmPTC2017.SaveData();
                    frmPTC2017.pnl_Body.Parent = frmPTC2017;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2017.Dispose();
                    frmPTC2017 = null;
                    CheckTable();
                }
                if (frmSEI2017 != null)
                {
                    // The 2017 trade branch has nine checks, each followed by its own flag read,
                    // so the first failure ends the branch.
                    frmSEI2017.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    // ValidateTradeNo is checked from 2017 on and sits before the accounts period
                    // check. When several checks would fail, this order decides which one ends the
                    // save, and the later ones do not run.
                    frmSEI2017.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2017
                    frmSEI2017.IsValidSuccessionFarm();
                    // IsValidSuccessionFarm is judged only through BriteRel.Validate, like
                    // the other checks. Any value the call returns is not used here.
                    if (BriteRel.Validate == true)
                        return;
                    
                    // From 2017 ValidatePRSIPaid runs after the succession farm check. In 2013 to
                    // 2016 it directly follows the accounts period check.
                    frmSEI2017.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2017
                    frmSEI2017.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    // This is the last trade check before the trade number is changed. A failure
                    // here leaves ChangeTradeNo unrun and boolChange as it was.
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership
                    
                    // Nine checks and their flag reads must all pass before ChangeTradeNo runs.
                    System.Boolean oldValue = frmSEI2017.boolChange;
                    frmSEI2017.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2017.boolChange = true;

                    frmSEI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI2017 is tested from 2017 to 2022.
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2017 is tested in 2017 alone. boolChange is forced with no check before the
                // save; validateCPO first appears on the 2018 capital gains field.
                if (frmCG2017 != null)
                {
                    frmCG2017.boolChange = true;
                    frmCG2017.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2017 is tested from 2017 to 2020. frmPBP1_2016 follows it in 2016 to 2019,
                // so with both open frmPBP2017 is saved first.
                if (frmPBP2017 != null)
                {
                    frmPBP2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2016 != null)
                {
                    frmPBP1_2016.SaveData();
                    CheckTable();
                    return;
                }

                if (frmFI2015 != null)
                {
                    frmFI2015.SaveData();
                    CheckTable();
                    return;
                }

                // frmCD2017 serves 2017 and 2018. frmRR2017, tested next, serves every block from
                // 2017 upward.
                if (frmCD2017 != null)
                {
                    frmCD2017.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2017 serves 2017 and 2018 and returns without CheckTable.
                if (frmIRI2017 != null)
                {
                    frmIRI2017.SaveData();
                    return;
                }

                // frmPBI2017 is tested in each block from 2017 on, after that year's IRI field,
                // and its save is followed by CheckTable.
                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2017 Tax Year

            // 2018 Tax Year
            if (BriteRel.TaxYear == 2018)
            {
                // 2018 uses the 2017 personal details, credits and trade forms unchanged. Capital
                // gains moves to frmCG2018, which must pass validateCPO before it saves.
                if (frmPDB2017 != null)
                {
                    frmPDB2017.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2017.SaveData();
                    CheckTable();
                }
                if (frmPTC2017 != null)
                {
                    frmPTC2017.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2017 = new frmPersonalTaxCredits2017(this);
                    frmPTC2017.SaveData();
                    frmPTC2017.pnl_Body.Parent = frmPTC2017;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2017.Dispose();
                    frmPTC2017 = null;
                    CheckTable();
                }
                if (frmSEI2017 != null)
                {
                    // 2018 runs the same frmSEI2017 checks as 2017 in the same nine-step order, so
                    // a change to those checks affects both years.
                    frmSEI2017.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2017.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2018
                    frmSEI2017.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;
                    
                    // New Validations for 2018
                    frmSEI2017.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2018
                    frmSEI2017.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2017.boolChange;
                    frmSEI2017.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2017.boolChange = true;

                    frmSEI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2018 != null)
                {
                    // pc058 
                    frmCG2018.validateCPO();
                    // validateCPO runs before boolChange is forced. A failure returns with the
                    // form's own change flag untouched and nothing saved for capital gains.
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2018.boolChange = true;
                    frmCG2018.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // The PBP order in 2018 matches 2017: frmPBP2012, frmPBP2013, frmPBP2017, then
                // frmPBP1_2016.
                if (frmPBP2017 != null)
                {
                    frmPBP2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2016 != null)
                {
                    frmPBP1_2016.SaveData();
                    CheckTable();
                    return;
                }

                // 2018 is the last year that tests frmFI2015.
                if (frmFI2015 != null)
                {
                    frmFI2015.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2017 != null)
                {
                    frmCD2017.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                if (frmIRI2017 != null)
                {
                    frmIRI2017.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2018 Tax Year

            // 2019 Tax Year
            if (BriteRel.TaxYear == 2019)
            {
                // 2019 has its own personal details, credits, trade, FI, CD and IRI forms. It
                // keeps frmCG2018, frmIOI2017, frmRR2017 and frmPBI2017.
                if (frmPDB2019 != null)
                {
                    // frmPDB2019 is read by the 2019 block alone.
                    frmPDB2019.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2019.SaveData();
                    CheckTable();
                }
                if (frmPTC2019 != null)
                {
                    frmPTC2019.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2019 = new frmPersonalTaxCredits2019(this);
                    frmPTC2019.SaveData();
                    frmPTC2019.pnl_Body.Parent = frmPTC2019;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2019.Dispose();
                    frmPTC2019 = null;
                    CheckTable();
                }
                if (frmSEI2019 != null)
                {
                    // frmSEI2019 repeats the nine-check sequence used on frmSEI2017.
                    frmSEI2019.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2019.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2019.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2019.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2019.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2019.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2019
                    frmSEI2019.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2019
                    frmSEI2019.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2019
                    frmSEI2019.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2019.boolChange;
                    frmSEI2019.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2019.boolChange = true;

                    frmSEI2019.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2018 is tested in 2018, 2019 and 2020. In each year validateCPO runs before
                // boolChange is forced.
                if (frmCG2018 != null)
                {
                    // pc058 
                    frmCG2018.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2018.boolChange = true;
                    frmCG2018.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2017 != null)
                {
                    frmPBP2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2016 != null)
                {
                    frmPBP1_2016.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2019 serves 2019 and 2020. frmCD2019, tested next, serves 2019 to 2021.
                if (frmFI2019 != null)
                {
                    frmFI2019.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2019 != null)
                {
                    frmCD2019.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2019 is read by the 2019 block alone.
                if (frmIRI2019 != null)
                {
                    frmIRI2019.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2019 Tax Year

            // 2020 Tax Year
            if (BriteRel.TaxYear == 2020)
            {
                // 2020 replaces frmPBP1_2016 with frmPBP1_2020 and uses frmFI2019 and frmCD2019
                // from 2019.
                if (frmPDB2020 != null)
                {
                    frmPDB2020.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2020.SaveData();
                    CheckTable();
                }
                if (frmPTC2020 != null)
                {
                    frmPTC2020.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2020 = new frmPersonalTaxCredits2020(this);
                    frmPTC2020.SaveData();
                    frmPTC2020.pnl_Body.Parent = frmPTC2020;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2020.Dispose();
                    frmPTC2020 = null;
                    CheckTable();
                }
                // frmSEI2020 keeps the nine-check order.
                if (frmSEI2020 != null)
                {
                    frmSEI2020.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2020.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2020.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2020.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2020.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2020.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2020
                    frmSEI2020.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2020
                    frmSEI2020.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2020
                    frmSEI2020.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2020.boolChange;
                    frmSEI2020.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2020.boolChange = true;

                    frmSEI2020.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2018 != null)
                {
                    // pc058 
                    frmCG2018.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2018.boolChange = true;
                    frmCG2018.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2017 != null)
                {
                    frmPBP2017.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP1_2020 takes the place frmPBP1_2016 held, after frmPBP2017, and serves
                // 2020 to 2022.
                if (frmPBP1_2020 != null)
                {
                    frmPBP1_2020.SaveData();
                    CheckTable();
                    return;
                }

                if (frmFI2019 != null)
                {
                    frmFI2019.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2019 != null)
                {
                    frmCD2019.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2020 is tested from 2020 to 2022.
                if (frmIRI2020 != null)
                {
                    frmIRI2020.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2020 Tax Year

            // 2021 Tax Year
            if (BriteRel.TaxYear == 2021)
            {
                // 2021 moves capital gains to frmCG2021 and keeps frmIRI2020 and frmCD2019.
                if (frmPDB2021 != null)
                {
                    // frmPDB2021 serves 2021, 2022 and 2023.
                    frmPDB2021.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2021.SaveData();
                    CheckTable();
                }
                if (frmPTC2021 != null)
                {
                    frmPTC2021.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2021 = new frmPersonalTaxCredits2021(this);
                    frmPTC2021.SaveData();
                    frmPTC2021.pnl_Body.Parent = frmPTC2021;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2021.Dispose();
                    frmPTC2021 = null;
                    CheckTable();
                }
                if (frmSEI2021 != null)
                {
                    frmSEI2021.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2021.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2021.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2021.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2021.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2021.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2021
                    frmSEI2021.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2021
                    frmSEI2021.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2021
                    frmSEI2021.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2021.boolChange;
                    frmSEI2021.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2021.boolChange = true;

                    frmSEI2021.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2021 is tested from 2021 to 2024. The >= 2025 block reads frmCG2025
                // instead, so an instance held in frmCG2021 is not saved for those years.
                if (frmCG2021 != null)
                {
                    // pc058 
                    frmCG2021.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2021.boolChange = true;
                    frmCG2021.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)  
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2021 is third in the 2021 PBP group, ahead of frmPBP1_2020.
                if (frmPBP2021 != null)
                {
                    frmPBP2021.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2020 != null)
                {
                    frmPBP1_2020.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2021 serves 2021 and 2022.
                if (frmFI2021 != null)
                {
                    frmFI2021.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2019 != null)
                {
                    frmCD2019.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                if (frmIRI2020 != null)
                {
                    frmIRI2020.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }

            }   // 2021 Tax Year

            // 2022 Tax Year
            if (BriteRel.TaxYear == 2022)
            {
                // 2022 reuses frmPDB2021 and frmCG2021 and brings its own credits, trade, PBP and
                // CD forms.
                if (frmPDB2021 != null)
                {
                    frmPDB2021.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2021.SaveData();
                    CheckTable();
                }
                if (frmPTC2022 != null)
                {
                    frmPTC2022.SaveData();
                    CheckTable();
                }
                else
                {
                    // The 2022 credits form is built, saved, has its panel moved and is released
                    // in the same order as in the other years from 2009.
                    frmPTC2022 = new frmPersonalTaxCredits2022(this);
                    frmPTC2022.SaveData();
                    frmPTC2022.pnl_Body.Parent = frmPTC2022;
                    frmPTC2022.Dispose();
                    frmPTC2022 = null;
                    CheckTable();
                }
                // frmSEI2022 is also the trade field for 2023, so these nine checks apply to both
                // years.
                if (frmSEI2022 != null)
                {
                    frmSEI2022.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2022
                    frmSEI2022.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2022
                    frmSEI2022.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2022 pc065 Partnership
                    frmSEI2022.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2022.boolChange;
                    frmSEI2022.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2022.boolChange = true;

                    frmSEI2022.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2017 != null)
                {
                    frmIOI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2021 != null)
                {
                    // pc058 
                    frmCG2021.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2021.boolChange = true;
                    frmCG2021.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2022 != null)
                {
                    frmPBP2022.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2020 != null)
                {
                    frmPBP1_2020.SaveData();
                    CheckTable();
                    return;
                }

                if (frmFI2021 != null)
                {
                    frmFI2021.SaveData();
                    CheckTable();
                    return;
                }

                // frmCD2022 is tested in every block from 2022 upward.
                if (frmCD2022 != null)  //pc075 R&D
                {
                    frmCD2022.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                if (frmIRI2020 != null)
                {
                    frmIRI2020.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2022 Tax Year

            // 2023 Tax Year
            if (BriteRel.TaxYear == 2023)
            {
                // 2023 reuses frmPDB2021 and frmSEI2022, so the 2022 trade checks also apply to
                // 2023.
                if (frmPDB2021 != null)
                {
                    frmPDB2021.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2021.SaveData();
                    CheckTable();
                }
                if (frmPTC2023 != null)
                {
                    frmPTC2023.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2023 = new frmPersonalTaxCredits2023(this);
                    frmPTC2023.SaveData();
                    frmPTC2023.pnl_Body.Parent = frmPTC2023;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2023.Dispose();
                    frmPTC2023 = null;
                    CheckTable();
                }
                if (frmSEI2022 != null)
                {
                    frmSEI2022.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2022.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2022
                    frmSEI2022.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2022
                    frmSEI2022.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2022 pc065 Partnership
                    frmSEI2022.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2022.boolChange;
                    frmSEI2022.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2022.boolChange = true;

                    frmSEI2022.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                // frmIOI2023 replaces frmIOI2017 from 2023 on and serves every later block.
                if (frmIOI2023 != null)
                {
                    frmIOI2023.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCG2021 != null)
                {
                    // pc058 
                    frmCG2021.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2021.boolChange = true;
                    frmCG2021.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2023 != null)
                {
                    frmPBP2023.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP1_2023 serves 2023 and every later block, after that year's own PBP field.
                if (frmPBP1_2023 != null)
                {
                    frmPBP1_2023.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2023 serves 2023 and 2024.
                if (frmFI2023 != null)
                {
                    frmFI2023.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2022 != null)
                {
                    frmCD2022.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2023 is read by the 2023 block alone.
                if (frmIRI2023 != null)
                {
                    frmIRI2023.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2023 Tax Year

            // 2024 Tax Year
            if (BriteRel.TaxYear == 2024)
            {
                // 2024 has its own personal details, credits, trade, PBP and IRI forms. It keeps
                // frmIOI2023, frmFI2023 and frmPBP1_2023.
                if (frmPDB2024 != null)
                {
                    // frmPDB2024 serves 2024 and every later year.
                    frmPDB2024.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2024.SaveData();
                    CheckTable();
                }
                if (frmPTC2024 != null)
                {
                    frmPTC2024.SaveData();
                    CheckTable();
                }
                else
                {
                    frmPTC2024 = new frmPersonalTaxCredits2024(this);
                    frmPTC2024.SaveData();
                    frmPTC2024.pnl_Body.Parent = frmPTC2024;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2024.Dispose();
                    frmPTC2024 = null;
                    CheckTable();
                }
                // frmSEI2024 is the trade field for 2024 and every later year, so its nine checks
                // cover those years too.
                if (frmSEI2024 != null)
                {
                    frmSEI2024.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2024
                    frmSEI2024.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2024
                    frmSEI2024.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2024 pc065 Partnership
                    frmSEI2024.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2024.boolChange;
                    frmSEI2024.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2024.boolChange = true;

                    frmSEI2024.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2023 != null)
                {
                    frmIOI2023.SaveData();
                    CheckTable();
                    return;
                }
                // 2024 still saves capital gains through frmCG2021, after validateCPO passes.
                if (frmCG2021 != null)
                {
                    // pc058 
                    frmCG2021.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2021.boolChange = true;
                    frmCG2021.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                // frmPBP2024 is tested in 2024 and every later block.
                if (frmPBP2024 != null)
                {
                    frmPBP2024.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2023 != null)
                {
                    frmPBP1_2023.SaveData();
                    CheckTable();
                    return;
                }

                if (frmFI2023 != null)
                {
                    frmFI2023.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2022 != null)
                {
                    frmCD2022.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                if (frmSelfAssCGT2013 != null)
                {
                    frmSelfAssCGT2013.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2013.SaveData();
                    return;
                }
                // frmIRI2024 is read by the 2024 block alone.
                if (frmIRI2024 != null)
                {
                    frmIRI2024.SaveData();
                    return;
                }

                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2024 Tax Year

            // 2025 Tax Year
            if (BriteRel.TaxYear >= 2025)
            {
                // Every tax year from 2025 upward lands here. A 2026 or later return is saved
                // through the 2024 personal details, tax credit and trade forms, along with
                // frmCG2025, frmFI2025, frmSelfAssCGT2025 and frmIRI2025. The year blocks are
                // separate if statements, not an else-if chain. A new block for a later year
                // placed after this one would also run whenever this block ends without returning,
                // and would save personal details and tax credits a second time. Adding a year
                // therefore means narrowing this test first.
                if (frmPDB2024 != null)
                {
                    // For 2025 and later, ValidateName runs on frmPDB2024, the same field the 2024
                    // block uses.
                    frmPDB2024.ValidateName();
                    if (BriteRel.Validate == true)
                        return;

                    frmPDB2024.SaveData();
                    CheckTable();
                }
                if (frmPTC2024 != null)
                {
                    frmPTC2024.SaveData();
                    CheckTable();
                }
                else
                {
                    // Years from 2025 build the 2024 credits class into frmPTC2024, shared with
                    // the 2024 block.
                    frmPTC2024 = new frmPersonalTaxCredits2024(this);
                    frmPTC2024.SaveData();
                    frmPTC2024.pnl_Body.Parent = frmPTC2024;  //temp - 2012 - used to stop massive error - (task 3)             
                    frmPTC2024.Dispose();
                    frmPTC2024 = null;
                    CheckTable();
                }
                // The trade branch here is the 2024 sequence, run on frmSEI2024.
                if (frmSEI2024 != null)
                {
                    frmSEI2024.ValidateTradeOwner();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateMoretradno();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateProfitYear();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateNetProfitLoss();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateTradeNo();
                    if (BriteRel.Validate == true)
                        return;
                    frmSEI2024.ValidateAccountsFromAccountsTo();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2025
                    frmSEI2024.IsValidSuccessionFarm();
                    if (BriteRel.Validate == true)
                        return;

                    // New Validations for 2025
                    frmSEI2024.ValidatePRSIPaid();
                    if (BriteRel.Validate == true)
                        return;

                    // New for 2025 pc065 Partnership
                    frmSEI2024.ValidateassessableProfitWithFarmPartnership(); // pc065 Partnership
                    if (BriteRel.Validate == true)  // pc065 Partnership
                        return;                            // pc065 Partnership

                    System.Boolean oldValue = frmSEI2024.boolChange;
                    frmSEI2024.ChangeTradeNo();
                    if (oldValue == true)
                        frmSEI2024.boolChange = true;

                    frmSEI2024.SaveData();
                    CheckTable();
                    return;
                }
                if (frmEI2012 != null)
                {
                    frmEI2012.ValidateExemptIncomeSelf();
                    if (BriteRel.Validate == true)
                        return;
                    frmEI2012.ValidateExemptIncomeSpouse();
                    if (BriteRel.Validate == true)
                        return;

                    frmEI2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmIOI2023 != null)
                {
                    frmIOI2023.SaveData();
                    CheckTable();
                    return;
                }
                // frmCG2025 is read by this block alone. validateCPO must pass before boolChange
                // is forced and SaveData runs.
                if (frmCG2025 != null)
                {
                    // pc058 
                    frmCG2025.validateCPO();
                    if (BriteRel.Validate == true)
                        return;

                    frmCG2025.boolChange = true;
                    frmCG2025.SaveData();
                    return;
                }

                // Pensions - Tools - Payments
                if (frmPBP2012 != null)
                {
                    frmPBP2012.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2013 != null)
                {
                    frmPBP2013.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP2024 != null)
                {
                    frmPBP2024.SaveData();
                    CheckTable();
                    return;
                }
                if (frmPBP1_2023 != null)
                {
                    frmPBP1_2023.SaveData();
                    CheckTable();
                    return;
                }

                // frmFI2025 is read by this block alone.
                if (frmFI2025 != null)
                {
                    frmFI2025.SaveData();
                    CheckTable();
                    return;
                }

                if (frmCD2022 != null)
                {
                    frmCD2022.SaveData();
                    CheckTable();
                    return;
                }

                if (frmRR2017 != null)
                {
                    frmRR2017.SaveData();
                    CheckTable();
                    return;
                }
                if (frmCAC2010 != null)
                {
                    frmCAC2010.SaveData();
                    return;
                }
                if (frmSelfAss2013 != null)
                {
                    frmSelfAss2013.SaveData();
                    return;
                }
                // For 2025 and later the CGT self-assessment form is frmSelfAssCGT2025.
                // frmSelfAssCGT2013 is not tested in this block, so an open instance of it is not
                // saved for these years.
                if (frmSelfAssCGT2025 != null) 
                {
                    frmSelfAssCGT2025.ValidateCGI();
                    if (BriteRel.Validate == true)
                        return;

                    frmSelfAssCGT2025.SaveData();
                    return;
                }
                // frmIRI2025 returns without CheckTable, as every year-suffixed IRI field from
                // frmIRI2012 on does.
                if (frmIRI2025 != null)
                {
                    frmIRI2025.SaveData();
                    return;
                }

                // frmPBI2017 and frmCAA, the last two tests, are reached only when every form
                // tested above them is null.
                if (frmPBI2017 != null)
                {
                    frmPBI2017.SaveData();
                    CheckTable();
                    return;
                }
                // If frmCAA is null too, the block ends with only the frmPDB2024 and credits saves
                // done, and the method returns.
                if (frmCAA != null)
                {
                    frmCAA.SaveData();
                    CheckTable();
                    return;
                }
            }   // 2025 Tax Year
        }
    }
}
