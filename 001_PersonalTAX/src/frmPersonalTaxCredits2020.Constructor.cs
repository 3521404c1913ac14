/*
 * Builds a tax-credits data-entry form and drives its per-section indicator pictures. The
 * constructor creates the business-layer object, calls GetData, then rewrites captions and hides
 * or moves controls according to BriteRel.TaxYear, ending with SureYearchange. Each CheckStatus
 * method reads one section's inputs and shows or hides that section's picture box. Doubled-number
 * methods such as CheckStatus66 are prior-year partners: they read the Visible state that their
 * current-year method (CheckStatus6) has just set. So each current-year method must run before its
 * partner, and the partner moves its own picture onto the current-year picture's spot.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Loads the form data, then adjusts captions, visibility and positions by
        /// BriteRel.TaxYear. Later year blocks overwrite what earlier ones set, so keep them
        /// in ascending year order.
        /// </summary>
        public frmPersonalTaxCredits2020()
        {
            // Every control touched in the rest of the constructor is created here, so this call
            // has to come first.
            InitializeComponent();
            // The business-layer object is created and InitDatabaseField is called on it before
            // GetData runs, so this field already holds an initialised instance by the time the
            // form loads its data.
            objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            objPersonalTaxCredits.InitDatabaseField();
            this.GetData();
            // The medical insurance panel is hidden for every tax year, and none of the year
            // blocks below shows it again.
            pnl_MedicalInsurance.Visible = false;
            // From 2016 onward the earned income credit panel and the linkLabel31/pic31 pair are
            // shown and placed at fixed coordinates. The month captions are built from the year;
            // for example, TaxYear 2020 gives "(v) Number of months in 2020 where the policy was
            // active."
            if (BriteRel.TaxYear >= 2016)
            {
                linkLabel31.Visible = pic31.Visible = true;
                pnl_EarnedIncomeCredit.Visible = true;
                // For 2018 and for 2019 onward, later blocks overwrite this caption with the
                // matching year. Only 2016 and 2017 keep this exact text.
                label361.Text = "Tax credit due for 2016 based on your HRI online claim";
                linkLabel31.Location = new System.Drawing.Point(306, 267);
                pic31.Location = new System.Drawing.Point(610, 268);
                label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
                label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
            }
            else
            {
                // Before 2016 the HRI carried-forward controls are hidden and the controls that
                // stay visible are pulled upward to close the gap.
                pnl_EarnedIncomeCredit.Visible = false;
                label366.Visible = false;
                txt_hriCarriedForwardSelf.Visible = false;
                label365.Visible = false;
                panel90.Visible = false;
                label360.Visible = false;
                label363.Visible = false;
                // label366 has just been hidden, but its Location is still valid and serves as the
                // anchor. For example, if label366 sits at Y=100, label361 moves to Y=90.
                label361.Location = new System.Drawing.Point(label366.Location.X, label366.Location.Y - 10);
                label346.Visible = false;
                label367.Location = new System.Drawing.Point(label367.Location.X, label367.Location.Y - 10);
                // panel97 takes the X of the hidden text box and sits 25 pixels above it. The home
                // incentive panel then loses 50 pixels of height to match the removed rows.
                panel97.Location = new System.Drawing.Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);
                pnl_HomeIncentive.Height = pnl_HomeIncentive.Height - 50;
            }
            // For exactly 2016 this block only rewrites captions with the year written out. It
            // runs after the 2016-onward block, so its label361 text has the final word for 2016.
            if (BriteRel.TaxYear == 2016)
            {
                label7.Text = "Home Carer Tax Credit - Amount due for 2016";
                label336.Text = "Amount due in 2016";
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
            // For exactly 2018 the captions are rewritten as for 2016. The block then also hides
            // the rent tax credit section and relabels the incentive section so that it also names
            // SURE.
            if (BriteRel.TaxYear == 2018)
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
                // Hiding the rent tax credit panel together with its link and pictures frees their
                // slot in the list of links. The two moves below then fill that slot.
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;
                // linkLabel21 and pic23 are hidden, but their coordinates are still read.
                // linkLabel31 and pic31 take their places and replace the fixed (306, 267) and
                // (610, 268) positions set in the 2016-onward block.
                linkLabel31.Location = new System.Drawing.Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                pic31.Location = new System.Drawing.Point(pic23.Location.X, pic23.Location.Y);

                label55.Text = "Employment and Investment Incentive (EII) / Start-up Refunds for Entrepreneurs (SURE)";
                label52.Text = "Start-up Refunds for Entrepreneurs (SURE) amount of relief claimed in 2018";
                label57.Text = "if you are claiming relief for prior years you should submit full details to your Revenue Office.";
                // Tahoma 8.25 point italic, sized in points with character set 0. This overrides
                // the label's designer font for 2018 only.
                label57.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                linkLabel9.Text = "Employment and Investment Incentive";
            }
            // From 2019 onward the captions are built from the year instead of being hard-coded,
            // so TaxYear 2021 gives "Amount due in 2021". This block does not assign label52,
            // label115, label55, label57 or linkLabel9, so those keep whatever text they had
            // before this point.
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
                // These hide-and-move steps repeat the 2018 block because that block runs only
                // when the year equals 2018. Any year from 2019 onward depends on this copy
                // instead.
                pnl_RentTaxCredit.Visible = false;
                linkLabel21.Visible = false;
                pic23.Visible = false;
                pic230.Visible = false;
                linkLabel31.Location = new System.Drawing.Point(linkLabel21.Location.X, linkLabel21.Location.Y);
                pic31.Location = new System.Drawing.Point(pic23.Location.X, pic23.Location.Y);
            }
            // For 2020 onward more links are repositioned. This block runs after the 2019-onward
            // block has already moved linkLabel31 and pic31.
            if (BriteRel.TaxYear >= 2020)
            {
                // linkLabel10 and pic36 are placed 25 pixels above linkLabel11 and pic12. For
                // example, if linkLabel11 is at Y=300, linkLabel10 goes to Y=275.
                linkLabel10.Location = new System.Drawing.Point(linkLabel11.Location.X, linkLabel11.Location.Y - 25);
                pic36.Location = new System.Drawing.Point(pic12.Location.X, pic12.Location.Y - 25);

                // linkLabel32, pic37 and pic370 take over the exact positions of linkLabel24,
                // pic26 and pic260.
                linkLabel32.Location = new System.Drawing.Point(linkLabel24.Location.X, linkLabel24.Location.Y);
                pic37.Location = new System.Drawing.Point(pic26.Location.X, pic26.Location.Y);
                pic370.Location = new System.Drawing.Point(pic260.Location.X, pic260.Location.Y);
            }
            // SureYearchange runs last, after every year block, so nothing in this constructor
            // overwrites what it sets.
            this.SureYearchange();
        }

        
        /// <summary>
        /// Shows pic1 only when the trimmed amount converts to a value above zero. Zero and
        /// negative amounts hide it.
        /// </summary>
        private void CheckStatus1()
        {
            if (this.SetDoubleValue(this.txt_amount.Text.Trim()) > 0.0)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// pic2 is shown when the claim amount is above zero or when the lookback box is checked;
        /// either alone is enough. It is hidden only when both fail.
        /// </summary>
        private void CheckStatus2()
        {
            if (this.SetDoubleValue(this.txt_claim.Text.Trim()) > 0.0)
            {
                pic2.Visible = true;
            }
            else if (this.chk_lookback.Checked)
            {
                pic2.Visible = true;
            }
            else
            {
                pic2.Visible = false;
            }
        }

        /// <summary>
        /// The indicator follows the two PAYE checkboxes: one checked box, for self or spouse, is
        /// enough.
        /// </summary>
        private void CheckStatus3()
        {
            if (this.chk_payeself.Checked || this.chk_payespouse.Checked)
            {
                pic3.Visible = true;
            }
            else
            {
                pic3.Visible = false;
            }
        }
        /// <summary>
        /// Same rule as CheckStatus3, applied to the blind allowance checkboxes for self and
        /// spouse.
        /// </summary>
        private void CheckStatus4()
        {
            if (this.chk_blindallowself.Checked || this.chk_blindallowspouse.Checked)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        /// <summary>
        /// Unlike most checks here, the dog credit counts go through SetIntegerValue without Trim.
        /// A positive count for either person shows pic5.
        /// </summary>
        private void CheckStatus5()
        {
            if (this.SetIntegerValue(this.txt_dogcreditself.Text) > 0 || this.SetIntegerValue(this.txt_dogcreditspouse.Text) > 0)
            {
                pic5.Visible = true;
            }
            else
            {
                pic5.Visible = false;
            }
        }
        /// <summary>
        /// Mirrors CheckStatus5 for the assistance dog counts. A positive value in either box shows
        /// pic55.
        /// </summary>
        private void CheckStatus55()
        {
            if (this.SetIntegerValue(this.txt_assistdogself.Text) > 0 || this.SetIntegerValue(this.txt_assistdogspouse.Text) > 0)
            {
                pic55.Visible = true;
            }
            else
            {
                pic55.Visible = false;
            }
        }

        /// <summary>
        /// Tests the four current-year (_cy) relative fields. If any is above zero, pic6 is shown
        /// and the prior-year picture pic66 is hidden, so the two never show together. When all
        /// four are zero, pic6 is hidden but pic66 is left as it was for CheckStatus66 to decide.
        /// </summary>
        private void CheckStatus6()
        {
            if (this.SetDoubleValue(this.txt_norelative_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim()) > 0.0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }

        /// <summary>
        /// Reads pic6.Visible, so it only gives the intended result after CheckStatus6 has run. In
        /// WinForms the Visible getter also reports false while a parent container is hidden.
        /// Example: all _cy fields empty and a prior-year allowance of 500 leaves pic6 hidden, so
        /// pic66 is shown at pic6's Top and Left. This method never hides pic66 itself.
        /// </summary>
        private void CheckStatus66()
        {
            if (!pic6.Visible)
            {
                if (this.SetDoubleValue(this.txt_norelative_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_ly.Text.Trim()) > 0.0)
                {
                    pic66.Visible = true;
                    pic66.Top = pic6.Top;
                    pic66.Left = pic6.Left;
                }
            }
        }

        /// <summary>
        /// Current-year incapacitated person check for self or spouse. A positive value shows pic7
        /// and hides the prior-year picture pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if (this.SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incappersonallowspouse_cy.Text.Trim()) > 0.0)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }

        /// <summary>
        /// Runs only while pic7 is hidden. A positive prior-year (_ly) value shows pic77 and places
        /// it exactly over pic7's position.
        /// </summary>
        private void CheckStatus77()
        {
            if (!pic7.Visible)
            {
                if (this.SetDoubleValue(this.txt_incappersonallow_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incappersonallowspouse_ly.Text.Trim()) > 0.0)
                {
                    pic77.Visible = true;
                    pic77.Top = pic7.Top;
                    pic77.Left = pic7.Left;
                }
            }
        }

        /// <summary>
        /// Current-year health expense amounts for self or spouse decide pic8. When either is
        /// positive, pic88 is hidden so only one indicator shows.
        /// </summary>
        private void CheckStatus8()
        {
            if (this.SetDoubleValue(this.txt_amthealthself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amthealthspouse_cy.Text.Trim()) > 0.0)
            {
                pic8.Visible = true;
                pic88.Visible = false;
            }
            else
            {
                pic8.Visible = false;
            }
        }

        /// <summary>
        /// Prior-year partner of CheckStatus8. If pic8 is hidden and a _ly health amount is
        /// positive, pic88 appears in pic8's place.
        /// </summary>
        private void CheckStatus88()
        {
            if (!pic8.Visible)
            {
                if (this.SetDoubleValue(this.txt_amthealthself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amthealthspouse_ly.Text.Trim()) > 0.0)
                {
                    pic88.Visible = true;
                    pic88.Top = pic8.Top;
                    pic88.Left = pic8.Left;
                }
            }
        }

        /// <summary>
        /// pic10 is shown when any of the eight share and carry-forward amounts is above zero, or
        /// when any of the three share grids has at least one row. With every field empty and all
        /// grids empty it is hidden.
        /// </summary>
        private void CheckStatus10()
        {
            if (this.SetDoubleValue(this.txt_amtsharesyearbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtsharesyearbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text.Trim()) > 0.0 || SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > 0.0 || this.grdView_SharesIssued.RowCount > 0 || this.grdView_Sharesissueafterbudget.RowCount > 0 || this.grdView_Sharescurrentyearsheldminsevenyear.RowCount > 0)
            {
                pic10.Visible = true;
            }
            else
            {
                pic10.Visible = false;
            }
        }

        /// <summary>
        /// Current-year film relief amounts for self or spouse control pic12. A positive value also
        /// hides pic122.
        /// </summary>
        private void CheckStatus12()
        {
            if (this.SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtfilmspouse_cy.Text.Trim()) > 0.0)
            {
                pic12.Visible = true;
                pic122.Visible = false;
            }
            else
            {
                pic12.Visible = false;
            }
        }

        /// <summary>
        /// While pic12 is hidden, a positive prior-year film amount shows pic122 and moves it onto
        /// pic12's coordinates.
        /// </summary>
        private void CheckStatus122()
        {
            if (!pic12.Visible)
            {
                if (this.SetDoubleValue(this.txt_amtfilmself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtfilmspouse_ly.Text.Trim()) > 0.0)
                {
                    pic122.Visible = true;
                    pic122.Top = pic12.Top;
                    pic122.Left = pic12.Left;
                }
            }
        }

        /// <summary>
        /// The first student row counts as filled when it has a non-blank name, a positive course
        /// amount or the part-time box checked. Any one of these shows pic13 and hides pic133.
        /// </summary>
        private void CheckStatus13()
        {
            if (this.txt_nameofstudent1.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_amountpercourse1.Text.Trim()) > 0.0 || this.chk_parttimecourse1.Checked)
            {
                pic13.Visible = true;
                pic133.Visible = false;
            }
            else
            {
                pic13.Visible = false;
            }
        }

        private void CheckStatus133()
        {
        }

        /// <summary>
        /// Current-year incapacitated child count or allowance above zero shows pic14 and hides the
        /// prior-year picture pic144.
        /// </summary>
        private void CheckStatus14()
        {
            if (this.SetDoubleValue(this.txt_numincapchild_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incapchildallowamt_cy.Text.Trim()) > 0.0)
            {
                pic14.Visible = true;
                pic144.Visible = false;
            }
            else
            {
                pic14.Visible = false;
            }
        }

        /// <summary>
        /// Prior-year partner of CheckStatus14. It only acts while pic14 is hidden, and then places
        /// pic144 where pic14 sits.
        /// </summary>
        private void CheckStatus144()
        {
            if (!pic14.Visible)
            {
                if (this.SetDoubleValue(this.txt_numincapchild_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_incapchildallowamt_ly.Text.Trim()) > 0.0)
                {
                    pic144.Visible = true;
                    pic144.Top = pic14.Top;
                    pic144.Left = pic14.Left;
                }
            }
        }
        /// <summary>
        /// Covers the first medical policy row for self and spouse in the current year. Any
        /// non-blank name, positive premium, paid amount or month count, or a checked child box
        /// shows pic16 and hides pic166.
        /// </summary>
        private void CheckStatus16()
        {
            if (this.txt_mednameself1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || this.chk_medischildself1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsself1_cy.Text.Trim()) > 0 || this.txt_mednamespouse1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || this.chk_medischildspouse1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsspouse1_cy.Text.Trim()) > 0)
            {
                pic16.Visible = true;
                pic166.Visible = false;
            }
            else
            {
                pic16.Visible = false;
            }
        }

        /// <summary>
        /// Runs its test only while pic16 is hidden. When the test passes, pic166 is shown and
        /// moved to pic16's position.
        /// </summary>
        private void CheckStatus166()
        {
            if (!pic16.Visible)
            {
                if (this.txt_mednameself1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || this.chk_medischildself1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsself1_cy.Text.Trim()) > 0 || this.txt_mednamespouse1_cy.Text.Trim().Length > 0 || this.SetDoubleValue(this.txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || this.chk_medischildspouse1_cy.Checked || this.SetDoubleValue(this.txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || this.SetIntegerValue(this.txt_medmonthsspouse1_cy.Text.Trim()) > 0)
                {
                    pic166.Visible = true;
                    pic166.Top = pic16.Top;
                    pic166.Left = pic16.Left;
                }
            }
        }

        private void CheckStatus17()
        {
        }
        /// <summary>
        /// Drives pic17 (not pic177) from the SURE section. Amounts must be above zero, but
        /// company, tax number and date text must be longer than one character, so a single
        /// character does not count. A match also hides pic177.
        /// </summary>
        private void CheckStatus177()
        {
            if (this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text.Trim()) > 0.0 || this.txt_SureAllowance_companyself.Text.Trim().Length > 1 || this.txt_SureAllowance_companyspouse.Text.Trim().Length > 1 || this.txt_SureAllowance_taxnumberself.Text.Trim().Length > 1 || this.txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 1 || this.dt_SureAllowance_suredateself.Text.Trim().Length > 1 || this.dt_SureAllowance_suredatespouse.Text.Trim().Length > 1 || this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) > 0.0)
            {
                this.pic17.Visible = true;
                this.pic177.Visible = false;
            }
            else
            {
                this.pic17.Visible = false;
            }
        }
        /// <summary>
        /// pic18 depends only on whether the SCI investments grid has any rows; text fields are not
        /// consulted.
        /// </summary>
        private void CheckStatus18()
        {
            if (this.grdView_SCIinvestments.RowCount > 0)
            {
                this.pic18.Visible = true;
            }
            else
            {
                this.pic18.Visible = false;
            }
        }
        /// <summary>
        /// Two separate branches both show pic19 and hide pic199: a positive current-year occupier
        /// relief amount, or either property incentive box checked. Only when both fail is pic19
        /// hidden.
        /// </summary>
        private void CheckStatus19()
        {
            if (this.SetDoubleValue(this.txt_occupierreliefself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_occupierreliefspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic19.Visible = true;
                this.pic199.Visible = false;
            }
            else if (this.chk_indicatepropincentiveself.Checked || this.chk_indicatepropincentivespouse.Checked)
            {
                this.pic19.Visible = true;
                this.pic199.Visible = false;
            }
            else
            {
                this.pic19.Visible = false;
            }
        }

        /// <summary>
        /// While pic19 is hidden, a positive prior-year occupier relief amount shows pic199 at
        /// pic19's Top and Left.
        /// </summary>
        private void CheckStatus199()
        {
            if (!this.pic19.Visible)
            {
                if (this.SetDoubleValue(this.txt_occupierreliefself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_occupierreliefspouse_ly.Text.Trim()) > 0.0)
                {
                    this.pic199.Visible = true;
                    this.pic199.Top = pic19.Top;
                    this.pic199.Left = pic19.Left;
                }
            }
        }

        /// <summary>
        /// Current-year job claim amounts for self or spouse. A positive value shows pic20 and
        /// hides pic220.
        /// </summary>
        private void CheckStatus20()
        {
            if (this.SetDoubleValue(this.txt_amtjobclaimself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtjobclaimspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic20.Visible = true;
                this.pic220.Visible = false;
            }
            else
            {
                this.pic20.Visible = false;
            }
        }

        /// <summary>
        /// Prior-year partner of CheckStatus20, following the same hidden-current-year rule and
        /// taking the same position.
        /// </summary>
        private void CheckStatus220()
        {
            if (!this.pic20.Visible)
            {
                if (this.SetDoubleValue(this.txt_amtjobclaimself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtjobclaimspouse_ly.Text.Trim()) > 0.0)
                {
                    this.pic220.Visible = true;
                    this.pic220.Top = pic20.Top;
                    this.pic220.Left = pic20.Left;
                }
            }
        }

        /// <summary>
        /// Any of the six current-year days, salary or claim fields for self or spouse above zero
        /// shows pic21 and hides pic210. The day counts are converted with SetDoubleValue like the
        /// amounts.
        /// </summary>
        private void CheckStatus21()
        {
            if (this.SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seanodaysspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic21.Visible = true;
                this.pic210.Visible = false;
            }
            else
            {
                this.pic21.Visible = false;
            }
        }
        /// <summary>
        /// Business-layer instance created and initialised in the constructor before GetData runs.
        /// It is the form-wide object shared by this partial class.
        /// </summary>
        private PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits;
    }
}
