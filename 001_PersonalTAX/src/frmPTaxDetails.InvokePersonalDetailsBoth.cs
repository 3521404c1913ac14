/*
 * Picks the input section that matches the tax year in intTaxYear and shows it inside this form,
 * with one method for each section: personal details, self-employed income, rental income, other
 * income, exempt income, and charges and deductions. Each method builds the section form for the
 * first year test that holds, passing this form as its owner, and moves that form's pnl_Body into
 * this form's pnl_Body. In most methods the section's CallCheckStatus then runs, after the panel
 * is in place. The personal details method also calls the RelateFunctions numbering updates. Every
 * method ends with btnEnabledFalse and sets BriteRel.ThemeSkinName from strSkinName: before
 * building in personal details, after it everywhere else. The methods share intTaxYear, pnl_Body,
 * lbl_Header, strSkinName and one field per section form.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        #region "Methods"
        /// <summary>
        /// Loads the personal details section for intTaxYear into pnl_Body. Several years share one
        /// form: 2008 and 2009 use the 2008 form, 2013 to 2016 use the 2013 form, 2017 and 2018 use
        /// the 2017 form, 2021 to 2023 use the 2021 form, and every year from 2024 on uses the 2024
        /// form. A year below 2007 matches no branch, so only the header and the buttons change.
        /// </summary>
        private void InvokePersonalDetailsBoth()
        {
            // The header is set before any year test, so it changes even when intTaxYear matches
            // no branch and no section loads.
            lbl_Header.Text = "Personal Details";
            // The skin name is set before the section form is constructed, so that constructor
            // already sees it. The other Invoke methods set it only after loading their section.
            BriteRel.ThemeSkinName = strSkinName;

            // Worked example: 2016 fails the tests for 2007, 2008 or 2009, 2010, 2011 and 2012,
            // then matches the 2013 to 2016 test and builds frmPersonalDetailsBoth2013. 2030 fails
            // every closed test, reaches 2030 >= 2024 and builds frmPersonalDetailsBoth2024.
            if (intTaxYear == 2007)
            {
                // Each call creates a new instance and overwrites the field, so the field only
                // ever refers to the section loaded most recently.
                frmPDB = new frmPersonalDetailsBoth(this);
                frmPDB.pnl_Body.BackColor = Color.Transparent;
                // Every branch of every method sets the host panel to white, so whichever section
                // loads, pnl_Body ends up white. No branch sets any other colour.
                pnl_Body.BackColor = Color.White;
                // Only the section's pnl_Body is moved into this form's pnl_Body. The section form
                // itself is never shown. Its panel is made transparent so the white host panel
                // shows through.
                frmPDB.pnl_Body.Parent = pnl_Body;
                // The 2007 branch runs none of the RelateFunctions updates that every later year
                // runs after its status check.
                frmPDB.CallCheckStatus();
            }
            else if (intTaxYear == 2008 || intTaxYear == 2009)
            {
                // The constructor receives only the owner form, not the year, so 2008 and 2009
                // build exactly the same form here.
                frmPDB2008 = new frmPersonalDetailsBoth2008(this);
                frmPDB2008.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2008.pnl_Body.Parent = pnl_Body;

                // The status check runs after the panel has been reparented, and the numbering
                // updates below run after it.
                frmPDB2008.CallCheckStatus();

                // These four updates run for every year from 2008 on, always in this order.
                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
            }
            else if (intTaxYear == 2010)
            {
                // 2010 has its own form but runs the same steps as the 2008 branch: build, tint,
                // reparent, status check, then the four updates.
                frmPDB2010 = new frmPersonalDetailsBoth2010(this);
                frmPDB2010.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2010.pnl_Body.Parent = pnl_Body;

                frmPDB2010.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
            }
            else if (intTaxYear == 2011)
            {
                // 2011 likewise gets a single-year form. Only the form type and its field differ
                // from the 2010 branch.
                frmPDB2011 = new frmPersonalDetailsBoth2011(this);
                frmPDB2011.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2011.pnl_Body.Parent = pnl_Body;
                frmPDB2011.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
            }
            else if (intTaxYear == 2012)
            {
                frmPDB2012 = new frmPersonalDetailsBoth2012(this);
                frmPDB2012.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2012.pnl_Body.Parent = pnl_Body;
                frmPDB2012.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                // Updatemaxamrelief is called only from 2012 onward. The 2008 to 2011 branches
                // skip it.
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                // Four years, 2013 to 2016, run identical code here, so a change in this branch
                // applies to all four.
                frmPDB2013 = new frmPersonalDetailsBoth2013(this);
                frmPDB2013.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2013.pnl_Body.Parent = pnl_Body;
                frmPDB2013.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018)
            {
                // 2017 and 2018 share this form, while 2019 and 2020 each get their own form in
                // the two branches that follow.
                frmPDB2017 = new frmPersonalDetailsBoth2017(this);
                frmPDB2017.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2017.pnl_Body.Parent = pnl_Body;
                frmPDB2017.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear == 2019)
            {
                frmPDB2019 = new frmPersonalDetailsBoth2019(this);
                frmPDB2019.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2019.pnl_Body.Parent = pnl_Body;
                frmPDB2019.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear == 2020)
            {
                // 2020 is the last single-year branch in this method. The branches after it cover
                // ranges.
                frmPDB2020 = new frmPersonalDetailsBoth2020(this);
                frmPDB2020.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2020.pnl_Body.Parent = pnl_Body;
                frmPDB2020.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023)
            {
                // 2021, 2022 and 2023 share one form. 2024 and later go to the next branch, so
                // this is the last closed range here.
                frmPDB2021 = new frmPersonalDetailsBoth2021(this);
                frmPDB2021.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2021.pnl_Body.Parent = pnl_Body;
                frmPDB2021.CallCheckStatus();

                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }
            else if (intTaxYear >= 2024)
            {
                // This test has no upper bound: 2024, 2030 or any later year builds
                // frmPersonalDetailsBoth2024.
                frmPDB2024 = new frmPersonalDetailsBoth2024(this);
                frmPDB2024.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmPDB2024.pnl_Body.Parent = pnl_Body;
                frmPDB2024.CallCheckStatus();

                // The updates sit inside each branch rather than after the if chain, so they never
                // run for 2007 or for a year below 2007 that matches nothing.
                RelateFunctions.UpdateBESCertPositionNo();
                RelateFunctions.UpdateFilmCertPositionNo();
                RelateFunctions.UpdateDeferredPaymentNo();
                RelateFunctions.UpdateElectionSectionNo();
                RelateFunctions.Updatemaxamrelief();
            }

            // This runs whichever branch was taken, including when no branch matched.
            btnEnabledFalse();
        }

        /// <summary>
        /// Loads the self-employed income section for intTaxYear. Most years have their own form.
        /// 2017 and 2018 share one, 2022 and 2023 share one, and every year from 2024 on uses the
        /// 2024 form. A year below 2007 loads nothing.
        /// </summary>
        private void InvokeSelfEmployedIncome()
        {
            // This is set before the year tests, so the header changes even for a year below 2007
            // that loads no section.
            lbl_Header.Text = "Self-Employed Income";

            // Worked example: 2018 fails each single-year test from 2007 to 2016, then matches
            // 2017 || 2018 and builds frmSelfEmployedIncome2017. 2006 matches nothing, so only the
            // buttons and the skin name change.
            if (intTaxYear == 2007)
            {
                // The pattern is the same as in the personal details section: reparent the
                // section's panel into the white host panel, then run its status check. No relief
                // or numbering updates follow here.
                frmSEI = new frmSelfEmployedIncome(this);
                frmSEI.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI.pnl_Body.Parent = pnl_Body;
                frmSEI.CallCheckStatus();
            }
            else if (intTaxYear == 2008)
            {
                // From 2008 to 2016 each year has its own self-employed form. Personal details
                // instead shares forms across 2008 and 2009 and across 2013 to 2016.
                frmSEI2008 = new frmSelfEmployedIncome2008(this);
                frmSEI2008.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2008.pnl_Body.Parent = pnl_Body;
                frmSEI2008.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                frmSEI2009 = new frmSelfEmployedIncome2009(this);
                frmSEI2009.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2009.pnl_Body.Parent = pnl_Body;
                frmSEI2009.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                frmSEI2010 = new frmSelfEmployedIncome2010(this);
                frmSEI2010.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2010.pnl_Body.Parent = pnl_Body;
                frmSEI2010.CallCheckStatus();
            }
            else if (intTaxYear == 2011)
            {
                frmSEI2011 = new frmSelfEmployedIncome2011(this);
                frmSEI2011.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2011.pnl_Body.Parent = pnl_Body;
                frmSEI2011.CallCheckStatus();
            }
            else if (intTaxYear == 2012)
            {
                frmSEI2012 = new frmSelfEmployedIncome2012(this);
                frmSEI2012.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2012.pnl_Body.Parent = pnl_Body;
                frmSEI2012.CallCheckStatus();
            }
            else if (intTaxYear == 2013)
            {
                frmSEI2013= new frmSelfEmployedIncome2013(this);
                frmSEI2013.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2013.pnl_Body.Parent = pnl_Body;
                frmSEI2013.CallCheckStatus();
            }
            else if (intTaxYear == 2014)
            {
                frmSEI2014= new frmSelfEmployedIncome2014(this);
                frmSEI2014.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2014.pnl_Body.Parent = pnl_Body;
                frmSEI2014.CallCheckStatus();
            }
            else if (intTaxYear == 2015)
            {
                frmSEI2015 = new frmSelfEmployedIncome2015(this);
                frmSEI2015.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2015.pnl_Body.Parent = pnl_Body;
                frmSEI2015.CallCheckStatus();
            }
            else if (intTaxYear == 2016)
            {
                frmSEI2016 = new frmSelfEmployedIncome2016(this);
                frmSEI2016.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2016.pnl_Body.Parent = pnl_Body;
                frmSEI2016.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018)
            {
                // 2017 and 2018 share this form. It is the first shared range in this method.
                frmSEI2017 = new frmSelfEmployedIncome2017(this);
                frmSEI2017.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2017.pnl_Body.Parent = pnl_Body;
                frmSEI2017.CallCheckStatus();
            }
            else if (intTaxYear == 2019)
            {
                frmSEI2019 = new frmSelfEmployedIncome2020(this);
                frmSEI2019.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2019.pnl_Body.Parent = pnl_Body;
                frmSEI2019.CallCheckStatus();
            }
            else if (intTaxYear == 2020)
            {
                frmSEI2020 = new frmSelfEmployedIncome2020(this);
                frmSEI2020.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2020.pnl_Body.Parent = pnl_Body;
                frmSEI2020.CallCheckStatus();
            }
            else if (intTaxYear == 2021)
            {
                frmSEI2021 = new frmSelfEmployedIncome2021(this);
                frmSEI2021.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2021.pnl_Body.Parent = pnl_Body;
                frmSEI2021.CallCheckStatus();
            }

            else if (intTaxYear == 2022 || intTaxYear == 2023)
            {
                // 2022 and 2023 share the 2022 form, while 2021 just above has its own.
                frmSEI2022 = new frmSelfEmployedIncome2022(this);
                frmSEI2022.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2022.pnl_Body.Parent = pnl_Body;
                frmSEI2022.CallCheckStatus();
            }
            else if (intTaxYear >= 2024)
            {
                // This test has no upper bound: 2024 and every later year build
                // frmSelfEmployedIncome2024.
                frmSEI2024 = new frmSelfEmployedIncome2024(this);
                frmSEI2024.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmSEI2024.pnl_Body.Parent = pnl_Body;
                frmSEI2024.CallCheckStatus();
            }

            // No branch in this method calls the RelateFunctions updates that the personal details
            // section runs.
            btnEnabledFalse();

            // The skin name is assigned after the section is built, unlike in
            // InvokePersonalDetailsBoth.
            BriteRel.ThemeSkinName = strSkinName;
        }
        /// <summary>
        /// Loads the rental income section. Unlike the other methods, this one leaves lbl_Header
        /// unchanged. Every year below 2012 falls to the base form, so no year goes unmatched. 2012
        /// to 2014 share a form, 2017 and 2018 share one, 2020 to 2022 share one, and every year
        /// from 2025 on uses the 2025 form.
        /// </summary>
        private void InvokeIrishRentalIncome()
        {
            // Worked example: 2011 satisfies < 2012 and builds frmIrishRentalIncome, while 2012
            // fails it and matches the next test. Testing < 2012 first is what gives every year a
            // form here, unlike the methods that start with == 2007.
            if (intTaxYear < 2012)
            {
                // Any year before 2012, including years before 2007, gets this form.
                frmIRI = new frmIrishRentalIncome(this);
                frmIRI.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI.pnl_Body.Parent = pnl_Body;
                frmIRI.CallCheckStatus();
            }
            else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
            {
                // Three years, 2012, 2013 and 2014, share the 2012 form.
                frmIRI2012 = new frmIrishRentalIncome2012(this);
                frmIRI2012.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2012.pnl_Body.Parent = pnl_Body;
                frmIRI2012.CallCheckStatus();
            }
            else if (intTaxYear == 2015)
            {
                // 2015 and 2016 each have their own rental form, although personal details gives
                // them a shared one.
                frmIRI2015 = new frmIrishRentalIncome2015(this);
                frmIRI2015.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2015.pnl_Body.Parent = pnl_Body;
                frmIRI2015.CallCheckStatus();
            }
            else if (intTaxYear == 2016)
            {
                frmIRI2016 = new frmIrishRentalIncome2016(this);
                frmIRI2016.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2016.pnl_Body.Parent = pnl_Body;
                frmIRI2016.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018)
            {
                // 2017 and 2018 share a form here, as they do in the personal details and
                // self-employed sections.
                frmIRI2017 = new frmIrishRentalIncome2017(this);
                frmIRI2017.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2017.pnl_Body.Parent = pnl_Body;
                frmIRI2017.CallCheckStatus();
            }
            else if (intTaxYear == 2019)
            {
                frmIRI2019 = new frmIrishRentalIncome2019(this);
                frmIRI2019.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2019.pnl_Body.Parent = pnl_Body;
                frmIRI2019.CallCheckStatus();
            }
            else if (intTaxYear == 2020 || intTaxYear == 2021|| intTaxYear == 2022)
            {
                // 2021 and 2022 also build frmIrishRentalIncome2020 and store it in frmIRI2020. No
                // frmIRI2021 or frmIRI2022 field is set by this method.
                frmIRI2020 = new frmIrishRentalIncome2020(this);
                frmIRI2020.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2020.pnl_Body.Parent = pnl_Body;
                frmIRI2020.CallCheckStatus();
            }
            else if (intTaxYear == 2023)
            {
                // 2023 has its own rental form, unlike personal details, where it shares the 2021
                // form.
                frmIRI2023 = new frmIrishRentalIncome2023(this);
                frmIRI2023.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2023.pnl_Body.Parent = pnl_Body;
                frmIRI2023.CallCheckStatus();
            }
            else if (intTaxYear == 2024)
            {
                // Rental income is the only section here whose open-ended form starts at 2025.
                // Every other section's open-ended test starts at 2024 or earlier.
                frmIRI2024 = new frmIrishRentalIncome2024(this);
                frmIRI2024.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2024.pnl_Body.Parent = pnl_Body;
                frmIRI2024.CallCheckStatus();
            }
            else if (intTaxYear >= 2025)
            {
                // 2024 has its own branch, so this open-ended branch covers only 2025 and later.
                frmIRI2025 = new frmIrishRentalIncome2025(this);
                frmIRI2025.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIRI2025.pnl_Body.Parent = pnl_Body;
                frmIRI2025.CallCheckStatus();
            }

            btnEnabledFalse();

            // The skin name is assigned last, after the buttons are disabled. The self-employed
            // and other income methods use the same order.
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Loads the other income section. The branches are not in year order: 2010 and 2009 are
        /// tested after the later ranges. The ranges do not overlap, so the order does not change
        /// which form loads. The final else takes every year below 2009, so every year gets a form.
        /// </summary>
        private void InvokeIrishOtherIncome()
        {
            // This range is only 2011 and 2012.
            if (intTaxYear >= 2011 && intTaxYear <= 2012)
            {
                // This method never sets lbl_Header, so the header keeps whatever text an earlier
                // call left. Worked example: 2012 passes 2011 <= 2012 <= 2012 and builds
                // frmIrishOtherIncome2011. 2010 fails this test and the next three, then is caught
                // by the == 2010 branch further down.
                frmIOI2011 = new frmIrishOtherIncome2011(this);
                frmIOI2011.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2011.pnl_Body.Parent = pnl_Body;
                frmIOI2011.CallCheckStatus();
            }
            else if (intTaxYear == 2013)
            {
                frmIOI2013 = new frmIrishOtherIncome2013(this);
                frmIOI2013.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2013.pnl_Body.Parent = pnl_Body;
                frmIOI2013.CallCheckStatus();
            }
            else if (intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                frmIOI2014 = new frmIrishOtherIncome2014(this);
                frmIOI2014.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2014.pnl_Body.Parent = pnl_Body;
                frmIOI2014.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
            {
                // Six years, 2017 to 2022, share this form. It is the widest closed range of years
                // in the file.
                frmIOI2017 = new frmIrishOtherIncome2017(this);
                frmIOI2017.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2017.pnl_Body.Parent = pnl_Body;
                frmIOI2017.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                // The first true test wins, so a branch added above this one whose test includes
                // 2010 would take 2010 away from frmIrishOtherIncome2010.
                frmIOI2010 = new frmIrishOtherIncome2010(this);
                frmIOI2010.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2010.pnl_Body.Parent = pnl_Body;
                frmIOI2010.CallCheckStatus();
            }
            else if (intTaxYear >= 2023)
            {
                // This test has no upper bound: 2023 and every later year build
                // frmIrishOtherIncome2023. 2023 cannot be taken earlier, because the previous
                // range stops at 2022.
                frmIOI2023 = new frmIrishOtherIncome2023(this);
                frmIOI2023.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2023.pnl_Body.Parent = pnl_Body;
                frmIOI2023.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                // 2009 reaches this test only after failing all the earlier ones, since none of
                // them includes 2009.
                frmIOI2009 = new frmIrishOtherIncome2009(this);
                frmIOI2009.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI2009.pnl_Body.Parent = pnl_Body;
                frmIOI2009.CallCheckStatus();
            }
            else
            {
                // This is reached for any year up to 2008, because every year from 2009 on is
                // matched above.
                frmIOI = new frmIrishOtherIncome(this);
                frmIOI.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmIOI.pnl_Body.Parent = pnl_Body;
                frmIOI.CallCheckStatus();
            }

            // The final else catches every remaining year, so a section form has always been built
            // before the buttons are disabled here.
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        /// <summary>
        /// Loads the exempt income section. No CallCheckStatus is made in any branch here, unlike
        /// the other sections. Years below 2007 load nothing.
        /// </summary>
        private void InvokeExemptIncome()
        {
            // lbl_Header is not changed in this method. Worked example: 2006 matches no test and
            // builds nothing, yet btnEnabledFalse and the skin name assignment still run.
            if (intTaxYear == 2007)
            {
                // With no CallCheckStatus call, these sections are only built, tinted and
                // reparented. Whatever their constructor does is all the set-up they get from this
                // method.
                frmEI = new frmExemptIncome(this);
                frmEI.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI.pnl_Body.Parent = pnl_Body;
            }
            else if (intTaxYear == 2008)
            {
                // From 2007 to 2011 each year has its own exempt income form.
                frmEI2008 = new frmExemptIncome2008(this);
                frmEI2008.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI2008.pnl_Body.Parent = pnl_Body;
            }
            else if (intTaxYear == 2009)
            {
                frmEI2009 = new frmExemptIncome2009(this);
                frmEI2009.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI2009.pnl_Body.Parent = pnl_Body;
            }
            else if (intTaxYear == 2010)
            {
                frmEI2010 = new frmExemptIncome2010(this);
                frmEI2010.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI2010.pnl_Body.Parent = pnl_Body;
            }
            else if (intTaxYear == 2011)
            {
                frmEI2011 = new frmExemptIncome2011(this);
                frmEI2011.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI2011.pnl_Body.Parent = pnl_Body;
            }

            else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
            {
                // Given the earlier branches, this long test equals intTaxYear >= 2012. For
                // example, 2016 meets == 2016 and 2030 meets >= 2023, and both build
                // frmExemptIncome2012.
                frmEI2012 = new frmExemptIncome2012(this);
                frmEI2012.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmEI2012.pnl_Body.Parent = pnl_Body;
            }

            // This runs even when no branch matched.
            btnEnabledFalse();

            // The skin name is assigned after the buttons here too, and after any section form has
            // been built.
            BriteRel.ThemeSkinName = strSkinName;

        }

        /// <summary>
        /// Loads the charges and deductions section. Years are grouped as 2012 and 2013, 2014 to
        /// 2016, 2017 and 2018, 2019 to 2021, and 2022 onward. A year below 2007 loads nothing.
        /// </summary>
        private void InvokeChargesDeduction()
        {
            // lbl_Header is not changed in this method either. Worked example: 2015 fails the
            // tests for 2007 to 2011 and for 2012 || 2013, then matches 2014 || 2015 || 2016 and
            // builds frmChargesandDeductions2014.
            if (intTaxYear == 2007)
            {
                frmCD = new frmChargesandDeductions(this);
                frmCD.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD.pnl_Body.Parent = pnl_Body;
                frmCD.CallCheckStatus();
            }
            else if (intTaxYear == 2008)
            {
                // 2008 to 2011 each get their own charges form, as in the self-employed section.
                frmCD2008 = new frmChargesandDeductions2008(this);
                frmCD2008.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2008.pnl_Body.Parent = pnl_Body;
                frmCD2008.CallCheckStatus();
            }
            else if (intTaxYear == 2009)
            {
                frmCD2009 = new frmChargesandDeductions2009(this);
                frmCD2009.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2009.pnl_Body.Parent = pnl_Body;
                frmCD2009.CallCheckStatus();
            }
            else if (intTaxYear == 2010)
            {
                frmCD2010 = new frmChargesandDeductions2010(this);
                frmCD2010.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2010.pnl_Body.Parent = pnl_Body;
                frmCD2010.CallCheckStatus();
            }
            else if (intTaxYear == 2011)
            {
                frmCD2011 = new frmChargesandDeductions2011(this);
                frmCD2011.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2011.pnl_Body.Parent = pnl_Body;
                frmCD2011.CallCheckStatus();
            }
            else if (intTaxYear == 2012 || intTaxYear == 2013)
            {
                frmCD2012 = new frmChargesandDeductions2012(this);
                frmCD2012.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2012.pnl_Body.Parent = pnl_Body;
                frmCD2012.CallCheckStatus();
            }
            else if (intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
            {
                frmCD2014 = new frmChargesandDeductions2014(this);
                frmCD2014.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2014.pnl_Body.Parent = pnl_Body;
                frmCD2014.CallCheckStatus();
            }
            else if (intTaxYear == 2017 || intTaxYear == 2018)
            {
                frmCD2017 = new frmChargesandDeductions2017(this);
                frmCD2017.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2017.pnl_Body.Parent = pnl_Body;
                frmCD2017.CallCheckStatus();
            }
            else if (intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021)
            {
                // 2019, 2020 and 2021 share one form. This grouping matches no other section in
                // this file.
                frmCD2019 = new frmChargesandDeductions2019(this);
                frmCD2019.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2019.pnl_Body.Parent = pnl_Body;
                frmCD2019.CallCheckStatus();
            }
            else if (intTaxYear == 2022 || intTaxYear >= 2023)
            {
                // This test equals intTaxYear >= 2022: 2022 meets the first half and any later
                // year the second, so 2025 builds frmChargesandDeductions2022.
                frmCD2022 = new frmChargesandDeductions2022(this);
                frmCD2022.pnl_Body.BackColor = Color.Transparent;
                pnl_Body.BackColor = Color.White;
                frmCD2022.pnl_Body.Parent = pnl_Body;
                frmCD2022.CallCheckStatus();
            }

            // The buttons are disabled after the section loads, in every section method.
            btnEnabledFalse();

            // As in every section method except personal details, the skin name is assigned after
            // the section form is built.
            BriteRel.ThemeSkinName = strSkinName;
        }
        #endregion "Methods"
    }
}
