/*
 * Copies the tax credits form's entries into data-layer objects and saves them, checks a few field
 * rules as the user leaves editors, and totals the medical expense and deduction boxes on request.
 * Every numeric box goes through SetDoubleValue, which strips commas and falls back to 0 when the
 * text will not parse, so blank or malformed input is saved as zero rather than throwing. Saves
 * are keyed by BriteRel.ClientID and BriteRel.PTaxYearID and go to BriteRel.ConnectionString. The
 * boolChange flag is shared: the text-changed handler sets it, and SaveData writes only while it
 * is set and clears it after a successful save. The Leave handlers report a rule failure by
 * setting BriteRel.Validate to true.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraBars;

using PT_WinDataLayer;

using PT_BusinessLayer;

#endregion


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2009 : frm_Master
    {
        #region "SaveData"

        /// <summary>
        /// Saves the ten film certificate rows, one call per row. Row N pairs
        /// txt_FilmCertamountselfN with txt_FilmCertamountspouseN and passes N as the first
        /// argument of SaveFilmCert2008Records, so the row number and the box suffix must stay in
        /// step.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // A single clsPTaxFilmCert instance is reused for all ten rows. InitDatabaseField is
            // called before each row, and amount, spouse, ClientID and PTaxYearID are all
            // reassigned before every save.
            clsPTaxFilmCert c = new clsPTaxFilmCert();
            c.InitDatabaseField();

            c.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            // An empty box is saved as 0 for that row rather than being skipped. For example, self
            // "1,500" and spouse "" save row 1 with amount 1500 and spouse 0.
            objFilmCertDBL.SaveFilmCert2008Records(1, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();
            c.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();
            c.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, c, BriteRel.ConnectionString, BriteRel.TaxYear);

            c.InitDatabaseField();            
            c.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            c.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            c.ClientID = BriteRel.ClientID;
            c.PTaxYearID = BriteRel.PTaxYearID;
            // The rows are fixed blocks, so an eleventh row would need its own pair of editors and
            // another block here.
            objFilmCertDBL.SaveFilmCert2008Records(10, c, BriteRel.ConnectionString, BriteRel.TaxYear);
                    
        }

        /// <summary>
        /// Fills objPersonalTaxCredits from the taxpayer's own editors and does not save anything
        /// itself. Every spouse counterpart is forced to 0, "No" or "" whatever the form shows, so
        /// only self values reach the record. SaveDataSelf calls this method and then saves the
        /// result.
        /// </summary>
        public void SetDataSelf()
        {
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim()); 
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim()); 
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim()); 
            // Spouse amounts are hard-set to zero here and in the lines below rather than read
            // from the spouse editors.
            objPersonalTaxCredits.amtbesspouse =0; 
            objPersonalTaxCredits.amtfilmspouse =  0; 
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim()); 
            objPersonalTaxCredits.amthealthspouse = 0;
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtjobclaimspouse = 0; 
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim()); 
            objPersonalTaxCredits.amtmedinsuranceself = SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtmedinsurancespouse = 0; 
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtrepaymentclaimedspouse = 0; 
            objPersonalTaxCredits.amtshareself = SetDoubleValue(txt_amtshareself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtsharespouse = 0; 
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());; 
            objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());; 
            objPersonalTaxCredits.approvedbodiesspouse = 0; 
            objPersonalTaxCredits.approvedcollegesself = SetDoubleValue(txt_approvedcollegesself_cy.Text.Trim());; 
            objPersonalTaxCredits.approvedcollegesspouse = 0; 
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());; 
            objPersonalTaxCredits.approvedsportbodiesspouse = 0; 
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());; 
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());; 
            // Several controls each feed two properties. txt_insdeductionO_cy fills
            // diagnosticexpenses here and insdeductionO below, and the same holds for
            // publicdeductionO/drugsexpenses, compensationO/orthopticexpenses and
            // totaldeductionsO/physioexpenses, so each pair holds equal values after this method
            // runs.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());; 
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());; 
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());; 
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());; 
            objPersonalTaxCredits.incappersonallowspouse = 0; 
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());; 
            // Landlord and address fields are copied as trimmed text with no parsing, so an empty
            // box stores an empty string.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();; 
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();; 
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();; 
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();; 
            // norelativespouse is read from its own editor, unlike most spouse fields in this
            // method, which are forced to 0.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());; 
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());; 
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());; 
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());; 
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());; 
            objPersonalTaxCredits.occupierreliefspouse = 0; 
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());; 
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());; 
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());; 
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());; 
            objPersonalTaxCredits.relativeallowspouse = 0; 
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();; 
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();; 
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();; 
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());; 
            objPersonalTaxCredits.rentpaids55 =  SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse =0; 
            objPersonalTaxCredits.rentpaidspouse = 0; 
            objPersonalTaxCredits.sctagsystemself = SetDoubleValue(txt_sctagsystemself.Text.Trim());; 
            objPersonalTaxCredits.sctagsystemspouse = 0; 
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());; 
            objPersonalTaxCredits.seaclaimspouse = 0; 
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());; 
            objPersonalTaxCredits.seanodaysspouse = 0; 
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());; 
            objPersonalTaxCredits.seasalaryspouse = 0; 
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());; 
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());; 
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());; 
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();; 
            // Each self checkbox becomes the string "Yes" or "No", because the record stores these
            // flags as text rather than as booleans.
            if (chk_blindallowself.Checked)
            {
                objPersonalTaxCredits.blindallowself = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.blindallowself = Convert.ToString("No");
            }
    
            // The spouse flags are always stored as "No".
            objPersonalTaxCredits.blindallowspouse = "No";
            if (chk_claimfamilytaxcredit_cy.Checked)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = Convert.ToString("No");
            }
            if (chk_dogallowself.Checked)
            {
                objPersonalTaxCredits.dogallowself = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.dogallowself = Convert.ToString("No");
            }
            objPersonalTaxCredits.dogallowspouse = "No";
            if (chk_indicatepropincentiveself.Checked)
            {
                objPersonalTaxCredits.indicatepropincentiveself = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = Convert.ToString("No");
            }
            objPersonalTaxCredits.indicatepropincentivespouse = "No";
            if (chk_lookback.Checked)
            {
                objPersonalTaxCredits.lookback = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.lookback = Convert.ToString("No");
            }
            if (chk_payeself.Checked)
            {
                objPersonalTaxCredits.payeself = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.payeself = Convert.ToString("No");
            }
            objPersonalTaxCredits.payespouse = "No";
            if (chk_tradeunionsubself.Checked)
            {
                objPersonalTaxCredits.tradeunionsubself = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.tradeunionsubself = Convert.ToString("No");
            }
            objPersonalTaxCredits.tradeunionsubspouse = "No";
            if (chk_yomrelief_cy.Checked)
            {
                objPersonalTaxCredits.yomrelief = Convert.ToString("Yes");
            }
            else
            {
                objPersonalTaxCredits.yomrelief = Convert.ToString("No");
            }

            // Only the first film certificate row goes onto the credits record; SaveFilmcertamount
            // stores all ten rows separately.
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0.00; 
            // The service certificate amount is stored as trimmed text without conversion, so
            // commas or other characters are kept as typed.
            objPersonalTaxCredits.servicecertamountself = txt_ServiceCertamountSelf1.Text.Trim();; 
            objPersonalTaxCredits.servicecertamountspouse = "";  
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());; 
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());; 
            objPersonalTaxCredits.approvedcharitiesspouse = 0; 
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtmedagetaxspouse = 0; 
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());; 
            objPersonalTaxCredits.amtmedcontribspouse = 0; 
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());; 
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());; 
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());; 
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());; 
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim()); 
            
        }


        /// <summary>
        /// Saves the self-only values. Unlike SaveData, it neither checks boolChange nor runs the
        /// validators, so it writes on every call and leaves boolChange as it was.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The identifiers are stamped after SetDataSelf so the record carries the current
            // client and tax year from BriteRel.
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);

        }

        /// <summary>
        /// Saves the main credits record, but only when an editor has flagged a change. ValidateAll
        /// is read after each of the three checks, and the first one that leaves it true returns
        /// before the save. In that case boolChange stays true, so a later call repeats the whole
        /// sequence.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                SetData();
                // The checks run in a fixed order: look-back, number of incapacitated children,
                // then the incapacitated child amount.
                ValidateLookBack();
                if (ValidateAll == true)
                {
                    return;
                }
                ValidateNumInCapChild();
                if (ValidateAll == true)
                {
                    return;
                }
                ValidateIncapChildAmount();
                if (ValidateAll == true)
                {
                    return;
                }
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // boolChange is cleared only after the save call returns, so nothing is written
                // again until another change sets it.
                boolChange = false;
            }
        }

        #endregion



        #region "Double"


        /// <summary>
        /// Marks the form as changed so that SaveData will write on its next call.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// Runs when the user leaves the under-55 rent box. If both it and the over-55 rent box
        /// hold a positive amount, it shows a message, resets this box to "0" and returns focus to
        /// it, so the value just typed is the one discarded.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            // Cleared on every leave and set only when a conflict is found, so
            // BriteRel.Validate reflects just the most recent check.
            BriteRel.Validate = false;
            TextEdit txtother = new TextEdit();
            TextEdit txt = (TextEdit)sender;


            txt.Text = txt.Text;
            // The whole text of the editor being left is selected.
            txt.SelectAll();
            // Zero, blank or unparsable text counts as not filled, because SetDoubleValue returns
            // 0 for them. For example, 500 under 55 and 300 over 55 trigger the message, while 500
            // and "" do not.
            if ((SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0.00 && (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0.00)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                txt_rentpaid_cy.Text = "0";
                txt_rentpaid_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Applies the same under/over-55 exclusion to the spouse rent boxes, clearing the spouse
        /// under-55 box on a conflict. SetDataSelf stores both spouse rent amounts as 0 regardless.
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtother = new TextEdit();
            TextEdit txt = (TextEdit)sender;


            txt.Text = txt.Text;
            txt.SelectAll();

            // The single & evaluates both operands, but SetDoubleValue only parses, so the outcome
            // is the same as with &&.
            if ((SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0.00 & (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0.00)))
            {

                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
                txt_rentpaidspouse_cy.Text = "0";
                txt_rentpaidspouse_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Mirror of the under-55 handler for the over-55 box. On a conflict the over-55 box is
        /// reset instead, so whichever of the pair was edited last is cleared and the other is
        /// kept.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtother = new TextEdit();
            TextEdit txt = (TextEdit)sender;


            txt.Text = txt.Text;
            txt.SelectAll();

            if ((SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0.00) & (SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0.00))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
                // Focus returns to the cleared box so the user can re-enter a value there.
                txt_rentpaids55_cy.Text = "0";
                txt_rentpaids55_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Mirror of the spouse under-55 handler for the spouse over-55 box. On a conflict it
        /// resets this box and returns focus to it.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtother = new TextEdit();
            TextEdit txt = (TextEdit)sender;


            txt.Text = txt.Text;
            txt.SelectAll();

            if ((SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0.00) & (SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0.00))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
                txt_rentpaids55spouse_cy.Text = "0";
                txt_rentpaids55spouse_cy.Focus();
                return;
            }
        }


        #endregion

        #region "Button"

        /// <summary>
        /// Recomputes two totals from the medical and deduction editors and writes them into their
        /// result editors. It saves nothing and does not set boolChange.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {

            double totalexpenses = 0;
            double publicdeductionO = 0;
            double insdeductionO = 0;
            double compensationO = 0;
            double totaldeductionsO = 0;
            double drugsexpenses = 0;
            double diagnosticexpenses = 0;
            double orthopticexpenses = 0;
            double physioexpenses = 0;
            double nursinghomeexpenses = 0;
            double publicdeduction = 0;
            double insdeduction = 0;
            double compensation = 0;
            double totaldeduction = 0;

            // TrimEnd('.') removes trailing dots before parsing, so "120." is read as 120; an
            // empty or unparsable box counts as 0.
            totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            compensationO = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());

            // drugsexpenses, diagnosticexpenses, orthopticexpenses, physioexpenses and
            // totaldeduction are never assigned and stay 0, so the total is just the six values
            // read above. For example, 100 + 20 + 30 + 0 + 50 + 200 gives 400.
            txt_amtmedexpenses_cy.EditValue = (totalexpenses + publicdeductionO + insdeductionO + compensationO + totaldeductionsO + drugsexpenses + drugsexpenses + diagnosticexpenses + orthopticexpenses + physioexpenses + nursinghomeexpenses + totaldeduction);
            publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            compensation = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
            
            // The deduction total is the sum of the three current-year deduction boxes. For
            // example, 50 + 25 + 10 gives 85.
            txt_totaldeductions_cy.EditValue= (publicdeduction + insdeduction + compensation);


            SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
        }

        #endregion

        #region "TextBox"

        /// <summary>
        /// Rejects a day count above 365 when the user leaves the box. It sets BriteRel.Validate,
        /// shows a message and refocuses the box, but leaves the entered text in place.
        /// </summary>
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            // Only the upper bound is tested here: 365 passes and 366 fails. Negative or
            // unparsable text is treated as within range by this check.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                txt_seanodaysself_cy.Focus();
                return;
            }
        }

        #endregion

        #region "Function"

        /// <summary>
        /// Parses any value as a double after removing every comma, using the current culture. Any
        /// conversion failure is swallowed and returns 0. For example, "1,234.50" becomes 1234.5,
        /// and "", null or "abc" become 0.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double Value = 0;
            try
            {
                // Commas are removed before conversion, so "1,000" parses as 1000 rather than
                // failing.
                Value = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return Value;
        }

        /// <summary>
        /// Converts a value to a DateTime, returning 1 January of year 1 (DateTime.MinValue) when
        /// conversion throws. Callers can compare against that value to detect bad input.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime Value = new DateTime(1, 1, 1);
            try
            {
                Value = Convert.ToDateTime(Val);
            }
            catch
            {
               
            }
            return Value;
        }


        /// <summary>
        /// Parses a value as an int after removing commas and returns 0 on any failure. For
        /// example, "1,000" gives 1000, while "12.5", text out of Int32 range or "" give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int Value = 0;
            try
            {
                Value = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return Value;
        }

        #endregion



        /// <summary>
        /// On leaving the amount box, the editor's whole text is selected; no value is checked or
        /// changed.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit txtother = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }

        /// <summary>
        /// Marks the spin event as handled so the editor's own increment or decrement is not
        /// applied to the claim box.
        /// </summary>
        private void txt_claim_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same spin suppression for the relative allowance box, so its value changes only when the
        /// user types.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

    }
}
