/*
 * Decides, for each section of the credits screen, whether that section's marker control is shown.
 * It does this by reading the section's text boxes, check boxes and grids and setting the marker's
 * Visible flag. Many sections come in pairs: the plain method checks the current-year fields,
 * shows the main marker when they hold data and then hides the last-year marker. The method with
 * the longer number runs only when the main marker is hidden; it shows the last-year marker if
 * last-year fields hold data, and in most pairs it also moves that marker onto the main marker's
 * position. The pair therefore shares the main marker's Visible flag, so the current-year method
 * must run first. Amounts count only when the parsed number is strictly above zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region "Status Check"
        // The section markers on the link list, as the earlier years' screens set them.

        
        private void CheckStatus1()
        {
            // The trimmed text is parsed by SetDoubleValue and must come out strictly above zero,
            // so an amount of 0 or a negative amount leaves pic1 hidden.
            if (this.SetDoubleValue(this.txt_amount.Text.Trim()) > 0.0)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }


        private void CheckStatus2()
        {
            // A claim above zero shows pic2, and if there is none, a ticked lookback box shows it
            // instead. The marker hides only when the claim is zero or less and the box is clear.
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


        private void CheckStatus3()
        {
            // Either person's box is enough to show pic3. The marker hides only when both the self
            // and the spouse boxes are clear.
            if (this.chk_payeself.Checked || this.chk_payespouse.Checked)
            {
                pic3.Visible = true;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        private void CheckStatus4()
        {
            // This uses the same self-or-spouse rule as the section before, applied to the blind
            // allowance boxes.
            if (this.chk_blindallowself.Checked || this.chk_blindallowspouse.Checked)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }


        private void CheckStatus5()
        {
            // Counts go through SetIntegerValue on the raw Text without Trim, unlike most amount
            // checks here. A count of 1 or more for either person shows pic5.
            if (this.SetIntegerValue(this.txt_dogcreditself.Text) > 0 || this.SetIntegerValue(this.txt_dogcreditspouse.Text) > 0)
            {
                pic5.Visible = true;
            }
            else
            {
                pic5.Visible = false;
            }
        }


        private void CheckStatus6()
        {
            // Any of the four current-year amounts for self or spouse shows pic6. Hiding pic66
            // here matters because CheckStatus66 moves pic66 onto pic6's spot, and the two would
            // otherwise overlap.
            if (this.SetDoubleValue(this.txt_norelative_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_cy.Text.Trim()) > 0.0)
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                // pic66 is left as it is here; CheckStatus66 decides it afterwards, based on the
                // Visible value set here.
                pic6.Visible = false;
            }
        }


        private void CheckStatus66()
        {
            // This method reads pic6.Visible to learn that no current-year amount is set, so it
            // needs CheckStatus6 to run first. It only ever shows pic66; only CheckStatus6 hides
            // it, once current-year data appears.
            if (!pic6.Visible)
            {
                // The four last-year fields mirror the current-year ones, and any one above zero
                // is enough.
                if (this.SetDoubleValue(this.txt_norelative_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallow_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_norelativespouse_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_relativeallowspouse_ly.Text.Trim()) > 0.0)
                {
                    pic66.Visible = true;
                    // Copying Top and Left places pic66 exactly where the hidden pic6 sits, so the
                    // section shows one marker in one spot whichever year supplied the data.
                    pic66.Top = pic6.Top;
                    pic66.Left = pic6.Left;
                }
            }
        }


        private void CheckStatus7()
        {
            // A current-year allowance above zero for self or spouse shows pic7 and hides pic77,
            // which would otherwise sit on the same spot.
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


        private void CheckStatus77()
        {
            // This is only meaningful after CheckStatus7 has run. pic77 is then shown at pic7's
            // position when either last-year allowance is above zero.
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


        private void CheckStatus8()
        {
            // The same current-year rule applies to the two health amounts, and showing pic8 hides
            // the last-year marker pic88.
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


        private void CheckStatus88()
        {
            // pic88 is shown over pic8's position only while pic8 is hidden and a last-year health
            // amount is above zero.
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
        /// No last-year marker is touched by this check; pic10 alone reflects the share amounts and
        /// grids.
        /// </summary>
        private void CheckStatus10()
        {
            // Amounts for self or spouse each count, and so does any row in the share grids (in 2024
            // the shares-issued grid is the one for shares issued three months before).
            // The marker hides only when all amounts are zero and every grid is empty.
            if (this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text.Trim()) > 0.0 || SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdspouse.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > 0.0 || this.gridView_SharesITMB.RowCount > 0 || this.grdView_Sharesissueafterbudget.RowCount > 0 || this.grdView_Sharescurrentyearsheldminsevenyear.RowCount > 0)
            {
                pic10.Visible = true;
            }
            else
            {
                pic10.Visible = false;
            }
        }


        private void CheckStatus12()
        {
            // A film amount above zero for either person shows pic12 and hides pic122.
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


        private void CheckStatus122()
        {
            // This depends on CheckStatus12 having set pic12.Visible first. pic122 then takes
            // pic12's position when a last-year film amount is above zero.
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


        private void CheckStatus13()
        {
            // A student name counts once it has one character after Trim (Length > 0), a looser
            // rule than the sections that need more than one character. For example, " J " trims
            // to "J" with length 1, which shows pic13. The course amount or the part-time box also
            // counts on its own.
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


        private void CheckStatus14()
        {
            // The number of children and the allowance amount are both parsed as amounts. A value
            // of 1 in either shows pic14 and hides pic144.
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


        private void CheckStatus144()
        {
            // This runs after CheckStatus14 and, with pic14 hidden, shows pic144 at pic14's spot
            // when either last-year figure is above zero.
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

        private void CheckStatus16()
        {
            // These are the ten fields of the first policy row for self and spouse. Any name,
            // ticked child box, amount above zero or month count of 1 or more shows pic16 and
            // hides pic166.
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

        private void CheckStatus177()
        {
            // Section 17's markers are set here, and any of the 24 self and spouse fields can show
            // pic17. Company, tax number and date text need more than one character after Trim:
            // "A" is ignored, while "AB" counts. Every amount must be above zero.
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

        private void CheckStatus18()
        {
            // Only the investments grid decides this marker. One row is enough to show pic18, and
            // an empty grid hides it.
            if (this.grdView_SCIinvestments.RowCount > 0)
            {
                this.pic18.Visible = true;
            }
            else
            {
                this.pic18.Visible = false;
            }
        }

        private void CheckStatus19()
        {
            // Relief amounts above zero show pic19. If there are none, a ticked property incentive
            // box for either person still shows pic19. Both branches hide pic199 in the same way.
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


        private void CheckStatus199()
        {
            if (!this.pic19.Visible)
            {
                // With pic19 already hidden by CheckStatus19, a last-year relief amount above zero
                // shows pic199 in pic19's place.
                if (this.SetDoubleValue(this.txt_occupierreliefself_ly.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_occupierreliefspouse_ly.Text.Trim()) > 0.0)
                {
                    this.pic199.Visible = true;
                    this.pic199.Top = pic19.Top;
                    this.pic199.Left = pic19.Left;
                }
            }
        }


        private void CheckStatus20()
        {
            // A job claim above zero for either person shows pic20 and hides its last-year marker
            // pic220.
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


        private void CheckStatus220()
        {
            // pic220 is shown and moved onto pic20 only when pic20 is hidden and a last-year job
            // claim is above zero.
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


        private void CheckStatus21()
        {
            // Days, salary or claim for either person each count, making six current-year fields
            // in all. A day count of 1 is enough to show pic21.
            if (this.SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seanodaysspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seasalaryspouse_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_seaclaimspouse_cy.Text.Trim()) > 0.0)
            {
                this.pic21.Visible = true;
                // This hides pic210, the last-year marker handled further down by CheckStatus210.
                this.pic210.Visible = false;
            }
            else
            {
                this.pic21.Visible = false;
            }
        }

        private void CheckStatus55()
        {
            // Assistance dog counts are read from untrimmed text with SetIntegerValue, as in
            // CheckStatus5, and they drive pic55 alone.
            if (this.SetIntegerValue(this.txt_assistdogself.Text) > 0 || this.SetIntegerValue(this.txt_assistdogspouse.Text) > 0)
            {
                pic55.Visible = true;
            }
            else
            {
                pic55.Visible = false;
            }
        }


        // File 210 page 9 File
        private void CheckStatus210()
        {
            // This reads pic21.Visible, so CheckStatus21 must run first. The six last-year fields
            // compare against integer 0, which C# widens to 0.0, so the rule matches the > 0.0
            // tests above.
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

        private void CheckStatus23()
        {
            // The four current-year rent amounts are checked first. If all are zero, address,
            // landlord or landlord number text of two or more characters after Trim still shows
            // pic23.
            if (SetDoubleValue(txt_rentpaid_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim()) > 0)
            {
                pic23.Visible = true;
                pic230.Visible = false;
            }
            else if (txt_rentaddress1.Text.Trim().Length > 1 || txt_landlord.Text.Trim().Length > 1 || txt_landlordppsn.Text.Trim().Length > 1)
            {
                pic23.Visible = true;
                pic230.Visible = false;
            }
            else
            {
                pic23.Visible = false;
            }
        }

        private void CheckStatus230()
        {
            if (pic23.Visible == false)
            {
                if (SetDoubleValue(txt_rentpaid_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaidspouse_ly.Text.Trim()) > 0 || SetDoubleValue(txt_rentpaids55spouse_ly.Text.Trim()) > 0)
                {
                    // When BriteRel.TaxYear is 2018 or later, the last-year marker is kept hidden
                    // even though last-year rent is present. For example, a TaxYear of 2024 passes
                    // 2024 >= 2018 and leaves pic230 hidden, while 2017 would show it.
                    if (BriteRel.TaxYear >= 2018)
                    {
                        pic230.Visible = false;
                    }
                    else
                    {
                        pic230.Visible = true;
                    }
                    // The marker is moved onto pic23's position whether or not it was just shown.
                    pic230.Top = pic23.Top;
                    pic230.Left = pic23.Left;
                }
                else if (textEdit30.Text.Trim().Length > 1 || textEdit31.Text.Trim().Length > 1 || textEdit32.Text.Trim().Length > 1)
                {
                    if (BriteRel.TaxYear >= 2018)
                    {
                        pic230.Visible = false;
                    }
                    else
                    {
                        pic230.Visible = true;
                    }
                    pic230.Top = pic23.Top;
                    pic230.Left = pic23.Left;
                }
            }
        }

        private void CheckStatus24()
        {
            // The spouse income and the two repayment amounts are checked first; any one above
            // zero shows pic24.
            if (SetDoubleValue(txt_amtspouseincome_cy.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim()) > 0)
            {
                pic24.Visible = true;
                pic240.Visible = false;
            }
            else
            {
                // With no amount above zero, the ticked current-year box alone still shows pic24
                // and hides pic240.
                if (chk_yomrelief_cy.Checked == true)
                {
                    pic24.Visible = true;
                    pic240.Visible = false;
                }
                else
                {
                    pic24.Visible = false;
                }
            }
        }

        private void CheckStatus240()
        {
            // Unlike most last-year checks, pic240 is not moved to pic24's position here, so it
            // shows wherever it was placed on the form.
            if (pic24.Visible == false)
            {
                if (SetDoubleValue(txt_amtspouseincome_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedself_ly.Text.Trim()) > 0 || SetDoubleValue(txt_amtrepaymentclaimedspouse_ly.Text.Trim()) > 0)
                {
                    pic240.Visible = true;
                }
                else if (chk_yomrelief_ly.Checked == true)
                {
                    pic240.Visible = true;
                }
            }
        }

        private void CheckStatus25()
        {
            // Only the current-year family tax credit box decides pic25; ticking it also hides
            // pic250.
            if (chk_claimfamilytaxcredit_cy.Checked == true)
            {
                pic25.Visible = true;
                pic250.Visible = false;
            }
            else
            {
                pic25.Visible = false;
            }
        }

        private void CheckStatus250()
        {
            if (pic25.Visible == false)
            {
                // pic250 is shown in place without being moved, and only while pic25 is hidden.
                if (chk_claimfamilytaxcredit_ly.Checked == true)
                {
                    pic250.Visible = true;
                }
            }
        }

        private void CheckStatus26()
        {
        }

        private void CheckStatus260()
        {
        }

        private void CheckStatus27()
        {
            // A sport bodies amount above zero for either person shows pic27 and hides pic270.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0)
            {
                pic27.Visible = true;
                pic270.Visible = false;
            }
            else
            {
                pic27.Visible = false;
            }
        }

        private void CheckStatus270()
        {
            if (pic27.Visible == false)
            {
                // After CheckStatus27 has run, pic270 takes pic27's place when a last-year amount
                // is above zero.
                if (SetDoubleValue(txt_approvedsportbodies_ly.Text.Trim()) > 0 || SetDoubleValue(txt_approvedsportbodiesspouse_ly.Text.Trim()) > 0)
                {
                    pic270.Visible = true;
                    pic270.Top = pic27.Top;
                    pic270.Left = pic27.Left;
                }
            }
        }

        private void CheckStatus28()
        {
            // Nursing expenses or total deductions above zero, or any non-blank text in the
            // nursing home memo field, show pic28.
            if (SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim()) > 0  || SetDoubleValue(txt_totaldeductions_cy.Text.Trim()) > 0 || medit_nursinghome1_cy.Text.Trim().Length > 0)
            {
                pic28.Visible = true;
                pic280.Visible = false;
            }
            else
            {
                pic28.Visible = false;
            }
        }

        private void CheckStatus280()
        {
            if (pic28.Visible == false)
            {
                // The last-year fields mirror those in CheckStatus28, and any one of them shows
                // pic280 over pic28 while pic28 is hidden.
                if (SetDoubleValue(txt_amtnursingexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductions_ly.Text.Trim()) > 0 || medit_nursinghome1_ly.Text.Trim().Length > 0)
                {
                    pic280.Visible = true;
                    pic280.Top = pic28.Top;
                    pic280.Left = pic28.Left;
                }
            }
        }

        private void CheckStatus29()
        {
            // pic29 has no last-year partner, so the widowed amount alone decides it.
            if (SetDoubleValue(txt_Widowedamount.Text.Trim()) > 0)
            {
                pic29.Visible = true;
            }
            else
            {
                pic29.Visible = false;
            }
        }

        private void CheckStatus30()
        {
            // Any of the three current-year medical figures above zero shows pic30. This method
            // does not touch pic301, so once CheckStatus301 has shown it, nothing in this section
            // hides it.
            if (SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_cy.Text.Trim()) > 0)
            {
                pic30.Visible = true;
            }
            else
            {
                pic30.Visible = false;
            }
        }

        private void CheckStatus301()
        {
            if (pic30.Visible == false)
            {
                // With pic30 hidden, a last-year figure above zero shows pic301 and moves it onto
                // pic30's position.
                if (SetDoubleValue(txt_amtmedexpenses_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totaldeductionsO_ly.Text.Trim()) > 0 || SetDoubleValue(txt_totalexpenses_ly.Text.Trim()) > 0)
                {
                    pic301.Visible = true;
                    pic301.Top = pic30.Top;
                    pic301.Left = pic30.Left;
                }
            }
        }


        private void CheckStatus40()
        {
            // Only the age tax credit amount decides pic40, which has no last-year partner.
            if (SetDoubleValue(txt_amtagetaxcredit.Text.Trim()) > 0)
            {
                pic40.Visible = true;
            }
            else
            {
                pic40.Visible = false;
            }
        }




        private void CheckStatus404()
        {
            // The marker name differs from the method name here: the single-person grid's row
            // count sets picSingle.
            if (gridViewSinglePerson.RowCount > 0)
            {
                picSingle.Visible = true;
            }
            else
            {
                picSingle.Visible = false;
            }
        }


        private void CheckStatus99()
        {
            // Only the self claim amount is read for pic99; there is no spouse field in this
            // check.
            if (SetDoubleValue(txt_hriOnlineClaimSelf.Text.Trim()) > 0)
            {
                pic99.Visible = true;
            }
            else
            {
                pic99.Visible = false;
            }
        }


        private void CheckStatus31()
        {
            // Either earned income credit box is enough to show pic31, and it hides only when both
            // are clear.
            if (chk_earnedincomecreditself.Checked || chk_earnedincomecreditspouse.Checked)
            {
                pic31.Visible = true;
            }
            else
            {
                pic31.Visible = false;
            }
        }


        private void CheckStatus350()
        {
            // CheckStatus350 drives pic35. Untrimmed day counts go through SetIntegerValue, and a
            // count of 1 or more for either person shows the marker.
            if (SetIntegerValue(txt_ftcdaysatseaself_cy.Text) > 0 || SetIntegerValue(txt_ftcdaysatseaspouse_cy.Text) > 0)
            {
                pic35.Visible = true;
            }
            else
            {
                pic35.Visible = false;
            }
        }

        /// <summary>
        /// The Stay and Spend marker shows when a claim total is above zero or the receipts grid
        /// holds a row.
        /// </summary>
        private void CheckStatus36()
        {
            // The claim totals are parsed as amounts, while the grid is checked by row count. A
            // receipt row whose totals are still zero therefore shows pic36.
            if (SetDoubleValue(txt_ssTotalClaimSelf.Text.Trim()) > 0 || SetDoubleValue(txt_ssTotalClaimSpouse.Text.Trim()) > 0 || grdViewStaySpendTax.RowCount > 0)
            {
                pic36.Visible = true;
            }
            else
            {
                pic36.Visible = false;
            }
        }
        #endregion
    }
}
