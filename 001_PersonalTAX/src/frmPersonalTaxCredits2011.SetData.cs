/*
 * Copies the 2011 personal tax credits form's controls into objPersonalTaxCredits and writes three
 * sets of numbered certificate rows to the database. SetData reads amount boxes through
 * SetDoubleValue, keeps name and address boxes as trimmed text, and turns each checkbox into the
 * string Yes or No. Its last step calls the service, film and EII certificate savers and then
 * SaveTutionFees, so one call to SetData both fills the in-memory object and triggers database
 * writes. Each certificate saver reuses one business object for slots 1 to 10. Before refilling
 * that object for each slot it calls InitDatabaseField, then hands it to a data-layer object along
 * with the connection string and TaxYear from BriteRel.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Only assigns properties of objPersonalTaxCredits and does not store that object itself,
        /// so a caller that wants it kept must save it after this returns. The certificate rows are
        /// different: the calls at the end write them before SetData returns.
        /// </summary>
        public void SetData()
        {
            // Every numeric box is trimmed before SetDoubleValue sees it, so surrounding spaces
            // never reach the conversion. For example, a box holding " 250 " is passed as "250".
            // SetDoubleValue alone decides what an empty or non-numeric box becomes.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtbesspouse = SetDoubleValue(txt_amtbesspouse.Text.Trim());
            objPersonalTaxCredits.amtfilmspouse = SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim());
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = SetDoubleValue(txt_amthealthspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = SetDoubleValue(txt_amtjobclaimspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtmedinsuranceself = SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedinsurancespouse = SetDoubleValue(txt_amtmedinsurancespouse_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = SetDoubleValue(txt_amtrepaymentclaimedspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtshareself = SetDoubleValue(txt_amtshareself_cy.Text.Trim());
            objPersonalTaxCredits.amtsharespouse = SetDoubleValue(txt_amtsharespouse_cy.Text.Trim());
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = SetDoubleValue(txt_approvedbodiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // diagnosticexpenses, drugsexpenses, orthopticexpenses and physioexpenses are read
            // from the boxes named insdeductionO, publicdeductionO, compensationO and
            // totaldeductionsO. The same four boxes are read again further down into the
            // properties that carry those names, so each of these boxes fills two properties, and
            // changing one control affects both.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // The landlord fields here, and the three rent address lines below, are stored as
            // trimmed strings with no numeric conversion. An empty box therefore stores an empty
            // string rather than a number.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Counts such as norelative, numincapchild and the sea day counts further down go
            // through the same SetDoubleValue conversion as the money amounts, so a whole number
            // typed as "2" is handled exactly like an amount.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim());
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim());
            objPersonalTaxCredits.sctagsystemself = SetDoubleValue(txt_sctagsystemself.Text.Trim());
            objPersonalTaxCredits.sctagsystemspouse = SetDoubleValue(txt_sctagsystemspouse.Text.Trim());
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim());
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
            objPersonalTaxCredits.seedcapitalspouse = SetDoubleValue(txt_seedcapitalspouse.Text.Trim());
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());

            // nursinghome1 is read from a medit_ control rather than a txt_ box and is kept as
            // trimmed text, not converted to a number.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            // Each checkbox becomes the literal string Yes when ticked and No otherwise. Every one
            // of the eleven flag blocks has both branches, so after SetData each flag property
            // holds exactly one of those two strings and is never left unset. Code that reads
            // these flags must compare against that exact casing.
            if (chk_blindallowself.Checked)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }

            if (chk_blindallowspouse.Checked)
            {
                objPersonalTaxCredits.blindallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowspouse = "No";
            }

            if (chk_dogallowself.Checked)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowself = "No";
            }

            if (chk_dogallowspouse.Checked)
            {
                objPersonalTaxCredits.dogallowspouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowspouse = "No";
            }


            // The property incentive flags follow the same self and spouse pairing as the blind
            // and dog flags above, with one checkbox per person.
            if (chk_indicatepropincentiveself.Checked)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            }

            if (chk_indicatepropincentivespouse.Checked)
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentivespouse = "No";
            }

            // lookback has no self or spouse variant; it is a single flag for the whole return.
            if (chk_lookback.Checked)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }

            if (chk_payeself.Checked)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payeself = "No";
            }

            if (chk_payespouse.Checked)
            {
                objPersonalTaxCredits.payespouse = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payespouse = "No";
            }

            // The checkboxes for yomrelief and claimfamilytaxcredit carry the _cy suffix in their
            // control names, while the property names drop it. A renamed control must be matched
            // here by name.
            if (chk_yomrelief_cy.Checked)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }

            if (chk_claimfamilytaxcredit_cy.Checked)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }

            // None of the assignments in SetData reads a value set earlier in the method, so their
            // order among themselves does not change the result. What matters is only that they
            // all run before the certificate savers at the end.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = SetDoubleValue(txt_approvedcharitiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxspouse = SetDoubleValue(txt_amtmedagetaxspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribspouse = SetDoubleValue(txt_amtmedcontribspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());

            // These properties take the boxes whose names match theirs. Because the expense
            // properties above read the same four boxes, both sets always end up holding identical
            // converted values.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            // eiiamtself and eiiamtspouse are single totals on objPersonalTaxCredits and are
            // converted as numbers. The per-certificate EII amounts are handled separately, as
            // text, in SaveEiicertamount.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            objPersonalTaxCredits.eiiamtspouse = SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim());

            // The certificate savers run last and in this order: service, film, EII, then tuition
            // fees. The three shown here read their own numbered boxes and BriteRel, not anything
            // assigned above. Nothing in SetData catches exceptions, so if one saver throws, the
            // ones after it do not run, and rows already saved stay written.
            SaveServicecertamount();
            SaveFilmcertamount();
            SaveEiicertamount();
            SaveTutionFees();
        }

        /// <summary>
        /// Writes one service certificate row per slot, slot n taking txt_ServiceCertamountSelfn
        /// and txt_ServiceCertamountSpousen. Every slot is saved, empty boxes included, because no
        /// slot is skipped. The amounts are passed as trimmed strings without SetDoubleValue, so
        /// the data layer receives the text as typed, minus surrounding spaces.
        /// </summary>
        public void SaveServicecertamount()
        {
            // One object serves every slot. Here ClientID and PTaxYearID are set on it once,
            // before the first InitDatabaseField, and are not assigned again for later slots.
            PT_BusinessLayer.clsPTaxBESCert objclsPTaxBESCert = new PT_BusinessLayer.clsPTaxBESCert();

            objclsPTaxBESCert.ClientID = BriteRel.ClientID;
            objclsPTaxBESCert.PTaxYearID = BriteRel.PTaxYearID;
            // InitDatabaseField runs before each slot's amount and spouse are filled, so every
            // slot starts from the state that method sets rather than from the previous slot's
            // values.
            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf1.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // Each call passes the connection string and TaxYear from BriteRel. Rows for a
            // client are therefore keyed by the client and year IDs plus this slot number.
            objBESCertDBL.SaveBESCert2008Records(1, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // From here each block moves to the next slot number, and that number must equal the
            // digit at the end of the two boxes read above it. For example, slot 3 reads
            // txt_ServiceCertamountSelf3 and txt_ServiceCertamountSpouse3.
            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf3.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse3.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(3, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf4.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(4, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf5.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(5, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf6.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(6, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf7.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(7, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
     
            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf8.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(8, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
     
            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf9.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(9, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
     
            // Slot 10 is the last. A further certificate has no box or call here, so supporting
            // one needs a new pair of controls and another call with slot 11.
            objclsPTaxBESCert.InitDatabaseField();
            objclsPTaxBESCert.amount = txt_ServiceCertamountSelf10.Text.Trim();
            objclsPTaxBESCert.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(10, objclsPTaxBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Follows the same ten-slot pattern as the service certificates, but the amounts go
        /// through SetDoubleValue, so the film rows receive converted numbers rather than text.
        /// </summary>
        public void SaveFilmcertamount()
        {
            PT_BusinessLayer.clsPTaxFilmCert objclsPTaxFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();

            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // Unlike the service certificates, ClientID and PTaxYearID are assigned after
            // InitDatabaseField for every slot. Each save therefore carries the current BriteRel
            // IDs, whatever InitDatabaseField resets.
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(1, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // As with the other slots, the first argument matches the digit on the two boxes just
            // read: slot 3 takes txt_FilmCertamountself3 and txt_FilmCertamountspouse3. Keep the
            // two aligned when editing.
            objFilmCertDBL.SaveFilmCert2008Records(3, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
     
            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
    
            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxFilmCert.InitDatabaseField();
            objclsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objclsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objclsPTaxFilmCert.ClientID = BriteRel.ClientID;
            objclsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The tenth slot closes the method. Nothing here uses a result from the save calls, so
            // this method itself reports nothing about whether any row was written.
            objFilmCertDBL.SaveFilmCert2008Records(10, objclsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Saves ten EII certificate slots through SaveEiiCert2011Records. As with the service
        /// certificates, the amounts stay as trimmed text. As with the film certificates, the IDs
        /// are reassigned after each InitDatabaseField.
        /// </summary>
        public void SaveEiicertamount()
        {
            PT_BusinessLayer.clsPTaxEiiCert objclsPTaxEiiCert = new PT_BusinessLayer.clsPTaxEiiCert();

            objclsPTaxEiiCert.InitDatabaseField();
            // eiicertamtself and eiicertamtspouse take the box text directly, so a blank box is
            // passed on as an empty string, not as zero.
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // Slot numbering runs from 1 to 10, in step with the digit on each pair of
            // EiiCertamount boxes, and all ten slots are saved on every call.
            objEiiCertDBL.SaveEiiCert2011Records(1, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(2, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(3, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(4, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(5, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(6, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);


            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(7, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(8, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(9, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objclsPTaxEiiCert.InitDatabaseField();
            objclsPTaxEiiCert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
            objclsPTaxEiiCert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
            objclsPTaxEiiCert.ClientID = BriteRel.ClientID;
            objclsPTaxEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // Last EII slot. The method then returns without using any result from the saves, and
            // control goes back to SetData, which calls SaveTutionFees next.
            objEiiCertDBL.SaveEiiCert2011Records(10, objclsPTaxEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

        }
    }
}
