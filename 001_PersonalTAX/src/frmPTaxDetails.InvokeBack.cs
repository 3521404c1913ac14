/*
 * Handles a Back click on the tax details screen by passing the step to whichever section form is
 * showing, in the variant that fits the return's tax year. The header label text selects the
 * section and intTaxYear selects the year's form. The chosen form's step counter is copied into
 * the shared mcount field, which then carries the step through that form's back method.
 * Restriction of Reliefs also routes on the form's NoOfLink state, to a link back method or the
 * main one. Every click, whatever the section, then ends with CheckTableonDispose("All").
 */
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using Microsoft.Win32;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {

        /// <summary>
        /// Each return section labels its screen with a header text, and that text picks the
        /// section. The tax year then picks which year's form handles the back step. Every branch
        /// follows the same pattern: copy the form's own count into mcount, pass it to that form's
        /// BackInvoke, then decrement mcount. The form therefore receives the step it is on, not
        /// the step it is going back to.
        /// </summary>
        public void InvokeBack(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The header comparisons are exact, case-sensitive string matches. If a label text
            // changes, that section silently stops handling back, and only CheckTableonDispose
            // still runs.
            if (lbl_Header.Text == "Personal Details")
            {
                // Several tax years share one form here. For example, 2008 and 2009 share the 2008
                // form, and 2013 to 2016 share the 2013 form. A year before 2007 matches no
                // branch, so nothing is called.
                if (intTaxYear == 2007)
                {
                    // The count is read fresh from the form on every click. Whatever mcount held
                    // from an earlier click is overwritten here, so the form's own counter, not
                    // mcount, is what carries the step position between clicks.
                    mcount = frmPDB.count;
                    // mcount is passed without ref, so any change the form makes to its parameter
                    // does not reach mcount. The sender and event arguments are the original
                    // click's, so the form sees the same toolbar item that raised this handler.
                    frmPDB.BackInvoke(mcount ,sender, e);
                }
                else
                    if (intTaxYear == 2008 || intTaxYear == 2009)
                    { 
                    // A 2009 return reads frmPDB2008.count and steps back through the 2008 form.
                    // No Personal Details form is tied to 2009 alone.
                    mcount = frmPDB2008.count;
                    // Both 2008 and 2009 share this one form instance, so they also share its
                    // counter and any state its back method keeps.
                    frmPDB2008.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2010)
                {
                    // 2010 has a form of its own. This is the first exact single-year match after
                    // the shared 2008/2009 branch.
                    mcount = frmPDB2010.count;
                    frmPDB2010.BackInvoke(mcount, sender, e);
                }
                else
                        if (intTaxYear == 2011 )
                    {
                        // 2011 reads only frmPDB2011. No other year in this section reaches that
                        // form.
                        mcount = frmPDB2011.count;
                    frmPDB2011.BackInvoke(mcount, sender, e);
                }
                else
                            if (intTaxYear == 2012 )
                        {
                            // 2012 is the last single-year Personal Details form before the
                            // four-year group that starts at 2013.
                            mcount = frmPDB2012.count;
                        frmPDB2012.BackInvoke(mcount, sender, e);
                    }
                else
                                if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                            {
                                // Worked case: intTaxYear 2015 fails every test from 2007 to 2012,
                                // matches here and reads frmPDB2013.count. If that count were 4,
                                // BackInvoke gets 4 and mcount ends at 3.
                                mcount = frmPDB2013.count;
                            frmPDB2013.BackInvoke(mcount, sender, e);
                        }
                        else
                                    if (intTaxYear == 2017 || intTaxYear == 2018 )
                                {
                        // A 2018 return is handled by frmPDB2017. None of the forms this section
                        // calls is named for 2018.
                        mcount = frmPDB2017.count;
                        frmPDB2017.BackInvoke(mcount, sender, e);
                    }
                else                           
                        if (intTaxYear == 2019)
                        {
                            // 2019 and 2020 each have their own form, between the 2017/2018 group
                            // and the 2021 group.
                            mcount = frmPDB2019.count;
                            frmPDB2019.BackInvoke(mcount, sender, e);
                        }
                        else
                            if (intTaxYear == 2020)
                            {
                                // 2020 reads frmPDB2020.count. The test is exact, so it does not
                                // overlap the three-year group that follows.
                                mcount = frmPDB2020.count;
                                frmPDB2020.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023)
                                {
                                // Years 2021, 2022 and 2023 all use the 2021 form. Only 2024 and
                                // later move to the 2024 form.
                                mcount = frmPDB2021.count;
                                  // The call goes to the 2021 form for all three years, so one
                                  // counter serves 2021, 2022 and 2023 returns.
                                  frmPDB2021.BackInvoke(mcount, sender, e);
                                }
                                else
                                if (intTaxYear >=2024)
                                {
                                    // The open-ended test is the section's catch-all. A year such
                                    // as 2030 still reaches frmPDB2024 instead of skipping the
                                    // call.
                                    mcount = frmPDB2024.count;
                                    // This is the last branch of the chain. A year below 2007
                                    // passes every test untouched and goes straight on to the
                                    // decrement below.
                                    frmPDB2024.BackInvoke(mcount, sender, e);
                                }
                // This decrement runs whether or not a year branch matched. If none matched, it
                // lowers whatever mcount already held instead of a freshly copied count. When a
                // branch did match, a count of 3 is passed to BackInvoke and mcount is left at 2.
                mcount--;
            }
            // The section tests are separate ifs in a fixed order, not an else-if chain. The label
            // holds one text at a time, so normally only one section runs. If a back method
            // changed the header to a later section's exact text, that section would also run on
            // this click.
            if (lbl_Header.Text == "Self-Employed Income")
            {

                // Self-employed income has a separate form for almost every year. 2017 and 2018
                // share one form, and 2022 and 2023 share another. Years before 2007 reach no
                // form.
                if (intTaxYear == 2007)
                {
                    // For 2007 the call goes to the unsuffixed self-employed form, the same naming
                    // this file uses for every section's earliest year.
                    mcount = frmSEI.count;
                    frmSEI.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2008)
                    {
                        // Unlike Personal Details, 2008 here has a form that no other year uses.
                        mcount = frmSEI2008.count;
                    frmSEI2008.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2009)
                    {
                        // 2009 has its own self-employed form, whereas the Personal Details
                        // section sends 2009 to its 2008 form.
                        mcount = frmSEI2009.count;
                        frmSEI2009.BackInvoke(mcount, sender, e);
                    }
                else
                if (intTaxYear == 2010)
                    {
                        // Each year from 2008 to 2016 matches one exact value and one form, so the
                        // counters for those years never mix.
                        mcount = frmSEI2010.count;
                        frmSEI2010.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2011)
                    {
                        mcount = frmSEI2011.count;
                        frmSEI2011.BackInvoke(mcount, sender, e);
                    }
                else
                if (intTaxYear == 2012)
                    {
                        // 2012 reads frmSEI2012.count. The pattern of one form per year continues
                        // here.
                        mcount = frmSEI2012.count;
                        frmSEI2012.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2013)
                    {
                        // 2013 gets its own self-employed form, even though the Personal Details
                        // section groups 2013 with 2014 to 2016.
                        mcount = frmSEI2013.count;
                        frmSEI2013.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2014)
                    {
                        mcount = frmSEI2014.count;
                        frmSEI2014.BackInvoke(mcount, sender, e);
                    }
                else
                if (intTaxYear == 2015)
                    {
                        // 2015 reads frmSEI2015.count. The call is the same as in every other
                        // branch of this chain.
                        mcount = frmSEI2015.count;
                       frmSEI2015.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2016)
                    {
                        mcount = frmSEI2016.count;
                        frmSEI2016.BackInvoke(mcount, sender, e);
                    }
                else
                     if (intTaxYear == 2017 || intTaxYear == 2018)
                    {
                        // Worked case: a 2018 return reads frmSEI2017.count. A count of 2 is
                        // passed in, and the decrement below leaves mcount at 1.
                        mcount = frmSEI2017.count;
                        frmSEI2017.BackInvoke(mcount, sender, e);
                    }
                else
                        if (intTaxYear == 2019)
                        {
                            mcount = frmSEI2019.count;
                            frmSEI2019.BackInvoke(mcount, sender, e);
                        }
                        else                            
                            if (intTaxYear == 2020)
                            {
                                // 2020 matches exactly and does not fall into the later shared
                                // branch.
                                mcount = frmSEI2020.count;
                                frmSEI2020.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2021)
                                {
                                    mcount = frmSEI2021.count;
                                    frmSEI2021.BackInvoke(mcount, sender, e);
                                }
                                else
                                if (intTaxYear == 2022 || intTaxYear == 2023)
                                {
                                    // 2023 is handled by frmSEI2022, so a return for either year
                                    // uses the same step counter.
                                    mcount = frmSEI2022.count;
                                    frmSEI2022.BackInvoke(mcount, sender, e);
                                }
                                else
                                if (intTaxYear >= 2024)
                                {
                                    // Every year from 2024 on reaches frmSEI2024. For years at or
                                    // above 2007, the chain therefore never falls through without
                                    // a call.
                                    mcount = frmSEI2024.count;
                                    frmSEI2024.BackInvoke(mcount, sender, e);
                                }
                
                // Same pattern as the other sections: the count is lowered only after the form has
                // handled the step.
                mcount--;
            }
            // This header test runs after the self-employed block, whatever that block did. The
            // rental block only acts when the label text is this exact string.
            if (lbl_Header.Text == "Irish Rental Income")
            {
                // Every year before 2012 goes to the base rental form, including years before
                // 2007. This means the rental section always calls a form, whatever the year.
                if (intTaxYear < 2012)
                {
                    // Worked case: a 2005 return satisfies the less-than test and reads
                    // frmIRI.count. The same year under Personal Details calls nothing.
                    mcount = frmIRI.count;
                    frmIRI.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
                {
                    // Three years, 2012 to 2014, share frmIRI2012 and its counter.
                    mcount = frmIRI2012.count;
                    frmIRI2012.BackInvoke(mcount, sender, e);
                }
                else
                        if (intTaxYear == 2015)
                    {
                        // 2015 matches one exact year, between the 2012 group and the 2016 form.
                        mcount = frmIRI2015.count;
                        frmIRI2015.BackInvoke(mcount, sender, e);
                    }
                else
                            if (intTaxYear == 2016)
                        {
                            mcount = frmIRI2016.count;
                            frmIRI2016.BackInvoke(mcount, sender, e);
                        }
                else
                                if (intTaxYear == 2017 || intTaxYear == 2018)
                            {
                                // 2017 and 2018 share frmIRI2017, which matches the grouping used
                                // by most other sections.
                                mcount = frmIRI2017.count;
                                 frmIRI2017.BackInvoke(mcount, sender, e);
                            }
                            else
                                    if (intTaxYear == 2019)
                            {
                                // 2019 reads frmIRI2019.count. It is the last single-year form
                                // before the three-year group.
                                mcount = frmIRI2019.count;
                                frmIRI2019.BackInvoke(mcount, sender, e);
                            }
                            else
                    if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                                {
                                    // A return for 2020, 2021 or 2022 steps back through
                                    // frmIRI2020. This section groups those years differently from
                                    // Personal Details.
                                    mcount = frmIRI2020.count;
                                frmIRI2020.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2023)
                                {
                                    mcount = frmIRI2023.count;
                                    frmIRI2023.BackInvoke(mcount, sender, e);
                                }
                                else 
                                if (intTaxYear == 2024 )
                                {
                                    // 2024 is an exact match here, and the open-ended test only
                                    // starts at 2025. So 2024 has its own form, not the catch-all.
                                    mcount = frmIRI2024.count;
                                    frmIRI2024.BackInvoke(mcount, sender, e);
                                }
                                else 
                              if (intTaxYear >= 2025)
                                  {
                                      // The catch-all starts at 2025 in this section. A 2030
                                      // return reads frmIRI2025.count.
                                      mcount = frmIRI2025.count;
                                      frmIRI2025.BackInvoke(mcount, sender, e);
                                  }
                // The first test takes every year below 2012 and the last takes 2025 onwards, so
                // one branch always ran. This decrement always follows a freshly copied count.
                mcount--;
            }
            // Irish other income tests its years out of order: 2011 to 2012 first, then 2013
            // onwards, with 2010 and 2009 checked late. The chain ends in a plain else, so any
            // year not matched earlier, such as 2007 or 2008, uses the base form.
            if (lbl_Header.Text == "Irish Other Income")
            {
                // This is an inclusive range, so both 2011 and 2012 use the 2011 form.
                if (intTaxYear >= 2011 && intTaxYear <= 2012)
                {
                    // Worked case: 2012 satisfies both bounds of the range and reads
                    // frmIOI2011.count, the same form as 2011.
                    mcount = frmIOI2011.count;
                    frmIOI2011.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2013)
                    {
                        // 2013 is the only year sent to frmIOI2013.
                        mcount = frmIOI2013.count;
                        frmIOI2013.BackInvoke(mcount, sender, e);
                    }
                else
                    
                if (intTaxYear == 2014)
                {
                        // 2014 reads frmIOI2014.count. The next branch also uses this form.
                        mcount = frmIOI2014.count;
                        frmIOI2014.BackInvoke(mcount, sender, e);
                    }
                    else
                        if (intTaxYear == 2015 || intTaxYear == 2016 )
                        {
                            // 2015 and 2016 call the same frmIOI2014 instance as 2014 above. All
                            // three years share one counter and one back method.
                            mcount = frmIOI2014.count;
                            frmIOI2014.BackInvoke(mcount, sender, e);
                        }
                        else
                        if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                        {
                            // Six years, 2017 to 2022, share frmIOI2017. This is the widest
                            // exact-year list in the section.
                            mcount = frmIOI2017.count;
                            frmIOI2017.BackInvoke(mcount, sender, e);
                        }
                        else
                if (intTaxYear == 2010)
                            {
                                // 2010 is tested after the later years. Each test names distinct
                                // years, so the test order does not change which form is chosen.
                                mcount = frmIOI2010.count;
                                frmIOI2010.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear >= 2023)
                                {
                                    // The open-ended branch sits before the 2009 test. 2009 is
                                    // below 2023, so the two cannot both match.
                                    mcount = frmIOI2023.count;
                                                              
                                    // A return for 2023 or any later year steps back through
                                    // frmIOI2023.
                                    frmIOI2023.BackInvoke(mcount, sender, e);
                                }
                                else
                if (intTaxYear == 2009)
                                {
                                    // 2009 reads frmIOI2009.count. Only 2009 reaches this form.
                                    mcount = frmIOI2009.count;
                                    frmIOI2009.BackInvoke(mcount, sender, e);
                                }
                                else
                    
                 {
                    // As in the rental section, one branch always runs here. Even a year far below
                    // 2007 gets a call and a fresh count.
                    mcount = frmIOI.count;
                    frmIOI.BackInvoke(mcount, sender, e);
                }
                // Because the chain ends in a plain else, this decrement always lowers a value
                // just copied from a form.
                mcount--;
            }
            // Charges and deductions begin at 2007. Years before that match no branch, but mcount
            // is still decremented.
            if (lbl_Header.Text == "Charges & Deductions")
            {
                // Charges and deductions have no fallback else. The earliest year with a form is
                // 2007.
                if (intTaxYear == 2007)
                {
                    mcount = frmCD.count;
                    frmCD.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2008)
                    {
                        // From 2007 to 2011, each year has its own charges form.
                        mcount = frmCD2008.count;
                        frmCD2008.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2009)
                    {
                        mcount = frmCD2009.count;
                        frmCD2009.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2010)
                    {
                        mcount = frmCD2010.count;
                        frmCD2010.BackInvoke(mcount, sender, e);
                    }
                    else
                        if (intTaxYear == 2011)
                        {
                            // 2011 is the last charges year with its own form before the shared
                            // groups begin.
                            mcount = frmCD2011.count;
                            frmCD2011.BackInvoke(mcount, sender, e);
                        }
                        else
                            if (intTaxYear == 2012 || intTaxYear == 2013)
                            {
                                // 2012 and 2013 share frmCD2012, so a 2013 return uses the 2012
                                // form's counter.
                                mcount = frmCD2012.count;
                                frmCD2012.BackInvoke(mcount, sender, e);
                            }
                            else
                            if (intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                            {
                                // 2014, 2015 and 2016 all step back through frmCD2014.
                                mcount = frmCD2014.count;
                                frmCD2014.BackInvoke(mcount, sender, e);
                            }
                            else
                            if (intTaxYear == 2017 || intTaxYear == 2018)
                            {
                                // 2017 and 2018 share frmCD2017.
                                mcount = frmCD2017.count;
                                frmCD2017.BackInvoke(mcount, sender, e);
                            }
                            else
                               if (intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021)
                            {
                                // 2019, 2020 and 2021 share frmCD2019. This section groups those
                                // years differently from the others.
                                mcount = frmCD2019.count;
                                frmCD2019.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2022 || intTaxYear >= 2023)
                                {
                                    // The two conditions together mean 2022 or any later year. A
                                    // 2025 return therefore steps back through frmCD2022.
                                    mcount = frmCD2022.count;
                                    frmCD2022.BackInvoke(mcount, sender, e);
                                }
                // Worked case for a year below 2007: if mcount held 5 from an earlier click, it
                // becomes 4 here and no form is called.
                mcount--;
            }
            // The unnumbered header and the "(1)" header both lead to the first PAYE/BIK/Pensions
            // form. The "(2)" header has its own block below.
            if (lbl_Header.Text == "PAYE/BIK/Pensions" || lbl_Header.Text == "PAYE/BIK/Pensions (1)")
            {
                // On the first PAYE screen, each year from 2007 to 2015 has its own form.
                if (intTaxYear == 2007)
                {
                    mcount = frmPBP.count;
                    frmPBP.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2008)
                    {
                        mcount = frmPBP2008.count;
                        frmPBP2008.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2009)
                    {
                        mcount = frmPBP2009.count;
                        frmPBP2009.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2010)
                    {
                        mcount = frmPBP2010.count;
                        frmPBP2010.BackInvoke(mcount, sender, e);
                    }
                else
                        if (intTaxYear == 2011)
                        {
                            // 2011 reads frmPBP2011.count. These single-year branches follow the
                            // same copy, call and decrement pattern.
                            mcount = frmPBP2011.count;
                            frmPBP2011.BackInvoke(mcount, sender, e);
                        }
                else
                            if (intTaxYear == 2012)
                            {
                                mcount = frmPBP2012.count;
                                frmPBP2012.BackInvoke(mcount, sender, e);
                            }
                            else
                    if (intTaxYear == 2013)
                            {
                                mcount = frmPBP2013.count;
                                frmPBP2013.BackInvoke(mcount, sender, e);
                            }
                else
                    if (intTaxYear == 2014)
                                {
                                    mcount = frmPBP2014.count;
                                    frmPBP2014.BackInvoke(mcount, sender, e);
                                }
                    else
                        if (intTaxYear == 2015)
                        {
                            // 2015 is the last first-screen year before the shared frmPBP1_2016
                            // group.
                            mcount = frmPBP2015.count;
                            frmPBP2015.BackInvoke(mcount, sender, e);
                        }
                        else
                            if ( intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019)
                            {
                                // Years 2016 to 2019 use frmPBP1_2016 on the first screen. On the
                                // second screen, the same years use frmPBP2016 or frmPBP2017. The
                                // two screens read separate counters.
                                mcount = frmPBP1_2016.count;
                                frmPBP1_2016.BackInvoke(mcount, sender, e);
                            }
                            else
                
                            if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                            {
                                // 2020 to 2022 share frmPBP1_2020 on the first screen.
                                mcount = frmPBP1_2020.count;
                                frmPBP1_2020.BackInvoke(mcount, sender, e);
                            }
                            else
                            if (intTaxYear == 2023 || intTaxYear >= 2024 )
                            {
                                // The two conditions together mean 2023 onwards, so every later
                                // year reaches frmPBP1_2023.
                                mcount = frmPBP1_2023.count;
                                frmPBP1_2023.BackInvoke(mcount, sender, e);
                            }
                // A year below 2007 reaches this decrement without any call, so mcount drops from
                // its previous value.
                mcount--;
            }
            // The second PAYE screen only has forms from 2016. For an earlier year nothing is
            // called, yet mcount is still decremented.
            if (lbl_Header.Text == "PAYE/BIK/Pensions (2)")
            {
                // On the second PAYE screen, 2016 is the only year that reaches frmPBP2016.
                if (intTaxYear == 2016)
                {
                    mcount = frmPBP2016.count;
                    frmPBP2016.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                    {
                        // 2017 to 2020 share frmPBP2017 on the second screen. The first screen
                        // splits those years over two forms.
                        mcount = frmPBP2017.count;
                        frmPBP2017.BackInvoke(mcount, sender, e);
                    }
                    else
                        if (intTaxYear == 2021)
                        {
                            // 2021 to 2023 each have their own second-screen form. The first
                            // screen groups them differently.
                            mcount = frmPBP2021.count;
                            frmPBP2021.BackInvoke(mcount, sender, e);
                        }
                        else
                            if (intTaxYear == 2022)
                            {
                                // 2022 reads frmPBP2022.count.
                                mcount = frmPBP2022.count;
                                frmPBP2022.BackInvoke(mcount, sender, e);
                            }
                            else
                            if (intTaxYear == 2023)
                            {
                                // 2023 reads frmPBP2023.count. The next branch covers every later
                                // year.
                                mcount = frmPBP2023.count;
                                frmPBP2023.BackInvoke(mcount, sender, e);
                            }
                            else
                            if (intTaxYear >= 2024)
                            {
                                // The catch-all starts at 2024, so a 2027 return steps back
                                // through frmPBP2024.
                                mcount = frmPBP2024.count;
                                frmPBP2024.BackInvoke(mcount, sender, e);
                            }
                // Worked case: for 2015 no branch matches, so an mcount of 3 left from an earlier
                // click becomes 2 with no form called.
                mcount--;
            }
            // Foreign income starts at 2007. Later years are grouped as follows: 2012 to 2014,
            // 2015 to 2018, 2019 to 2020, 2021 to 2022, and 2023 to 2024.
            if (lbl_Header.Text == "Foreign Income")
            {
                // Foreign income gives each year from 2007 to 2011 its own form.
                if (intTaxYear == 2007)
                {
                    mcount = frmFI.count;
                    frmFI.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2008)
                    {
                        mcount = frmFI2008.count;
                        frmFI2008.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2009)
                    {
                        mcount = frmFI2009.count;
                        frmFI2009.BackInvoke(mcount, sender, e);
                    }
                else
                    if (intTaxYear == 2010)
                    {
                        mcount = frmFI2010.count;
                        frmFI2010.BackInvoke(mcount, sender, e);
                    }
                else
                        if (intTaxYear == 2011)
                        {
                            // 2011 is the last foreign income year with a form of its own before
                            // the grouped years.
                            mcount = frmFI2011.count;
                            frmFI2011.BackInvoke(mcount, sender, e);
                        }
                else
                            if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014 )
                            {
                                // A return for 2013 or 2014 steps back through frmFI2012.
                                mcount = frmFI2012.count;
                                frmFI2012.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2015 || intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018)
                            {
                                // Four years, 2015 to 2018, share frmFI2015.
                                mcount = frmFI2015.count;
                                frmFI2015.BackInvoke(mcount, sender, e);
                            }
                            else
                if (intTaxYear == 2019 || intTaxYear == 2020 )
                                {
                                    // 2019 and 2020 share frmFI2019.
                                    mcount = frmFI2019.count;
                                frmFI2019.BackInvoke(mcount, sender, e);
                                }
                                else
                if (intTaxYear == 2021 || intTaxYear == 2022 )
                                    {
                                    // 2021 and 2022 share frmFI2021.
                                    mcount = frmFI2021.count;
                                frmFI2021.BackInvoke(mcount, sender, e);
                                }
                                else
                if (intTaxYear == 2023 || intTaxYear == 2024)
                                    {
                                        // 2024 is in this exact-year pair, so it uses frmFI2023,
                                        // not the open-ended form.
                                        mcount = frmFI2023.count;
                                        frmFI2023.BackInvoke(mcount, sender, e);
                                    }
                                    else
                                        if (intTaxYear >= 2025)
                                        {
                                            // The catch-all starts at 2025. A 2026 return reads
                                            // frmFI2025.count.
                                            mcount = frmFI2025.count;
                                            frmFI2025.BackInvoke(mcount, sender, e);
                                        }
                // Only years below 2007 reach this decrement without a call. Every year from 2007
                // on matches a branch above.
                mcount--;
            }
            // This test is exact and case-sensitive, like the others. It only matches when the
            // label text is precisely this string.
            if (lbl_Header.Text == "Property Based Incentive")
            {
                // Property based incentive has only five forms. 2009 to 2012 share one, 2013 to
                // 2016 share one, and 2017 onwards share the 2017 form.
                if (intTaxYear == 2007 )
                {
                    // 2007 uses the unsuffixed incentive form.
                    mcount = frmPBI.count;
                    frmPBI.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear ==2008)
                    {
                        // 2008 is the only year sent to frmPBI2008.
                        mcount = frmPBI2008.count;
                    frmPBI2008.BackInvoke(mcount, sender, e);
                }
                    else
                        if (intTaxYear >= 2009 && intTaxYear <=2012 )
                        {
                            // The range includes both ends. Worked case: 2010 and 2012 both read
                            // frmPBI2009.count.
                            mcount = frmPBI2009.count;
                            frmPBI2009.BackInvoke(mcount, sender, e);
                        }
                        else
                            if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                                {
                                // 2013 to 2016 all reach frmPBI2013.
                                mcount = frmPBI2013.count;
                                frmPBI2013.BackInvoke(mcount, sender, e);
                                    }
                                else
                            if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
                                {
                                // The exact years and the open-ended test together cover every
                                // year from 2017. A 2030 return reads frmPBI2017.count.
                                mcount = frmPBI2017.count;
                                frmPBI2017.BackInvoke(mcount, sender, e);
                                }
                // A year below 2007 matches no incentive branch, yet this decrement still runs.
                mcount--;
            }
            // Capital gains tests its newer years first and its older years afterwards. The chain
            // ends in a plain else, so 2007, 2008 and any earlier year use the base form.
            if (lbl_Header.Text == "Capital Gains")
            {

                // Capital gains tests this group first. A year from 2013 to 2016 never reaches the
                // older-year tests further down.
                if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    mcount = frmCG2013.count;
                    frmCG2013.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2017)
                    {
                        // 2017 alone reaches frmCG2017.
                        mcount = frmCG2017.count;
                        frmCG2017.BackInvoke(mcount, sender, e);
                    }
                    else
                        if (intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                {
                    // 2018 to 2020 share frmCG2018.
                    mcount = frmCG2018.count;
                    frmCG2018.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023 || intTaxYear == 2024)
                {
                    // 2021 to 2024 share frmCG2021, so a 2024 return uses the 2021 form's counter.
                    mcount = frmCG2021.count;
                    frmCG2021.BackInvoke(mcount, sender, e);
                }
                else
                    if (intTaxYear >=2025 )
                    {
                        // The open-ended test sits in the middle of the chain. Every test after it
                        // can only match years below 2013.
                        mcount = frmCG2025.count;
                        frmCG2025.BackInvoke(mcount, sender, e);
                    }
                else

                            if (intTaxYear == 2012)
                            {
                                // 2012 is the first of the older years, each of which has its own
                                // capital gains form.
                                mcount = frmCG2012.count;
                                frmCG2012.BackInvoke(mcount, sender, e);
                            }
                            else
                    if (intTaxYear == 2011)
                            {
                                // 2011 reads frmCG2011.count.
                                mcount = frmCG2011.count;
                                frmCG2011.BackInvoke(mcount, sender, e);
                            }
                            else
                                if (intTaxYear == 2010)
                                {
                                    // 2010 reads frmCG2010.count.
                                    mcount = frmCG2010.count;
                                    frmCG2010.BackInvoke(mcount, sender, e);
                                }
                                else
                                    if (intTaxYear == 2009)
                                {
                                    // 2009 is the last exact year tested. Anything left after this
                                    // goes to the base form.
                                    mcount = frmCG2009.count;
                                    frmCG2009.BackInvoke(mcount, sender, e);
                                }
                                else
                                    
                {
                    // Every year reaches some capital gains form here, unlike the Charges &
                    // Deductions section.
                    mcount = frmCG.count;
                    frmCG.BackInvoke(mcount, sender, e);
                }
                // A branch always ran before this line, so mcount always ends one below the count
                // that form reported.
                mcount--;
            }
            // Personal tax credits have a form for nearly every year. 2009 and 2010 share one,
            // 2015 and 2016 share one, and 2017 and 2018 share one.
            if (lbl_Header.Text == "Personal Tax Credits")
            {

                // Personal tax credits have no fallback else. The earliest year with a form is
                // 2007.
                if (intTaxYear == 2007)
                {
                    mcount = frmPTC.count;
                    frmPTC.BackInvoke(mcount, sender, e);
                }
                else
                    if ( intTaxYear == 2008)
                    {
                        // 2008 has its own tax credit form.
                        mcount = frmPTC2008.count;
                    frmPTC2008.BackInvoke(mcount, sender, e);
                }
                else
                if (intTaxYear == 2009 || intTaxYear == 2010)
                    { 
                    // A 2010 return reads frmPTC2009.count and steps back through the 2009 form.
                    mcount = frmPTC2009.count;
                    frmPTC2009.BackInvoke(mcount, sender, e);
                }
                    else
                        if (intTaxYear == 2011 )
                    {
                        // From 2011 to 2014, each year matches one form.
                        mcount = frmPTC2011.count;
                        frmPTC2011.BackInvoke(mcount, sender, e);
                    }
                    else
                                if (intTaxYear == 2012)
                                    {
                                        mcount = frmPTC2012.count;
                                    frmPTC2012.BackInvoke(mcount, sender, e);
                                }
                                else
                                    if (intTaxYear == 2013)
                                        {
                                            mcount = frmPTC2013.count;
                                        frmPTC2013.BackInvoke(mcount, sender, e);
                                    }
                                else

                                    if (intTaxYear == 2014)
                                        {
                                            mcount = frmPTC2014.count;
                                        frmPTC2014.BackInvoke(mcount, sender, e);
                                    }
                                    else
                                        if (intTaxYear == 2015 || intTaxYear == 2016)
                                            {
                                                // 2016 uses frmPTC2015.
                                                mcount = frmPTC2015.count;
                                            frmPTC2015.BackInvoke(mcount, sender, e);
                                        }
                                        else
                                            if (intTaxYear == 2017 || intTaxYear == 2018)
                                                {
                                                    // 2018 uses frmPTC2017.
                                                    mcount = frmPTC2017.count;
                                                frmPTC2017.BackInvoke(mcount, sender, e);
                                            }
                                    else
                                        if (intTaxYear == 2019)
                                            {
                                                // From 2019 to 2023, each year has its own tax
                                                // credit form.
                                                mcount = frmPTC2019.count;
                                                frmPTC2019.BackInvoke(mcount, sender, e);
                                            }
                                            else
                                                if (intTaxYear == 2020)
                                            {
                                                mcount = frmPTC2020.count;
                                                frmPTC2020.BackInvoke(mcount, sender, e);
                                            }
                                                else
                                                if (intTaxYear == 2021)
                                                {
                                                   mcount = frmPTC2021.count;
                                                    frmPTC2021.BackInvoke(mcount, sender, e);
                                                   }
                                                   else
                                                    if (intTaxYear == 2022)
                                                    {
                                                         mcount = frmPTC2022.count;
                                                        frmPTC2022.BackInvoke(mcount, sender, e);
                                                    }
                                                    else
                    if (intTaxYear == 2023)
                                                        {
                                                            mcount = frmPTC2023.count;
                                                            frmPTC2023.BackInvoke(mcount, sender, e);
                                                        }
                                                    else
                    if (intTaxYear >= 2024)
                                                        {

                                                            // The catch-all starts at 2024. A 2026 return reads
                                                            // frmPTC2024.count.
                                                            mcount = frmPTC2024.count;
                                                            frmPTC2024.BackInvoke(mcount, sender, e);
                                                        }
                // A year below 2007 reaches this decrement with no call, so the previous mcount is
                // lowered by one.
                mcount--;
            }
            // Restriction of Reliefs can be on its main screen or inside one of two linked
            // sub-screens. NoOfLink records which one: 0 means the main screen, and 1 or 2 means a
            // link. This section decrements mcount inside each branch, because it has no trailing
            // decrement of its own.
            if (lbl_Header.Text == "Restriction of Reliefs")
            {

                // Each year branch repeats the same link-then-main check against its own form. A
                // year below 2007 matches no branch. With no decrement after the chain, mcount
                // then stays exactly as it was.
                if (intTaxYear == 2007)
                {
                    // The three NoOfLink tests are separate ifs, not an else-if chain. A value set
                    // in an earlier block is therefore seen by the later ones in the same click.
                    if (frmRR.NoOfLink == 1)
                    {
                        // When the computation panel is showing, NoOfLink is reset to 0 instead of
                        // stepping back inside the link. The "NoOfLink == 0" test below then runs
                        // on this same click, so the back step is taken on the main screen.
                        if (frmRR.pnl_ComputationLink.Visible)
                            frmRR.NoOfLink = 0;
                        else
                        {
                            // Each link keeps its own step counter, LinkCount1 or LinkCount2,
                            // separate from the form's main count.
                            mcount = frmRR.LinkCount1;
                            // Worked case: a LinkCount1 of 3 is passed to BackInvokeLink1, and the
                            // next line leaves mcount at 2.
                            frmRR.BackInvokeLink1(mcount, sender, e);
                            // The decrement sits inside the link block. For this link, mcount
                            // drops only when the link back method was actually called.
                            mcount--;
                        }
                    }
                    // Worked case: NoOfLink 1 with the panel visible is reset to 0 above. This
                    // test then fails, and the main back step runs below on the same click.
                    if (frmRR.NoOfLink == 2)
                    {
                        // For 2007, link 2 follows the same panel check as link 1. This is not
                        // repeated for the later years.
                        if (frmRR.pnl_ComputationLink.Visible)
                            frmRR.NoOfLink = 0;
                        else
                        {
                            // Link 2 reads LinkCount2, not the main count.
                            mcount = frmRR.LinkCount2;
                            frmRR.BackInvokeLink2(mcount, sender, e);
                            // mcount is lowered before the return. Even on this early exit it ends
                            // one below LinkCount2.
                            mcount--;
                            // This return leaves the method early. On this path, neither the
                            // "NoOfLink == 0" block nor CheckTableonDispose runs.
                            return;
                        }
                    }

                    // This block runs for a form that was already on its main screen, and also for
                    // one just reset to 0 above.
                    if (frmRR.NoOfLink == 0)
                    {
                        // The main back step reads frmRR.count, the same kind of counter every
                        // other section uses.
                        mcount = frmRR.count;
                        frmRR.BackInvoke(mcount, sender, e);
                        // The decrement belongs to this block, so mcount drops once for each back
                        // call made in this click.
                        mcount--;
                    }

                }
                else
                    if (intTaxYear == 2008)
                    {
                        // 2008 follows the 2007 pattern, except for how link 2 is handled below.
                        if (frmRR2008.NoOfLink == 1)
                        {
                            // Link 1 still checks the computation panel. A visible panel sends
                            // this click to the main back step.
                            if (frmRR2008.pnl_ComputationLink.Visible)
                                frmRR2008.NoOfLink = 0;
                            else
                            {
                                // The form's link 1 counter is copied in before the call, just as
                                // the main count is.
                                mcount = frmRR2008.LinkCount1;
                                frmRR2008.BackInvokeLink1(mcount, sender, e);
                                mcount--;
                            }
                        }
                        // For these years, link 2 steps back without checking the computation
                        // panel.
                        if (frmRR2008.NoOfLink == 2)
                        {
                            // This block does not return. After stepping back in link 2, the
                            // method goes on to the NoOfLink 0 test and then CheckTableonDispose.
                            mcount = frmRR2008.LinkCount2;
                            frmRR2008.BackInvokeLink2(mcount, sender, e);
                            mcount--;
                        }

                        // This also runs when the link 1 block reset NoOfLink to 0 earlier on this
                        // click.
                        if (frmRR2008.NoOfLink == 0)
                        {
                            mcount = frmRR2008.count;
                            frmRR2008.BackInvoke(mcount, sender, e);
                            mcount--;
                        }
                    }
                    else
                        if (intTaxYear == 2009 ||intTaxYear == 2010)
                        {
                            // 2009 and 2010 share frmRR2009, including its NoOfLink value, link
                            // counters and panel.
                            if (frmRR2009.NoOfLink == 1)
                            {
                                // A visible computation panel sends the click to the main back
                                // step instead of stepping back in link 1.
                                if (frmRR2009.pnl_ComputationLink.Visible)
                                    frmRR2009.NoOfLink = 0;
                                else
                                {
                                    // Worked case: LinkCount1 of 2 is passed in, and mcount ends
                                    // at 1.
                                    mcount = frmRR2009.LinkCount1;
                                    frmRR2009.BackInvokeLink1(mcount, sender, e);
                                    mcount--;
                                }
                            }
                            // As for 2008, link 2 steps back without the panel check and without
                            // returning.
                            if (frmRR2009.NoOfLink == 2)
                            {
                                mcount = frmRR2009.LinkCount2;
                                frmRR2009.BackInvokeLink2(mcount, sender, e);
                                mcount--;
                            }

                            // Main-screen back step for 2009 and 2010.
                            if (frmRR2009.NoOfLink == 0)
                            {
                                mcount = frmRR2009.count;
                                frmRR2009.BackInvoke(mcount, sender, e);
                                mcount--;
                            }
                        }
                        else
                            if (intTaxYear == 2011)
                            {
                                // 2011 has its own restriction form, checked in the same three
                                // steps.
                                if (frmRR2011.NoOfLink == 1)
                                {
                                    // Same panel check as the other years: a visible panel resets
                                    // NoOfLink to 0.
                                    if (frmRR2011.pnl_ComputationLink.Visible)
                                        frmRR2011.NoOfLink = 0;
                                    else
                                    {
                                        // Link 1 back step for 2011.
                                        mcount = frmRR2011.LinkCount1;
                                        frmRR2011.BackInvokeLink1(mcount, sender, e);
                                        mcount--;
                                    }
                                }
                                // Link 2 back step for 2011, without the panel check.
                                if (frmRR2011.NoOfLink == 2)
                                {
                                    mcount = frmRR2011.LinkCount2;
                                    frmRR2011.BackInvokeLink2(mcount, sender, e);
                                    mcount--;
                                }

                                // Main-screen back step for 2011.
                                if (frmRR2011.NoOfLink == 0)
                                {
                                    mcount = frmRR2011.count;
                                    frmRR2011.BackInvoke(mcount, sender, e);
                                    mcount--;
                                }
                            }
                            else
                                if (intTaxYear == 2012)
                                {
                                    // 2012 uses frmRR2012 and the same three checks.
                                    if (frmRR2012.NoOfLink == 1)
                                    {
                                        // Same panel check and reset as the other years.
                                        if (frmRR2012.pnl_ComputationLink.Visible)
                                            frmRR2012.NoOfLink = 0;
                                        else
                                        {
                                            // Link 1 back step for 2012.
                                            mcount = frmRR2012.LinkCount1;
                                            frmRR2012.BackInvokeLink1(mcount, sender, e);
                                            mcount--;
                                        }
                                    }
                                    // Link 2 back step for 2012, without the panel check.
                                    if (frmRR2012.NoOfLink == 2)
                                    {
                                        mcount = frmRR2012.LinkCount2;
                                        frmRR2012.BackInvokeLink2(mcount, sender, e);
                                        mcount--;
                                    }

                                    // Main-screen back step for 2012.
                                    if (frmRR2012.NoOfLink == 0)
                                    {
                                        mcount = frmRR2012.count;
                                        frmRR2012.BackInvoke(mcount, sender, e);
                                        mcount--;
                                    }
                                }
                                else
                                    if (intTaxYear == 2013
                    || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                                    {
                                        // 2013 to 2016 share frmRR2013. This branch adds the
                                        // boolHome reset to each path.
                                        if (frmRR2013.NoOfLink == 1)
                                        {
                                            // Same panel check: a visible panel sends the click on
                                            // to the main back step.
                                            if (frmRR2013.pnl_ComputationLink.Visible)
                                                frmRR2013.NoOfLink = 0;
                                            else
                                            {
                                                // Link 1 back step for the 2013 form.
                                                mcount = frmRR2013.LinkCount1;
                                                frmRR2013.BackInvokeLink1(mcount, sender, e);
                                                // boolHome is cleared after every call made on this
                                                // form in this branch.
                                                frmRR2013.boolHome = false;
                                                // The decrement comes after the boolHome reset, but
                                                // it depends only on the count copied in above.
                                                mcount--;
                                            }
                                        }
                                        // Link 2 back step for the 2013 form, without the panel
                                        // check.
                                        if (frmRR2013.NoOfLink == 2)
                                        {
                                            mcount = frmRR2013.LinkCount2;
                                            frmRR2013.BackInvokeLink2(mcount, sender, e);
                                            // boolHome is cleared after the call returns, so the
                                            // back method itself runs with whatever value boolHome
                                            // already had.
                                            frmRR2013.boolHome = false;
                                            mcount--;
                                        }

                                        // Main-screen back step for the 2013 form.
                                        if (frmRR2013.NoOfLink == 0)
                                        {
                                            mcount = frmRR2013.count;
                                            frmRR2013.BackInvoke(mcount, sender, e);
                                            // boolHome is cleared on the main-screen path as well.
                                            frmRR2013.boolHome = false;
                                            mcount--;
                                        }
                                    }
                                    else
                                        if (intTaxYear == 2017 ||
                                                    intTaxYear == 2018 || intTaxYear == 2019
                                                    || intTaxYear == 2020 || intTaxYear == 2021
                                                    || intTaxYear == 2022 || intTaxYear >=2023)
                                        {
                                            // The listed years and the open-ended test together
                                            // cover every year from 2017, so 2030 also uses
                                            // frmRR2017.
                                            if (frmRR2017.NoOfLink == 1)
                                            {
                                                // Same panel check and reset as the 2013 branch.
                                                if (frmRR2017.pnl_ComputationLink.Visible)
                                                    frmRR2017.NoOfLink = 0;
                                                else
                                                {
                                                    // Link 1 back step for the 2017 form.
                                                    mcount = frmRR2017.LinkCount1;
                                                    frmRR2017.BackInvokeLink1(mcount, sender, e);
                                                    // As in the 2013 branch, boolHome is cleared after
                                                    // each call on this form.
                                                    frmRR2017.boolHome = false;
                                                    mcount--;
                                                }
                                            }
                                            // Link 2 back step for the 2017 form, without the
                                            // panel check.
                                            if (frmRR2017.NoOfLink == 2)
                                            {
                                                mcount = frmRR2017.LinkCount2;
                                                // Link 2 is called with LinkCount2, and mcount ends
                                                // one lower.
                                                frmRR2017.BackInvokeLink2(mcount, sender, e);
                                                frmRR2017.boolHome = false;
                                                mcount--;
                                            }

                                            // Main-screen back step for the 2017 form.
                                            if (frmRR2017.NoOfLink == 0)
                                            {
                                                mcount = frmRR2017.count;
                                                frmRR2017.BackInvoke(mcount, sender, e);
                                                // boolHome is cleared before the decrement, on the
                                                // main-screen path as on the link paths.
                                                frmRR2017.boolHome = false;
                                                mcount--;
                                            }
                                        }
            }

            // This runs after every back press, including one whose header matched no section. The
            // only exception is the early return for 2007 link 2.
            CheckTableonDispose("All");

        }


    }
}
