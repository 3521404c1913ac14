/*
 * Routes the Next command of the tax details window to the section form that matches the current
 * page and tax year. InvokeNext first reads the page caption in lbl_Header to choose a section. It
 * then reads intTaxYear to choose which per-year instance of that section's form takes the click,
 * copies that form's count into the shared mcount field, and calls the form's NextInvoke with the
 * original sender and event arguments. Restriction of Reliefs forms also keep a link mode in
 * NoOfLink, which picks between a main page sequence and two link sequences. Every path except one
 * early return ends by calling CheckTableonDispose("All").
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master 
    {
        /// <summary>
        /// Handles a DevExpress bar item click. Each section test is its own if statement, not part
        /// of an else chain, so lbl_Header.Text is read again before each test. If a NextInvoke
        /// call changes the caption, a later section block can also run in the same click. A
        /// caption that matches no section name dispatches nothing, and only the closing
        /// CheckTableonDispose call runs.
        /// </summary>
        public void InvokeNext(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Some tax years share one form. 2008 and 2009 use frmPDB2008, 2013 to 2016 use
            // frmPDB2013, 2017 and 2018 use frmPDB2017, and 2021 to 2023 use frmPDB2021. A year
            // before 2007 matches no branch here.
            if (lbl_Header.Text == "Personal Details")
            {
                if (intTaxYear == 2007)
                {
                    // mcount is loaded from the chosen form's count and handed straight back to
                    // that same form's NextInvoke. The form therefore receives its own count as it
                    // stood before this click.
                    mcount = frmPDB.count; frmPDB.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2008 || intTaxYear == 2009)
                {
                    mcount = frmPDB2008.count; frmPDB2008.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2010)
                {
                    mcount = frmPDB2010.count; frmPDB2010.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2011)
                {
                    mcount = frmPDB2011.count; frmPDB2011.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2012)
                {
                    mcount = frmPDB2012.count; frmPDB2012.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    mcount = frmPDB2013.count; frmPDB2013.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                {
                    mcount = frmPDB2017.count; frmPDB2017.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2019)
                {
                    mcount = frmPDB2019.count; frmPDB2019.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear == 2020)
                {
                    mcount = frmPDB2020.count; frmPDB2020.NextInvoke(mcount, sender, e);
                }
                else if ((intTaxYear == 2021) || (intTaxYear == 2022) || (intTaxYear == 2023))
                {
                    mcount = frmPDB2021.count; frmPDB2021.NextInvoke(mcount, sender, e);
                }
                else if (intTaxYear >= 2024)
                {
                    // The open-ended test sends every year from 2024 onward to frmPDB2024, so a
                    // later year still reaches a form without a new branch.
                    mcount = frmPDB2024.count; frmPDB2024.NextInvoke(mcount, sender, e);
                }
                // This runs after whichever year branch fired, so mcount ends as that form's count
                // plus one. For example, a count of 3 leaves mcount at 4. If no year matched,
                // mcount is not reloaded and simply goes up by one from its earlier value.
                mcount++;
            }

            // Self-Employed Income has a separate form for most years. 2017 and 2018 share
            // frmSEI2017, and 2022 and 2023 share frmSEI2022. From 2024 onward all years use
            // frmSEI2024, and years before 2007 match nothing.
            if (lbl_Header.Text == "Self-Employed Income")
            {
                if (intTaxYear == 2007)
                { mcount = frmSEI.count; frmSEI.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmSEI2008.count; frmSEI2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009)
                { mcount = frmSEI2009.count; frmSEI2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmSEI2010.count; frmSEI2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmSEI2011.count; frmSEI2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012)
                { mcount = frmSEI2012.count; frmSEI2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2013)
                { mcount = frmSEI2013.count; frmSEI2013.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2014)
                { mcount = frmSEI2014.count; frmSEI2014.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2015)
                { mcount = frmSEI2015.count; frmSEI2015.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2016)
                { mcount = frmSEI2016.count; frmSEI2016.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                { mcount = frmSEI2017.count; frmSEI2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2019)
                { mcount = frmSEI2019.count; frmSEI2019.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2020)
                { mcount = frmSEI2020.count; frmSEI2020.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2021)
                { mcount = frmSEI2021.count; frmSEI2021.NextInvoke(mcount, sender, e); }
                else if ((intTaxYear == 2022) || (intTaxYear == 2023))
                { mcount = frmSEI2022.count; frmSEI2022.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2024)
                { mcount = frmSEI2024.count; frmSEI2024.NextInvoke(mcount, sender, e); }
                // As in the other sections, this increments mcount after the dispatch, whether or
                // not a year branch matched.
                mcount++;
            }
            if (lbl_Header.Text == "Irish Rental Income")
            {
                // Every year before 2012, including any year below 2007, falls to the base frmIRI
                // form. From 2025 onward, frmIRI2025 takes all later years.
                if (intTaxYear < 2012)
                { mcount = frmIRI.count; frmIRI.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
                { mcount = frmIRI2012.count; frmIRI2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2015)
                { mcount = frmIRI2015.count; frmIRI2015.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2016)
                { mcount = frmIRI2016.count; frmIRI2016.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                { mcount = frmIRI2017.count; frmIRI2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2019)
                { mcount = frmIRI2019.count; frmIRI2019.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                { mcount = frmIRI2020.count; frmIRI2020.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2023)
                { mcount = frmIRI2023.count; frmIRI2023.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2024)
                { mcount = frmIRI2024.count; frmIRI2024.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2025)
                { mcount = frmIRI2025.count; frmIRI2025.NextInvoke(mcount, sender, e); }
                // mcount becomes the dispatched form's count plus one.
                mcount++;
            }
            if (lbl_Header.Text == "Irish Other Income")
            {
                // The branches here are not in year order. Each one covers a separate set of
                // years, so the order does not change which form is chosen. For example, 2010
                // fails the first four tests and matches the fifth, 2009 reaches its own test near
                // the end, and any year below 2009 lands in the final else on frmIOI.
                if ((intTaxYear >= 2011) && (intTaxYear <= 2012))
                { mcount = frmIOI2011.count; frmIOI2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2013)
                { mcount = frmIOI2013.count; frmIOI2013.NextInvoke(mcount, sender, e); }
                else if ((intTaxYear == 2014) || (intTaxYear == 2015) || (intTaxYear == 2016))
                { mcount = frmIOI2014.count; frmIOI2014.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear==2021 || intTaxYear == 2022)
                { mcount = frmIOI2017.count; frmIOI2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmIOI2010.count; frmIOI2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2023)
                { mcount = frmIOI2023.count; frmIOI2023.NextInvoke(mcount, sender, e); }
                else if(intTaxYear == 2009)
                { mcount = frmIOI2009.count; frmIOI2009.NextInvoke(mcount, sender, e); }
                else
                { mcount = frmIOI.count; frmIOI.NextInvoke(mcount, sender, e); }
                // mcount ends one above the count of the dispatched form.
                mcount++;
            }
            if (lbl_Header.Text == "Charges & Deductions")
            {
                // 2012 and 2013 share frmCD2012, 2014 to 2016 share frmCD2014, 2017 and 2018 share
                // frmCD2017, and 2019 to 2021 share frmCD2019. The last test works out to any year
                // from 2022 on. Years before 2007 match no branch.
                if (intTaxYear == 2007)
                { mcount = frmCD.count; frmCD.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmCD2008.count; frmCD2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009)
                { mcount = frmCD2009.count; frmCD2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmCD2010.count; frmCD2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmCD2011.count; frmCD2011.NextInvoke(mcount, sender, e); }
                else if(intTaxYear==2012 || intTaxYear==2013)
                { mcount = frmCD2012.count; frmCD2012.NextInvoke(mcount, sender, e); }
                else if ((intTaxYear == 2014) || (intTaxYear == 2015) || (intTaxYear == 2016))
                { mcount = frmCD2014.count; frmCD2014.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                { mcount = frmCD2017.count; frmCD2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021)
                { mcount = frmCD2019.count; frmCD2019.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2022 || intTaxYear >= 2023)
                { mcount = frmCD2022.count; frmCD2022.NextInvoke(mcount, sender, e); }
                // mcount ends one above the chosen form's count, or one above its earlier value if
                // no year matched.
                mcount++;
            }
            // The plain caption and the "(1)" caption reach the same forms. Up to 2015 there is
            // one frmPBP form per year. From 2016 the first page uses the frmPBP1_ instances,
            // while frmPBP2016 and the later frmPBP forms serve the "(2)" page below. The last
            // test works out to any year from 2023.
            if (lbl_Header.Text == "PAYE/BIK/Pensions" || lbl_Header.Text == "PAYE/BIK/Pensions (1)")
            {
                if (intTaxYear == 2007)
                { mcount = frmPBP.count; frmPBP.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmPBP2008.count; frmPBP2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009)
                { mcount = frmPBP2009.count; frmPBP2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmPBP2010.count; frmPBP2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmPBP2011.count; frmPBP2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012)
                { mcount = frmPBP2012.count; frmPBP2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2013)
                { mcount = frmPBP2013.count; frmPBP2013.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2014)
                { mcount = frmPBP2014.count; frmPBP2014.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2015)
                { mcount = frmPBP2015.count; frmPBP2015.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear==2019)
                { mcount = frmPBP1_2016.count; frmPBP1_2016.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022)
                { mcount = frmPBP1_2020.count; frmPBP1_2020.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2023 || intTaxYear >= 2024)
                { mcount = frmPBP1_2023.count; frmPBP1_2023.NextInvoke(mcount, sender, e); }
                // The increment runs after any year branch, like the other single-form sections.
                mcount++;
            }
            // The second PAYE page has forms only for 2016 and later. An earlier year matches no
            // branch, leaves mcount unloaded, and still increments it.
            if (lbl_Header.Text == "PAYE/BIK/Pensions (2)")
            {
                // 2017 to 2020 share one form here, while 2021, 2022 and 2023 each have their own.
                // From 2024 all years use frmPBP2024.
                if (intTaxYear == 2016)
                { mcount = frmPBP2016.count; frmPBP2016.NextInvoke(mcount, sender, e); } //for 2016
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                { mcount = frmPBP2017.count; frmPBP2017.NextInvoke(mcount, sender, e); } //for 2017 and 2018 and 2019 and 2020
                else if (intTaxYear == 2021)
                { mcount = frmPBP2021.count; frmPBP2021.NextInvoke(mcount, sender, e); } //for 2021
                else if (intTaxYear == 2022)
                { mcount = frmPBP2022.count; frmPBP2022.NextInvoke(mcount, sender, e); } //for 2022
                else if (intTaxYear == 2023)
                { mcount = frmPBP2023.count; frmPBP2023.NextInvoke(mcount, sender, e); } //for 2023
                else if (intTaxYear >= 2024)
                { mcount = frmPBP2024.count; frmPBP2024.NextInvoke(mcount, sender, e); } //for 2024 onwards
                mcount++;
            }
            if (lbl_Header.Text == "Foreign Income")
            {
                // 2012 to 2014 share frmFI2012, 2015 to 2018 share frmFI2015, 2019 and 2020 share
                // frmFI2019, 2021 and 2022 share frmFI2021, and 2023 and 2024 share frmFI2023.
                // From 2025 all years use frmFI2025.
                if (intTaxYear == 2007)
                { mcount = frmFI.count; frmFI.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmFI2008.count; frmFI2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009)
                { mcount = frmFI2009.count; frmFI2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmFI2010.count; frmFI2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmFI2011.count; frmFI2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012 || intTaxYear == 2013 || intTaxYear == 2014)
                { mcount = frmFI2012.count; frmFI2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2015 || intTaxYear == 2016 || intTaxYear == 2017 || intTaxYear == 2018)
                { mcount = frmFI2015.count; frmFI2015.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2019 || intTaxYear == 2020)
                { mcount = frmFI2019.count; frmFI2019.NextInvoke(mcount, sender, e); }      //for 2019 and 2020
                else if (intTaxYear == 2021 || intTaxYear == 2022)
                { mcount = frmFI2021.count; frmFI2021.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2023 || intTaxYear == 2024)
                { mcount = frmFI2023.count; frmFI2023.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2025)
                { mcount = frmFI2025.count; frmFI2025.NextInvoke(mcount, sender, e); }
                // mcount ends as the dispatched form's count plus one.
                mcount++;
            }
            if (lbl_Header.Text == "Property Based Incentive")
            {
                // Only five forms cover all years here: 2007, 2008, 2009 to 2012, 2013 to 2016,
                // and a last test that works out to any year from 2017.
                if (intTaxYear == 2007)
                { mcount = frmPBI.count; frmPBI.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmPBI2008.count; frmPBI2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2009 && intTaxYear <= 2012)
                { mcount = frmPBI2009.count; frmPBI2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                { mcount = frmPBI2013.count; frmPBI2013.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
                { mcount = frmPBI2017.count; frmPBI2017.NextInvoke(mcount, sender, e); }
                // The increment follows the dispatch in every year branch of this section.
                mcount++;
            }
            if (lbl_Header.Text == "Capital Gains")
            {
                // The branches test the newest year ranges first, then 2012, 2011, 2010 and 2009
                // one by one. Every other year, including 2007 and 2008, falls to the final else
                // on frmCG.
                if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                { mcount = frmCG2013.count; frmCG2013.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017)
                { mcount = frmCG2017.count; frmCG2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020)
                { mcount = frmCG2018.count; frmCG2018.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear == 2023 || intTaxYear == 2024)
                { mcount = frmCG2021.count; frmCG2021.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2025)
                { mcount = frmCG2025.count; frmCG2025.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012)
                { mcount = frmCG2012.count; frmCG2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmCG2011.count; frmCG2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2010)
                { mcount = frmCG2010.count; frmCG2010.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009)
                { mcount = frmCG2009.count; frmCG2009.NextInvoke(mcount, sender, e); }
                else
                {
                    // Only this fallback branch increments mcount in the Capital Gains block. The
                    // year-specific branches leave mcount equal to the form's count. For example,
                    // 2015 with a count of 2 leaves mcount at 2, while 2008 with a count of 2
                    // leaves it at 3.
                    mcount = frmCG.count;
                    frmCG.NextInvoke(mcount, sender, e);
                    mcount++;
                }
            }
            if (lbl_Header.Text == "Personal Tax Credits")
            {
                // Most years have their own Personal Tax Credits form. 2009 and 2010 share one,
                // 2015 and 2016 share one, and 2017 and 2018 share one. From 2024 all later years
                // use frmPTC2024.
                if (intTaxYear == 2007)
                { mcount = frmPTC.count; frmPTC.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2008)
                { mcount = frmPTC2008.count; frmPTC2008.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2009 || intTaxYear == 2010)
                { mcount = frmPTC2009.count; frmPTC2009.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2011)
                { mcount = frmPTC2011.count; frmPTC2011.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2012)
                { mcount = frmPTC2012.count; frmPTC2012.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2013)
                { mcount = frmPTC2013.count; frmPTC2013.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2014)
                { mcount = frmPTC2014.count; frmPTC2014.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2015 || intTaxYear == 2016)
                { mcount = frmPTC2015.count; frmPTC2015.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2017 || intTaxYear == 2018)
                { mcount = frmPTC2017.count; frmPTC2017.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2019)
                { mcount = frmPTC2019.count; frmPTC2019.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2020)
                { mcount = frmPTC2020.count; frmPTC2020.NextInvoke(mcount, sender, e); }
                else if(intTaxYear==2021)
                { mcount = frmPTC2021.count; frmPTC2021.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2022)
                { mcount = frmPTC2022.count; frmPTC2022.NextInvoke(mcount, sender, e); }
                else if (intTaxYear == 2023)
                { mcount = frmPTC2023.count; frmPTC2023.NextInvoke(mcount, sender, e); }
                else if (intTaxYear >= 2024)
                { mcount = frmPTC2024.count; frmPTC2024.NextInvoke(mcount, sender, e); }
                // Runs after every year branch, so mcount ends as the chosen form's count plus
                // one.
                mcount++;
            }
            if (lbl_Header.Text == "Restriction of Reliefs")
            {
                // Each year branch follows the same steps on one form, with NoOfLink choosing the
                // sequence. A value of 1 uses LinkCount1 and NextInvokeLink1, 2 uses LinkCount2
                // and NextInvokeLink2, and 0 uses count and NextInvoke. Every dispatching step
                // also sets the form's boolHome to false and increments mcount. Years before 2007
                // match nothing here.
                if (intTaxYear == 2007)
                {
                    // The three NoOfLink tests are separate if statements checked in order against
                    // the form's current value. A value changed by an earlier step in this click
                    // is seen by the later tests.
                    if (frmRR.NoOfLink == 1)
                    {
                        // When the computation link panel is showing, link mode 1 is dropped and
                        // NoOfLink becomes 0. The NoOfLink == 0 test below then runs the main
                        // NextInvoke in this same click. For example, NoOfLink 1 with the panel
                        // visible ends with frmRR.NextInvoke(frmRR.count, sender, e) and boolHome
                        // false.
                        if (frmRR.pnl_ComputationLink.Visible == true)
                        {
                            frmRR.NoOfLink = 0;
                        }
                        else
                        {
                            // With the panel hidden, the first link sequence continues from the
                            // form's LinkCount1 rather than its main count.
                            mcount = frmRR.LinkCount1;
                            frmRR.NextInvokeLink1(mcount, sender, e);
                            frmRR.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR.NoOfLink == 2)
                    {
                        // The second link sequence uses its own counter, LinkCount2, and its own
                        // NextInvokeLink2 handler.
                        mcount = frmRR.LinkCount2;
                        frmRR.NextInvokeLink2(mcount, sender, e);
                        frmRR.boolHome = false; mcount++;
                        // Only the 2007 branch returns here. That skips the NoOfLink == 0 test and
                        // the closing CheckTableonDispose call. The other years' link-2 steps fall
                        // through to both.
                        return;
                    }
                    if (frmRR.NoOfLink == 0)
                    {
                        // The main sequence runs when no link mode is active, or when link mode 1
                        // was just reset above because the computation panel was visible.
                        mcount = frmRR.count;
                        frmRR.NextInvoke(mcount, sender, e);
                        frmRR.boolHome = false; mcount++;
                    }
                }
                else if (intTaxYear == 2008)
                {
                    // Same three-step handling as 2007 on frmRR2008, except there is no early
                    // return after the link-2 step.
                    if (frmRR2008.NoOfLink == 1)
                    {
                        if (frmRR2008.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2008.NoOfLink = 0;
                        }
                        else
                        {
                            mcount = frmRR2008.LinkCount1;
                            frmRR2008.NextInvokeLink1(mcount, sender, e);
                            frmRR2008.boolHome = false; mcount++;
                        }
                    }
                    // With no return after this step, the NoOfLink == 0 test below is still
                    // checked afterwards against the form's current value.
                    if (frmRR2008.NoOfLink == 2)
                    {
                        mcount = frmRR2008.LinkCount2;
                        frmRR2008.NextInvokeLink2(mcount, sender, e);
                        frmRR2008.boolHome = false; mcount++;
                    }
                    if (frmRR2008.NoOfLink == 0)
                    {
                        mcount = frmRR2008.count;
                        frmRR2008.NextInvoke(mcount, sender, e);
                        frmRR2008.boolHome = false; mcount++;
                    }
                }
                else if (intTaxYear == 2009 || intTaxYear==2010)
                {
                    // 2009 and 2010 share frmRR2009 and follow the same link-mode steps.
                    if (frmRR2009.NoOfLink == 1)
                    {
                        if (frmRR2009.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2009.NoOfLink = 0;
                        } 
                        else
                        {
                            mcount = frmRR2009.LinkCount1;
                            frmRR2009.NextInvokeLink1(mcount, sender, e);
                            frmRR2009.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR2009.NoOfLink == 2)
                    {
                        mcount = frmRR2009.LinkCount2;
                        frmRR2009.NextInvokeLink2(mcount, sender, e);
                        frmRR2009.boolHome = false; mcount++;
                    }
                    if (frmRR2009.NoOfLink == 0)
                    {
                        mcount = frmRR2009.count;
                        frmRR2009.NextInvoke(mcount, sender, e);
                        frmRR2009.boolHome = false; mcount++;
                    }
                }
                else if (intTaxYear == 2011)
                {
                    // 2011 uses frmRR2011 with the same NoOfLink handling as the years above.
                    if (frmRR2011.NoOfLink == 1)
                    {
                        if (frmRR2011.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2011.NoOfLink = 0;
                        } 
                        else
                        {
                            mcount = frmRR2011.LinkCount1;
                            frmRR2011.NextInvokeLink1(mcount, sender, e);
                            frmRR2011.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR2011.NoOfLink == 2)
                    {
                        mcount = frmRR2011.LinkCount2;
                        frmRR2011.NextInvokeLink2(mcount, sender, e);
                        frmRR2011.boolHome = false; mcount++;
                    }
                    if (frmRR2011.NoOfLink == 0)
                    {
                        mcount = frmRR2011.count;
                        frmRR2011.NextInvoke(mcount, sender, e);
                        frmRR2011.boolHome = false; mcount++;
                    }
                }
                else if (intTaxYear == 2012)
                {
                    // 2012 uses frmRR2012 with the same NoOfLink handling.
                    if (frmRR2012.NoOfLink == 1)
                    {
                        if (frmRR2012.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2012.NoOfLink = 0;
                        } 
                        else
                        {
                            mcount = frmRR2012.LinkCount1;
                            frmRR2012.NextInvokeLink1(mcount, sender, e);
                            frmRR2012.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR2012.NoOfLink == 2)
                    {
                        mcount = frmRR2012.LinkCount2;
                        frmRR2012.NextInvokeLink2(mcount, sender, e);
                        frmRR2012.boolHome = false; mcount++;
                    }
                    if (frmRR2012.NoOfLink == 0)
                    {
                        mcount = frmRR2012.count;
                        frmRR2012.NextInvoke(mcount, sender, e);
                        frmRR2012.boolHome = false; mcount++;
                    }
                }
                else if (intTaxYear == 2013 || intTaxYear == 2014 || intTaxYear == 2015 || intTaxYear == 2016)
                {
                    // 2013 to 2016 share frmRR2013.
                    if (frmRR2013.NoOfLink == 1)
                    {
                        if (frmRR2013.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2013.NoOfLink = 0;
                        } 
                        else
                        {
                            mcount = frmRR2013.LinkCount1;
                            frmRR2013.NextInvokeLink1(mcount, sender, e);
                            frmRR2013.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR2013.NoOfLink == 2)
                    {
                        mcount = frmRR2013.LinkCount2;
                        frmRR2013.NextInvokeLink2(mcount, sender, e);
                        frmRR2013.boolHome = false; mcount++;
                    }
                    if (frmRR2013.NoOfLink == 0)
                    {
                        mcount = frmRR2013.count;
                        frmRR2013.NextInvoke(mcount, sender, e);
                        frmRR2013.boolHome = false; mcount++;
                    }
                }                
                else if (intTaxYear == 2017 || intTaxYear == 2018 || intTaxYear == 2019 || intTaxYear == 2020 || intTaxYear == 2021 || intTaxYear == 2022 || intTaxYear >= 2023)
                {
                    // This test works out to any year from 2017, all handled by frmRR2017 with the
                    // same link-mode steps.
                    if (frmRR2017.NoOfLink == 1)
                    {
                        if (frmRR2017.pnl_ComputationLink.Visible == true)
                        {
                            frmRR2017.NoOfLink = 0;
                        }
                        else
                        {
                            mcount = frmRR2017.LinkCount1;
                            frmRR2017.NextInvokeLink1(mcount, sender, e);
                            frmRR2017.boolHome = false; mcount++;
                        }
                    }
                    if (frmRR2017.NoOfLink == 2)
                    {
                        mcount = frmRR2017.LinkCount2;
                        frmRR2017.NextInvokeLink2(mcount, sender, e);
                        frmRR2017.boolHome = false; mcount++;
                    }
                    if (frmRR2017.NoOfLink == 0)
                    {
                        mcount = frmRR2017.count;
                        frmRR2017.NextInvoke(mcount, sender, e);
                        frmRR2017.boolHome = false; mcount++;
                    }
                }
            }
            // Runs after all the section tests for any caption, including one that matched
            // nothing. Only the 2007 link-2 return bypasses it.
            CheckTableonDispose("All");
        }
      }
  }
