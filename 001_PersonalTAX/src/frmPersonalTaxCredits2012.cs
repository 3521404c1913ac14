/*
 * Loads one client's tax credits for the selected tax year into the form and fills ten pairs of
 * certificate boxes. GetData reads the record through objPersonalTaxCreditsDBL using the client,
 * tax-year id, connection string and year held in BriteRel. It derives the personal credit and the
 * age credit from the personal details in objPInfo, then copies each stored amount, flag and
 * address into its control. Next it recomputes the incapacitated child amount and calls GetBESCert
 * and the other loaders, so those fields are filled after the main record. objPInfo must already
 * hold the client's details before GetData runs, since both derived credits read it.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.Office.Interop.Word;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using Microsoft.Identity.Client;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.Identity.Client.Desktop;
using Microsoft.IdentityModel.Tokens;
using ICSharpCode.SharpZipLib.Zip;
using System.Management;
using Microsoft.CSharp.RuntimeBinder;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2012 : frm_Master
    {
        /// <summary>
        /// Get the Tax Credit Data
        /// </summary>
        public void GetData()
        {
            // The flag is raised before any control is written; it is lowered again partway
            // through the copy and once more at the end of the method.
            boolFromGetData = true;

            // The record is read for the client, tax-year id and year held in BriteRel.
            // Every field below comes from it, except the personal and age credits, which are
            // derived from objPInfo.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord
                                    (BriteRel.ClientID,
                                    BriteRel.PTaxYearID,
                                    BriteRel.ConnectionString,
                                    BriteRel.TaxYear);

            // The personal credit in txt_amount is only derived for tax years from 2011 onward;
            // for an earlier year none of these blocks run and txt_amount keeps whatever value it
            // already held. The blocks below are separate if statements, not one else chain, so
            // when several match, the last one to run wins. A status that no block handles, such
            // as 6, also leaves the value unchanged.
            if (BriteRel.TaxYear >= 2011)
            {
                //single
                if (objPInfo.status == 1)
                {
                    // Status 1 is fixed at 1650 whatever the previous status, children or
                    // assessment fields hold.
                    txt_amount.EditValue = 1650;
                }
                //widower-1
                if (objPInfo.status == 8)
                {
                    // Statuses 8 and 9 use the same rule: 3300 only when the previous status was 2
                    // or 7, previousassessment is 1 and wereassessspouse reads YES after trimming
                    // and upper-casing; every other combination gives 1650. For example prevstatus
                    // 7, previousassessment 1 and " yes " gives 3300, while prevstatus 7 with
                    // previousassessment 2 gives 1650.
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        // Because && short-circuits, wereassessspouse is trimmed only when
                        // previousassessment is 1; it must be non-null at that point or Trim
                        // throws.
                        if (objPInfo.previousassessment == 1 &&
                            objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            txt_amount.EditValue = 3300;
                        else
                            txt_amount.EditValue = 1650;
                    }
                    else
                        txt_amount.EditValue = 1650;
                }
                //widower-2
                if (objPInfo.status == 9)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 &&
                            objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                            txt_amount.EditValue = 3300;
                        else
                            txt_amount.EditValue = 1650;
                    }
                    else
                        txt_amount.EditValue = 1650;
                }
                // Status 10 is the one else-if chain in this block, tested in order. No children
                // gives 2190 whatever the previous status. With children, a previous status of 0
                // or below gives 1650 and a previous status of 7 gives 3300. With children and any
                // other previous status, for example 2, no branch matches and txt_amount is left
                // as it was; a negative Nochildren likewise matches nothing.
                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 &&
                         objPInfo.prevstatus <= 0)
                {
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 &&
                         objPInfo.prevstatus == 7)
                {
                    txt_amount.EditValue = 3300;
                }
                //married
                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    // For status 2 under assessment 1 this sets 3300 first, and the checks that
                    // follow can lower it. Traced: prevstatus 4 with no children ends at 2190;
                    // prevstatus 5, prevstatus 1, or prevstatus 4 with children ends at 1650.
                    // Prevstatus 7 with previousassessment 1 matches no later check and stays at
                    // 3300.
                    txt_amount.EditValue = 3300;
                }
                // Overrides the 3300 above when the previous status is 5.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 5)
                {
                    txt_amount.EditValue = 1650;
                }
                // The prevstatus 4 split mirrors status 10: no children gives 2190, one or more
                // gives 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 2 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                // A previous status of 1 also brings status 2 back to 1650.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Any assessment value other than 1, including 0 or a negative number, gives 1650
                // for status 2 regardless of the previous status.
                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Lowers the joint amount to 1650 when the previous status was 7, the previous
                // assessment was above 1 and wereassessspouse is NO after trimming. With
                // prevstatus 7, previousassessment 2 and wereassessspouse YES, no check lowers it
                // and the 3300 stays. Trim runs only after the three earlier terms hold.
                if (objPInfo.status == 2 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 7 &&
                    objPInfo.previousassessment > 1 &&
                    objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amount.EditValue = 1650;
                }
                // Status 7 follows the status 2 pattern but has no override for a previous status
                // of 5 or 7. So status 7, assessment 1, prevstatus 5 stays at 3300, where status 2
                // would drop to 1650.
                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    txt_amount.EditValue = 3300;
                }
                // As with status 2, a previous status of 4 gives 2190 without children and 1650
                // with them.
                if (objPInfo.status == 7 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 4 && objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 4 && objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }
                if (objPInfo.status == 7 && objPInfo.assessment == 1 &&
                    objPInfo.prevstatus == 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Any assessment other than 1 gives status 7 the 1650 amount whatever the previous
                // status.
                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    txt_amount.EditValue = 1650;
                }
                // Status 3 depends on children and previous status. Prevstatus 2 gives 3300 in
                // both child cases; prevstatus 0 or -1 gives 2190 with no children and 1650 with
                // children. Any other previous status, such as 1, assigns nothing and leaves
                // txt_amount unchanged.
                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 2190;
                        }
                    }
                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            txt_amount.EditValue = 3300;
                        }
                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }
                }
                // Every status 5 case assigns a value: 3300 only when the previous status was 2,
                // the previous assessment was 1 and wereassessspouse is YES, otherwise 1650.
                if (objPInfo.status == 5)
                {
                    if (objPInfo.prevstatus == 2 &&
                        objPInfo.previousassessment == 1 &&
                        objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                        txt_amount.EditValue = 3300;
                    else
                        txt_amount.EditValue = 1650;
                }
                // Status 4 has three outcomes, tried in order. The first test matches the status 5
                // test. Failing that, a YES in either wereassessspouse or aremaintspouse still
                // gives 3300, so prevstatus 1 with aremaintspouse "Yes" yields 3300. Only when
                // both answers are something other than YES does it fall to 1650.
                if (objPInfo.status == 4)
                {
                    if (objPInfo.prevstatus == 2 &&
                        objPInfo.previousassessment == 1 &&
                        objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" ||
                             objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        // The second test trims wereassessspouse for every status 4 record that
                        // fails the first test, and reads aremaintspouse only when
                        // wereassessspouse is not YES; each must be non-null when reached.
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }
            }
            // The age credit is worked out independently of the tax year. A year of 1 is what a
            // default DateTime holds, so this guard skips a date of birth that was never set; with
            // such a date neither this block nor the 1948 check assigns anything.
            if (objPInfo.dobself.Year > 1)
            {
                // Born before 1948: statuses 2 and 7 get 490, every other status gets 245. For
                // example a 1940 birth year gives 490 with status 7 and 245 with status 1.
                if (objPInfo.dobself.Year < 1948)
                {
                    if (objPInfo.status == 2 || objPInfo.status == 7)
                    {
                        txt_amtagetaxcredit.EditValue = 490;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                }
            }
            // A 1948 birth year sets the age credit to 0. A later year assigns nothing here and
            // leaves txt_amtagetaxcredit as it was.
            if (objPInfo.dobself.Year == 1948)
            {
                txt_amtagetaxcredit.EditValue = 0;
            }
            // From here each stored amount is written as text with the custom format
            // "#,###,###,###0". It groups thousands with the current culture's separator and shows
            // no decimal places: 1234567 displays as 1,234,567, and 0 displays as 0 because the
            // last placeholder is a 0. The derived credits above go through EditValue as numbers
            // instead.
            txt_amtbesself.Text = objPersonalTaxCredits.amtbesself
                                                        .ToString("#,###,###,###0")
                                                        .ToString();
            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself
                                                            .ToString("#,###,###,###0")
                                                            .ToString();
            txt_amtbesspouse.Text = objPersonalTaxCredits.amtbesspouse
                                                            .ToString("#,###,###,###0")
                                                            .ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse
                                                               .ToString("#,###,###,###0")
                                                               .ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself
                                                                .ToString("#,###,###,###0")
                                                                .ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse
                                                                 .ToString("#,###,###,###0")
                                                                 .ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself
                                                                 .ToString("#,###,###,###0")
                                                                 .ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse
                                                                   .ToString("#,###,###,###0")
                                                                   .ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses
                                                                .ToString("#,###,###,###0")
                                                                .ToString();
            txt_amtmedinsuranceself_cy.Text = objPersonalTaxCredits.amtmedinsuranceself
                                                                     .ToString("#,###,###,###0")
                                                                     .ToString();
            txt_amtmedinsurancespouse_cy.Text = objPersonalTaxCredits.amtmedinsurancespouse
                                                                       .ToString("#,###,###,###0")
                                                                       .ToString();
            txt_amtrepaymentclaimedself_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedself
                                                                         .ToString("#,###,###,###0")
                                                                         .ToString();
            txt_amtrepaymentclaimedspouse_cy.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse
                                                                           .ToString("#,###,###,###0")
                                                                           .ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome
                                                                 .ToString("#,###,###,###0")
                                                                 .ToString();
            txt_approvedbodies_cy.Text = objPersonalTaxCredits.approvedbodies
                                                                .ToString("#,###,###,###0")
                                                                .ToString();
            txt_approvedbodiesspouse_cy.Text = objPersonalTaxCredits.approvedbodiesspouse
                                                                      .ToString("#,###,###,###0")
                                                                      .ToString();
            txt_approvedsportbodies_cy.Text = objPersonalTaxCredits.approvedsportbodies
                                                                     .ToString("#,###,###,###0")
                                                                     .ToString();
            txt_approvedsportbodiesspouse_cy.Text = objPersonalTaxCredits.approvedsportbodiesspouse
                                                                           .ToString("#,###,###,###0")
                                                                           .ToString();
            // The claim amount uses the same grouped whole-number format as the other amounts.
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0")
                                                         .ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation
                                                               .ToString("#,###,###,###0")
                                                               .ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses
                                                              .ToString("#,###,###,###0")
                                                              .ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses
                                                             .ToString("#,###,###,###0")
                                                             .ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow
                                                                  .ToString("#,###,###,###0")
                                                                  .ToString();
            txt_incappersonallowspouse_cy.Text = objPersonalTaxCredits.incappersonallowspouse
                                                                        .ToString("#,###,###,###0")
                                                                        .ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction
                                                              .ToString("#,###,###,###0")
                                                              .ToString();
            // Landlord and address fields are plain text and are copied with no numeric
            // formatting.
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            // Relative counts use "#0", so a count shows with no grouping and a zero still shows
            // as 0.
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative
                                                             .ToString("#0")
                                                             .ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse
                                                                  .ToString("#0")
                                                                  .ToString();
            // The flag is lowered here, so the assignments from this point to the end of the
            // method, including the certificate loaders, run with boolFromGetData false.
            boolFromGetData = false;
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            txt_incapchildallowamt_cy.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
            txt_nursinghomeexpenses_cy.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,###0").ToString();
            txt_occupierreliefself_cy.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,###0").ToString();
            txt_occupierreliefspouse_cy.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeduction_cy.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,###0").ToString();
            txt_relativeallow_cy.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,###0").ToString();
            txt_relativeallowspouse_cy.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,###0").ToString();
            txt_rentaddress1.Text = objPersonalTaxCredits.rentaddress1.ToString();
            txt_rentaddress2.Text = objPersonalTaxCredits.rentaddress2.ToString();
            txt_rentaddress3.Text = objPersonalTaxCredits.rentaddress3.ToString();
            txt_rentpaid_cy.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,###0").ToString();
            txt_rentpaids55_cy.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,###0").ToString();
            txt_rentpaids55spouse_cy.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,###0").ToString();
            txt_rentpaidspouse_cy.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,###0").ToString();
            txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
            txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
            // Day counts use "##0", which like "#0" shows 0 for zero and adds no group separators.
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_seedcapitalself.Text = objPersonalTaxCredits.seedcapitalself.ToString("#,###,###,###0").ToString();
            txt_seedcapitalspouse.Text = objPersonalTaxCredits.seedcapitalspouse.ToString("#,###,###,###0").ToString();
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_approvedcharities_cy.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,###0").ToString();
            txt_approvedcharitiesspouse_cy.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedagetaxself_cy.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,###0").ToString();
            txt_amtmedagetaxspouse_cy.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedcontribself_cy.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,###0").ToString();
            txt_amtmedcontribspouse_cy.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,###0").ToString();

            txt_amtnursingexpenses_cy.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            txt_eiiamtself_cy.Text = objPersonalTaxCredits.eiiamtself.ToString("#,###,###,###0").ToString();
            txt_eiiamtspouse_cy.Text = objPersonalTaxCredits.eiiamtspouse.ToString("#,###,###,###0").ToString();
            // The nursing home text goes into a memo editor as plain text.
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // Each yes/no string from the record is compared with YES after upper-casing only,
            // with no trimming. So "yes" and "Yes" tick the box, but " yes" with a space, an empty
            // string or any other text leaves it clear. Each string must be non-null because
            // ToUpper is called on it directly.
            if (objPersonalTaxCredits.blindallowself.ToUpper() == "YES")
            {
                chk_blindallowself.Checked = true;
            }
            else
            {
                chk_blindallowself.Checked = false;
            }
            if (objPersonalTaxCredits.blindallowspouse.ToUpper() == "YES")
            {
                chk_blindallowspouse.Checked = true;
            }
            else
            {
                chk_blindallowspouse.Checked = false;
            }
            
            if (objPersonalTaxCredits.dogallowself.ToUpper() == "YES")
            {
                chk_dogallowself.Checked = true;
            }
            else
            {
                chk_dogallowself.Checked = false;
            }
            if (objPersonalTaxCredits.dogallowspouse.ToUpper() == "YES")
            {
                chk_dogallowspouse.Checked = true;
            }
            else
            {
                chk_dogallowspouse.Checked = false;
            }

            if (objPersonalTaxCredits.indicatepropincentiveself.ToUpper() == "YES")
            {
                chk_indicatepropincentiveself.Checked = true;
            }
            else
            {
                chk_indicatepropincentiveself.Checked = false;
            }
            if (objPersonalTaxCredits.indicatepropincentivespouse.ToUpper() == "YES")
            {
                chk_indicatepropincentivespouse.Checked = true;
            }
            else
            {
                chk_indicatepropincentivespouse.Checked = false;
            }
            if (objPersonalTaxCredits.lookback.ToUpper() == "YES")
            {
                chk_lookback.Checked = true;
            }
            else
            {
                chk_lookback.Checked = false;
            }
            if (objPersonalTaxCredits.payeself.ToUpper() == "YES")
            {
                chk_payeself.Checked = true;
            }
            else
            {
                chk_payeself.Checked = false;
            }
            if (objPersonalTaxCredits.payespouse.ToUpper() == "YES")
            {
                chk_payespouse.Checked = true;
            }
            else
            {
                chk_payespouse.Checked = false;
            }
            if (objPersonalTaxCredits.yomrelief.ToUpper() == "YES")
            {
                chk_yomrelief_cy.Checked = true;
            }
            else
            {
                chk_yomrelief_cy.Checked = false;
            }
            // The family tax credit claim is held as a single flag, not split into self and spouse
            // like the flags above.
            if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
            {
                chk_claimfamilytaxcredit_cy.Checked = true;
            }
            else
            {
                chk_claimfamilytaxcredit_cy.Checked = false;
            }

            // The rent confirmation flags follow the same YES rule, with one box for self and one
            // for spouse.
            if (objPersonalTaxCredits.rentconfirmationself.ToUpper() == "YES")
            {
                chk_rentconfirmationself_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationself_cy.Checked = false;
            }
            if (objPersonalTaxCredits.rentconfirmationspouse.ToUpper() == "YES")
            {
                chk_rentconfirmationspouse_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationspouse_cy.Checked = false;
            }


            // The incapacitated child amount shown is recomputed from the count rather than taken
            // from the stored incapchildallowamt written earlier.
            double dblTemp = 0;
            // The count text written a few lines above is read back through SetValue and
            // multiplied by 3300, so this must come after that assignment. If SetValue yields 2
            // for the text "2", the amount becomes 6600; a count of 0 gives 0.
            dblTemp = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = dblTemp;
            // The certificate and fee loaders run last, after the main record has filled every
            // other control.
            GetBESCert();
            GetFilmCert();
            GetEiiCert();
            GetTutionFees();

            boolFromGetData = false;
        }
        
        /// <summary>
        /// Get the BES Certificates
        /// </summary>
        public void GetBESCert()
        {
            // A certificate object is created before the first fetch; each FetchBESCert2008Record
            // call returns the record that replaces objBESCert.
            PT_BusinessLayer.clsPTaxBESCert objBESCert
                   = new PT_BusinessLayer.clsPTaxBESCert();

            objBESCert.InitDatabaseField();


            // The first argument picks the certificate slot. The other four are the same BriteRel
            // keys used by GetData, so all ten slots come from the same client and tax year.
            objBESCert = objBESCertDBL.FetchBESCert2008Record
                                        (1,
                                        BriteRel.ClientID,
                                        BriteRel.PTaxYearID,
                                        BriteRel.ConnectionString,
                                        BriteRel.TaxYear);


            // Slot amounts are written with plain ToString, without the thousands grouping GetData
            // applies. Each slot fills a self box and a spouse box with the same number suffix.
            txt_ServiceCertamountSelf1.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse1.Text = objBESCert.spouse.ToString();


            objBESCert.InitDatabaseField();
            // Slots 2 to 10 repeat the same fetch-and-copy steps, each pair of boxes numbered
            // after its slot.
            objBESCert = objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);

            txt_ServiceCertamountSelf2.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse2.Text = objBESCert.spouse.ToString();



            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf3.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse3.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf4.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse4.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf5.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse5.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf6.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse6.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf7.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse7.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf8.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse8.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            txt_ServiceCertamountSelf9.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse9.Text = objBESCert.spouse.ToString();

            objBESCert.InitDatabaseField();
            objBESCert = objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID,
                                                             BriteRel.PTaxYearID,
                                                             BriteRel.ConnectionString,
                                                             BriteRel.TaxYear);
            // Slot 10 is the last one this method reads; no slot above 10 is fetched here.
            txt_ServiceCertamountSelf10.Text = objBESCert.amount.ToString();
            txt_ServiceCertamountSpouse10.Text = objBESCert.spouse.ToString();
        }
    }
}
