/*
 * Drives the return's section forms end to end against a test database. Each test first creates a
 * client and a tax year with NewReturn. It then opens a form, types into its controls, and calls
 * its save, check or click handlers. Finally it reads the result back through the data layer, a
 * raw SQL query or a freshly opened form. Controls and private handlers are reached by name
 * through Field and reflection. A Dialogs scope is opened with the button that should answer any
 * message box, and its Seen list holds the texts the tests look for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Personal_TAX;
using PT_BusinessLayer;
using PT_WinDataLayer;
using PTAXAdministrationTool;
using Xunit;
using static PersonalTax.Tests.Dialogs;
using static PersonalTax.Tests.MainProgramTests;

namespace PersonalTax.Tests
{
    // Return sections that save what is typed into them and read it back, through their own forms and layers.
    [Collection("Main program")]
    public class ReturnSectionTests
    {
        /// <summary>A new client with one tax year, opened as the return window opens it.</summary>
        static int NewReturn(string strConnection, string strCode, int intTaxYear)
        {
            // Inserts the client row with the code spliced into the SQL text. Each test passes a
            // code of its own, built from a short prefix and often the tax year, so its client
            // stands apart from the others written to the same database.
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient) VALUES ('" + strCode + "', 'Client', 'Sean Egan', 'Sean Egan', 'Sean', 'Egan', 'Yes')");
            // The new client's ID is taken as the highest ID in Client. That is the row just
            // inserted only if no other client is added between these two statements. Tests in one
            // xUnit collection, as this class is, run one at a time.
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            // The tax year is stored as accounting year 1, running from 1 January to 31 December
            // of intTaxYear; for 2019 that is '2019-01-01' to '2019-12-31'. Every test later reads
            // its rows back with PTaxYearID 1.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year " + intTaxYear + "', '" + intTaxYear + "-01-01', '" + intTaxYear + "-12-31', '', 'ADMIN', 1, '', 'No')");
            // The static BriteRel values name the client, year ID and tax year for the forms built
            // next, and most of those forms get no client in their constructor. Because the values
            // are static, tests must not overlap. The shared xUnit collection keeps them from
            // running in parallel.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = intTaxYear;
            // Cleared here so a form does not bring in last year's column unless a test turns it
            // on, as the 2008 relief test does.
            BriteRel.LastYearDetails = false;
            // Returned so a test can read its rows back by ClientID; tests that only look at the
            // form ignore it.
            return intClientID;
        }

        /// <summary>
        /// The 2019 return is opened with frmCapitalGains2018. Both typed amounts must come back in
        /// the record that PTaxCapitalGainsDBL fetches for 2019.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2019OpensAndSavesItsFigures()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CG19", 2019);
            // The using block disposes the form before the record is fetched, so the read sees
            // only what SaveData wrote.
            using (var form = new frmCapitalGains2018())
            {
                Field<Control>(form, "txt_chargeablegainsyear_cy").Text = "25000";
                Field<Control>(form, "txt_lossesinyear_cy").Text = "3000";
                form.SaveData();
            }
            // Fetched with the same keys NewReturn set up: this client, accounting year 1 and tax
            // year 2019.
            clsPTaxCapitalGains record = new PTaxCapitalGainsDBL().FetchCapitalGainsRecord(intClientID, 1, strConnection, 2019);
            Assert.Equal(25000, record.chargeablegainsyear);
            Assert.Equal(3000, record.lossesinyear);
        }

        /// <summary>
        /// A round trip for 2012: the gain saved by one form must appear in a second form opened on
        /// the same return, which shows that the form loads the field it saves.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2012OpensAndReloadsAGain()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "CG12", 2012);
            using (var form = new frmCapitalGains2012(null))
            {
                Field<Control>(form, "txt_gainself_cy").Text = "18000";
                form.SaveData();
            }
            using (var again = new frmCapitalGains2012(null))
            {
                // The reopened box may show the amount with thousands separators, so commas are
                // removed before parsing; "18,000" parses as 18000.
                Assert.Equal(18000.0, Convert.ToDouble(Field<Control>(again, "txt_gainself_cy").Text.Replace(",", "")));
            }
        }

        /// <summary>
        /// For 2011 only the middle-rate gain of the second period is typed. The second assertion
        /// shows that the save also carries that 7,000 into the self chargeable gain.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2011SavesTheMiddleRateGainOfItsSecondPeriod()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CG11", 2011);
            using (var form = new frmCapitalGains2011(null))
            {
                Field<Control>(form, "txt_chargegainbmidrtself_cy").Text = "7000";
                form.SaveData();
            }
            clsPTaxCapitalGains record = new PTaxCapitalGainsDBL().FetchCapitalGainsRecord(intClientID, 1, strConnection, 2011);
            Assert.Equal(7000, record.chargegainbmidrtself);
            Assert.Equal(7000, record.chargeablegainself);
        }

        /// <summary>
        /// A compulsory purchase gain typed without its disposal date must be refused. The 2014
        /// return uses frmCapitalGains2013, and the message naming Date Of Disposal Self is
        /// answered with OK.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2014RefusesACompulsoryPurchaseGainWithoutItsDisposalDate()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CG14", 2014);
            using (var dialogs = new Dialogs("OK"))
            using (var form = new frmCapitalGains2013(null))
            {
                Field<Control>(form, "txt_chargeacpoself_cy").Text = "5000";
                form.SaveData();
                // The predicate form of Contains passes if any message seen in the scope mentions
                // the missing date, whatever else its text says.
                Assert.Contains(dialogs.Seen, strText => strText.Contains("Date Of Disposal Self"));
            }
            // Counting rows by ClientID shows that the refused save wrote nothing at all, not even
            // an empty record.
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxCapitalGains WHERE ClientID = " + intClientID)));
        }

        /// <summary>
        /// Replays a user's keystrokes in the 2008 form. Control declares OnKeyDown and OnLeave as
        /// protected, so they are found with non-public binding and invoked on the boxes directly.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2008PutsBackTheSpousesOwnLossWhenItsClearingIsCancelled()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "CL08", 2008);
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            // Every question raised in this scope is answered with Cancel, so clearing the
            // spouse's loss is refused.
            using (var dialogs = new Dialogs("Cancel"))
            using (var form = new frmCapitalGains(null))
            {
                Control self = Field<Control>(form, "txt_lossself_cy"), spouse = Field<Control>(form, "txt_lossspouse_cy");
                // A spouse loss carried forward of 1,500 is filled before either loss is typed.
                Field<Control>(form, "txt_losscarriedforwardspouse_cy").Text = "1500";
                self.Text = "9000";
                spouse.Text = "4000";
                // The self loss of 9,000 is passed through, then the spouse's 4,000 is deleted and the question cancelled.
                keyDown.Invoke(self, new object[] { new KeyEventArgs(Keys.Tab) });
                leave.Invoke(self, new object[] { EventArgs.Empty });
                // Delete is sent as a key-down before the text is emptied, in the order a real
                // keystroke produces them. The question is looked for only after the box is left.
                keyDown.Invoke(spouse, new object[] { new KeyEventArgs(Keys.Delete) });
                spouse.Text = "";
                leave.Invoke(spouse, new object[] { EventArgs.Empty });
                Assert.Contains(dialogs.Seen, strText => strText.Contains("Unused Losses Carry Forward"));
                // After the cancelled question, the spouse box again shows the 4,000 it held
                // before the deletion.
                Assert.Equal(4000.0, Convert.ToDouble(spouse.Text.Replace(",", "")));
            }
        }

        /// <summary>
        /// Stores a retirement relief under accounting year ID 2, then opens year 1 with last
        /// year's details switched on. The relief must show in the last-year column, and the marker
        /// pic33 must be visible.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2008MarksTheReliefSectionForLastYearsReliefOfSelfAlone()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "CM08", 2008);
            // Last year's return (year 2 here) claimed a retirement relief for self alone.
            BriteRel.PTaxYearID = 2;
            using (var last = new frmCapitalGains(null))
            {
                Field<Control>(last, "txt_residentreliefamount_cy").Text = "5000";
                // Saved while BriteRel.PTaxYearID is 2, so the row goes under year 2 of the same
                // client; no accounting year row is created for year 2.
                last.SaveData();
            }
            BriteRel.PTaxYearID = 1;
            // Both settings are needed: LastYearDetails turns the last-year column on, and
            // LastYrPTaxYearID says which year's row fills it.
            BriteRel.LastYearDetails = true;
            BriteRel.LastYrPTaxYearID = 2;
            using (var form = new frmCapitalGains(null))
            {
                // Show runs the form's load, so the last-year box and the marker are set before
                // they are read.
                form.Show();
                Assert.Equal(5000.0, Convert.ToDouble(Field<Control>(form, "txt_residentreliefamount_ly").Text.Replace(",", "")));
                Assert.True(Field<Control>(form, "pic33").Visible);
            }
            // Put back after the check so that no form opened later starts with last year's
            // column; NewReturn also clears it.
            BriteRel.LastYearDetails = false;
        }

        /// <summary>
        /// In the 2017 form, a double taxation relief typed only in last year's column must show
        /// pic66 and leave pic6 hidden.
        /// </summary>
        [Fact]
        public void CapitalGainsOf2017MarksDoubleTaxationReliefOfLastYearAlone()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "CD17", 2017);
            using (var form = new frmCapitalGains2017(null))
            {
                // Shown first so the form's load has already run when the last-year boxes are
                // filled.
                form.Show();
                Field<Control>(form, "txt_countryself_ly").Text = "France";
                Field<Control>(form, "txt_amountofgainself_ly").Text = "2000";
                Field<Control>(form, "txt_amountforeigntaxreliefself_ly").Text = "300";
                // CallCheckStatus is called after all three boxes are filled, so the markers
                // reflect them together.
                form.CallCheckStatus();
                Assert.False(Field<Control>(form, "pic6").Visible);
                Assert.True(Field<Control>(form, "pic66").Visible);
            }
        }

        /// <summary>
        /// Adds a first rent tax credit row through the form's Add and Save buttons, as a user
        /// would. Single fails if the save wrote no row or more than one.
        /// </summary>
        [Fact]
        public void RentTaxCreditOf2024AddsAFirstRowThroughItsAddAndSave()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "RT24", 2024);
            // Any message raised during Add or Save is answered with OK.
            using (new Dialogs("OK"))
            using (var form = new frmPersonalTaxCredits2024(null))
            {
                Click(form, "btn_RentTaxCredit_Add");
                Field<Control>(form, "txt_rtbRegistrationNumSelf").Text = "RT100001";
                Field<Control>(form, "mem_rentedPropertyAddressSelf").Text = "1 Main Street, Dublin";
                Field<Control>(form, "txt_grossRentPaidSelf").Text = "12000";
                Click(form, "btn_RentTaxCredit_Save");
            }
            // Read back by client, accounting year 1 and 2024 after the form is disposed, so only
            // stored values are checked.
            DataRow row = new PTaxRenttaxAddrlistDBL().FetchPTaxRenttaxAddrlistAll(intClientID, 1, strConnection, 2024).Rows.Cast<DataRow>().Single();
            Assert.Equal("RT100001", row["rtbRegistrationNumSelf"].ToString());
            Assert.Equal("1 Main Street, Dublin", row["rentedPropertyAddressSelf"].ToString());
            Assert.Equal(12000.0, Convert.ToDouble(row["grossRentPaidSelf"]));
        }

        /// <summary>
        /// For 2023 and 2024, clearing the deduction of a seven-year share investment must carry
        /// the whole 10,000 forward, for self and then spouse.
        /// </summary>
        [Theory]
        [InlineData(2023)]
        [InlineData(2024)]
        public void SharesHeldSevenYearsCarryTheWholeInvestmentForwardWhenItsDeductionIsCleared(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SH" + intTaxYear, intTaxYear);
            using (new Dialogs("OK"))
            using (Form form = intTaxYear == 2023 ? (Form)new frmPersonalTaxCredits2023(null) : new frmPersonalTaxCredits2024(null))
            {
                foreach (string strSide in new[] { "self", "spouse" })
                {
                    // The side is appended to a common stem; for self the investment box is
                    // txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.
                    Field<Control>(form, "txt_Sharescurrentyearsheldminsevenyearamtinvestunder502a" + strSide).Text = "10000";
                    Field<Control>(form, "txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502a" + strSide).Text = "";
                    // The carried-forward box changes as soon as the deduction text changes, with
                    // no save. It shows the figure with a thousands separator, so 10000 becomes
                    // "10,000".
                    Assert.Equal("10,000", Field<Control>(form, "txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwd" + strSide).Text);
                }
            }
        }

        /// <summary>
        /// Aoife is added, and Brian is typed and left pending when SaveData runs. Aoife is then
        /// opened with Edit and renamed Aoibhinn. The stored children must read Aoibhinn then
        /// Brian: the edit replaces the first row instead of adding a third, and the save keeps the
        /// pending child.
        /// </summary>
        [Theory]
        [InlineData(2014)]
        [InlineData(2015)]
        public void SinglePersonChildCarerKeepsAChildAddedAndTheNextLeftPendingOnSaveAndAnEditedChildInItsOwnRow(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "SP" + intTaxYear, intTaxYear);
            using (new Dialogs("OK"))
            using (Form form = intTaxYear == 2014 ? (Form)new frmPersonalTaxCredits2014(null) : new frmPersonalTaxCredits2015(null))
            {
                // The second Add stores Aoife and opens an empty entry for the next child.
                Click(form, "btn_ChildAdd");
                Field<Control>(form, "txt_childfirstname").Text = "Aoife";
                Click(form, "btn_ChildAdd");
                Field<Control>(form, "txt_childfirstname").Text = "Brian";
                // Insurers whose names read as numbers are no medical insurance or contribution amount.
                Field<Control>(form, "txt_mednameself1_cy").Text = "2024";
                Field<Control>(form, "txt_mednameself3_cy").Text = "2024";
                // SaveData is called by reflection because the form is held as Form, which covers
                // both year types.
                form.GetType().GetMethod("SaveData").Invoke(form, null);
                // The first child is opened by Edit and renamed, then Add is pressed for the next child.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewSinglePerson").FocusedRowHandle = 0;
                Click(form, "btn_ChildEdit");
                Field<Control>(form, "txt_childfirstname").Text = "Aoibhinn";
                Click(form, "btn_ChildAdd");
            }
            // Read back after the form is disposed, in the order the table returns the rows.
            DataTable children = new PTaxSinglePersonChildCreditDBL().FetchSinglePersontaxCreditAll(intClientID, 1, strConnection, intTaxYear);
            Assert.Equal(new[] { "Aoibhinn", "Brian" }, children.Rows.Cast<DataRow>().Select(row => row["childfirstname"].ToString()));
            // With only number-like insurer names typed, the stored self medical contribution is
            // 0.
            Assert.Equal(0, new PTaxPersonalTaxCreditsDBL().FetchPersonalTaxCreditsRecord(intClientID, 1, strConnection, intTaxYear).amtmedcontribself);
            // A fresh form on the same return saves only the self part through SaveDataSelf. The
            // stored insurance and contribution must both still be 0.
            using (Form form = intTaxYear == 2014 ? (Form)new frmPersonalTaxCredits2014(null) : new frmPersonalTaxCredits2015(null))
                form.GetType().GetMethod("SaveDataSelf").Invoke(form, null);
            clsPTaxPersonalTaxCredits credits = new PTaxPersonalTaxCreditsDBL().FetchPersonalTaxCreditsRecord(intClientID, 1, strConnection, intTaxYear);
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { credits.amtmedinsuranceself, credits.amtmedcontribself });
        }

        /// <summary>
        /// For 2019, 2021 and 2022, the shares issued after the Budget use the second share row's
        /// boxes, which end in self2. An investment of 10,000 with a cleared deduction must show
        /// 10,000 to be carried forward.
        /// </summary>
        [Theory]
        [InlineData(2019)]
        [InlineData(2021)]
        [InlineData(2022)]
        public void SharesIssuedAfterTheBudgetCarryTheWholeInvestmentForwardWhenTheDeductionIsCleared(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SB" + intTaxYear, intTaxYear);
            // The nested conditional picks each year's own form: 2019, then 2021, and otherwise
            // 2022.
            using (Form form = intTaxYear == 2019 ? (Form)new frmPersonalTaxCredits2019(null) : intTaxYear == 2021 ? (Form)new frmPersonalTaxCredits2021(null) : new frmPersonalTaxCredits2022(null))
            {
                Field<Control>(form, "txt_amtinvestunder502aself2").Text = "10000";
                Field<Control>(form, "txt_amtdeductionunder502aself2").Text = "";
                Assert.Equal("10,000", Field<Control>(form, "txt_amttobecarriedfwdself2").Text);
            }
        }

        /// <summary>
        /// A sports body donation of 1,250, typed with its comma, needs a name and address.
        /// ValidateApprovedSportsBodies must leave the shared BriteRel.Validate flag true and show
        /// the message.
        /// </summary>
        [Fact]
        public void ApprovedSportsBodiesOf2017AskForTheNameOfADonationOfThousands()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SB17", 2017);
            using (var dialogs = new Dialogs("OK"))
            using (var form = new frmPersonalTaxCredits2017(null))
            {
                Field<Control>(form, "txt_approvedsportbodies_cy").Text = "1,250";
                form.ValidateApprovedSportsBodies();
                Assert.True(BriteRel.Validate);
                // The string overload of Contains needs the exact message text among those seen,
                // not just part of one.
                Assert.Contains("Name & Address is required.", dialogs.Seen);
            }
        }

        /// <summary>
        /// For 2019, a startup company investment with only the company name typed fails its check,
        /// and the message asks for the amount subscribed.
        /// </summary>
        [Fact]
        public void StartUpCompanyInvestmentOf2019AsksForTheAmountSubscribedLeftBlank()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SI19", 2019);
            using (var dialogs = new Dialogs("OK"))
            using (var form = new frmPersonalTaxCredits2019(null))
            {
                Field<Control>(form, "txt_SCI_companynameself").Text = "Egan Software Ltd";
                form.ValidateSCI();
                Assert.True(BriteRel.Validate);
                Assert.Contains("Amount subscribed is required.", dialogs.Seen);
            }
        }

        /// <summary>
        /// Each row gives the tax year, the public validation method, the company name box, whether
        /// the boxes before the investment are filled, and the expected message. Rows with false
        /// stop at the amount subscribed. Rows with true fill shares, tax reference and qualifying
        /// date, so they stop at the investment amount. Messages are matched exactly, including
        /// capitals.
        /// </summary>
        [Theory]
        [InlineData(2023, "ValidateSharesCurrentYearsheldminSevenYear", "txt_Sharescurrentyearsheldminsevenyearcompanynameself", false, "Amount Subscribed is required.")]
        [InlineData(2024, "ValidateSharesCurrentYearsheldminSevenYear", "txt_Sharescurrentyearsheldminsevenyearcompanynameself", false, "Amount Subscribed is required.")]
        [InlineData(2022, "ValidateSharesCurrentYearsheldminSevenYear", "txt_Sharescurrentyearsheldminsevenyearcompanynameself", true, "Amount of investment is required.")]
        [InlineData(2021, "ValidateSCI", "txt_SCI_companynameself", true, "Amount of investment is required.")]
        [InlineData(2019, "ValidateSharesIssues", "txt_companynameself", false, "Amount Subscribed is required.")]
        [InlineData(2020, "ValidateSharesIssues", "txt_companynameself", true, "Amount of investment is required.")]
        [InlineData(2022, "ValidateSharesIssuesAfterBudget", "txt_companynameself2", false, "Amount Subscribed is required.")]
        [InlineData(2024, "ValidateSharesIssuesAfterBudget", "txt_companynameself2", true, "Amount of investment is required.")]
        public void StartedShareRowsAskForTheAmountLeftBlank(int intTaxYear, string strValidate, string strCompanyName, bool boolUpToInvestment, string strMessage)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SS" + intTaxYear, intTaxYear);
            ClientAndYearTests.Run(() =>
            {
                // The form type is found by name in the assembly of frmPersonalTaxCredits2021, so
                // each year in the table needs a Personal_TAX.frmPersonalTaxCredits class for that
                // year. The object array passes one null constructor argument.
                using (var dialogs = new Dialogs("OK"))
                using (Form form = (Form)Activator.CreateInstance(typeof(frmPersonalTaxCredits2021).Assembly.GetType("Personal_TAX.frmPersonalTaxCredits" + intTaxYear), new object[] { null }))
                {
                    Field<Control>(form, strCompanyName).Text = "Egan Software Ltd";
                    if (boolUpToInvestment)
                    {
                        // Every field before the investment is filled; the investment is left blank.
                        Field<Control>(form, strCompanyName.Replace("companyname", "amteligibleshares")).Text = "10000";
                        // The other boxes are named by replacing companyname in the company box's
                        // name: txt_companynameself2 gives txt_amteligiblesharesself2 and
                        // txt_taxreferenceself2.
                        Field<Control>(form, strCompanyName.Replace("companyname", "taxreference")).Text = "1234567T";
                        // The date box also swaps txt_ for dt_, so txt_companynameself2 gives
                        // dt_statequalydateself2. Its date is 1 March of the tested year.
                        Field<DevExpress.XtraEditors.DateEdit>(form, strCompanyName.Replace("txt_", "dt_").Replace("companyname", "statequalydate")).DateTime = new DateTime(intTaxYear, 3, 1);
                    }
                    // GetMethod with only a name finds public members only, so each validation
                    // method named in the table must be public.
                    form.GetType().GetMethod(strValidate).Invoke(form, null);
                    Assert.True(BriteRel.Validate);
                    Assert.Contains(strMessage, dialogs.Seen);
                }
            });
        }

        /// <summary>
        /// For 2023 and 2024, an incapacitated child amount of 3,500 typed without the number of
        /// children fails its check. The message is matched by part of its text.
        /// </summary>
        [Theory]
        [InlineData(2023)]
        [InlineData(2024)]
        public void IncapacitatedChildAllowanceAsksForTheNumberOfChildren(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "IC" + intTaxYear, intTaxYear);
            using (var dialogs = new Dialogs("OK"))
            using (Form form = intTaxYear == 2023 ? (Form)new frmPersonalTaxCredits2023(null) : new frmPersonalTaxCredits2024(null))
            {
                Field<Control>(form, "txt_incapchildallowamt_cy").Text = "3500";
                form.GetType().GetMethod("ValidateIncapChildAmount").Invoke(form, null);
                Assert.True(BriteRel.Validate);
                Assert.Contains(dialogs.Seen, strText => strText.Contains("Number of Incapacited Child Tax Credit"));
            }
        }

        /// <summary>
        /// After a first SaveData, only the fifth EII certificate amount is typed, and a second
        /// save runs with that one box changed. The amount must be stored in certificate record 5.
        /// </summary>
        [Theory]
        [InlineData(2015)]
        [InlineData(2017)]
        public void TheFifthEiiCertificateAmountIsSavedWhenItIsTheOnlyFigureTypedAfterASave(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "EI" + intTaxYear, intTaxYear);
            using (Form form = intTaxYear == 2015 ? (Form)new frmPersonalTaxCredits2015(null) : new frmPersonalTaxCredits2017(null))
            {
                // Looked up once and invoked twice on the same form, before and after the fifth
                // amount is typed.
                MethodInfo save = form.GetType().GetMethod("SaveData");
                save.Invoke(form, null);
                Field<Control>(form, "txt_EiiCertamountself5").Text = "4000";
                save.Invoke(form, null);
            }
            // FetchEiiCert2011Record takes the certificate number first. The amount comes back as
            // text without a separator, so it is compared with "4000".
            Assert.Equal("4000", new PTaxEiiCertDBL().FetchEiiCert2011Record(5, intClientID, 1, strConnection, intTaxYear).eiicertamtself);
        }

        /// <summary>
        /// For 2008, four figures saved through SaveDataSelf must each land in the record field
        /// named like its box, read back in the typed order: 800, 1200, 50000, 30000.
        /// </summary>
        [Fact]
        public void RestrictionOfReliefsSavedForOnePersonKeepsEachFigureInItsOwnField()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "RR08", 2008);
            // Personal details save this section through this form (frmRestrictionOfReliefs) for one person.
            using (var form = new frmRestrictionOfReliefs2008())
            {
                Field<Control>(form, "txt_relintpdaqcompextself_cy").Text = "800";
                Field<Control>(form, "txt_relintpdaqcompself_cy").Text = "1200";
                Field<Control>(form, "txt_recalculatedincomeself_cy").Text = "50000";
                Field<Control>(form, "txt_taxableincome2anotapplyself_cy").Text = "30000";
                form.SaveDataSelf();
            }
            clsPTaxRestrictionofReliefs record = new PTaxRestrictionofReliefsDBL().FetchRestrictionofReliefsRecord(intClientID, 1, strConnection, 2008);
            Assert.Equal(new double[] { 800, 1200, 50000, 30000 }, new[] { record.relintpdaqcompextself, record.relintpdaqcompself, record.recalculatedincomeself, record.taxableincome2anotapplyself });
        }

        /// <summary>
        /// For 2011, SaveData must keep self and spouse employment investment relief apart: 1,000
        /// for self and 2,500 for spouse.
        /// </summary>
        [Fact]
        public void RestrictionOfReliefsOf2011SavesTheSpouseEmploymentInvestmentRelief()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "RR11", 2011);
            using (var form = new frmRestrictionOfReliefs2011())
            {
                Field<Control>(form, "txt_empinvestrelself_cy").Text = "1000";
                Field<Control>(form, "txt_empinvestrelspouse_cy").Text = "2500";
                form.SaveData();
            }
            clsPTaxRestrictionofReliefs record = new PTaxRestrictionofReliefsDBL().FetchRestrictionofReliefsRecord(intClientID, 1, strConnection, 2011);
            Assert.Equal(1000, record.empinvestrelself);
            Assert.Equal(2500, record.empinvestrelspouse);
        }

        /// <summary>
        /// Only adjusted income is typed, and taxable income and reliefs are never filled. After
        /// the second save the stored self ring-fence threshold must be 0.
        /// </summary>
        [Fact]
        public void RestrictionOfReliefsOf2012SavesNoInfiniteThresholdWhileTaxableIncomeAndReliefsAreNil()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "RR12", 2012);
            using (var form = new frmRestrictionOfReliefs2012())
            {
                Field<Control>(form, "txt_adjustedincomeself_cy").Text = "200000";
                // The first save creates the record, and the second updates it with a changed
                // income of 210,000. The threshold is checked on that update path.
                form.SaveData();
                Field<Control>(form, "txt_adjustedincomeself_cy").Text = "210000";
                form.SaveData();
            }
            Assert.Equal(0, new PTaxRestrictionofReliefsDBL().FetchRestrictionofReliefsRecord(intClientID, 1, strConnection, 2012).thresholdamtringfenceself);
        }

        /// <summary>
        /// For 2009, 2011 and 2012, leaving the maximum relief box must recalculate the taxable
        /// income, for self and then for spouse with the same figures.
        /// </summary>
        [Theory]
        [InlineData(2009)]
        [InlineData(2011)]
        [InlineData(2012)]
        public void RestrictionOfReliefsRecalculateWithTheMaximumReliefJustLeft(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "RM" + intTaxYear, intTaxYear);
            // OnLeave is protected on Control, so it is found with non-public binding and invoked
            // on a box as if focus had moved away.
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each year's form is created by name from the assembly holding
            // frmRestrictionOfReliefs2009, using its parameterless constructor.
            using (var form = (Form)Activator.CreateInstance(typeof(frmRestrictionOfReliefs2009).Assembly.GetType("Personal_TAX.frmRestrictionOfReliefs" + intTaxYear)))
            {
                foreach (string strWho in new[] { "self", "spouse" })
                {
                    // An adjusted income of 500,000 allows 100,000 of reliefs: t + (s - y) is 100,000 + (150,000 - 100,000).
                    Field<Control>(form, "txt_adjustedincome" + strWho + "_cy").Text = "500000";
                    Field<Control>(form, "txt_tcomputation" + strWho + "_cy").Text = "100000";
                    Field<Control>(form, "txt_scomputation" + strWho + "_cy").Text = "150000";
                    Control max = Field<Control>(form, "txt_maxreliefallow" + strWho + "_cy");
                    max.Text = "100000";
                    leave.Invoke(max, new object[] { EventArgs.Empty });
                    // Commas are removed before comparing, so both "150,000" and "150000" pass.
                    Assert.Equal("150000", Field<Control>(form, "txt_recalctaxableincome" + strWho + "_cy").Text.Replace(",", ""));
                }
            }
        }

        /// <summary>
        /// For five years, leaving the taxable income box alone must recalculate, with no maximum
        /// relief, s or y typed.
        /// </summary>
        [Theory]
        [InlineData(2009)]
        [InlineData(2011)]
        [InlineData(2012)]
        [InlineData(2013)]
        [InlineData(2017)]
        public void RestrictionOfReliefsRecalculateWithTheTaxableIncomeJustLeft(int intTaxYear)
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "RT" + intTaxYear, intTaxYear);
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var form = (Form)Activator.CreateInstance(typeof(frmRestrictionOfReliefs2009).Assembly.GetType("Personal_TAX.frmRestrictionOfReliefs" + intTaxYear)))
            {
                foreach (string strWho in new[] { "self", "spouse" })
                {
                    // The taxable income becomes t; with no s or y the recalculated taxable income is t itself.
                    Control taxable = Field<Control>(form, "txt_taxableincome" + strWho + "_cy");
                    taxable.Text = "100000";
                    leave.Invoke(taxable, new object[] { EventArgs.Empty });
                    Assert.Equal("100000", Field<Control>(form, "txt_recalctaxableincome" + strWho + "_cy").Text.Replace(",", ""));
                }
            }
        }

        /// <summary>
        /// A 2024 trade's RCT answer, other add-backs and adjusted profit must survive a save and a
        /// reopen, and must appear in the XML built from the stored record. Before saving, the four
        /// current-year adjustment boxes must sit inside panel21 and within its height.
        /// </summary>
        [Fact]
        public void SelfEmployedTradeOf2024KeepsItsRctAnswerAdjustmentsAndAdjustedProfitInTheReturn()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "SE24", 2024);
            using (var form = new frmSelfEmployedIncome2024(null))
            {
                Field<Control>(form, "medit_tradedes").Text = "Carpentry";
                // Index 1 of the RCT radio group is the answer expected as
                // isTradeRCTRelated="true" in the XML at the end.
                Field<DevExpress.XtraEditors.RadioGroup>(form, "opt_isTradeRCTRelated").SelectedIndex = 1;
                Field<Control>(form, "txt_profit_cy").Text = "40000";
                Field<Control>(form, "txt_otheraddbacks_cy").Text = "700";
                // 40,700 is typed to match the 40,000 profit plus the 700 add-backs; the test does
                // not check that the form adds them.
                Field<Control>(form, "txt_amtadjustnetprofit_cy").Text = "40700";
                // The current-year adjustments are typed into their own boxes of the current-year column.
                Control column = Field<Control>(form, "panel21");
                foreach (string strBox in new[] { "txt_motorexpenseless250_cy", "txt_stockrelief667B_cy", "txt_otheraddbacks_cy", "txt_otherdeductions_cy" })
                {
                    Control box = Field<Control>(form, strBox);
                    Assert.Same(column, box.Parent);
                    // A box with its top at 0 or its bottom past the panel's height fails; the box
                    // name becomes the failure message.
                    Assert.True(box.Top > 0 && box.Bottom <= column.Height, strBox);
                }
                form.SaveData();
            }
            using (var again = new frmSelfEmployedIncome2024(null))
            {
                Assert.Equal(1, Field<DevExpress.XtraEditors.RadioGroup>(again, "opt_isTradeRCTRelated").SelectedIndex);
                Assert.Equal(40700.0, Convert.ToDouble(Field<Control>(again, "txt_amtadjustnetprofit_cy").Text.Replace(",", "")));
                Assert.Equal(700.0, Convert.ToDouble(Field<Control>(again, "txt_otheraddbacks_cy").Text.Replace(",", "")));
            }
            // Fetches trade 1 of accounting year 1 for 2024; this fetch takes the connection as
            // its first argument.
            clsPTaxSelfEmployedIncome trade = new PTaxSelfEmployedIncomeDBL().FetchSelfEmployedIncomeRecord(strConnection, intClientID, 1, 1, 2024);
            string xml = trade.SelfEmployedIncomeReturnNew1(2024, 2024, 0, 0, 0, 0, 0, "", new DataTable());
            Assert.Contains("isTradeRCTRelated=\"true\"", xml);
            Assert.Contains("otheraddbacks=\"700\"", xml);
            // The XML holds 700 and 40,700 as plain numbers, with no separators.
            Assert.Contains("amtadjustnetprofit=\"40700\"", xml);
        }

        /// <summary>
        /// For 2020 and 2024, SaveDataSelf must refuse a trade whose accounts trade is named Trade
        /// 3 while trade 1 is the only trade. It shows Invalid Trade and stores no row. Naming
        /// Trade 1 then stores exactly one row.
        /// </summary>
        [Fact]
        public void SelfEmployedTradeOf2020And2024SavedForOnePersonIsNotWrittenUnderAnInvalidAccountsTrade()
        {
            string strConnection = TestDatabase.Upgraded();
            // Both years run in one test with a separate client each, so each count by ClientID
            // sees only that year's rows.
            foreach (int intTaxYear in new[] { 2020, 2024 })
            {
                int intClientID = NewReturn(strConnection, "ST" + intTaxYear, intTaxYear);
                using (var dialogs = new Dialogs("OK"))
                using (Form form = intTaxYear == 2020 ? (Form)new frmSelfEmployedIncome2020(null) : new frmSelfEmployedIncome2024(null))
                {
                    MethodInfo saveSelf = form.GetType().GetMethod("SaveDataSelf");
                    Field<Control>(form, "medit_tradedes").Text = "Carpentry";
                    // Trade 3 is named as the accounts trade while trade 1 is the only trade: the check refuses it.
                    Field<Control>(form, "cmb_spousepartnertradenum").Text = "Trade 3";
                    saveSelf.Invoke(form, null);
                    Assert.Contains(dialogs.Seen, strText => strText.Contains("Invalid Trade"));
                    // The refused save must write nothing. The accepted save below must write
                    // exactly one row, not one for each attempt.
                    Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxSelfEmployedIncome WHERE ClientID = " + intClientID)));
                    Field<Control>(form, "cmb_spousepartnertradenum").Text = "Trade 1";
                    saveSelf.Invoke(form, null);
                    Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxSelfEmployedIncome WHERE ClientID = " + intClientID)));
                }
            }
        }

        /// <summary>
        /// A profit share of 12.5 is not a whole number, so IsValidSuccessionFarm must return
        /// false.
        /// </summary>
        [Fact]
        public void SelfEmployedProfitShareOf2024ThatIsNoWholeNumberFailsItsCheck()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "PS24", 2024);
            using (new Dialogs("OK"))
            using (var form = new frmSelfEmployedIncome2024(null))
            {
                // Typed into the editor's own box, as a user types it.
                Field<Control>(form, "txt_profitsharepercentage").Controls[0].Text = "12.5";
                Assert.False(form.IsValidSuccessionFarm());
            }
        }

        /// <summary>
        /// Five certificates of 100 each, QC1 to QC5, disable Add. Pressing Edit, changing an
        /// amount to 150 and pressing Edit again must leave Add disabled while five certificates
        /// remain.
        /// </summary>
        [Fact]
        public void SelfEmployedTradeOf2024WithFiveQualifyingCertificatesOffersNoSixthAfterAnEdit()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "QC24", 2024);
            // Any question raised while adding or editing is answered with Yes.
            using (new Dialogs("Yes"))
            using (var form = new frmSelfEmployedIncome2024(null))
            {
                for (int i = 1; i <= 5; i++)
                {
                    Field<Control>(form, "txt_amountclaimed").Text = "100";
                    Field<Control>(form, "txt_certnumber").Text = "QC" + i;
                    Click(form, "btnAddQualifyingCert");
                }
                // Disabled straight after the fifth add, before any edit.
                Assert.False(Field<Control>(form, "btnAddQualifyingCert").Enabled);
                Click(form, "btnEditQualifyingCert");
                Field<Control>(form, "txt_amountclaimed").Text = "150";
                Click(form, "btnEditQualifyingCert");
                Assert.False(Field<Control>(form, "btnAddQualifyingCert").Enabled);
            }
        }

        /// <summary>
        /// Checks the trade lists of the 2017, 2020 and 2022 forms. The grid must sit inside
        /// pnl_TradeBrowse and fully within it, and the Add button's parent must be a child of that
        /// panel. The grid view must show seven columns.
        /// </summary>
        [Fact]
        public void TradeListsOf2017To2022HoldTheirGridAndButtons()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "TL20", 2020);
            // All three forms are built before the loop; the using inside the loop disposes each
            // one after its checks.
            foreach (Form form in new Form[] { new frmSelfEmployedIncome2017(), new frmSelfEmployedIncome2020(), new frmSelfEmployedIncome2022() })
            {
                using (form)
                {
                    Control list = Field<Control>(form, "pnl_TradeBrowse");
                    Control grid = Field<Control>(form, "gridControl1");
                    Control add = Field<Control>(form, "btnAdd");
                    Assert.Same(list, grid.Parent);
                    Assert.Same(list, add.Parent.Parent);
                    // Right and Bottom are in the panel's coordinates, so they are compared with
                    // its width and height; the form's type name labels a failure.
                    Assert.True(grid.Right <= list.Width && grid.Bottom <= list.Height, form.GetType().Name);
                    Assert.Equal(7, Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").VisibleColumns.Count);
                }
            }
        }

        /// <summary>
        /// Typing P on the asset type cell picks Plant. With rate 12.5 and opening value 20,000,
        /// the plant wear and tear is 12.5% × 20,000 = 2,500. That shows as "2,500.00", is kept in
        /// dblPlantTotal after the save, and is stored with asset type Plant.
        /// </summary>
        [Fact]
        public void CapitalAllowancesScheduleTotalsAnAssetTypeTypedOnItsListCell()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CS24", 2024);
            // Built with argument 1 and shown, so its load has filled the grid before row 0 is
            // focused.
            using (var form = new frmPtaxCapitalAllowancesSchedule(1))
            {
                form.Show();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvw_CostCentre");
                Func<string, DevExpress.XtraGrid.Columns.GridColumn> column = name => Field<DevExpress.XtraGrid.Columns.GridColumn>(form, name);
                view.FocusedRowHandle = 0;
                view.FocusedColumn = column("col_AssetType");
                // "P" typed on the Asset Type cell, whose list takes no typed text, picks "Plant".
                Control grid = Field<Control>(form, "grd_CostCentreBudget").Controls.OfType<DataGridView>().First();
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyPressEventArgs('P') });
                // CloseEditor ends the in-cell edit, so the picked value is in row 0 before the
                // rate and values are set.
                view.CloseEditor();
                view.SetRowCellValue(0, column("col_Rate"), 12.5);
                view.SetRowCellValue(0, column("col_OriginalValue"), 20000.0);
                view.SetRowCellValue(0, column("col_OpeningTWDV"), 20000.0);
                Assert.Equal("2,500.00", Field<Control>(form, "txt_WearTearPlant").Text);
                // The private save handler is invoked with a null sender and null event arguments.
                form.GetType().GetMethod("btnSave_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Equal(2500.0, form.dblPlantTotal);
            }
            Assert.Equal("Plant", TestDatabase.Scalar(strConnection, "SELECT AssetType FROM PTaxCapitalAllowancesSchedule WHERE ClientID = " + intClientID));
        }

        /// <summary>
        /// Saved once with rate 12.5 and value 24,000, the plant total is 12.5% × 24,000 = 3,000.
        /// Reopened and saved with no edit, the schedule must close with OK and still report 3,000
        /// for plant and 0 for building.
        /// </summary>
        [Fact]
        public void CapitalAllowancesScheduleReopenedAndSavedWithoutAnEditAnswersItsSavedTotals()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "CR24", 2024);
            MethodInfo save = typeof(frmPtaxCapitalAllowancesSchedule).GetMethod("btnSave_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var form = new frmPtaxCapitalAllowancesSchedule(1))
            {
                form.Show();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvw_CostCentre");
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "col_AssetType"), "Plant");
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "col_Rate"), 12.5);
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "col_OriginalValue"), 24000.0);
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "col_OpeningTWDV"), 24000.0);
                save.Invoke(form, new object[] { null, null });
                Assert.Equal(3000.0, form.dblPlantTotal);
            }
            using (var again = new frmPtaxCapitalAllowancesSchedule(1))
            {
                again.Show();
                save.Invoke(again, new object[] { null, null });
                // A DialogResult of OK shows the save without an edit completed.
                Assert.Equal(DialogResult.OK, again.DialogResult);
                Assert.Equal(3000.0, again.dblPlantTotal);
                Assert.Equal(0.0, again.dblBuildingTotal);
            }
        }

        /// <summary>
        /// Two properties are inserted directly. Sorted descending by description, Main Street
        /// becomes row handle 0 although it was inserted second. Deleting the focused row must
        /// remove Main Street, leaving Abbey Road as the only row.
        /// </summary>
        [Fact]
        public void IrishRentalScheduleSortedByPropertyDeletesTheFocusedProperty()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "IR19", 2019);
            foreach (string strProperty in new[] { "Abbey Road", "Main Street" })
                TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalSchedule (ClientID, PTaxYearID, CatType, Description, Income, IncomeType) VALUES (" + intClientID + ", 1, 'Self', '" + strProperty + "', 9000, 'RES')");
            Dialogs.OnOwnThread(() =>
            {
                // Questions are answered Yes, so the delete is confirmed before the save runs.
                using (new Dialogs("Yes"))
                using (var form = new frmPtaxIrishRentalSchedule2017("RES"))
                {
                    form.Show();
                    // Sorted by property, last first: Main Street is the first row, though second in the table.
                    Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colDescription").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvw_CostCentre").FocusedRowHandle = 0;
                    form.GetType().GetMethod("btnDelete_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    form.GetType().GetMethod("btnSave_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                }
            });
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxIrishRentalSchedule WHERE ClientID = " + intClientID)));
            Assert.Equal("Abbey Road", TestDatabase.Scalar(strConnection, "SELECT Description FROM PTaxIrishRentalSchedule WHERE ClientID = " + intClientID));
        }

        /// <summary>
        /// A bank interest row stored with no rate opens in the 33% form. After its account number
        /// is typed and saved, the client must still have one row, now with Rate "33".
        /// </summary>
        [Fact]
        public void IrishBankInterestOfOneRateSavesTheRowsWithNoRateOnlyUnderIt()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "BI24", 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxSecheduleBankInterest (ClientID, PTaxYearID, CatType, Description, AccountNo, Gross, Tax, Net, WithTax) VALUES (" + intClientID + ", 1, 'Self', 'Bank of Ireland', '', 500, 165, 335, 'Yes')");
            using (var form = new frmPtaxIrishBankInterestWithRates("Yes", "33"))
            {
                form.Show();
                // The row with no rate opens under 33%; an account number typed in it is saved.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvw_CostCentre").SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colAccountNo"), "12345678");
                form.GetType().GetMethod("btnSave_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            }
            // One row, not a second copy beside the rateless one.
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxSecheduleBankInterest WHERE ClientID = " + intClientID)));
            Assert.Equal("33", TestDatabase.Scalar(strConnection, "SELECT Rate FROM PTaxSecheduleBankInterest WHERE ClientID = " + intClientID));
        }

        /// <summary>
        /// An untaxed other income of 1,500 stored beforehand must still read 1,500 after the 2023
        /// form saves a dividend of 200 typed into another box.
        /// </summary>
        [Fact]
        public void IrishOtherIncomeOf2023KeepsItsOtherUntaxedIncomeWhenAnotherFigureIsSaved()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "IO23", 2023);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishOtherIncome (ClientID, PTaxYearID, untaxotherself) VALUES (" + intClientID + ", 1, 1500)");
            using (var form = new frmIrishOtherIncome2023())
            {
                // The editors are held in a private dictionary on the base class frmFigureSection,
                // keyed by field name such as dividendsself, so the field is read through that
                // base type.
                var editors = (Dictionary<string, Control>)typeof(frmFigureSection).GetField("dicEditors", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                editors["dividendsself"].Text = "200";
                form.SaveData();
            }
            Assert.Equal(1500.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT untaxotherself FROM PTaxIrishOtherIncome WHERE ClientID = " + intClientID)));
        }

        /// <summary>
        /// A client stored as Status 2 opens the 2012 page with the assessment basis editable.
        /// Selecting status index 1 makes it read-only, and selecting index 2 makes it editable
        /// again.
        /// </summary>
        [Fact]
        public void PersonalDetailsOpenTheBasisOfAssessmentToAMarriedClientOnly()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "MA12", 2012);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, 2, 1, 0)");
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    // The 2012 page is the details window's member frmPDB2012, read by name.
                    object page = Field(details, "frmPDB2012");
                    var status = Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cmb_status");
                    var assessment = Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cmb_assessment");
                    // The saved status, Married, opens the choice; Single closes it, Married opens it again.
                    Assert.False(assessment.Properties.ReadOnly);
                    status.SelectedIndex = 1;
                    Assert.True(assessment.Properties.ReadOnly);
                    status.SelectedIndex = 2;
                    Assert.False(assessment.Properties.ReadOnly);
                }
            });
        }

        /// <summary>
        /// A spouse surname typed as three words must be stored whole in Client.SpouseName after
        /// the 2012 page's SaveData.
        /// </summary>
        [Fact]
        public void PersonalDetailsStoreASpouseNameOfThreeWordsAsTyped()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "SN12", 2012);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, Status, assessment, prevstatus, ppsnself) VALUES (" + intClientID + ", 1, 2, 1, 0, '1234567T')");
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    // The stored PPSN lets the page's own save proceed to the client row.
                    object page = Field(details, "frmPDB2012");
                    Field<Control>(page, "txt_surnamespouse").Text = "Mary Anne Egan";
                    page.GetType().GetMethod("SaveData").Invoke(page, null);
                }
            });
            Assert.Equal("Mary Anne Egan", TestDatabase.Scalar(strConnection, "SELECT SpouseName FROM Client WHERE ID = " + intClientID));
        }

        /// <summary>
        /// Each of the two 2024 labels must cite its regulation with the date after it. The
        /// trailing space is part of the expected text.
        /// </summary>
        [Fact]
        public void PersonalDetailsOf2024CiteTheDeMinimisRegulationsByTheirOwnDate()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "DM24", 2024);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    object page = Field(details, "frmPDB2024");
                    Assert.Contains("2023/2832 of 13 December 2023 ", Field<Label>(page, "label177").Text);
                    Assert.Contains("2023/2831 of 13 December 2023 ", Field<Label>(page, "label151").Text);
                }
            });
        }

        /// <summary>
        /// Two COVID-19 date checks are exercised together. Self's out-of-year end date must not
        /// stop the check, yet the missing spouse start date must still fail it with its own
        /// message.
        /// </summary>
        [Fact]
        public void PersonalDetailsOfALaterYearThanTheSchemaStillCheckTheSpouseCovidDatesAfterAnOutOfYearSelfDate()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CV26", 2026);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, 2, 1, 0)");
            // A resident country row with both nationality values set is stored before the page
            // opens.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID, OrderNo, countrynationalself, countrynationalspouse) VALUES (" + intClientID + ", 1, 1, 1, 1)");
            Dialogs.OnOwnThread(() =>
            {
                using (var dialogs = new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    // 2026 opens the 2024 form: a jointly assessed couple, both resident, both with COVID-19 circumstances ticked.
                    object page = Field(details, "frmPDB2024");
                    foreach (string strBox in new[] { "residentself", "ordinaryresidentself", "domiciledself", "residentspouse", "ordinaryresidentspouse", "domiciledspouse", "forcemajeureconcessionself", "forcemajeureconcessionspouse" })
                        Field<DevExpress.XtraEditors.CheckEdit>(page, "chk_" + strBox).Checked = true;
                    // Self's end date is outside 2026, which a year after the schema year accepts; the spouse's dates are missing.
                    Field<DevExpress.XtraEditors.DateEdit>(page, "dt_fmcdatefromself").DateTime = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(page, "dt_fmcdatetoself").DateTime = new DateTime(2027, 2, 1);
                    // ValidateRequiredInput is private and must return false because the spouse's
                    // dates are missing.
                    Assert.False((bool)page.GetType().GetMethod("ValidateRequiredInput", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null));
                    Assert.Contains("Spouse - Start Date for COVID-19 circumstances is required.", dialogs.Seen);
                }
            });
        }

        /// <summary>
        /// Both spacings of the same mobile number must split into country +353 and a local part
        /// that keeps every digit with the spaces removed.
        /// </summary>
        [Theory]
        [InlineData("+353 87 1234567")]
        [InlineData("+353 87 123 4567")]
        public void TheMobileNumberDialogOfPersonalDetailsKeepsEveryDigitOfTheNumber(string strMobile)
        {
            Dialogs.OnOwnThread(() =>
            {
                // Opened as the personal details' Mobile link opens it: country and local number only.
                using (var dlg = new frmContactDlg(strMobile, "Check Mobile Number", false, false))
                {
                    // Closing on Shown lets the modal ShowDialog return at once, after the dialog
                    // has split the number it was given.
                    dlg.Shown += (s, e) => dlg.Close();
                    dlg.ShowDialog();
                    // Both parts are trimmed and joined with one space, so "+353 87 123 4567" must
                    // give "+353 871234567".
                    Assert.Equal("+353 871234567", (dlg.strCountry.Trim() + " " + dlg.strLocal.Trim()).Trim());
                }
            });
        }

        /// <summary>
        /// InvokePersonalTaxCredits opens the 2023 credits page, frmPTC2023. Clicking its home
        /// renovation link must show pnl_HomeIncentive.
        /// </summary>
        [Fact]
        public void PersonalTaxCreditsOf2023ShowTheHomeRenovationIncentiveFromItsLink()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "HR23", 2023);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    details.Show();
                    typeof(frmPTaxDetails).GetMethod("InvokePersonalTaxCredits", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(details, null);
                    object credits = Field(details, "frmPTC2023");
                    var link = Field<LinkLabel>(credits, "linklabelHomeRenv");
                    // The click is raised through the protected OnLinkClicked handler, passing the
                    // label's first link.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    Assert.True(Field<Control>(credits, "pnl_HomeIncentive").Visible);
                }
            });
        }

        /// <summary>
        /// For 2024, an other benefit in kind of 3,500 typed on the second PAYE page is stored as
        /// otheramtself. The contributions box on the same page is read-only.
        /// </summary>
        [Fact]
        public void BenefitInKindAndPensionContributionOnTheSecondPayePageAreSaved()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "PB24", 2024);
            using (var form = new frmPAYEBIKPension())
            {
                var table = AllControls(form).OfType<TableLayoutPanel>().First();
                // Box finds the label in the table whose text starts with the caption, then
                // returns the control in column 1 of that label's row. For example, "Other benefit
                // in kind" gives that row's input box.
                Control Box(string strCaption) => table.GetControlFromPosition(1, table.GetRow(table.Controls.OfType<Label>().First(l => l.Text.StartsWith(strCaption))));
                Box("Other benefit in kind").Text = "3500";
                // The contributions are Charges & Deductions' superannuation, shown here and not typed.
                Assert.True(((TextBox)Box("Contributions")).ReadOnly);
                form.SaveData();
            }
            clsPTaxPayeBikPensions record = new PTaxPayeBikPensionsDBL().FetchPayeBikPensionsRecord(intClientID, 1, strConnection, 2024);
            Assert.Equal(3500, record.otheramtself);
        }

        /// <summary>
        /// For 2013, rent paid of 1,200 typed in Charges &amp; Deductions must be stored as
        /// rentpayself when the details window goes Home. No save of the page is called directly.
        /// </summary>
        [Fact]
        public void ChargesAndDeductionsOf2013AreSavedByHome()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CD13", 2013);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    details.Show();
                    // The section as its link in the navigation bar opens it.
                    typeof(frmPTaxDetails).GetMethod("InvokeChargesDeduction", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(details, null);
                    // The header names the open section and is set before Home is invoked.
                    Field<Control>(details, "lbl_Header").Text = "Charges & Deductions";
                    // For 2013 the section is the frmCD2012 member. Its table is found among all
                    // controls under that page's pnl_Body.
                    var table = AllControls(Field<Control>(Field(details, "frmCD2012"), "pnl_Body")).OfType<TableLayoutPanel>().First();
                    table.GetControlFromPosition(1, table.GetRow(table.Controls.OfType<Label>().First(l => l.Text == "Rent paid"))).Text = "1200";
                    // InvokeHome with null arguments is the only step here that can store the
                    // typed rent.
                    details.InvokeHome(null, null);
                }
            });
            Assert.Equal(1200, new PTaxChargesDeductionDBL().FetchChargesDeductionRecord(intClientID, 1, strConnection, 2013).rentpayself);
        }

        /// <summary>
        /// With twenty employments already stored, a twenty-first typed and saved must leave the
        /// count at 20.
        /// </summary>
        [Fact]
        public void EmploymentsOf2019KeepTwentyWhenATwentyFirstIsLeftTypedOnSave()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "EM19", 2019);
            // Employers 1 to 20 are stored with order numbers 1 to 20 and the same employer
            // number, income type and payment frequency.
            for (int i = 1; i <= 20; i++)
                TestDatabase.Execute(strConnection, "INSERT INTO PTAXEmployments (ClientID, PTaxYearID, OrderNo, indicatorselforspouse, employername, empp1number, typeincome, paymentfrequency) VALUES (" + intClientID + ", 1, " + i + ", 'No', 'Employer " + i + "', '7654321G', 1, 3)");
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                using (var form = new frmPAYEBIKPension1_2016(details))
                {
                    Field<Control>(form, "txt_employername").Text = "Quay Stores";
                    Field<Control>(form, "txt_empp1number").Text = "1234567T";
                    form.SaveData();
                }
            });
            Assert.Equal(20, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTAXEmployments WHERE ClientID = " + intClientID)));
        }

        /// <summary>
        /// An employment added with the Week 53 button before any payment frequency is chosen must
        /// be stored with payment frequency 0.
        /// </summary>
        [Fact]
        public void EmploymentOf2023AddedWithoutAPaymentFrequencyIsStoredWithNone()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "EF23", 2023);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                using (var form = new frmPAYEBIKPension1_2023(details))
                {
                    Field<Control>(form, "cmb_employername").Text = "Harbour Foods Ltd";
                    Field<Control>(form, "txt_empp1number").Text = "7654321G";
                    Field<Control>(form, "cmb_typeincome").Text = "A. Employment";
                    Click(form, "btn_Week53EmploymentAdd");
                }
            });
            // Convert.ToString lets the check pass whether the column holds a number or text.
            Assert.Equal("0", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT paymentfrequency FROM PTAXEmployments WHERE ClientID = " + intClientID)));
        }

        /// <summary>
        /// Two stored flat rate expenses of 100 and 200 give 300. That total must be in the record
        /// after the 2024 page opens the list from its link and saves.
        /// </summary>
        [Fact]
        public void FlatRateListOpenedFromThe2024PagePutsItsTotalsInTheRow()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "FR24", 2024);
            // Saved as rows 1 and 2 through the data layer, as Type 1 of 100 and Type 2 of 200.
            foreach (int i in new[] { 1, 2 })
                new PTaxFlatRateExpenseDBL().SavePTaxFlatRateExpense(new clsPTaxFlatRateExpense { ClientID = intClientID, PTaxYearID = 1, FlatDescSelf = "Type " + i, FlatValueSelf = 100 * i, FlatRateTypeSelf = i }, i, strConnection, 2024);
            using (var form = new frmPAYEBIKPension2024(null))
            using (var timer = new Timer { Interval = 50 })
            {
                LinkLabel link = AllControls(form).OfType<LinkLabel>().First(l => l.Text == "Flat rate expenses");
                // The list opens as a dialog and is closed with its Ok.
                timer.Tick += (s, e) => { foreach (var list in Application.OpenForms.OfType<frmFlatRateExpense>().Where(f => f.Visible).ToList()) Click(list, "simpleButton1"); };
                timer.Start();
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                // SaveData stores the total the closed list placed on the page.
                form.SaveData();
            }
            Assert.Equal(300, new PTaxPayeBikPensionsDBL().FetchPayeBikPensionsRecord(intClientID, 1, strConnection, 2024).flatexpensesself);
        }

        /// <summary>
        /// For 2020, a saved trade's RCT answer (index 1), 700 add-backs and 40,700 adjusted profit
        /// must reappear when the form is opened again.
        /// </summary>
        [Fact]
        public void SelfEmployedTradeOf2020ReloadsItsRctAnswerAdjustmentsAndAdjustedProfit()
        {
            string strConnection = TestDatabase.Upgraded();
            NewReturn(strConnection, "SE20", 2020);
            using (var form = new frmSelfEmployedIncome2020(null))
            {
                Field<Control>(form, "medit_tradedes").Text = "Carpentry";
                Field<DevExpress.XtraEditors.RadioGroup>(form, "opt_isTradeRCTRelated").SelectedIndex = 1;
                Field<Control>(form, "txt_otheraddbacks_cy").Text = "700";
                Field<Control>(form, "txt_amtadjustnetprofit_cy").Text = "40700";
                form.SaveData();
            }
            using (var again = new frmSelfEmployedIncome2020(null))
            {
                Assert.Equal(1, Field<DevExpress.XtraEditors.RadioGroup>(again, "opt_isTradeRCTRelated").SelectedIndex);
                Assert.Equal(700.0, Convert.ToDouble(Field<Control>(again, "txt_otheraddbacks_cy").Text.Replace(",", "")));
                Assert.Equal(40700.0, Convert.ToDouble(Field<Control>(again, "txt_amtadjustnetprofit_cy").Text.Replace(",", "")));
            }
        }

        /// <summary>
        /// For 2012, unused capital allowances of 1,500 and special relief of 800 must be stored in
        /// separate fields, and the relief must reload into its own box.
        /// </summary>
        [Fact]
        public void SelfEmployedTradeOf2012KeepsUnusedCapitalAllowancesAndSpecialReliefApart()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "SE12", 2012);
            using (var form = new frmSelfEmployedIncome2012(null))
            {
                Field<Control>(form, "medit_tradedes").Text = "Carpentry";
                Field<Control>(form, "txt_unusedcapnotded_cy").Text = "1500";
                Field<Control>(form, "txt_specreliefcap_cy").Text = "800";
                form.SaveData();
            }
            clsPTaxSelfEmployedIncome trade = new PTaxSelfEmployedIncomeDBL().FetchSelfEmployedIncomeRecord(strConnection, intClientID, 1, 1, 2012);
            Assert.Equal(1500, trade.unusedcapnotded);
            Assert.Equal(800, trade.specreliefcap);
            // The reopened form must show 800 in the special relief box, not the 1,500 of the
            // other field.
            using (var again = new frmSelfEmployedIncome2012(null))
                Assert.Equal(800.0, Convert.ToDouble(Field<Control>(again, "txt_specreliefcap_cy").Text.Replace(",", "")));
        }

        /// <summary>
        /// For 2010, the capital allowances button must put the schedule's plant and building
        /// totals into the machinery and industrial boxes.
        /// </summary>
        [Fact]
        public void CapitalAllowancesButtonOf2010PutsPlantAndBuildingTotalsInTheirOwnBoxes()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "CA10", 2010);
            // Inserts one schedule detail row for trade 1 with apportioned plant 6,000, building
            // 2,500 and other 300. Only the first two are checked on the form.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxCapitalAllowancesScheduleDetail (ClientID, PTaxYearID, TradeNo, Apportionmentrate, ApportionmentPlant, ApportionmentBuilding, ApportionmentOther) VALUES (" + intClientID + ", 1, 1, 100, 6000, 2500, 300)");
            Dialogs.OnOwnThread(() =>
            {
                frmPTaxDetails details;
                // The details window is created inside its own Dialogs scope, which ends before
                // the trade form is used.
                using (new Dialogs("OK"))
                    details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No");
                using (details)
                using (var form = new frmSelfEmployedIncome2010(details))
                using (var timer = new Timer { Interval = 50 })
                {
                    // The schedule opens as a dialog and is left with OK.
                    timer.Tick += (s, e) => { foreach (var schedule in Application.OpenForms.OfType<frmPtaxCapitalAllowancesSchedule>().Where(f => f.Visible).ToList()) schedule.DialogResult = DialogResult.OK; };
                    timer.Start();
                    Click(form, "btnCapitalAllowances");
                    Assert.Equal(6000.0, Convert.ToDouble(Field<Control>(form, "txt_machinery_cy").Text.Replace(",", "")));
                    Assert.Equal(2500.0, Convert.ToDouble(Field<Control>(form, "txt_industrial_cy").Text.Replace(",", "")));
                }
            });
        }

        /// <summary>
        /// Opens each listed trade form on one details window. Its visible overview links must have
        /// separate places, and the Adjustments, Capital Account and Notes links must each show
        /// their own panel. Year-dependent links are checked too.
        /// </summary>
        [Fact]
        public void SelfEmployedLinksOfTheTradeOverviewEachOpenTheirOwnPage()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewReturn(strConnection, "SL22", 2022);
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Sean Egan", "", "", "No"))
                {
                    foreach (Type type in new[] { typeof(frmSelfEmployedIncome), typeof(frmSelfEmployedIncome2008), typeof(frmSelfEmployedIncome2009), typeof(frmSelfEmployedIncome2010),
                        typeof(frmSelfEmployedIncome2011), typeof(frmSelfEmployedIncome2012), typeof(frmSelfEmployedIncome2013), typeof(frmSelfEmployedIncome2014), typeof(frmSelfEmployedIncome2015),
                        typeof(frmSelfEmployedIncome2016), typeof(frmSelfEmployedIncome2017), typeof(frmSelfEmployedIncome2020), typeof(frmSelfEmployedIncome2021), typeof(frmSelfEmployedIncome2022),
                        typeof(frmSelfEmployedIncome2024) })
                    {
                        // Each form type is created with the details window as its single
                        // constructor argument.
                        using (var form = (Form)Activator.CreateInstance(type, details))
                        {
                            form.Show();
                            // Every link of the overview shows, in a place of its own.
                            var links = Field<Control>(form, "pnl_Link").Controls.OfType<LinkLabel>().Where(l => l.Visible).ToList();
                            // Only visible links are counted. The two counts are equal only when
                            // each link has text and a location off the origin, and no two links
                            // share a location.
                            Assert.Equal(links.Count, links.Where(l => !l.Location.IsEmpty && l.Text != "").Select(l => l.Location).Distinct().Count());
                            // linkLabel10, 12 and 13 must all be among the visible links before
                            // they are clicked.
                            Assert.Subset(new HashSet<string>(links.Select(l => l.Name)), new HashSet<string> { "linkLabel10", "linkLabel12", "linkLabel13" });
                            Control adjustments = Field<Control>(form, "pnl_Adjustments"), capital = Field<Control>(form, "pnl_CapitalAccountBalanceSheet"), notes = Field<Control>(form, "pnl_AdditionalNotes");
                            click.Invoke(Field<Control>(form, "linkLabel12"), new object[] { EventArgs.Empty });
                            // The Adjustments panel must show while the Capital Account panel is
                            // hidden, and the reverse after the next click.
                            Assert.True(adjustments.Visible && !capital.Visible, type.Name + " Adjustments");
                            click.Invoke(Field<Control>(form, "linkLabel10"), new object[] { EventArgs.Empty });
                            Assert.True(capital.Visible && !adjustments.Visible, type.Name + " Capital Account");
                            click.Invoke(Field<Control>(form, "linkLabel13"), new object[] { EventArgs.Empty });
                            Assert.True(notes.Visible, type.Name + " Additional Notes");
                            // 2007 to 2015: the Review of Income Tax link shows the review, with PSWT below it.
                            if (string.CompareOrdinal(type.Name, "frmSelfEmployedIncome2016") < 0)
                            {
                                // Names are compared ordinally. frmSelfEmployedIncome sorts before
                                // frmSelfEmployedIncome2016 because it is a prefix of that name,
                                // so the base form is checked together with 2008 to 2015.
                                // Same-length names compare by their year digits.
                                Assert.Contains(links, l => l.Name == "linkLabel4");
                                click.Invoke(Field<Control>(form, "linkLabel4"), new object[] { EventArgs.Empty });
                                Assert.True(Field<Control>(form, "pnl_ReviewIncomeTax2006").Visible && Field<Control>(form, "pnl_PSWT").Visible && !notes.Visible, type.Name + " Review");
                            }
                            // 2008 to 2011: the election link shows the Section 657B box.
                            if (string.CompareOrdinal(type.Name, "frmSelfEmployedIncome2008") >= 0 && string.CompareOrdinal(type.Name, "frmSelfEmployedIncome2012") < 0)
                            {
                                // The base form sorts before frmSelfEmployedIncome2008, so only
                                // 2008 to 2011 reach this election check.
                                click.Invoke(Field<Control>(form, "linkLabel16"), new object[] { EventArgs.Empty });
                                Assert.True(Field<Control>(form, "pnl_ElectionSection").Visible && Field<Control>(form, "chk_section657B_cy").Visible, type.Name + " Election");
                            }
                        }
                    }
                }
            });
        }
    }
}
