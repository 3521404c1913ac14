/*
 * Embeds section screens in this details form. Each Invoke method builds one child form, chosen
 * for most sections by intTaxYear, and moves that child's pnl_Body into this form's own pnl_Body
 * so the child's controls appear inside this window. When a child is created, the steps always run
 * in the same order: construct it, make its panel transparent, paint the host panel white,
 * reparent the panel, and for many children call CallCheckStatus. Every method then calls
 * btnEnabledFalse and copies strSkinName into BriteRel.ThemeSkinName. The child is kept in a
 * year-specific field of this partial class, and each call overwrites that field with a new
 * instance.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPTaxDetails:frm_Master
    {
        #region Statements

        /// <summary>
        /// Picks the restriction-of-reliefs screen for intTaxYear and embeds it. Years are matched
        /// with exact equality up to 2016, and an open-ended test covers 2017 onward. A year below
        /// 2007 matches no branch: no child is created, but the button and skin steps at the end
        /// still run.
        /// </summary>
        private void InvokeRestrictionRelief()
        {
            if (intTaxYear == 2007 )
            {
                // The constructor receives this form, so the child can refer back to its host. The
                // new instance replaces whatever frmRR held before.
                frmRR = new frmRestrictionOfReliefs(this);
                // A Transparent BackColor makes a WinForms control draw its parent's background.
                // Once the panel is reparented, it therefore shows the host's white instead of its
                // own color.
                frmRR.pnl_Body.BackColor = Color.Transparent;
                // Painting the host panel white before the move means the transparent child panel
                // shows white from its first paint.
                this.pnl_Body.BackColor = Color.White;
                // Setting Parent takes the child's panel out of the child form's Controls and adds
                // it to the host panel. The child form itself is never shown; only its panel
                // appears here, and the field keeps the form object reachable.
                frmRR.pnl_Body.Parent = this.pnl_Body;
                // Runs only after the panel sits in its new parent, so whatever CallCheckStatus
                // does to the child's controls happens on the embedded panel.
                frmRR.CallCheckStatus();
            }
            else if (intTaxYear == 2008)
            {
                frmRR2008 = new frmRestrictionOfReliefs2008(this);
                frmRR2008.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2008.pnl_Body.Parent = this.pnl_Body;
                frmRR2008.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                frmRR2009 = new frmRestrictionOfReliefs2009(this);
                frmRR2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2009.pnl_Body.Parent = this.pnl_Body;
                frmRR2009.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                // Year 2010 has no screen of its own here. It builds the same
                // frmRestrictionOfReliefs2009 type as 2009 and stores it in the same frmRR2009
                // field, so a 2010 return sees the 2009 layout.
                frmRR2009 = new frmRestrictionOfReliefs2009(this);
                frmRR2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2009.pnl_Body.Parent = this.pnl_Body;
                frmRR2009.CallCheckStatus();
            }
            else if (intTaxYear == 2011)
            {
                frmRR2011 = new frmRestrictionOfReliefs2011(this);
                frmRR2011.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2011.pnl_Body.Parent = this.pnl_Body;
                frmRR2011.CallCheckStatus();
            }
            else if (intTaxYear == 2012)
            {
                frmRR2012 = new frmRestrictionOfReliefs2012(this);
                frmRR2012.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2012.pnl_Body.Parent = this.pnl_Body;
                frmRR2012.CallCheckStatus();
            }
            else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                // Reached for 2013, 2014, 2015 and 2016, which all share
                // frmRestrictionOfReliefs2013.
                frmRR2013 = new frmRestrictionOfReliefs2013(this);
                frmRR2013.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2013.pnl_Body.Parent = this.pnl_Body;
                frmRR2013.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || 
                     intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
            {
                // The equality tests for 2017 to 2022 are all inside the final intTaxYear >= 2023
                // test's range or below it, so together they cover every year from 2017 upward.
                // For example, 2030 lands here.
                frmRR2017 = new frmRestrictionOfReliefs2017(this);
                frmRR2017.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmRR2017.pnl_Body.Parent = this.pnl_Body;
                frmRR2017.CallCheckStatus();
            }


            // Runs whether or not a branch matched, so the host's buttons are changed even for a
            // year with no restriction screen.
            btnEnabledFalse();
            // The skin is assigned after the reparenting, so anything the setter applies reaches a
            // control tree that already holds the new panel.
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Embeds the short-notice request screen regardless of tax year.
        /// </summary>
        private void InvokeRequestNotice()
        {
            // Unlike the year-based screens, this constructor takes no host argument, and no
            // CallCheckStatus call follows. The child has no reference to this form from the
            // construction.
            frmRFSN = new frmRequestForShortNotice();
            frmRFSN.pnl_Body.BackColor = Color.Transparent;
            this.pnl_Body.BackColor = Color.White;
            frmRFSN.pnl_Body.Parent = this.pnl_Body;
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Embeds the chargeable-assets screen for any year and then adjusts this form's header
        /// label. The header year comes from BriteRel.TaxYear, not intTaxYear.
        /// </summary>
        private void InvokeChargeableAssets()
        {
            // One type serves every year here; it is built without a host argument and without
            // CallCheckStatus.
            frmCAA = new frmChargeableAssetsAcquiredIn2007();
            frmCAA.pnl_Body.BackColor = Color.Transparent;
            this.pnl_Body.BackColor = Color.White;
            frmCAA.pnl_Body.Parent = this.pnl_Body;
            btnEnabledFalse();
            // The header update below comes after the skin assignment, so the skin setter runs
            // before the header text changes.
            BriteRel.ThemeSkinName = strSkinName;
            // This method reads BriteRel.TaxYear, while the others read intTaxYear. If the
            // two differ, the header and the year-based forms elsewhere can disagree.
            if(BriteRel.TaxYear == 2013)
            {
                // AutoSize is switched on with each new text so that the label resizes to fit the
                // longer string. For example, a BriteRel.TaxYear of 2015 gives "Chargeable Assets
                // Acquired in 2015".
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2013";
            }else if(BriteRel.TaxYear == 2014)
            {
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2014";
            }else if(BriteRel.TaxYear == 2015)
            {
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2015";
            }else if(BriteRel.TaxYear == 2016)
            {
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2016";
            }else if(BriteRel.TaxYear==2017)
            {
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2017";
            }else if(BriteRel.TaxYear==2018)
            {
                lbl_Header.AutoSize = true;
                lbl_Header.Text = "Chargeable Assets Acquired in 2018";
            }
            else
            {
                // For 2019 and later, and for 2012 and earlier, the text is left as it was and
                // only AutoSize is turned off. The label keeps its current size and whatever text
                // it already showed.
                lbl_Header.AutoSize = false;
            }
        }

        /// <summary>
        /// Picks the first PAYE/BIK/pension screen for intTaxYear. Each year from 2007 to 2015 has
        /// its own type. From 2016 the years are grouped, and the later types are not followed by
        /// CallCheckStatus. A year below 2007 creates nothing, though the closing steps still run.
        /// </summary>
        private void InvokePAYE()
        {
            if (intTaxYear == 2007)
            {
                // Same embedding sequence as the other sections: host passed in, transparent
                // panel, white host panel, reparent, then status check.
                frmPBP = new frmPAYEBIKPension(this);
                frmPBP.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP.pnl_Body.Parent = this.pnl_Body;
                frmPBP.CallCheckStatus();
            }
            else if(intTaxYear == 2008)
            {
                frmPBP2008 = new frmPAYEBIKPension2008(this);
                frmPBP2008.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2008.pnl_Body.Parent = this.pnl_Body;
                frmPBP2008.CallCheckStatus();
            }
            else if(intTaxYear == 2009)
            {
                frmPBP2009 = new frmPAYEBIKPension2009(this);
                frmPBP2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2009.pnl_Body.Parent = this.pnl_Body;
                frmPBP2009.CallCheckStatus();
            }
            else if(intTaxYear == 2010)
            {
                frmPBP2010 = new frmPAYEBIKPension2010(this);
                frmPBP2010.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2010.pnl_Body.Parent = this.pnl_Body;
                frmPBP2010.CallCheckStatus();
            }
            else if(intTaxYear == 2011)
            {
                frmPBP2011 = new frmPAYEBIKPension2011(this);
                frmPBP2011.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2011.pnl_Body.Parent = this.pnl_Body;
                frmPBP2011.CallCheckStatus();
            }     
            else if(intTaxYear == 2012)
            {
                frmPBP2012 = new frmPAYEBIKPension2012(this);
                frmPBP2012.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2012.pnl_Body.Parent = this.pnl_Body;
                frmPBP2012.CallCheckStatus();
            }
            else if(intTaxYear == 2013)
            {
                frmPBP2013 = new frmPAYEBIKPension2013(this);
                frmPBP2013.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2013.pnl_Body.Parent = this.pnl_Body;
                frmPBP2013.CallCheckStatus();
            }
            else if(intTaxYear == 2014)
            {
                frmPBP2014 = new frmPAYEBIKPension2014(this);
                frmPBP2014.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2014.pnl_Body.Parent = this.pnl_Body;
                frmPBP2014.CallCheckStatus();
            }
            else if(intTaxYear == 2015)
            {
                frmPBP2015 = new frmPAYEBIKPension2015(this);
                frmPBP2015.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2015.pnl_Body.Parent = this.pnl_Body;
                frmPBP2015.CallCheckStatus();
            }
            else if (intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019)
            {
                // Years 2016 to 2019 share frmPAYEBIKPension1_2016. This branch and the two after
                // it end after the reparenting, with no CallCheckStatus call.
                frmPBP1_2016 = new frmPAYEBIKPension1_2016(this);
                frmPBP1_2016.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP1_2016.pnl_Body.Parent = this.pnl_Body;
              
            }
            else if(intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
            {
                // Years 2020, 2021 and 2022 share frmPAYEBIKPension1_2020.
                frmPBP1_2020 = new frmPAYEBIKPension1_2020(this);
                frmPBP1_2020.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP1_2020.pnl_Body.Parent = this.pnl_Body;
            }
            else if(intTaxYear == 2023 || intTaxYear >= 2024)
            {
                // The two tests together match every year from 2023 upward, so 2023, 2024 or 2031
                // all get frmPAYEBIKPension1_2023.
                frmPBP1_2023 = new frmPAYEBIKPension1_2023(this);
                frmPBP1_2023.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP1_2023.pnl_Body.Parent = this.pnl_Body;
            }
            // Reached for every year, including one below 2007 that created no child.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }
        /// <summary>
        /// Picks a second PAYE/BIK/pension screen, starting only at 2016. Its year grouping differs
        /// from InvokePAYE's. For example, 2020 gets frmPAYEBIKPension1_2020 there but
        /// frmPAYEBIKPension2017 here. No branch calls CallCheckStatus.
        /// </summary>
        private void InvokePAYE2()
        {
          
            // Any year before 2016 matches no branch, so no child is embedded. The buttons and
            // skin are still handled at the end.
            if (intTaxYear == 2016)
            {
                frmPBP2016 = new frmPAYEBIKPension2016(this);
                frmPBP2016.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2016.pnl_Body.Parent = this.pnl_Body;
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
            {
                // Years 2017 to 2020 share frmPAYEBIKPension2017.
                frmPBP2017 = new frmPAYEBIKPension2017(this);
                frmPBP2017.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2017.pnl_Body.Parent = this.pnl_Body;
            }
            else if(intTaxYear == 2021)
            {
                frmPBP2021 = new frmPAYEBIKPension2021(this);
                frmPBP2021.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2021.pnl_Body.Parent = this.pnl_Body;
            }
            else if(intTaxYear == 2022)
            {
                frmPBP2022 = new frmPAYEBIKPension2022(this);
                frmPBP2022.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2022.pnl_Body.Parent = this.pnl_Body;
            }
            else if(intTaxYear == 2023)
            {
                frmPBP2023 = new frmPAYEBIKPension2023(this);
                frmPBP2023.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2023.pnl_Body.Parent = this.pnl_Body;
            }
            else if(intTaxYear >= 2024)
            {
                // Open-ended, so every year from 2024 on uses frmPAYEBIKPension2024.
                frmPBP2024 = new frmPAYEBIKPension2024(this);
                frmPBP2024.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBP2024.pnl_Body.Parent = this.pnl_Body;
            }
            // Runs for every intTaxYear, whether or not a screen was created above.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }
        /// <summary>
        /// Picks the foreign-income screen for intTaxYear. It uses single years from 2007 to 2011,
        /// then groups of two to four years, with an open-ended branch from 2025. Every branch
        /// calls CallCheckStatus after reparenting. A year below 2007 creates nothing.
        /// </summary>
        private void InvokeForeignIncome()
        {
            if (intTaxYear == 2007)
            {
                frmFI = new frmForeignIncome(this);
                frmFI.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI.pnl_Body.Parent = this.pnl_Body;
                frmFI.CallCheckStatus();
            }
            else if (intTaxYear == 2008)
            {
                frmFI2008 = new frmForeignIncome2008(this);
                frmFI2008.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2008.pnl_Body.Parent = this.pnl_Body;
                frmFI2008.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                frmFI2009 = new frmForeignIncome2009(this);
                frmFI2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2009.pnl_Body.Parent = this.pnl_Body;
                frmFI2009.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                frmFI2010 = new frmForeignIncome2010(this);
                frmFI2010.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2010.pnl_Body.Parent = this.pnl_Body;
                frmFI2010.CallCheckStatus();
            }
            else if (intTaxYear == 2011)
            {
                frmFI2011 = new frmForeignIncome2011(this);
                frmFI2011.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2011.pnl_Body.Parent = this.pnl_Body;
                frmFI2011.CallCheckStatus();
            }
            else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
            {
               // Years 2012, 2013 and 2014 share frmForeignIncome2012.
               frmFI2012 = new frmForeignIncome2012(this);
               frmFI2012.pnl_Body.BackColor = Color.Transparent;
               this.pnl_Body.BackColor = Color.White;
               frmFI2012.pnl_Body.Parent = this.pnl_Body;
               frmFI2012.CallCheckStatus();
            }
            else if (intTaxYear == 2015 || intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018)
            {
               // Years 2015 to 2018 share frmForeignIncome2015.
               frmFI2015 = new frmForeignIncome2015(this);
               frmFI2015.pnl_Body.BackColor = Color.Transparent;
               this.pnl_Body.BackColor = Color.White;
               frmFI2015.pnl_Body.Parent = this.pnl_Body;
               frmFI2015.CallCheckStatus();
            }
            else if (intTaxYear == 2019 || intTaxYear == 2020)
            {
                // Years 2019 and 2020 share frmForeignIncome2019.
                frmFI2019 = new frmForeignIncome2019(this);
                frmFI2019.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2019.pnl_Body.Parent = this.pnl_Body;
                frmFI2019.CallCheckStatus();
            }
            else if (intTaxYear == 2021 || intTaxYear == 2022)
            {
                // Years 2021 and 2022 share frmForeignIncome2021.
                frmFI2021 = new frmForeignIncome2021(this);
                frmFI2021.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2021.pnl_Body.Parent = this.pnl_Body;
                frmFI2021.CallCheckStatus();
            }
            else if (intTaxYear == 2023 || intTaxYear == 2024)
            {
                // Years 2023 and 2024 share frmForeignIncome2023.
                frmFI2023 = new frmForeignIncome2023(this);
                frmFI2023.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2023.pnl_Body.Parent = this.pnl_Body;
                frmFI2023.CallCheckStatus();
            }
            else if (intTaxYear >= 2025)
            {
                // Covers every year from 2025 upward.
                frmFI2025 = new frmForeignIncome2025(this);
                frmFI2025.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmFI2025.pnl_Body.Parent = this.pnl_Body;
                frmFI2025.CallCheckStatus();
            }

            // Runs even when no branch matched.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Picks the property-based-incentive screen for intTaxYear, with each branch calling
        /// CallCheckStatus. From 2017 the last branch is open-ended, and a year below 2007 creates
        /// nothing.
        /// </summary>
        private void InvokePropertyBasedIncentive()
        {
            if (intTaxYear == 2007)
            {
                frmPBI = new frmPropertyBasedIncentive(this);
                frmPBI.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBI.pnl_Body.Parent = this.pnl_Body;
                frmPBI.CallCheckStatus();
            }
            else if (intTaxYear == 2008)
            {
                frmPBI2008 = new frmPropertyBasedIncentive2008(this);
                frmPBI2008.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBI2008.pnl_Body.Parent = this.pnl_Body;
                frmPBI2008.CallCheckStatus();
            }
            else if (intTaxYear >= 2009 && intTaxYear <=2012)
            {
                // An inclusive range test: 2009, 2010, 2011 and 2012 all build
                // frmPropertyBasedIncentive2009.
                frmPBI2009 = new frmPropertyBasedIncentive2009(this);
                frmPBI2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBI2009.pnl_Body.Parent = this.pnl_Body;
                frmPBI2009.CallCheckStatus();
            }
            else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                // Years 2013 to 2016 share frmPropertyBasedIncentive2013.
                frmPBI2013 = new frmPropertyBasedIncentive2013(this);
                frmPBI2013.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBI2013.pnl_Body.Parent = this.pnl_Body;
                frmPBI2013.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 ||
                     intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
            {
                // The listed equalities and the intTaxYear >= 2023 test together match every year
                // from 2017 upward.
                frmPBI2017 = new frmPropertyBasedIncentive2017(this);
                frmPBI2017.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPBI2017.pnl_Body.Parent = this.pnl_Body;
                frmPBI2017.CallCheckStatus();
            }

            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Embeds the capital-acquisitions screen, which exists only from 2010.
        /// </summary>
        private void InvokeCapitalAcquisitions()
        {
            // For 2009 or earlier nothing is created, but the two closing steps still run.
            if (intTaxYear >= 2010)
            {
                // One type serves all years from 2010. It is stored in frmCAC2010 whatever the
                // year, and no CallCheckStatus call follows.
                frmCAC2010 = new frmCapitalAcquisitions(this);
                frmCAC2010.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCAC2010.pnl_Body.Parent = this.pnl_Body;
            }

            // Runs for every year, including those before 2010 that built no screen.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Picks the capital-gains screen for intTaxYear. The branches are tested from the newest
        /// ranges down to 2009. The final plain else means every year gets a screen; among the
        /// year-switched methods, only this one ends that way. Each branch calls CallCheckStatus.
        /// </summary>
        private void InvokeCapitalGains()
        {
            // Tested first: years 2013 to 2016 share frmCapitalGains2013.
            if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                frmCG2013 = new frmCapitalGains2013(this);
                frmCG2013.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2013.pnl_Body.Parent = this.pnl_Body;
                frmCG2013.CallCheckStatus();
            }
            else if (intTaxYear == 2017)
            {
                frmCG2017 = new frmCapitalGains2017(this);
                frmCG2017.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2017.pnl_Body.Parent = this.pnl_Body;
                frmCG2017.CallCheckStatus();
            }
            else if (intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020) 
            {
                // Years 2018, 2019 and 2020 share frmCapitalGains2018.
                frmCG2018 = new frmCapitalGains2018(this);
                frmCG2018.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2018.pnl_Body.Parent = this.pnl_Body;
                frmCG2018.CallCheckStatus();
            }
            else if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023 || intTaxYear == 2024)
            {
                // Years 2021 to 2024 share frmCapitalGains2021.
                frmCG2021 = new frmCapitalGains2021(this);
                frmCG2021.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2021.pnl_Body.Parent = this.pnl_Body;
                frmCG2021.CallCheckStatus();
            }
            else if (intTaxYear >= 2025)
            {
                // Every year from 2025 upward ends here. Because the earlier tests already took
                // 2013 and later, only 2012 and below reach the checks that follow.
                frmCG2025 = new frmCapitalGains2025(this);
                frmCG2025.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2025.pnl_Body.Parent = this.pnl_Body;
                frmCG2025.CallCheckStatus();
            } 
            else if (intTaxYear == 2012)
            {
                // Only years 2012 down to 2009 are still unmatched at this point, and each gets
                // its own type.
                frmCG2012 = new frmCapitalGains2012(this);
                frmCG2012.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2012.pnl_Body.Parent = this.pnl_Body;
                frmCG2012.CallCheckStatus();
            }
            else if (intTaxYear == 2011)
            {
                frmCG2011 = new frmCapitalGains2011(this);
                frmCG2011.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2011.pnl_Body.Parent = this.pnl_Body;
                frmCG2011.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                frmCG2010 = new frmCapitalGains2010(this);
                frmCG2010.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2010.pnl_Body.Parent = this.pnl_Body;
                frmCG2010.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                frmCG2009 = new frmCapitalGains2009(this);
                frmCG2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG2009.pnl_Body.Parent = this.pnl_Body;
                frmCG2009.CallCheckStatus();
            }
            else
            {
                // Catch-all for anything below 2009. For example, 2008 fails every test above and
                // lands here, as would 2007 or any lower value.
                frmCG = new frmCapitalGains(this);
                frmCG.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmCG.pnl_Body.Parent = this.pnl_Body;
                frmCG.CallCheckStatus();
            }
            // Runs after whichever branch built the screen; with the catch-all above, a child
            // always exists by now.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Picks the personal-tax-credits screen for intTaxYear, with CallCheckStatus in every
        /// branch. Most years have their own type; 2009–2010, 2015–2016 and 2017–2018 are paired,
        /// and the last branch is open-ended from 2024. A year below 2007 creates nothing.
        /// </summary>
        private void InvokePersonalTaxCredits()
        {
            if (intTaxYear == 2007)
            {
                frmPTC = new frmPersonalTaxCredits(this);
                frmPTC.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC.pnl_Body.Parent = this.pnl_Body;
                frmPTC.CallCheckStatus();
            }

            else if (intTaxYear == 2008)
            {
                frmPTC2008 = new frmPersonalTaxCredits2008(this);
                frmPTC2008.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2008.pnl_Body.Parent = this.pnl_Body;
                frmPTC2008.CallCheckStatus();
            }

            else if (intTaxYear == 2009 || intTaxYear == 2010)
            {
                // Years 2009 and 2010 share frmPersonalTaxCredits2009.
                frmPTC2009 = new frmPersonalTaxCredits2009(this);
                frmPTC2009.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2009.pnl_Body.Parent = this.pnl_Body;
                frmPTC2009.CallCheckStatus();
            }

            else if (intTaxYear == 2011)
            {
                frmPTC2011 = new frmPersonalTaxCredits2011(this);
                frmPTC2011.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2011.pnl_Body.Parent = this.pnl_Body;
                frmPTC2011.CallCheckStatus();
            }

            else if (intTaxYear == 2012)
            {
                frmPTC2012 = new frmPersonalTaxCredits2012(this);
                frmPTC2012.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2012.pnl_Body.Parent = this.pnl_Body;
                frmPTC2012.CallCheckStatus();
            }

            else if (intTaxYear == 2013)
            {
                frmPTC2013 = new frmPersonalTaxCredits2013(this);
                frmPTC2013.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2013.pnl_Body.Parent = this.pnl_Body;
                frmPTC2013.CallCheckStatus();
            }

            else if (intTaxYear == 2014)
            {
                frmPTC2014 = new frmPersonalTaxCredits2014(this);
                frmPTC2014.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2014.pnl_Body.Parent = this.pnl_Body;
                frmPTC2014.CallCheckStatus();
            }
            else if (intTaxYear == 2015 || intTaxYear == 2016)
            {
                // Years 2015 and 2016 share frmPersonalTaxCredits2015.
                frmPTC2015 = new frmPersonalTaxCredits2015(this);
                frmPTC2015.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2015.pnl_Body.Parent = this.pnl_Body;
                frmPTC2015.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018)
            {
                // Years 2017 and 2018 share frmPersonalTaxCredits2017.
                frmPTC2017 = new frmPersonalTaxCredits2017(this);
                frmPTC2017.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2017.pnl_Body.Parent = this.pnl_Body;
                frmPTC2017.CallCheckStatus();
            }
            else if (intTaxYear == 2019)
            {
                frmPTC2019 = new frmPersonalTaxCredits2019(this);
                frmPTC2019.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2019.pnl_Body.Parent = this.pnl_Body;
                frmPTC2019.CallCheckStatus();
            }
            else if(intTaxYear == 2020)
            {
                frmPTC2020 = new frmPersonalTaxCredits2020(this);
                frmPTC2020.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2020.pnl_Body.Parent = this.pnl_Body;
                frmPTC2020.CallCheckStatus();
            }
            else if(intTaxYear == 2021)
            {
                frmPTC2021 = new frmPersonalTaxCredits2021(this);
                frmPTC2021.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2021.pnl_Body.Parent = this.pnl_Body;
                frmPTC2021.CallCheckStatus();
            }
            else if (intTaxYear == 2022)
            {
                frmPTC2022 = new frmPersonalTaxCredits2022(this);
                frmPTC2022.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2022.pnl_Body.Parent = this.pnl_Body;
                frmPTC2022.CallCheckStatus();
            }
            else if (intTaxYear == 2023)
            {
                frmPTC2023 = new frmPersonalTaxCredits2023(this);
                frmPTC2023.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2023.pnl_Body.Parent = this.pnl_Body;
                frmPTC2023.CallCheckStatus();
            }
            else if (intTaxYear >= 2024)
            {
                // Covers every year from 2024 upward.
                frmPTC2024 = new frmPersonalTaxCredits2024(this);
                frmPTC2024.pnl_Body.BackColor = Color.Transparent;
                this.pnl_Body.BackColor = Color.White;
                frmPTC2024.pnl_Body.Parent = this.pnl_Body;
                frmPTC2024.CallCheckStatus();
            }

            // Runs whether or not a branch matched.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        #endregion
    }
}
