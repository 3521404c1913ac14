/*
 * Closes a personal tax return window by saving and tearing down the section forms it hosts. The
 * FormClosing handler uses boolFormClosing so it runs only once, calls DisposeForms one time, and
 * then passes the client and year IDs to FM.RemoveFromArrayForBold. DisposeForms walks a fixed
 * list of section form fields, one per section and tax year, and acts on the first field that is
 * not null. It saves that form, returns its panel to the form, disposes it, calls
 * CheckTableonDispose with that section's table name, and clears the field. It returns after that
 * one form, so each call handles a single section and the position of a field in the list decides
 * when it is reached.
 */
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Security;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Saves and closes the open section, then frees this client and year's slot in the main
        /// window, so the return can be opened again and the main window can exit.
        /// </summary>
        private void frmPTaxDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A repeat FormClosing event raised while boolFormClosing is still true skips the save
            // and the slot release entirely.
            if (boolFormClosing)
                return;
            // The flag is set before DisposeForms runs, so if a save or dispose throws, the flag
            // is already true and a later close attempt does not repeat the cleanup.
            boolFormClosing = true;
            // DisposeForms is called only once here, so this path saves and disposes only the
            // first non-null section field in its list.
            DisposeForms();
            // This runs only after DisposeForms returns normally; an exception from a save,
            // dispose or table check skips it, and the client and year stay registered.
            FM.RemoveFromArrayForBold(intClientID, intPTaxYearID);
        }

        /// <summary>
        /// Closes at most one section form per call: the first non-null field in the order below is
        /// saved, has its panel moved back, is disposed, has its table checked, and is cleared. Any
        /// later non-null fields stay open until another call. If more than one field is set, its
        /// position in this list decides which form goes first.
        /// </summary>
        private void DisposeForms()
        {
            #region Triggering Save Code Prior to changing Client/Year

            // Personal details forms call SaveData before their panel is moved back to the form;
            // the other section forms move the panel first and then save.
            if (frmPDB != null)
            {
                // If SaveData throws, nothing after it runs: pnl_Body stays where it is shown and
                // frmPDB stays set.
                frmPDB.SaveData();
                // Moving pnl_Body back under its own form means Dispose on the form also disposes
                // the panel and takes it out of the host it was shown in. Without this, the panel
                // would stay in the host's control tree after the form is gone.
                frmPDB.pnl_Body.Parent = frmPDB;
                // Dispose runs after SaveData, so the save still has live controls to read.
                frmPDB.Dispose();
                // The table check runs after the form is disposed, so the form no longer holds the
                // data at that point.
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                // Clearing the field lets the next call go on to the next open form. If SaveData,
                // Dispose or the check throws, this line is never reached, so the same form is
                // tried again on the next call.
                frmPDB = null;
                // Returns straight away, so the checks that follow only run on a later call.
                return;
            }

            // Reached only when frmPDB is null. frmRFSN is the one field in this list that passes
            // PTaxRequestForShortNotice.
            if (frmRFSN != null)
            {
                // In this block and every other block outside personal details, pnl_Body is
                // already back under its own form when SaveData runs.
                frmRFSN.pnl_Body.Parent = frmRFSN;
                frmRFSN.SaveData();
                frmRFSN.Dispose();
                CheckTableonDispose("PTaxRequestForShortNotice");
                // Clearing frmRFSN lets the next call fall through to frmCAA and the fields after
                // it.
                frmRFSN = null;
                return;
            }

            // frmCAA is the one field in this list that passes PTaxChargeableAssets.
            if (frmCAA != null)
            {
                frmCAA.pnl_Body.Parent = frmCAA;
                frmCAA.SaveData();
                frmCAA.Dispose();
                CheckTableonDispose("PTaxChargeableAssets");
                frmCAA = null;
                return;
            }

            // frmRR and its year fields frmRR2008, frmRR2009, frmRR2011, frmRR2012, frmRR2013 and
            // frmRR2017 share PTaxRestrictionOfReliefs and the single bbtn_RR1 button.
            if (frmRR != null)
            {
                frmRR.pnl_Body.Parent = frmRR;
                frmRR.SaveData();
                frmRR.Dispose();
                // The restriction of reliefs button is hidden and disabled only when a restriction
                // of reliefs form is closed. It stays in that state until other code shows it
                // again.
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                // The button changes come before CheckTableonDispose, so if the check throws,
                // bbtn_RR1 is still hidden and disabled.
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR = null;
                return;
            }

            // frmCD is the base charges and deductions field. It is reached before any of the
            // frmCD year fields, which run from frmCD2008 to frmCD2022 and pass the same table.
            if (frmCD != null)
            {
                frmCD.pnl_Body.Parent = frmCD;
                frmCD.SaveData();
                frmCD.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                // Once frmCD is null, a set frmCD2008 or later year field is still not reached
                // until every base field between them is also null.
                frmCD = null;
                return;
            }

            // Exempt income: frmEI comes before frmEI2008, frmEI2009, frmEI2010, frmEI2011 and
            // frmEI2012, which all pass PTaxExemptIncome.
            if (frmEI != null)
            {
                frmEI.pnl_Body.Parent = frmEI;
                frmEI.SaveData();
                frmEI.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI = null;
                return;
            }

            // Irish other income: frmIOI2009, frmIOI2010, frmIOI2011 and frmIOI2013 appear among
            // the year fields, and frmIOI2014, frmIOI2017 and frmIOI2023 end the list.
            if (frmIOI != null)
            {
                frmIOI.pnl_Body.Parent = frmIOI;
                frmIOI.SaveData();
                frmIOI.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI = null;
                return;
            }

            // Irish rental income: the matching year fields start at frmIRI2012 and sit near the
            // end of the list.
            if (frmIRI != null)
            {
                frmIRI.pnl_Body.Parent = frmIRI;
                frmIRI.SaveData();
                frmIRI.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI = null;
                return;
            }

            // The self-employed fields are the only ones here that call ChangeTradeNo and keep
            // boolChange across the close.
            if (frmSEI != null)
            {
                // boolChange is read before ChangeTradeNo and the panel move. A true value is
                // written back afterwards, so a change noted before those steps still reaches
                // SaveData. A false value is left as those steps set it and is never forced to
                // false.
                var boolChange = frmSEI.boolChange;
                // ChangeTradeNo runs before the panel leaves the host and before SaveData, so the
                // save sees the trade number it sets.
                frmSEI.ChangeTradeNo();
                // The panel move comes after ChangeTradeNo and before the flag is restored. If the
                // saved flag was true, any change the move makes to boolChange is undone by the
                // restore below.
                frmSEI.pnl_Body.Parent = frmSEI;
                if (boolChange)
                {
                    // Example: boolChange is true, and ChangeTradeNo or the panel move sets it to
                    // false; this line makes it true again. If it was false and those steps set it
                    // to true, the if is skipped and it stays true.
                    frmSEI.boolChange = true;
                }

                // By this point the trade number has been set and the earlier change flag has been
                // put back.
                frmSEI.SaveData();
                // Dispose comes only after SaveData has read the restored flag and the new trade
                // number.
                frmSEI.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                // Until this line runs, a throw in ChangeTradeNo, SaveData, Dispose or the check
                // leaves frmSEI set. The next call then starts this block again from
                // ChangeTradeNo.
                frmSEI = null;
                return;
            }

            // frmPBP and the frmPBP year fields pass PTaxPAYEBIKPensions; the frmPBP1_ fields
            // further down pass PTAXEmployments instead.
            if (frmPBP != null)
            {
                frmPBP.pnl_Body.Parent = frmPBP;
                frmPBP.SaveData();
                frmPBP.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP = null;
                return;
            }

            // frmFI and every frmFI year field, down to frmFI2025, pass PTaxForeignIncome.
            if (frmFI != null)
            {
                frmFI.pnl_Body.Parent = frmFI;
                frmFI.SaveData();
                frmFI.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI = null;
                return;
            }

            // frmPBI comes before frmPBI2008, frmPBI2009, frmPBI2013 and frmPBI2017, which all
            // pass PTaxPropertyBasedIncome.
            if (frmPBI != null)
            {
                frmPBI.pnl_Body.Parent = frmPBI;
                frmPBI.SaveData();
                frmPBI.Dispose();
                CheckTableonDispose("PTaxPropertyBasedIncome");
                frmPBI = null;
                return;
            }

            // frmCG comes before every frmCG year field; all of them pass PTaxCapitalGains.
            if (frmCG != null)
            {
                frmCG.pnl_Body.Parent = frmCG;
                frmCG.SaveData();
                frmCG.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG = null;
                return;
            }

            // frmPTC is the last base field; every field after it has a year in its name.
            if (frmPTC != null)
            {
                frmPTC.pnl_Body.Parent = frmPTC;
                frmPTC.SaveData();
                frmPTC.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC = null;
                // When frmPTC was the last base field still set, the next call goes on to the year
                // fields from here.
                return;
            }



            // Forms for different years can share one table. Here the charges and deductions forms
            // for every year all call CheckTableonDispose with PTaxChargesandDeductions.
            if (frmCD2008 != null)
            {
                // frmCD2008 is reached only when every base section field above is null.
                frmCD2008.pnl_Body.Parent = frmCD2008;
                frmCD2008.SaveData();
                frmCD2008.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2008 = null;
                return;
            }

            // Same save-then-move order as the other personal details forms.
            if (frmPDB2008 != null)
            {
                frmPDB2008.SaveData();
                frmPDB2008.pnl_Body.Parent = frmPDB2008;
                frmPDB2008.Dispose();
                // frmPDB2008 passes the same PTaxPersonalDetailsBoth table as frmPDB and the later
                // frmPDB year fields.
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2008 = null;
                return;
            }

            // frmRR2008 is the first restriction of reliefs year field in the list; it comes after
            // all the base fields and frmCD2008 and frmPDB2008.
            if (frmRR2008 != null)
            {
                frmRR2008.pnl_Body.Parent = frmRR2008;
                frmRR2008.SaveData();
                frmRR2008.Dispose();
                // Same button reset as the other restriction of reliefs forms.
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2008 = null;
                return;
            }

            // frmEI2008 is the first exempt income year field; the others are spread among their
            // own years further down.
            if (frmEI2008 != null)
            {
                frmEI2008.pnl_Body.Parent = frmEI2008;
                frmEI2008.SaveData();
                frmEI2008.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI2008 = null;
                return;
            }

            if (frmSEI2008 != null)
            {
                // Same change-flag handling as the other self-employed forms: a true flag read
                // before ChangeTradeNo is put back before the save.
                var boolChange = frmSEI2008.boolChange;
                // For frmSEI2008, ChangeTradeNo also runs before the panel move and the flag
                // restore, just as it does for frmSEI.
                frmSEI2008.ChangeTradeNo();
                frmSEI2008.pnl_Body.Parent = frmSEI2008;
                if (boolChange)
                {
                    frmSEI2008.boolChange = true;
                }

                // SaveData sees the restored flag. For example, if boolChange was true before
                // ChangeTradeNo, it is true here whatever ChangeTradeNo did to it.
                frmSEI2008.SaveData();
                frmSEI2008.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2008 = null;
                return;
            }

            // frmPBP2008 passes PTaxPAYEBIKPensions, the same table as frmPBP.
            if (frmPBP2008 != null)
            {
                frmPBP2008.pnl_Body.Parent = frmPBP2008;
                frmPBP2008.SaveData();
                frmPBP2008.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2008 = null;
                return;
            }

            // frmFI2008 passes PTaxForeignIncome, like frmFI, and is reached only after frmPBP2008
            // is null.
            if (frmFI2008 != null)
            {
                frmFI2008.pnl_Body.Parent = frmFI2008;
                frmFI2008.SaveData();
                frmFI2008.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2008 = null;
                return;
            }

            // frmPBI2008 is the first property based income year field.
            if (frmPBI2008 != null)
            {
                frmPBI2008.pnl_Body.Parent = frmPBI2008;
                frmPBI2008.SaveData();
                frmPBI2008.Dispose();
                CheckTableonDispose("PTaxPropertyBasedIncome");
                frmPBI2008 = null;
                return;
            }

            // frmPTC2008 and frmPTC2009 sit next to each other and pass the same
            // PTaxPersonalTaxCredits table.
            if (frmPTC2008 != null)
            {
                frmPTC2008.pnl_Body.Parent = frmPTC2008;
                frmPTC2008.SaveData();
                frmPTC2008.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2008 = null;
                return;
            }


            // The fields ending in 2009 start here, but frmPBI2013 is placed among them, right
            // after frmPBI2009.
            if (frmPTC2009 != null)
            {
                frmPTC2009.pnl_Body.Parent = frmPTC2009;
                frmPTC2009.SaveData();
                frmPTC2009.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2009 = null;
                return;
            }

            // If both frmPBI2009 and frmPBI2013 are set, frmPBI2009 closes first and frmPBI2013
            // closes on the following call.
            if (frmPBI2009 != null)
            {
                frmPBI2009.pnl_Body.Parent = frmPBI2009;
                frmPBI2009.SaveData();
                frmPBI2009.Dispose();
                CheckTableonDispose("PTaxPropertyBasedIncome");
                frmPBI2009 = null;
                return;
            }


            // Property based income forms for several years all check PTaxPropertyBasedIncome.
            if (frmPBI2013 != null)
            {
                frmPBI2013.pnl_Body.Parent = frmPBI2013;
                frmPBI2013.SaveData();
                frmPBI2013.Dispose();
                CheckTableonDispose("PTaxPropertyBasedIncome");
                frmPBI2013 = null;
                return;
            }

            // frmSEI2009 keeps the order read flag, ChangeTradeNo, move panel, restore flag, save,
            // dispose, which every self-employed field uses.
            if (frmSEI2009 != null)
            {
                var boolChange = frmSEI2009.boolChange;
                frmSEI2009.ChangeTradeNo();
                frmSEI2009.pnl_Body.Parent = frmSEI2009;
                if (boolChange)
                {
                    frmSEI2009.boolChange = true;
                }

                // The restored flag is in place before this save, in the same way as for
                // frmSEI2008.
                frmSEI2009.SaveData();
                frmSEI2009.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2009 = null;
                return;
            }

            // frmPBP2009 is reached only after frmSEI2009 is null, and it passes
            // PTaxPAYEBIKPensions.
            if (frmPBP2009 != null)
            {
                frmPBP2009.pnl_Body.Parent = frmPBP2009;
                frmPBP2009.SaveData();
                frmPBP2009.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2009 = null;
                return;
            }

            // frmFI2009 passes PTaxForeignIncome, like every other foreign income field.
            if (frmFI2009 != null)
            {
                frmFI2009.pnl_Body.Parent = frmFI2009;
                frmFI2009.SaveData();
                frmFI2009.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2009 = null;
                return;
            }

            // frmRR2009 resets bbtn_RR1 before its table check, like every restriction of reliefs
            // block.
            if (frmRR2009 != null)
            {
                frmRR2009.pnl_Body.Parent = frmRR2009;
                frmRR2009.SaveData();
                frmRR2009.Dispose();
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2009 = null;
                return;
            }

            // frmEI2009 passes PTaxExemptIncome and comes before the charges and deductions field
            // of its year.
            if (frmEI2009 != null)
            {
                frmEI2009.pnl_Body.Parent = frmEI2009;
                frmEI2009.SaveData();
                frmEI2009.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI2009 = null;
                return;
            }



            // frmCD2009 sits after frmEI2009 and before frmIOI2009 in the order.
            if (frmCD2009 != null)
            {
                frmCD2009.pnl_Body.Parent = frmCD2009;
                frmCD2009.SaveData();
                frmCD2009.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2009 = null;
                return;
            }

            // frmIOI2009 is the first Irish other income year field.
            if (frmIOI2009 != null)
            {
                frmIOI2009.pnl_Body.Parent = frmIOI2009;
                frmIOI2009.SaveData();
                frmIOI2009.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2009 = null;
                return;
            }


            // frmCG2009 is the last field ending in 2009; the fields ending in 2010 follow.
            if (frmCG2009 != null)
            {
                frmCG2009.pnl_Body.Parent = frmCG2009;
                frmCG2009.SaveData();
                frmCG2009.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2009 = null;
                return;
            }

            // The fields ending in 2010 start here, with frmPBI2017 and frmCAC2010 placed among
            // them.
            if (frmPBP2010 != null)
            {
                frmPBP2010.pnl_Body.Parent = frmPBP2010;
                frmPBP2010.SaveData();
                frmPBP2010.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2010 = null;
                return;
            }

            // frmEI2010 passes PTaxExemptIncome and is reached only after frmPBP2010 is null.
            if (frmEI2010 != null)
            {
                frmEI2010.pnl_Body.Parent = frmEI2010;
                frmEI2010.SaveData();
                frmEI2010.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI2010 = null;
                return;
            }

            // frmIOI2010 passes PTaxIrishOtherIncome, the same table as frmIOI.
            if (frmIOI2010 != null)
            {
                frmIOI2010.pnl_Body.Parent = frmIOI2010;
                frmIOI2010.SaveData();
                frmIOI2010.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2010 = null;
                return;
            }


            // frmCG2010 passes PTaxCapitalGains; it closes before frmPBI2017 when both are set.
            if (frmCG2010 != null)
            {
                frmCG2010.pnl_Body.Parent = frmCG2010;
                frmCG2010.SaveData();
                frmCG2010.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2010 = null;
                return;
            }

            // Like the other property based income years, this one checks PTaxPropertyBasedIncome.
            if (frmPBI2017 != null)
            {
                frmPBI2017.pnl_Body.Parent = frmPBI2017;
                frmPBI2017.SaveData();
                frmPBI2017.Dispose();
                CheckTableonDispose("PTaxPropertyBasedIncome");
                frmPBI2017 = null;
                return;
            }

            // This is the only capital acquisitions form in this list, and it checks
            // PTaxCapitalAcquisitions.
            if (frmCAC2010 != null)
            {
                frmCAC2010.pnl_Body.Parent = frmCAC2010;
                frmCAC2010.SaveData();
                frmCAC2010.Dispose();
                CheckTableonDispose("PTaxCapitalAcquisitions");
                frmCAC2010 = null;
                return;
            }

            // frmCD2010 comes after frmCAC2010, so with both set the capital acquisitions form
            // closes first.
            if (frmCD2010 != null)
            {
                frmCD2010.pnl_Body.Parent = frmCD2010;
                frmCD2010.SaveData();
                frmCD2010.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2010 = null;
                return;
            }

            // Personal details forms keep the save-then-move order in every year.
            if (frmPDB2010 != null)
            {
                frmPDB2010.SaveData();
                frmPDB2010.pnl_Body.Parent = frmPDB2010;
                frmPDB2010.Dispose();
                // The table check comes after Dispose here too, as in every personal details
                // block.
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2010 = null;
                return;
            }

            // frmFI2010 passes PTaxForeignIncome and comes before frmSEI2010.
            if (frmFI2010 != null)
            {
                frmFI2010.pnl_Body.Parent = frmFI2010;
                frmFI2010.SaveData();
                frmFI2010.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2010 = null;
                return;
            }

            // frmSEI2010 is the last field ending in 2010 and uses the same flag handling as the
            // other self-employed fields.
            if (frmSEI2010 != null)
            {
                var boolChange = frmSEI2010.boolChange;
                frmSEI2010.ChangeTradeNo();
                frmSEI2010.pnl_Body.Parent = frmSEI2010;
                if (boolChange)
                {
                    frmSEI2010.boolChange = true;
                }

                // By this save, ChangeTradeNo has run and a true flag has been put back.
                frmSEI2010.SaveData();
                frmSEI2010.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2010 = null;
                return;
            }


            // The fields ending in 2011 start here; frmIOI2013 is placed among them right after
            // frmIOI2011.
            if (frmCG2011 != null)
            {
                frmCG2011.pnl_Body.Parent = frmCG2011;
                frmCG2011.SaveData();
                frmCG2011.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2011 = null;
                return;
            }

            // frmPBP2011 passes PTaxPAYEBIKPensions and is reached only after frmCG2011 is null.
            if (frmPBP2011 != null)
            {
                frmPBP2011.pnl_Body.Parent = frmPBP2011;
                frmPBP2011.SaveData();
                frmPBP2011.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2011 = null;
                return;
            }

            // frmPDB2011 saves before moving pnl_Body, like the other personal details fields.
            if (frmPDB2011 != null)
            {
                frmPDB2011.SaveData();
                frmPDB2011.pnl_Body.Parent = frmPDB2011;
                frmPDB2011.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2011 = null;
                return;
            }


            // Change flag is kept across ChangeTradeNo here too.
            if (frmSEI2011 != null)
            {
                var boolChange = frmSEI2011.boolChange;
                frmSEI2011.ChangeTradeNo();
                frmSEI2011.pnl_Body.Parent = frmSEI2011;
                if (boolChange)
                {
                    frmSEI2011.boolChange = true;
                }

                // The save here reads the trade number set by ChangeTradeNo above.
                frmSEI2011.SaveData();
                frmSEI2011.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2011 = null;
                return;
            }

            // frmEI2011 passes PTaxExemptIncome.
            if (frmEI2011 != null)
            {
                frmEI2011.pnl_Body.Parent = frmEI2011;
                frmEI2011.SaveData();
                frmEI2011.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI2011 = null;
                return;
            }

            // frmIOI2011 is checked before frmIOI2013, so the older form closes first when both
            // are set.
            if (frmIOI2011 != null)
            {
                frmIOI2011.pnl_Body.Parent = frmIOI2011;
                frmIOI2011.SaveData();
                frmIOI2011.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2011 = null;
                return;
            }

            // frmIOI2013 passes PTaxIrishOtherIncome, like frmIOI2011 just above.
            if (frmIOI2013 != null)
            {
                frmIOI2013.pnl_Body.Parent = frmIOI2013;
                frmIOI2013.SaveData();
                frmIOI2013.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2013 = null;
                return;
            }


            // frmFI2011 passes PTaxForeignIncome.
            if (frmFI2011 != null)
            {
                frmFI2011.pnl_Body.Parent = frmFI2011;
                frmFI2011.SaveData();
                frmFI2011.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2011 = null;
                return;
            }

            // frmPTC2011 passes PTaxPersonalTaxCredits.
            if (frmPTC2011 != null)
            {
                frmPTC2011.pnl_Body.Parent = frmPTC2011;
                frmPTC2011.SaveData();
                frmPTC2011.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2011 = null;
                return;
            }

            // frmCD2011 passes PTaxChargesandDeductions and comes just before frmRR2011.
            if (frmCD2011 != null)
            {
                frmCD2011.pnl_Body.Parent = frmCD2011;
                frmCD2011.SaveData();
                frmCD2011.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2011 = null;
                return;
            }

            // frmRR2011 is the last field ending in 2011; its close hides and disables bbtn_RR1.
            if (frmRR2011 != null)
            {
                frmRR2011.pnl_Body.Parent = frmRR2011;
                frmRR2011.SaveData();
                frmRR2011.Dispose();
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2011 = null;
                return;
            }

            //CG2012

            if (frmCG2012 != null)
            {
                // The capital gains year fields from frmCG2012 to frmCG2025 run one after another
                // in year order, so when several are set the oldest closes first.
                frmCG2012.pnl_Body.Parent = frmCG2012;
                frmCG2012.SaveData();
                frmCG2012.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2012 = null;
                return;
            }

            //CG2013

            if (frmCG2013 != null)
            {
                // frmCG2013 is reached only after frmCG2012 is null.
                frmCG2013.pnl_Body.Parent = frmCG2013;
                frmCG2013.SaveData();
                frmCG2013.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2013 = null;
                return;
            }

            //CG2017

            if (frmCG2017 != null)
            {
                // frmCG2017 passes PTaxCapitalGains, like every capital gains field.
                frmCG2017.pnl_Body.Parent = frmCG2017;
                frmCG2017.SaveData();
                frmCG2017.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2017 = null;
                return;
            }

            //CG2018
            if (frmCG2018 != null)
            {
                // frmCG2018 comes after frmCG2017 and before frmCG2021.
                frmCG2018.pnl_Body.Parent = frmCG2018;
                frmCG2018.SaveData();
                frmCG2018.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2018 = null;
                return;
            }

            if (frmCG2021 != null)
            {
                // frmCG2021 is followed by frmCG2025, the last capital gains field.
                frmCG2021.pnl_Body.Parent = frmCG2021;
                frmCG2021.SaveData();
                frmCG2021.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2021 = null;
                return;
            }

            // Every capital gains year checks the same PTaxCapitalGains table.
            if (frmCG2025 != null)
            {
                frmCG2025.pnl_Body.Parent = frmCG2025;
                frmCG2025.SaveData();
                frmCG2025.Dispose();
                CheckTableonDispose("PTaxCapitalGains");
                frmCG2025 = null;
                return;
            }

            //PBP2012
            if (frmPBP2012 != null)
            {
                // frmPBP2012 to frmPBP2015 run in year order and all pass PTaxPAYEBIKPensions.
                frmPBP2012.pnl_Body.Parent = frmPBP2012;
                frmPBP2012.SaveData();
                frmPBP2012.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2012 = null;
                return;
            }

            //PBP2013
            if (frmPBP2013 != null)
            {
                // frmPBP2013 is reached only after frmPBP2012 is null.
                frmPBP2013.pnl_Body.Parent = frmPBP2013;
                frmPBP2013.SaveData();
                frmPBP2013.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2013 = null;
                return;
            }

            //PBP2014
            if (frmPBP2014 != null)
            {
                // frmPBP2014 passes PTaxPAYEBIKPensions.
                frmPBP2014.pnl_Body.Parent = frmPBP2014;
                frmPBP2014.SaveData();
                frmPBP2014.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2014 = null;
                return;
            }

            //PBP2015
            if (frmPBP2015 != null)
            {
                // frmPBP2015 is the last frmPBP field before the frmPBP1_ fields.
                frmPBP2015.pnl_Body.Parent = frmPBP2015;
                frmPBP2015.SaveData();
                frmPBP2015.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2015 = null;
                return;
            }

            //PBP1 2016
            if (frmPBP1_2016 != null)
            {
                // The frmPBP1_ fields for 2016, 2020 and 2023 come before frmPBP2016, so their
                // table check runs first when both kinds are set.
                frmPBP1_2016.pnl_Body.Parent = frmPBP1_2016;
                frmPBP1_2016.SaveData();
                frmPBP1_2016.Dispose();
                // PTAXEmployments is passed only by the frmPBP1_ fields in this list.
                CheckTableonDispose("PTAXEmployments");
                frmPBP1_2016 = null;
                return;
            }

            //PBP1 2020
            if (frmPBP1_2020 != null)
            {
                // frmPBP1_2020 passes PTAXEmployments, like frmPBP1_2016 above it.
                frmPBP1_2020.pnl_Body.Parent = frmPBP1_2020;
                frmPBP1_2020.SaveData();
                frmPBP1_2020.Dispose();
                CheckTableonDispose("PTAXEmployments");
                frmPBP1_2020 = null;
                return;
            }

            //PBP1 2023
            if (frmPBP1_2023 != null)
            {
                // frmPBP1_2023 is the last field that passes PTAXEmployments.
                frmPBP1_2023.pnl_Body.Parent = frmPBP1_2023;
                frmPBP1_2023.SaveData();
                frmPBP1_2023.Dispose();
                CheckTableonDispose("PTAXEmployments");
                frmPBP1_2023 = null;
                return;
            }

            //PBP2
            if (frmPBP2016 != null)
            {
                // frmPBP2016 passes PTaxPAYEBIKPensions, unlike frmPBP1_2016 above it, which
                // passes PTAXEmployments.
                frmPBP2016.pnl_Body.Parent = frmPBP2016;
                frmPBP2016.SaveData();
                frmPBP2016.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2016 = null;
                return;
            }


            if (frmPBP2017 != null)
            {
                // frmPBP2017 is reached only after frmPBP2016 is null.
                frmPBP2017.pnl_Body.Parent = frmPBP2017;
                frmPBP2017.SaveData();
                frmPBP2017.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2017 = null;
                return;
            }

            //PBP2021
            if (frmPBP2021 != null)
            {
                // frmPBP2021 to frmPBP2024 follow in year order.
                frmPBP2021.pnl_Body.Parent = frmPBP2021;
                frmPBP2021.SaveData();
                frmPBP2021.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2021 = null;
                return;
            }

            //PBP2022
            if (frmPBP2022 != null)
            {
                // frmPBP2022 passes PTaxPAYEBIKPensions.
                frmPBP2022.pnl_Body.Parent = frmPBP2022;
                frmPBP2022.SaveData();
                frmPBP2022.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2022 = null;
                return;
            }

            //PBP2023
            if (frmPBP2023 != null)
            {
                // frmPBP2023 passes PTaxPAYEBIKPensions, while frmPBP1_2023 above passes
                // PTAXEmployments.
                frmPBP2023.pnl_Body.Parent = frmPBP2023;
                frmPBP2023.SaveData();
                frmPBP2023.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2023 = null;
                return;
            }

            //PBP2024
            if (frmPBP2024 != null)
            {
                // frmPBP2024 is the last frmPBP field in the list.
                frmPBP2024.pnl_Body.Parent = frmPBP2024;
                frmPBP2024.SaveData();
                frmPBP2024.Dispose();
                CheckTableonDispose("PTaxPAYEBIKPensions");
                frmPBP2024 = null;
                return;
            }

            //PDB2012
            if (frmPDB2012 != null)
            {
                // frmPDB2012 through frmPDB2024 all save before moving the panel, like frmPDB.
                frmPDB2012.SaveData();
                frmPDB2012.pnl_Body.Parent = frmPDB2012;
                // Dispose still follows the panel move, so the panel is disposed together with the
                // form.
                frmPDB2012.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2012 = null;
                return;
            }

            //PDB2013
            if (frmPDB2013 != null)
            {
                // frmPDB2013 is reached only after frmPDB2012 is null.
                frmPDB2013.SaveData();
                frmPDB2013.pnl_Body.Parent = frmPDB2013;
                frmPDB2013.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2013 = null;
                return;
            }

            //PDB2017
            if (frmPDB2017 != null)
            {
                // frmPDB2017 passes PTaxPersonalDetailsBoth.
                frmPDB2017.SaveData();
                frmPDB2017.pnl_Body.Parent = frmPDB2017;
                frmPDB2017.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2017 = null;
                return;
            }

            //PDB2019
            if (frmPDB2019 != null)
            {
                // If SaveData throws here, pnl_Body has not been moved and frmPDB2019 stays set
                // for the next call.
                frmPDB2019.SaveData();
                frmPDB2019.pnl_Body.Parent = frmPDB2019;
                frmPDB2019.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2019 = null;
                return;
            }

            //PDB2020
            if (frmPDB2020 != null)
            {
                // frmPDB2020 passes PTaxPersonalDetailsBoth.
                frmPDB2020.SaveData();
                frmPDB2020.pnl_Body.Parent = frmPDB2020;
                frmPDB2020.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2020 = null;
                return;
            }

            //PDB2021
            if (frmPDB2021 != null)
            {
                // frmPDB2021 comes before frmPDB2024, the last personal details field.
                frmPDB2021.SaveData();
                frmPDB2021.pnl_Body.Parent = frmPDB2021;
                frmPDB2021.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2021 = null;
                return;
            }

            //PDB2024
            if (frmPDB2024 != null)
            {
                // frmPDB2024 is followed by the self-employed fields frmSEI2012 and frmSEI2013.
                frmPDB2024.SaveData();
                frmPDB2024.pnl_Body.Parent = frmPDB2024;
                frmPDB2024.Dispose();
                CheckTableonDispose("PTaxPersonalDetailsBoth");
                frmPDB2024 = null;
                return;
            }


            //SEI2012
            if (frmSEI2012 != null)
            {
                // frmSEI2012 and frmSEI2013 come after the frmPDB year fields and use the same
                // flag handling as frmSEI.
                var boolChange = frmSEI2012.boolChange;
                frmSEI2012.ChangeTradeNo();
                frmSEI2012.pnl_Body.Parent = frmSEI2012;
                if (boolChange)
                {
                    frmSEI2012.boolChange = true;
                }

                frmSEI2012.SaveData();
                frmSEI2012.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2012 = null;
                return;
            }

            //SEI2013
            if (frmSEI2013 != null)
            {
                // frmSEI2013 is reached only after frmSEI2012 is null.
                var boolChange = frmSEI2013.boolChange;
                frmSEI2013.ChangeTradeNo();
                frmSEI2013.pnl_Body.Parent = frmSEI2013;
                if (boolChange)
                {
                    frmSEI2013.boolChange = true;
                }

                frmSEI2013.SaveData();
                frmSEI2013.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2013 = null;
                return;
            }

            //EI2012
            if (frmEI2012 != null)
            {
                // frmEI2012 is the last exempt income field in the list.
                frmEI2012.pnl_Body.Parent = frmEI2012;
                frmEI2012.SaveData();
                frmEI2012.Dispose();
                CheckTableonDispose("PTaxExemptIncome");
                frmEI2012 = null;
                return;
            }

            //FI2012
            if (frmFI2012 != null)
            {
                // frmFI2012, frmFI2015, frmFI2019, frmFI2021, frmFI2023 and frmFI2025 run in year
                // order.
                frmFI2012.pnl_Body.Parent = frmFI2012;
                frmFI2012.SaveData();
                frmFI2012.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2012 = null;
                return;
            }

            //FI2015
            if (frmFI2015 != null)
            {
                // frmFI2015 passes PTaxForeignIncome.
                frmFI2015.pnl_Body.Parent = frmFI2015;
                frmFI2015.SaveData();
                frmFI2015.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2015 = null;
                return;
            }

            //FI2019
            if (frmFI2019 != null)
            {
                // frmFI2019 is reached only after frmFI2012 and frmFI2015 are null.
                frmFI2019.pnl_Body.Parent = frmFI2019;
                frmFI2019.SaveData();
                frmFI2019.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2019 = null;
                return;
            }

            //FI2021
            if (frmFI2021 != null)
            {
                // frmFI2021 passes PTaxForeignIncome.
                frmFI2021.pnl_Body.Parent = frmFI2021;
                frmFI2021.SaveData();
                frmFI2021.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2021 = null;
                return;
            }

            //FI2023
            if (frmFI2023 != null)
            {
                // frmFI2023 comes just before frmFI2025, the last foreign income field.
                frmFI2023.pnl_Body.Parent = frmFI2023;
                frmFI2023.SaveData();
                frmFI2023.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2023 = null;
                return;
            }
            //FI2025
            if (frmFI2025 != null)
            {
                // After frmFI2025 the personal tax credit year fields begin.
                frmFI2025.pnl_Body.Parent = frmFI2025;
                frmFI2025.SaveData();
                frmFI2025.Dispose();
                CheckTableonDispose("PTaxForeignIncome");
                frmFI2025 = null;
                return;
            }




            //PTC2012
            if (frmPTC2012 != null)
            {
                // frmPTC2012 to frmPTC2024 run in year order, and each passes
                // PTaxPersonalTaxCredits.
                frmPTC2012.pnl_Body.Parent = frmPTC2012;
                frmPTC2012.SaveData();
                frmPTC2012.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2012 = null;
                return;
            }

            //PTC2013
            if (frmPTC2013 != null)
            {
                // frmPTC2013 is reached only after frmPTC2012 is null.
                frmPTC2013.pnl_Body.Parent = frmPTC2013;
                frmPTC2013.SaveData();
                frmPTC2013.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2013 = null;
                return;
            }


            //PTC2014
            if (frmPTC2014 != null)
            {
                // frmPTC2014 passes PTaxPersonalTaxCredits.
                frmPTC2014.pnl_Body.Parent = frmPTC2014;
                frmPTC2014.SaveData();
                frmPTC2014.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2014 = null;
                return;
            }

            //PTC2015
            if (frmPTC2015 != null)
            {
                // frmPTC2015 comes before frmPTC2017.
                frmPTC2015.pnl_Body.Parent = frmPTC2015;
                frmPTC2015.SaveData();
                frmPTC2015.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2015 = null;
                return;
            }

            //PTC2017
            if (frmPTC2017 != null)
            {
                // frmPTC2017 passes PTaxPersonalTaxCredits.
                frmPTC2017.pnl_Body.Parent = frmPTC2017;
                frmPTC2017.SaveData();
                frmPTC2017.Dispose();
                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2017 = null;
                return;
            }

            //PTC2019
            if (frmPTC2019 != null)
            {
                // SaveData still comes before Dispose here, as in every block.
                frmPTC2019.pnl_Body.Parent = frmPTC2019;
                frmPTC2019.SaveData();
                frmPTC2019.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2019 = null;
                return;
            }

            //PTC2020
            if (frmPTC2020 != null)
            {
                // frmPTC2020 follows the same move, save, dispose order as frmPTC2019.
                frmPTC2020.pnl_Body.Parent = frmPTC2020;
                frmPTC2020.SaveData();
                frmPTC2020.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2020 = null;
                return;
            }

            //PTC2021
            if (frmPTC2021 != null)
            {
                // frmPTC2021 passes PTaxPersonalTaxCredits.
                frmPTC2021.pnl_Body.Parent = frmPTC2021;
                frmPTC2021.SaveData();
                frmPTC2021.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2021 = null;
                return;
            }

            //PTC2022
            if (frmPTC2022 != null)
            {
                // frmPTC2022 comes before frmPTC2023 and frmPTC2024.
                frmPTC2022.pnl_Body.Parent = frmPTC2022;
                frmPTC2022.SaveData();
                frmPTC2022.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2022 = null;
                return;
            }


            //PTC2023
            if (frmPTC2023 != null)
            {
                // frmPTC2023 passes PTaxPersonalTaxCredits.
                frmPTC2023.pnl_Body.Parent = frmPTC2023;
                frmPTC2023.SaveData();
                frmPTC2023.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2023 = null;
                return;
            }


            //PTC2024
            if (frmPTC2024 != null)
            {
                // frmPTC2024 is the last personal tax credit field; the charges and deductions
                // year fields follow.
                frmPTC2024.pnl_Body.Parent = frmPTC2024;
                frmPTC2024.SaveData();
                frmPTC2024.Dispose();

                CheckTableonDispose("PTaxPersonalTaxCredits");
                frmPTC2024 = null;
                return;
            }


            //CD2012
            if (frmCD2012 != null)
            {
                // frmCD2012, frmCD2014, frmCD2017, frmCD2019 and frmCD2022 come after all the
                // personal tax credit fields.
                frmCD2012.pnl_Body.Parent = frmCD2012;
                frmCD2012.SaveData();
                frmCD2012.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2012 = null;
                return;
            }

            //CD2014
            if (frmCD2014 != null)
            {
                // frmCD2014 is reached only after frmCD2012 is null.
                frmCD2014.pnl_Body.Parent = frmCD2014;
                frmCD2014.SaveData();
                frmCD2014.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2014 = null;
                return;
            }

            //CD2017
            if (frmCD2017 != null)
            {
                // frmCD2017 passes PTaxChargesandDeductions.
                frmCD2017.pnl_Body.Parent = frmCD2017;
                frmCD2017.SaveData();
                frmCD2017.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2017 = null;
                return;
            }

            //CD2019
            if (frmCD2019 != null)
            {
                // frmCD2019 comes before frmCD2022.
                frmCD2019.pnl_Body.Parent = frmCD2019;
                frmCD2019.SaveData();
                frmCD2019.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2019 = null;
                return;
            }


            //CD2022
            if (frmCD2022 != null)
            {
                // frmCD2022 is the last charges and deductions field in the list.
                frmCD2022.pnl_Body.Parent = frmCD2022;
                frmCD2022.SaveData();
                frmCD2022.Dispose();
                CheckTableonDispose("PTaxChargesandDeductions");
                frmCD2022 = null;
                return;
            }



            //RR2012
            if (frmRR2012 != null)
            {
                // frmRR2012, frmRR2013 and frmRR2017 each hide and disable bbtn_RR1 when closed.
                frmRR2012.pnl_Body.Parent = frmRR2012;
                frmRR2012.SaveData();
                frmRR2012.Dispose();
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2012 = null;
                return;
            }

            //RR2013
            if (frmRR2013 != null)
            {
                // frmRR2013 is reached only after frmRR2012 is null.
                frmRR2013.pnl_Body.Parent = frmRR2013;
                frmRR2013.SaveData();
                frmRR2013.Dispose();
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2013 = null;
                return;
            }

            //RR2017
            if (frmRR2017 != null)
            {
                // frmRR2017 is the last restriction of reliefs field; closing any of them leaves
                // bbtn_RR1 hidden and disabled.
                frmRR2017.pnl_Body.Parent = frmRR2017;
                frmRR2017.SaveData();
                frmRR2017.Dispose();
                bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbtn_RR1.Enabled = false;
                CheckTableonDispose("PTaxRestrictionOfReliefs");
                frmRR2017 = null;
                return;
            }


            //IRI2012
            if (frmIRI2012 != null)
            {
                // The frmIRI year fields run in year order from frmIRI2012 to frmIRI2025, and each
                // passes PTaxIrishRentalIncome.
                frmIRI2012.pnl_Body.Parent = frmIRI2012;
                frmIRI2012.SaveData();
                frmIRI2012.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2012 = null;
                return;
            }

            //IRI2015
            if (frmIRI2015 != null)
            {
                // frmIRI2015 is reached only after frmIRI2012 is null.
                frmIRI2015.pnl_Body.Parent = frmIRI2015;
                frmIRI2015.SaveData();
                frmIRI2015.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2015 = null;
                return;
            }

            //IRI2016
            if (frmIRI2016 != null)
            {
                // frmIRI2016 passes PTaxIrishRentalIncome.
                frmIRI2016.pnl_Body.Parent = frmIRI2016;
                frmIRI2016.SaveData();
                frmIRI2016.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2016 = null;
                return;
            }

            //IRI2017
            if (frmIRI2017 != null)
            {
                // frmIRI2017 comes before frmIRI2019.
                frmIRI2017.pnl_Body.Parent = frmIRI2017;
                frmIRI2017.SaveData();
                frmIRI2017.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2017 = null;
                return;
            }

            //IRI 2019
            if (frmIRI2019 != null)
            {
                // frmIRI2019 passes PTaxIrishRentalIncome.
                frmIRI2019.pnl_Body.Parent = frmIRI2019;
                frmIRI2019.SaveData();
                frmIRI2019.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2019 = null;
                return;
            }



            //IRI 2020
            if (frmIRI2020 != null)
            {
                // frmIRI2020 is followed by frmIRI2023.
                frmIRI2020.pnl_Body.Parent = frmIRI2020;
                frmIRI2020.SaveData();
                frmIRI2020.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2020 = null;
                return;
            }

            //IRI 2023
            if (frmIRI2023 != null)
            {
                // frmIRI2023 passes PTaxIrishRentalIncome.
                frmIRI2023.pnl_Body.Parent = frmIRI2023;
                frmIRI2023.SaveData();
                frmIRI2023.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2023 = null;
                return;
            }

            //IRI 2024
            if (frmIRI2024 != null)
            {
                // frmIRI2024 comes just before frmIRI2025.
                frmIRI2024.pnl_Body.Parent = frmIRI2024;
                frmIRI2024.SaveData();
                frmIRI2024.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2024 = null;
                return;
            }
            //IRI 2025
            if (frmIRI2025 != null)
            {
                // frmIRI2025 is the last rental field; the self assessment fields come next.
                frmIRI2025.pnl_Body.Parent = frmIRI2025;
                frmIRI2025.SaveData();
                frmIRI2025.Dispose();
                CheckTableonDispose("PTaxIrishRentalIncome");
                frmIRI2025 = null;
                return;
            }
            //SelfAss2013
            if (frmSelfAss2013 != null)
            {
                // frmSelfAss2013 is the one field here that passes PTaxSelfAssessment.
                frmSelfAss2013.pnl_Body.Parent = frmSelfAss2013;
                frmSelfAss2013.SaveData();
                frmSelfAss2013.Dispose();
                CheckTableonDispose("PTaxSelfAssessment");
                frmSelfAss2013 = null;
                return;
            }

            //SelfAssCGT 2013
            if (frmSelfAssCGT2013 != null)
            {
                // frmSelfAssCGT2013 and frmSelfAssCGT2025 both pass PTaxSelfAssessmentCGT, a
                // different table from PTaxSelfAssessment.
                frmSelfAssCGT2013.pnl_Body.Parent = frmSelfAssCGT2013;
                frmSelfAssCGT2013.SaveData();
                frmSelfAssCGT2013.Dispose();
                CheckTableonDispose("PTaxSelfAssessmentCGT");
                frmSelfAssCGT2013 = null;
                return;
            }

            //SelfAssCGT 2025
            if (frmSelfAssCGT2025 != null)
            {
                // frmSelfAssCGT2025 is reached only after frmSelfAssCGT2013 is null.
                frmSelfAssCGT2025.pnl_Body.Parent = frmSelfAssCGT2025;
                frmSelfAssCGT2025.SaveData();
                frmSelfAssCGT2025.Dispose();
                CheckTableonDispose("PTaxSelfAssessmentCGT");
                frmSelfAssCGT2025 = null;
                return;
            }

            //SEI2014
            if (frmSEI2014 != null)
            {
                // The self-employed fields from frmSEI2014 on come after the self assessment
                // fields; frmSEI2012 and frmSEI2013 are placed much earlier.
                var boolChange = frmSEI2014.boolChange;
                frmSEI2014.ChangeTradeNo();
                frmSEI2014.pnl_Body.Parent = frmSEI2014;
                if (boolChange)
                {
                    frmSEI2014.boolChange = true;
                }

                frmSEI2014.SaveData();
                frmSEI2014.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2014 = null;
                return;
            }

            //SEI2015
            if (frmSEI2015 != null)
            {
                // frmSEI2015 uses the same steps as frmSEI2014: read the flag, ChangeTradeNo, move
                // the panel, restore the flag, save, dispose.
                var boolChange = frmSEI2015.boolChange;
                frmSEI2015.ChangeTradeNo();
                frmSEI2015.pnl_Body.Parent = frmSEI2015;
                if (boolChange)
                {
                    frmSEI2015.boolChange = true;
                }

                frmSEI2015.SaveData();
                frmSEI2015.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2015 = null;
                return;
            }

            //SEI2016
            if (frmSEI2016 != null)
            {
                // frmSEI2016 passes PTaxSelfEmployedIncome.
                var boolChange = frmSEI2016.boolChange;
                frmSEI2016.ChangeTradeNo();
                frmSEI2016.pnl_Body.Parent = frmSEI2016;
                if (boolChange)
                {
                    frmSEI2016.boolChange = true;
                }

                frmSEI2016.SaveData();
                frmSEI2016.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2016 = null;
                return;
            }


            //SEI2017
            if (frmSEI2017 != null)
            {
                // Each block declares its own local boolChange; it is scoped to that if block, so
                // the same name is reused safely in every self-employed block.
                var boolChange = frmSEI2017.boolChange;
                frmSEI2017.ChangeTradeNo();
                frmSEI2017.pnl_Body.Parent = frmSEI2017;
                if (boolChange)
                {
                    frmSEI2017.boolChange = true;
                }

                frmSEI2017.SaveData();
                frmSEI2017.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2017 = null;
                return;
            }

            //SEI2019
            if (frmSEI2019 != null)
            {
                // frmSEI2019 is reached only after frmSEI2017 is null.
                var boolChange = frmSEI2019.boolChange;
                frmSEI2019.ChangeTradeNo();
                frmSEI2019.pnl_Body.Parent = frmSEI2019;
                if (boolChange)
                {
                    frmSEI2019.boolChange = true;
                }

                frmSEI2019.SaveData();
                frmSEI2019.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2019 = null;
                return;
            }
            //SEI2020
            if (frmSEI2020 != null)
            {
                // frmSEI2020 keeps a true flag across ChangeTradeNo, like every self-employed
                // field.
                var boolChange = frmSEI2020.boolChange;
                frmSEI2020.ChangeTradeNo();
                frmSEI2020.pnl_Body.Parent = frmSEI2020;
                if (boolChange)
                {
                    frmSEI2020.boolChange = true;
                }

                frmSEI2020.SaveData();
                frmSEI2020.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2020 = null;
                return;
            }
            //SEI2021
            if (frmSEI2021 != null)
            {
                // frmSEI2021 passes PTaxSelfEmployedIncome.
                var boolChange = frmSEI2021.boolChange;
                frmSEI2021.ChangeTradeNo();
                frmSEI2021.pnl_Body.Parent = frmSEI2021;
                if (boolChange)
                {
                    frmSEI2021.boolChange = true;
                }

                frmSEI2021.SaveData();
                frmSEI2021.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2021 = null;
                return;
            }
            //SEI2022
            if (frmSEI2022 != null)
            {
                // frmSEI2022 comes just before frmSEI2024.
                var boolChange = frmSEI2022.boolChange;
                frmSEI2022.ChangeTradeNo();
                frmSEI2022.pnl_Body.Parent = frmSEI2022;
                if (boolChange)
                {
                    frmSEI2022.boolChange = true;
                }

                frmSEI2022.SaveData();
                frmSEI2022.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2022 = null;
                return;
            }


            //SEI2024
            if (frmSEI2024 != null)
            {
                // frmSEI2024 is the last self-employed field; the Irish other income fields end
                // the list.
                var boolChange = frmSEI2024.boolChange;
                frmSEI2024.ChangeTradeNo();
                frmSEI2024.pnl_Body.Parent = frmSEI2024;
                if (boolChange)
                {
                    frmSEI2024.boolChange = true;
                }

                frmSEI2024.SaveData();
                frmSEI2024.Dispose();
                CheckTableonDispose("PTaxSelfEmployedIncome");
                frmSEI2024 = null;
                return;
            }
            //IOI2014
            if (frmIOI2014 != null)
            {
                // frmIOI2014, frmIOI2017 and frmIOI2023 are the last three checks in the list.
                frmIOI2014.pnl_Body.Parent = frmIOI2014;
                frmIOI2014.SaveData();
                frmIOI2014.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2014 = null;
                return;
            }

            //IOI2017
            if (frmIOI2017 != null)
            {
                // frmIOI2017 is reached only after frmIOI2014 is null.
                frmIOI2017.pnl_Body.Parent = frmIOI2017;
                frmIOI2017.SaveData();
                frmIOI2017.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2017 = null;
                return;
            }

            //IOI2023
            if (frmIOI2023 != null)
            {
                // If frmIOI2023 and every field above it are null, the method reaches its end and
                // does nothing.
                frmIOI2023.pnl_Body.Parent = frmIOI2023;
                frmIOI2023.SaveData();
                frmIOI2023.Dispose();
                CheckTableonDispose("PTaxIrishOtherIncome");
                frmIOI2023 = null;
                return;
            }

            #endregion
        }

      
    }
}
