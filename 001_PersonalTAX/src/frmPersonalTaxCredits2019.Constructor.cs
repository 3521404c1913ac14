/*
 * Builds the 2019 personal tax credits form and keeps a marker picture for each section in step
 * with what the user has entered. The constructor first creates the controls and then creates and
 * initialises the tax credits business object. It loads data through GetData and then changes
 * label texts, positions and visibility according to BriteRel.TaxYear. Each CheckStatus method
 * reads one section's text boxes, check boxes or grid row counts and shows or hides that section's
 * marker. Many sections come in pairs: the first method tests current-year fields, and the second
 * reads the first one's marker before testing the matching last-year fields, so the first of a
 * pair must run before the second.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using System.Data.SqlClient;

using Word = Microsoft.Office.Interop.Word;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.IO;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// The order of steps matters here. The controls must exist before anything else touches
        /// them, and the year blocks run in sequence, so a later block overwrites texts and
        /// positions set by an earlier one. For TaxYear 2019, the &gt;= 2016 block puts linkLabel31
        /// at (306, 267), and then the &gt;= 2019 block moves it to linkLabel21's position.
        /// </summary>
        public frmPersonalTaxCredits2019()
        {
            // Creates every control referenced below, so it has to come before any label, panel or
            // picture is read or changed.
            InitializeComponent();

            // The form's single business object is created here, and InitDatabaseField is called
            // on it before GetData runs.
            objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            objPersonalTaxCredits.InitDatabaseField();

            GetData();

            // Hidden for every tax year, and none of the year blocks below make it visible again.
            pnl_MedicalInsurance.Visible = false;
            
            // Years from 2016 on show the earned income credit panel and the HRI link and marker.
            // Earlier years take the else branch, which hides the HRI carried-forward rows and
            // closes up the gap they leave.
            if(BriteRel.TaxYear >= 2016)
            {
                linkLabel31.Visible = pic31.Visible = true;
                pnl_EarnedIncomeCredit.Visible = true;

                // Replaced again below when the year is exactly 2016, exactly 2018, or 2019 and
                // later.
                label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                // Fixed coordinates for the HRI link and its marker. For 2019 and later, these are
                // overridden below by the positions of linkLabel21 and pic23.
                linkLabel31.Location = new System.Drawing.Point(306, 267);
                pic31.Location = new System.Drawing.Point(610, 268);
                // Both month-count prompts embed the tax year, so TaxYear 2019 gives a prompt that
                // reads "Number of months in 2019 ...".
                label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
                label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
            }
            else
            {
                // Pre-2016 layout: the HRI carried-forward label, text box, panel and related
                // labels are hidden one by one.
                pnl_EarnedIncomeCredit.Visible = false;
                label366.Visible = false;
                txt_hriCarriedForwardSelf.Visible = false;
                label365.Visible = false;
                panel90.Visible = false;
                label360.Visible = false;
                label363.Visible = false;
                // label361 takes label366's place, 10 pixels higher. label366 has just been
                // hidden, but its Location can still be read for the offset.
                label361.Location = new System.Drawing.Point(label366.Location.X, label366.Location.Y - 10);
                label346.Visible = false;
                // label367 is shifted up by the same 10 pixels, so the two labels keep their
                // spacing.
                label367.Location = new System.Drawing.Point(label367.Location.X, label367.Location.Y - 10);
                // panel97 moves to txt_hriCarriedForwardSelf's X position and 25 pixels above it,
                // filling the space left by the hidden text box.
                panel97.Location = new System.Drawing.Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);

                // The home incentive panel loses 50 pixels of height to drop the empty area, so a
                // 300 pixel panel becomes 250.
                pnl_HomeIncentive.Height = pnl_HomeIncentive.Height - 50;
            }            

            // Exact-year match, so only 2016 gets these texts. For 2017, none of the three later
            // year blocks runs, and those labels keep the text given to them when the controls
            // were built.
            if (BriteRel.TaxYear == 2016)
            {
                label7.Text = "Home Carer Tax Credit - Amount due for 2016";  
                label336.Text= "Amount due in 2016";  
                label144.Text = "Amount of rent paid if under 55 years of age in 2016";
                label143.Text = "Amount of rent paid if 55 years of age or over in 2016";
                label158.Text = "Amount of spouses/civil partners income for 2016";
                label173.Text = "Amount of Donations to Approved Sports Bodies in 2016";
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2016";
                label179.Text = "Enter total of 'Other' Health Expenses incurred in 2016";
                label52.Text = "Seed Capital Scheme - amount of relief claimed in 2016.";
                label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2016";
                label75.Text = "Film Relief - amount of investment on which relief is claimed in 2016";
                label160.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in 2016";
                label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2016 state, in respect of each such premium:";
            }

            // 2018 gets its own fixed texts plus page changes. Unlike the 2016 block, it also sets
            // label43 and the SURE and EII wording.
            if(BriteRel.TaxYear == 2018)
            {
                label361.Text = "Tax credit due for 2018 based on your HRI online claim";

                label7.Text = "Home Carer Tax Credit - Amount due for 2018";
                label336.Text = "Amount due in 2018";
                label144.Text = "Amount of rent paid if under 55 years of age in 2018";
                label143.Text = "Amount of rent paid if 55 years of age or over in 2018";
                label158.Text = "Amount of spouses/civil partners income for 2018";
                label173.Text = "Amount of Donations to Approved Sports Bodies in 2018";
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2018";
                label179.Text = "Enter total of 'Other' Health Expenses incurred in 2018";
                label52.Text = "Seed Capital Scheme - amount of relief claimed in 2018.";
                label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2018";
                label75.Text = "Film Relief - amount of investment on which relief is claimed in 2018";
                label160.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December 2018 did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December 2018 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in 2018";
                label361.Text = "Tax credit due for 2018 based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2018 state, in respect of each such premium:";


                // Page 5                                  
                pnl_RentTaxCredit.Visible = false; // hide button to access the page
                // The rent credit link and both of its markers are hidden along with the panel, so
                // no part of that entry stays visible on the page.
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;

                // Page 11
                linkLabel31.Location = new Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                // pic31 moves onto pic23's position, matching linkLabel31 taking linkLabel21's
                // place on the line above. This puts the HRI entry into the slot that the hidden
                // rent entry leaves.
                pic31.Location = new Point(pic23.Location.X, pic23.Location.Y);

                label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                // The Seed Capital text given to label52 earlier in this block is replaced here by
                // the SURE wording.
                label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in 2018";
                label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                // Italic Tahoma at 8.25 points, with the size measured in GraphicsUnit.Point and a
                // character set value of 0.
                label57.Font = new Font("Tahoma", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
                linkLabel9.Text = "Employment and Investment Incentive";
            }

            // From 2019 on, the year is inserted with ToString instead of being fixed in the text,
            // so TaxYear 2021 yields "Amount due in 2021". Unlike the 2018 block, this one does
            // not touch label52, label115, label55, label57 or linkLabel9.
            if (BriteRel.TaxYear >= 2019)
            {
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";

                label7.Text = "Home Carer Tax Credit - Amount due for " + BriteRel.TaxYear.ToString();
                label336.Text = "Amount due in " + BriteRel.TaxYear.ToString();
                label144.Text = "Amount of rent paid if under 55 years of age in " + BriteRel.TaxYear.ToString();
                label143.Text = "Amount of rent paid if 55 years of age or over in " + BriteRel.TaxYear.ToString();
                label158.Text = "Amount of spouses/civil partners income for " + BriteRel.TaxYear.ToString();
                label173.Text = "Amount of Donations to Approved Sports Bodies in " + BriteRel.TaxYear.ToString();
                label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in " + BriteRel.TaxYear.ToString();
                label179.Text = "Enter total of 'Other' Health Expenses incurred in " + BriteRel.TaxYear.ToString();
                label75.Text = "Film Relief - amount of investment on which relief is claimed in " + BriteRel.TaxYear.ToString();
                label160.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
                label108.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label180.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " did the child(ren) named above reside with you for not less than 100 days";
                label175.Text = "In the year ended 31 December " + BriteRel.TaxYear.ToString() + " were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
                label357.Text = "1) Amount due in " + BriteRel.TaxYear.ToString();
                label361.Text = "Tax credit due for " + BriteRel.TaxYear.ToString() + " based on your HRI online claim";
                label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";
                label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in " + BriteRel.TaxYear.ToString() + " state, in respect of each such premium:";

                // Page 5                                  
                pnl_RentTaxCredit.Visible = false; // hide button to access the page
                // As for 2018, the rent credit link and its two markers are hidden together with
                // the panel.
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;

                // Page 11
                linkLabel31.Location = new Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                // The same relocation as for 2018: pic31 and linkLabel31 take the positions of
                // pic23 and linkLabel21.
                pic31.Location = new Point(pic23.Location.X, pic23.Location.Y);
            }
        }


        // File 2a page 3
        private void CheckStatus1()
        {
            // pic1 shows only when the trimmed amount, read through SetDoubleValue, is above zero.
            // A value of zero or below leaves it hidden.
            if (SetDoubleValue(txt_amount.Text.Trim()) > 0)
                pic1.Visible = true;                                        
            else
                pic1.Visible = false;                                                                 
        }

        // File 2b page 3
        private void CheckStatus2()
        {
            // Either a claim above zero or a ticked look-back check box is enough to show pic2.
            if (SetDoubleValue(txt_claim.Text.Trim()) > 0)
                pic2.Visible = true;
            else if (chk_lookback.Checked)
                pic2.Visible = true;
            else
                pic2.Visible = false;
        }

        // File 3 page 3
        private void CheckStatus3()
        {
            // Either the self or the spouse check box shows pic3, and pic3 is hidden only when
            // both are clear.
            if (chk_payeself.Checked || chk_payespouse.Checked)
                pic3.Visible = true;
            else
                pic3.Visible = false;
        }

        // File 4 page 4
        private void CheckStatus4()
        {
            // The same self-or-spouse rule as for pic3, applied to the blind allowance check
            // boxes.
            if (chk_blindallowself.Checked || chk_blindallowspouse.Checked)
                pic4.Visible = true;
            else
                pic4.Visible = false;
        }

        // File 5 page 4
        private void CheckStatus5()
        {
            // These counts go through SetIntegerValue without Trim, unlike the amount checks. A
            // self or spouse count above zero is enough.
            if (SetIntegerValue(txt_dogcreditself.Text) > 0 || SetIntegerValue(txt_dogcreditspouse.Text) > 0)
                pic5.Visible = true;
            else
                pic5.Visible = false;
        }

        // File 55 page 4
        private void CheckStatus55()
        {
            // The same self-or-spouse rule as the dog credit check, applied to the assistance dog
            // counts.
            if (SetIntegerValue(txt_assistdogself.Text) > 0 || SetIntegerValue(txt_assistdogspouse.Text) > 0)
                pic55.Visible = true;
            else
                pic55.Visible = false;
        }

        // File 6 page 4
        private void CheckStatus6()
        {
            // Any of the four current-year relative amounts above zero shows pic6. When it does,
            // the last-year marker pic66 is hidden, so only one marker of the pair is shown.
            if (SetDoubleValue(txt_norelative_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_relativeallow_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_norelativespouse_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
                pic6.Visible = false;
        }

        // File 66 page 4
        private void CheckStatus66()
        { 
            // Reads pic6.Visible, so CheckStatus6 must run first, and last-year values are only
            // looked at when no current-year value is set. This method never hides pic66; that
            // happens only when CheckStatus6 shows pic6.
            if (pic6.Visible == false)
            {
                if (SetDoubleValue(txt_norelative_ly.Text.Trim()) > 0 ||
                 SetDoubleValue(txt_relativeallow_ly.Text.Trim()) > 0 ||
                 SetDoubleValue(txt_norelativespouse_ly.Text.Trim()) > 0 ||
                 SetDoubleValue(txt_relativeallowspouse_ly.Text.Trim()) > 0)
                {
                    pic66.Visible = true;
                    // pic66 is placed exactly on pic6's position, so whichever marker of the pair
                    // is shown appears in the same spot.
                    pic66.Top = pic6.Top;                   
                    pic66.Left = pic6.Left;
                }
            }
        }

        // File 7 page 4
        private void CheckStatus7()
        {
            // Current-year incapacitated person amounts for self or spouse. Showing pic7 hides
            // pic77.
            if (SetDoubleValue(txt_incappersonallow_cy.Text.Trim()) > 0 || SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim()) > 0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
                pic7.Visible = false;
        }

        // File 77 page 4
        private void CheckStatus77()
        {
            // Reads pic7, so CheckStatus7 must run first. pic77 is only ever shown here, at pic7's
            // position.
            if (pic7.Visible == false)
            {
                if (SetDoubleValue(txt_incappersonallow_ly.Text.Trim()) > 0 || SetDoubleValue(txt_incappersonallowspouse_ly.Text.Trim()) > 0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        // Health Expenses File 8
        private void CheckStatus8()
        {
            // Current-year health expenses. Either amount above zero shows pic8 and hides pic88.
            if (SetDoubleValue(txt_amthealthself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amthealthspouse_cy.Text.Trim()) > 0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
                pic8.Visible = false;
        }

        // Health Expenses File 88
        private void CheckStatus88()
        {
            // Last-year health expenses count only while pic8 is hidden. For example, current-year
            // amounts of 0 with a last-year self amount of 250 show pic88 in pic8's place.
            if (pic8.Visible == false)
            {
                if (SetDoubleValue(txt_amthealthself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_amthealthspouse_ly.Text.Trim()) > 0)
                {              
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }     

        // File 10 page 5 File
        private void CheckStatus10()
        {
            // Eight self and spouse amounts plus the two share grids. Any one amount above zero,
            // or any row in either grid, shows pic10. This section has no last-year companion.
            if (SetDoubleValue(txt_amtsharesyearbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtsharesyearbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > 0 ||
                this.grdView_SharesIssued.RowCount > 0 ||
                this.grdView_Sharesissueafterbudget.RowCount > 0)
                pic10.Visible = true;
            else
                pic10.Visible = false;
        }


        // File 12 page 5
        private void CheckStatus12()
        {
            // Current-year film relief amounts. Showing pic12 hides pic122.
            if (SetDoubleValue(txt_amtfilmself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim()) > 0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
                pic12.Visible = false;
        }

        // File 122 page 5
        private void CheckStatus122()
        {
            // Depends on pic12 from CheckStatus12: last-year film amounts show pic122 only when
            // pic12 is hidden.
            if (pic12.Visible == false)
            {
                if (SetDoubleValue(txt_amtfilmself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtfilmspouse_ly.Text.Trim()) > 0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        // File 13 page 6 File
        private void CheckStatus13()
        {
            // A non-blank student name, a course amount above zero or a ticked part-time box is
            // enough. Only the first student's fields are tested.
            if (txt_nameofstudent1.Text.Trim().Length > 0 ||
                SetDoubleValue(txt_amountpercourse1.Text.Trim()) > 0 ||
                chk_parttimecourse1.Checked == true)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }

        // File 133 page 6 File
        private void CheckStatus133()
        {
        }

        // File 14 page 7 File
        private void CheckStatus14()
        {
            // Either the current-year child count or the allowance amount above zero shows pic14
            // and hides pic144.
            if (SetDoubleValue(txt_numincapchild_cy.Text.Trim()) > 0 || SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim()) > 0)
            {
                pic14.Visible = true;                               
                pic144.Visible = false;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        // File 144 page 7 File
        private void CheckStatus144()
        {
            // Reads pic14, so CheckStatus14 runs first. pic144 then takes pic14's position.
            if (pic14.Visible == false)
            {
                if (SetDoubleValue(txt_numincapchild_ly.Text.Trim()) > 0 || SetDoubleValue(txt_incapchildallowamt_ly.Text.Trim()) > 0)
                {
                    pic144.Visible = true;                    
                    pic144.Top = pic14.Top;
                    pic144.Left = pic14.Left;
                }
            }           
        }

        // File 16 page 7 File
        private void CheckStatus16()
        {
            // Ten fields for the first self and spouse policies: name, gross premium, child flag,
            // amount paid and months. Any one of them set shows pic16 and hides pic166.
            if (txt_mednameself1_cy.Text.Trim().Length > 0 ||
                SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0 ||
                chk_medischildself1_cy.Checked == true ||
                SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0 ||
                SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0 ||
                txt_mednamespouse1_cy.Text.Trim().Length > 0 ||
                SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0 ||
                chk_medischildspouse1_cy.Checked == true ||
                SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0 ||
                SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;                
                pic166.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        // File 166 page 7 File
        private void CheckStatus166()
        {
            // Acts only when pic16 is hidden, and then places pic166 at pic16's position.
            if (pic16.Visible == false)
            {
                if (txt_mednameself1_cy.Text.Trim().Length > 0 ||
                    SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0 ||
                    chk_medischildself1_cy.Checked == true ||
                    SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0 ||
                    SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0 ||
                    txt_mednamespouse1_cy.Text.Trim().Length > 0 ||
                    SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0 ||
                    chk_medischildspouse1_cy.Checked == true ||
                    SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0 ||
                    SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0)
                {
                    pic166.Visible = true;
                    pic166.Top = pic16.Top;
                    pic166.Left = pic16.Left;
                }
            }
        }

        // File 17 page 8 File // EII/SURE
        private void CheckStatus17()
        {
        }

        // File 177 page 8 File // EII/SURE REFUND
        private void CheckStatus177()
        {
            // Amounts count when above zero. Company, tax number and date texts count only when
            // they are longer than one character after trimming. Any match shows pic17 and hides
            // pic177.
            if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0 ||
                txt_SureAllowance_companyself.Text.Trim().Length > 1 ||
                txt_SureAllowance_companyspouse.Text.Trim().Length > 1 ||
                txt_SureAllowance_taxnumberself.Text.Trim().Length > 1 ||
                txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 1 ||
                dt_SureAllowance_suredateself.Text.Trim().Length > 1 ||
                dt_SureAllowance_suredatespouse.Text.Trim().Length > 1 ||
                SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) > 0 ||
                SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) > 0)
            {
                pic17.Visible = true;                
                pic177.Visible = false;
            }
            else 
            {
                pic17.Visible = false;                
            }
        }

        // File 18 page 8 File
        private void CheckStatus18()
        {
            // The row count of the SCI investment grid alone decides pic18, and an empty grid
            // hides it.
            if (grdView_SCIinvestments.RowCount > 0)
            {
                pic18.Visible = true;               
            }
            else
            {
                pic18.Visible = false;
            }
        }

        // File 19 page 8 File
        private void CheckStatus19()
        {
            // Current-year occupier relief amounts, or either property incentive check box, show
            // pic19 and hide pic199. Both branches set the same values.
            if (SetDoubleValue(txt_occupierreliefself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim()) > 0)
            {
                pic19.Visible = true;
                pic199.Visible = false;
            }
            else if (chk_indicatepropincentiveself.Checked || chk_indicatepropincentivespouse.Checked)
            {
                pic19.Visible = true;
                pic199.Visible = false;
            }
            else
                pic19.Visible = false;
        }


        // File 199 page 8 File
        private void CheckStatus199()
        {
            // Last-year occupier relief counts only when pic19 is hidden. The property incentive
            // check boxes are not tested again here.
            if (pic19.Visible == false)
            {
                if (SetDoubleValue(txt_occupierreliefself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_occupierreliefspouse_ly.Text.Trim()) > 0)
                {
                    pic199.Visible = true;
                    pic199.Top = pic19.Top;
                    pic199.Left = pic19.Left;
                }
            }
        }

        // File 20 page 9 File
        private void CheckStatus20()
        {
            // Current-year job claim amounts. Showing pic20 hides pic220.
            if (SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim()) > 0)
            {
                pic20.Visible = true;
                pic220.Visible = false;
            }
            else
                pic20.Visible = false;
        }

        // File 220 page 9 File
        private void CheckStatus220()
        {
            // Reads pic20, so CheckStatus20 must run first. pic220 then appears at pic20's
            // position.
            if (pic20.Visible == false)
            {
                if (SetDoubleValue(txt_amtjobclaimself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtjobclaimspouse_ly.Text.Trim()) > 0)
                {
                    pic220.Visible = true;
                    pic220.Top = pic20.Top;
                    pic220.Left = pic20.Left;
                }
            }
        }

        // File 21 page 9 File
        private void CheckStatus21()
        {
            // Six current-year seafarer fields: days, salary and claim for both self and spouse.
            // Any value above zero shows pic21 and hides pic210.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_seasalaryself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_seaclaimself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim()) > 0)
            {
                pic21.Visible = true;
                pic210.Visible = false;
            }
            else
                pic21.Visible = false;
        }

        // File 210 page 9 File
        private void CheckStatus210()
        {
            // Reads pic21 as set by CheckStatus21. The last-year fields then show pic210 in
            // pic21's place.
            if (pic21.Visible == false)
            {
                if (SetDoubleValue(txt_seanodaysself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seasalaryself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seaclaimself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seanodaysspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seasalaryspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_seaclaimspouse_ly.Text.Trim()) > 0)
                {
                    pic210.Visible = true;
                    pic210.Top = pic21.Top;
                    pic210.Left = pic21.Left;
                }
            }
        }
        /// <summary>
        /// The business object for this form, assigned once in the constructor and initialised
        /// there before GetData runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits;
    }
}
