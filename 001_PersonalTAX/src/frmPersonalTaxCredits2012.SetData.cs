/*
 * Copies what the user entered on the personal tax credits form into objPersonalTaxCredits, then
 * writes three ten-row certificate grids to the database. SetData is the entry point. It fills the
 * credit object field by field: amounts and counts go through SetDoubleValue, free text is kept as
 * trimmed strings, and check boxes become "Yes" or "No". It then calls the certificate savers and
 * SaveTutionFees in a fixed order. Each saver reuses one business-layer object for rows 1 to 10
 * and passes each row, with its index, to a data-layer object along with the client ID, tax-year
 * ID, connection string and tax year read from BriteRel.
 */
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2012 : frm_Master
    {
        /// <summary>
        /// Gathers every control on the form into objPersonalTaxCredits and then saves the
        /// certificate grids. SetData fills objPersonalTaxCredits but does not persist it; only the
        /// certificate rows are written from here. A caller that needs the credit record stored
        /// must save objPersonalTaxCredits itself after this returns.
        /// </summary>
        public void SetData()
        {
            // Every numeric box is trimmed before SetDoubleValue sees it, so surrounding spaces
            // never reach the conversion. For example, a box holding " 250 " is passed as "250".
            // The same pattern repeats for each amount below, so a new numeric field should follow
            // it to stay consistent.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            // Self and spouse values come from separate boxes and go to separate properties. A
            // pair such as amtbesself and amtbesspouse must be kept in step when a field is added
            // or renamed.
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
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = SetDoubleValue(txt_approvedbodiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim());
            // The claim value comes from a box without the _cy suffix that most other boxes carry.
            // The property and control names are paired one by one, so renaming either side means
            // updating this line by hand.
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim());
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord and address details are stored as trimmed text with no conversion. Whatever
            // the user typed, minus leading and trailing spaces, is kept as entered.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            // The landlord PPSN is treated as text, not passed through SetDoubleValue, so its
            // characters are kept exactly apart from trimming.
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();           
            // Counts such as the number of relatives go through the same SetDoubleValue conversion
            // as money amounts, so a count is stored in the same form as an amount.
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
            // Rent paid is split into four values: self and spouse, each with a plain and an s55
            // variant. Each value is read from its own box.
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = SetDoubleValue(txt_rentpaids55spouse_cy.Text.Trim());
            objPersonalTaxCredits.rentpaidspouse = SetDoubleValue(txt_rentpaidspouse_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = SetDoubleValue(txt_seaclaimspouse_cy.Text.Trim());
            // Day counts for the self and spouse also pass through SetDoubleValue, like the salary
            // and claim amounts beside them.
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = SetDoubleValue(txt_seanodaysspouse_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = SetDoubleValue(txt_seasalaryspouse_cy.Text.Trim());
            // The seed capital boxes have no _cy suffix, unlike their neighbours, so the exact
            // control names must be used here.
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
            objPersonalTaxCredits.seedcapitalspouse = SetDoubleValue(txt_seedcapitalspouse.Text.Trim());
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());

            // The nursing home entry comes from a medit_ control rather than a txt_ box. It is
            // stored as trimmed text, not converted to a number.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            //Checkbox
            if (chk_blindallowself.Checked)
            { objPersonalTaxCredits.blindallowself = "Yes"; }
            else
            { objPersonalTaxCredits.blindallowself = "No"; }
            // Each check box maps to the literal string "Yes" or "No". Because both branches
            // assign, the property is always overwritten and never left at an earlier value. For
            // example, an unchecked chk_blindallowspouse stores "No" even if the object held "Yes"
            // before.
            if (chk_blindallowspouse.Checked)
            { objPersonalTaxCredits.blindallowspouse = "Yes"; }
            else
            { objPersonalTaxCredits.blindallowspouse = "No"; }
            if (chk_dogallowself.Checked)
            { objPersonalTaxCredits.dogallowself = "Yes"; }
            else
            { objPersonalTaxCredits.dogallowself = "No"; }
            if (chk_dogallowspouse.Checked)
            { objPersonalTaxCredits.dogallowspouse = "Yes"; }
            else
            { objPersonalTaxCredits.dogallowspouse = "No"; }
            // The property-incentive flags follow the same Yes/No mapping, one flag for the self
            // and one for the spouse.
            if (chk_indicatepropincentiveself.Checked)
            { objPersonalTaxCredits.indicatepropincentiveself = "Yes"; }
            else
            { objPersonalTaxCredits.indicatepropincentiveself = "No"; }
            if (chk_indicatepropincentivespouse.Checked)
            { objPersonalTaxCredits.indicatepropincentivespouse = "Yes"; }
            else
            { objPersonalTaxCredits.indicatepropincentivespouse = "No"; }
            // The lookback flag has a single box with no self/spouse split. Checking chk_lookback
            // stores "Yes"; clearing it stores "No".
            if (chk_lookback.Checked)
            { objPersonalTaxCredits.lookback = "Yes"; }
            else
            { objPersonalTaxCredits.lookback = "No"; }
            // The PAYE flags for the self and spouse are separate boxes and are mapped
            // independently. Any mix of the two is possible, for example self "Yes" and spouse
            // "No".
            if (chk_payeself.Checked)
            { objPersonalTaxCredits.payeself = "Yes"; }
            else
            { objPersonalTaxCredits.payeself = "No"; }
            if (chk_payespouse.Checked)
            { objPersonalTaxCredits.payespouse = "Yes"; }
            else
            { objPersonalTaxCredits.payespouse = "No"; }
            // The yomrelief value is read from a _cy check box and stored without the suffix. The
            // family tax credit flag below works the same way.
            if (chk_yomrelief_cy.Checked)
            { objPersonalTaxCredits.yomrelief = "Yes"; }
            else
            { objPersonalTaxCredits.yomrelief = "No"; }

            if (chk_claimfamilytaxcredit_cy.Checked)
            { objPersonalTaxCredits.claimfamilytaxcredit = "Yes"; }
            else
            { objPersonalTaxCredits.claimfamilytaxcredit = "No"; }

            // A second block of amounts follows the flags. It is read the same way as the first:
            // trim the text, then convert it with SetDoubleValue.
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = SetDoubleValue(txt_approvedcharitiesspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxspouse = SetDoubleValue(txt_amtmedagetaxspouse_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribspouse = SetDoubleValue(txt_amtmedcontribspouse_cy.Text.Trim());
            // The nursing expenses amount is read from its own _cy box, apart from the
            // nursinghome1 text taken from the medit_ control above.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());            
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            //EII
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            // The EII totals for the self and spouse are stored on the credit object here. The
            // per-certificate EII amounts are written separately by SaveEiicertamount.
            objPersonalTaxCredits.eiiamtspouse = SetDoubleValue(txt_eiiamtspouse_cy.Text.Trim());

            // The rent confirmation flags use the same Yes/No mapping as the earlier check boxes,
            // with separate boxes for the self and the spouse.
            if (chk_rentconfirmationself_cy.Checked)
            { objPersonalTaxCredits.rentconfirmationself = "Yes"; }
            else
            { objPersonalTaxCredits.rentconfirmationself = "No"; }
            if (chk_rentconfirmationspouse_cy.Checked)
            { objPersonalTaxCredits.rentconfirmationspouse = "Yes"; }
            else
            { objPersonalTaxCredits.rentconfirmationspouse = "No"; }

            // The savers run only after every field of objPersonalTaxCredits has been assigned.
            // They read the grid boxes and BriteRel directly, not objPersonalTaxCredits, so their
            // order among themselves does not change what each one writes.
            SaveServicecertamount();
            SaveFilmcertamount();
            SaveEiicertamount();
            SaveTutionFees();
        }

        /// <summary>
        /// Writes the service certificate grid as numbered rows. Each row pairs a self amount with
        /// a spouse amount and is saved under its row index through objBESCertDBL, using the
        /// connection string and tax year from BriteRel.
        /// </summary>
        public void SaveServicecertamount()
        {
            PT_BusinessLayer.clsPTaxBESCert bescert;
            // One certificate object is created and reused for every row. Before each row's fields
            // are filled, InitDatabaseField is called on that object.
            bescert = new PT_BusinessLayer.clsPTaxBESCert();
            // ClientID and PTaxYearID are assigned only once here, before the first
            // InitDatabaseField call. Every row therefore depends on these two values carrying
            // over through each re-initialisation. The film and EII savers instead set them again
            // after every InitDatabaseField call.
            bescert.ClientID = BriteRel.ClientID;
            bescert.PTaxYearID = BriteRel.PTaxYearID;

            bescert.InitDatabaseField();
            // Service certificate amounts are passed as trimmed text, not through SetDoubleValue.
            // The film certificate saver below converts its amounts to numbers before assigning
            // them.
            bescert.amount = txt_ServiceCertamountSelf1.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // The first argument is the row index. It matches the number at the end of the text
            // box names, so row 1 reads txt_ServiceCertamountSelf1 and
            // txt_ServiceCertamountSpouse1.
            objBESCertDBL.SaveBESCert2008Records(1, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            // Row 2 of the grid is saved with index 2 from the ...Self2 and ...Spouse2 boxes.
            objBESCertDBL.SaveBESCert2008Records(2, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf3.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse3.Text.Trim();
            // Rows 3 to 10 repeat the same four steps: re-initialise, fill the self amount, fill
            // the spouse amount, then save with the matching index.
            objBESCertDBL.SaveBESCert2008Records(3, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf4.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(4, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf5.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            // Row 5 follows the same pattern, reading txt_ServiceCertamountSelf5 and
            // txt_ServiceCertamountSpouse5 and passing index 5.
            objBESCertDBL.SaveBESCert2008Records(5, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf6.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(6, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf7.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(7, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf8.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(8, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf9.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(9, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);

            bescert.InitDatabaseField();
            bescert.amount = txt_ServiceCertamountSelf10.Text.Trim();
            bescert.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            // Row 10 is the last row handled. A larger grid would need further blocks added by
            // hand, each with its own boxes and index.
            objBESCertDBL.SaveBESCert2008Records(10, bescert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes the film certificate grid, rows 1 to 10, through objFilmCertDBL. Each row's self
        /// and spouse amounts are converted with SetDoubleValue before being assigned.
        /// </summary>
        public void SaveFilmcertamount()
        {
            PT_BusinessLayer.clsPTaxFilmCert filmcert;
            // A single filmcert instance carries every row to the data layer. It is reset with
            // InitDatabaseField at the start of each row.
            filmcert = new PT_BusinessLayer.clsPTaxFilmCert();

            filmcert.InitDatabaseField();
            // Unlike the service certificate saver, amounts here go through SetDoubleValue. The
            // object therefore receives converted values, not the raw trimmed text.
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are set after InitDatabaseField in every row. Each saved row
            // carries them no matter what InitDatabaseField does to the object.
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            // The row index passed here, 1, matches the suffix of the boxes read just above. Each
            // later block uses its own number up to 10.
            objFilmCertDBL.SaveFilmCert2008Records(1, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 4 reads txt_FilmCertamountself4 and txt_FilmCertamountspouse4 and saves them
            // under index 4, with the same client and tax-year IDs as every other row.
            objFilmCertDBL.SaveFilmCert2008Records(4, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 7 follows the same pattern: re-initialise, assign the converted amounts,
            // reassign the IDs, then save with index 7.
            objFilmCertDBL.SaveFilmCert2008Records(7, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);

            filmcert.InitDatabaseField();
            filmcert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            filmcert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            filmcert.ClientID = BriteRel.ClientID;
            filmcert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 10 is the final film certificate row. Every row from 1 to 10 is saved on each
            // call, whether or not its boxes hold values.
            objFilmCertDBL.SaveFilmCert2008Records(10, filmcert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes the EII certificate grid, rows 1 to 10, through objEiiCertDBL. Amounts are passed
        /// as trimmed text, and ClientID and PTaxYearID are set again after each re-initialisation,
        /// as in the film saver.
        /// </summary>
        public void SaveEiicertamount()
        {
            PT_BusinessLayer.clsPTaxEiiCert eiicert;
            // One eiicert object is reused for all ten rows. InitDatabaseField is called on it
            // before each row's values are assigned.
            eiicert = new PT_BusinessLayer.clsPTaxEiiCert();

            eiicert.InitDatabaseField();
            // The EII self and spouse certificate amounts are kept as trimmed strings, the same as
            // the service certificate amounts, not converted like the film amounts.
            eiicert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
            // ClientID and PTaxYearID are assigned after InitDatabaseField in every row, so each
            // saved EII row carries the current client and tax-year IDs from BriteRel.
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            // The saver for this grid is SaveEiiCert2011Records. It receives the row index, the
            // filled object, the connection string and the tax year, the same argument order as
            // the other two savers.
            objEiiCertDBL.SaveEiiCert2011Records(1, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(2, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(3, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(4, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 5 reads txt_EiiCertamountself5 and txt_EiiCertamountspouse5 and saves them under
            // index 5.
            objEiiCertDBL.SaveEiiCert2011Records(5, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(6, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(7, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 8 follows the same re-initialise, fill, set IDs and save sequence, with index 8.
            objEiiCertDBL.SaveEiiCert2011Records(8, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(9, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            eiicert.InitDatabaseField();
            eiicert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
            eiicert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
            eiicert.ClientID = BriteRel.ClientID;
            eiicert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 10 is the last EII certificate row saved. Together with the film and service
            // grids, each SetData call writes all the certificate rows from 1 to 10.
            objEiiCertDBL.SaveEiiCert2011Records(10, eiicert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
    }
}
