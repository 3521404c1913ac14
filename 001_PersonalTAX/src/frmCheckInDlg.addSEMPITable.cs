/*
 * Copies one named attribute into the form's shared objSEMPI record, converting the text into the
 * type of the matching property. The caller passes a name and a raw text value. Each call first
 * counts non-empty values in the form's attributeCount field and turns "true" or "false", in any
 * casing, into "Yes" or "No". It then compares the upper-cased name with a fixed set of keys and
 * assigns the trimmed value as a string, an Int32, a Double or a DateTime. objSEMPI must already
 * be set before any recognised name arrives, and values from earlier calls stay in place until the
 * same name comes again.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Returns nothing; the only effects are on objSEMPI and attributeCount. Conversion
        /// exceptions are not caught here, so they reach the caller. When one is thrown, the target
        /// property keeps whatever it held before, but attributeCount has already gone up for that
        /// non-empty value.
        /// </summary>
        private void addSEMPITable(string fname, string fvalue)
        {
            // Counting happens before any name match or validation. It therefore includes values
            // whose name matches no key and values that later fail conversion. A value of only
            // spaces, such as " ", is not empty here and is counted, although the trimmed text
            // stored later is empty. A null fvalue also passes this test and then throws
            // NullReferenceException at the ToUpper call below.
            if (fvalue != "")
            {
                attributeCount++;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            // A TRUE value has already been replaced by "Yes" at this point, so this test cannot
            // also fire for it; the two checks never both apply.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Each name test is a separate if rather than an else-if chain, so all of them are
            // evaluated on every call. Matching is exact equality after upper-casing, so
            // "incomeForSelf" lands here, while a name with surrounding spaces matches nothing
            // because fname is never trimmed. An unmatched name leaves objSEMPI unchanged without
            // any error. A null fname throws NullReferenceException at this first ToUpper.
            if (fname.ToUpper() == "INCOMEFORSELF")
            {
                // Text properties receive the trimmed value, so "  Yes " is stored as "Yes". An
                // empty fvalue is stored as an empty string rather than skipped, which overwrites
                // any earlier value.
                objSEMPI.incomeforself = fvalue.Trim();
            }
            if (fname.ToUpper() == "INCOMEFORSPOUSE")
            {
                objSEMPI.incomeforspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TRADEDES")
            {
                objSEMPI.tradedes = fvalue.Trim();
            }
            if (fname.ToUpper() == "TRADENO")
            {
                // Convert.ToInt32 accepts only whole-number text: "3" gives 3, while "3.0", "" or
                // "abc" throw FormatException. A number outside the Int32 range throws
                // OverflowException.
                objSEMPI.tradeno = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "MORETRADNOSELF")
            {
                objSEMPI.moretradnoself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "MORETRADNOSPOUSE")
            {
                objSEMPI.moretradnospouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "CEASE")
            {
                // Convert.ToDateTime parses with the current culture. Text whose day and month are
                // both below 13 is therefore read in whatever order that culture uses. An empty
                // value throws FormatException instead of clearing the date, so this method cannot
                // blank a date property.
                objSEMPI.cease = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "BALCHARGES")
            {
                objSEMPI.balcharges = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADJUSTEDNETPROFIT")
            {
                objSEMPI.adjustednetprofit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADJUSTEDNETLOSS")
            {
                objSEMPI.adjustednetloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROFITYEAR")
            {
                objSEMPI.profityear = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROFITDEVELOP")
            {
                objSEMPI.profitdevelop = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNUSEDCAP")
            {
                objSEMPI.unusedcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UTIFABSTRACT40")
            {
                objSEMPI.utifabstract40 = fvalue.Trim();
            }
            if (fname.ToUpper() == "ADDUNUSED")
            {
                objSEMPI.addunused = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDUSTRIAL")
            {
                objSEMPI.industrial = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MACHINERY")
            {
                objSEMPI.machinery = Convert.ToDouble(fvalue.Trim());
            }
            // The test is exact, so names that begin with OTHER, such as OTHERINCOME or
            // OTHERSUBCONTRACTORS, do not land here; each has its own test further down.
            if (fname.ToUpper() == "OTHER")
            {
                objSEMPI.other = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROPERTYINCENTIVE")
            {
                objSEMPI.propertyincentive = fvalue.Trim();
            }
            if (fname.ToUpper() == "PRIORLOSS")
            {
                objSEMPI.priorloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CURRENTLOSS")
            {
                objSEMPI.currentloss = Convert.ToDouble(fvalue.Trim());
            }
            // Only the incoming name is upper-cased, so "section657b" and "SECTION657B" both reach
            // this assignment. The property keeps its own mixed casing.
            if (fname.ToUpper() == "SECTION657B")
            {
                objSEMPI.section657B = fvalue.Trim();
            }
            if (fname.ToUpper() == "SECTION644A")
            {
                objSEMPI.section644a = fvalue.Trim();
            }
            // Only the exact name PSWT lands here. PSWTPAYMENT, PSWTDEDUCTIONS and the two refund
            // names are separate tests near the end and fill separate properties.
            if (fname.ToUpper() == "PSWT")
            {
                objSEMPI.pswt = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADJUSTEDPROFITS")
            {
                objSEMPI.adjustedprofits = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CESSATIONOFTRADE")
            {
                objSEMPI.cessationoftrade = fvalue.Trim();
            }
            if (fname.ToUpper() == "HAVECHANGEDPERIOD")
            {
                objSEMPI.havechangedperiod = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROFITSASSESSED")
            {
                objSEMPI.profitsassessed = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACCOUNTSFROM")
            {
                // ACCOUNTSFROM and ACCOUNTSTO are parsed independently, each in its own call.
                // Nothing here checks that one comes before the other, or that both have arrived.
                objSEMPI.accountsfrom = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACCOUNTSTO")
            {
                objSEMPI.accountsto = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACCOUNTSYEAR")
            {
                objSEMPI.accountsyear = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARTNERSHIPPPSN")
            {
                objSEMPI.partnershipppsn = fvalue.Trim();
            }
            if (fname.ToUpper() == "ADDITIONALNOTETEXT")
            {
                objSEMPI.additionalnotetext = fvalue.Trim();
            }
            // PROFIT and LOSS are prefixes of several other keys, such as PROFITYEAR and
            // LOSSSALEASSETS. Exact equality keeps them apart, so only the bare names fill profit
            // and loss.
            if (fname.ToUpper() == "PROFIT")
            {
                objSEMPI.profit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSS")
            {
                objSEMPI.loss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATION")
            {
                objSEMPI.donation = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GAINSSALEASSETS")
            {
                objSEMPI.gainssaleassets = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSSALEASSETS")
            {
                objSEMPI.losssaleassets = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIGHTHEATPHONELESS250")
            {
                objSEMPI.lightheatphoneless250 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MOTOREXPENSELESS250")
            {
                objSEMPI.motorexpenseless250 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ASSETS")
            {
                objSEMPI.assets = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ASSETSNEG")
            {
                // Properties whose names end in NEG are stored exactly as parsed; no sign is
                // forced or flipped. "-20" is stored as -20 and "20" as 20, and no numeric
                // property in this method gets a range check.
                objSEMPI.assetsneg = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BANKDEBIT")
            {
                objSEMPI.bankdebit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BANKCREDIT")
            {
                objSEMPI.bankcredit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALINTRODUCED")
            {
                objSEMPI.capitalintroduced = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLIENTACCBALANCEDEBIT")
            {
                objSEMPI.clientaccbalancedebit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLIENTACCBALANCECREDIT")
            {
                objSEMPI.clientaccbalancecredit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLOSINGBALANCE")
            {
                objSEMPI.closingbalance = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLOSINGBALANCENEG")
            {
                objSEMPI.closingbalanceneg = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CREDITORSACCRUALS")
            {
                objSEMPI.creditorsaccruals = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEBTORS")
            {
                objSEMPI.debtors = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DRAWINGS")
            {
                objSEMPI.drawings = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXCREDITORS")
            {
                objSEMPI.taxcreditors = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STOCK")
            {
                objSEMPI.stock = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONSPROFFEES")
            {
                objSEMPI.consproffees = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEPRECIATION")
            {
                objSEMPI.depreciation = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPENSESOTHER")
            {
                objSEMPI.expensesother = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STAFFCOSTS")
            {
                objSEMPI.staffcosts = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUBCONTRACTORS")
            {
                objSEMPI.subcontractors = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MOTORTRAVELSUBSIST")
            {
                objSEMPI.motortravelsubsist = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAIRSRENEWALS")
            {
                objSEMPI.repairsrenewals = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROVISIONBADDEBTS")
            {
                objSEMPI.provisionbaddebts = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROVISIONBADDEBTSNEG")
            {
                objSEMPI.provisionbaddebtsneg = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PURCHASES")
            {
                objSEMPI.purchases = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEPROFIT")
            {
                objSEMPI.tradeprofit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALES")
            {
                objSEMPI.sales = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GOVNRECEIPTS")
            {
                objSEMPI.govnreceipts = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERINCOME")
            {
                objSEMPI.otherincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONFEES")
            {
                objSEMPI.stallionfees = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GREYHOUNDFEES")
            {
                objSEMPI.greyhoundfees = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DOUBLERENTDED")
            {
                objSEMPI.doublerentded = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXCREDLOSS")
            {
                objSEMPI.taxcredloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXPAYLOSS")
            {
                objSEMPI.taxpayloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALLOSS")
            {
                objSEMPI.totalloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMNITRATES")
            {
                objSEMPI.farmnitrates = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REZONINGGAINS")
            {
                objSEMPI.rezoninggains = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNUSEDCAPNOTDED")
            {
                objSEMPI.unusedcapnotded = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONACTIVEPARTNER")
            {
                objSEMPI.nonactivepartner = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPECRELIEFCAP")
            {
                objSEMPI.specreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPECRELIEFCAP")
            {
                objSEMPI.otherspecreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CASPECRELIEFCAP")
            {
                // The key-to-property mapping is fixed by each if rather than derived from the
                // name. Here CASPECRELIEFCAP fills CAspecreliefcap, and the L-prefixed keys below
                // follow the same pattern.
                objSEMPI.CAspecreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAOTHERSPECRELIEFCAP")
            {
                objSEMPI.CAotherspecreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LSPECRELIEFCAP")
            {
                objSEMPI.Lspecreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOTHERSPECRELIEFCAP")
            {
                objSEMPI.Lotherspecreliefcap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STOCKRELIEF666")
            {
                objSEMPI.stockrelief666 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STOCKRELIEF667B")
            {
                objSEMPI.stockrelief667B = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STOCKRELIEF667C")
            {
                objSEMPI.stockrelief667C = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RCTACCTPERIODCHANGE")
            {
                objSEMPI.rctacctperiodchange = fvalue.Trim();
            }
            if (fname.ToUpper() == "SUBMITIXBLVIAROS")
            {
                objSEMPI.submitixblviaros = fvalue.Trim();
            }
            if (fname.ToUpper() == "REGFARMPARTNER")
            {
                objSEMPI.regfarmpartner = fvalue.Trim();
            }
            if (fname.ToUpper() == "WHOLEORPARTSHAREFARM")
            {
                objSEMPI.wholeorpartsharefarm = fvalue.Trim();
            }
            if (fname.ToUpper() == "BALCHARGESNOTRELUSC")
            {
                objSEMPI.balchargesnotrelusc = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMPLOYEEOFANPOST")
            {
                objSEMPI.employeeofanpost = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMOUNTOFPRSIPAID")
            {
                objSEMPI.amountofprsipaid = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTOFUNUSEDLOSS")
            {
                objSEMPI.amountofunusedloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTOFUNUSEDCAPALLW")
            {
                objSEMPI.amountofunusedcapallw = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTOFLOSSRELIEF")
            {
                objSEMPI.amountoflossrelief = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DATETRADECEASED")
            {
                objSEMPI.datetradeceased = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "NEWBUSINESSCOMMENCEMENTDATE")
            {
                objSEMPI.newbusinesscommencementdate = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNEMPLOYEDFORTWELVEMONTHS")
            {
                objSEMPI.unemployedfortwelvemonths = fvalue.Trim();
            }
            if (fname.ToUpper() == "ELECTTOINCOMEAVG")
            {
                objSEMPI.electToIncomeAvg = fvalue.Trim();
            }
            if (fname.ToUpper() == "ASSESSABLEPROFITFORYEAR")
            {
                objSEMPI.assessableProfitForYear = fvalue.Trim();
            }
            if (fname.ToUpper() == "WITHDRAWFROMINCOMEAVG")
            {
                objSEMPI.withdrawFromIncomeAvg = fvalue.Trim();
            }
            if (fname.ToUpper() == "LIVINGCITY")
            {
                objSEMPI.livingCity = Convert.ToDouble(fvalue.Trim());
            }
            // The longer keys starting with SPECRELIEFCAPITALALLOW fill properties with different
            // names, such as amountSpecReliefCap here. A property therefore cannot be found by
            // lower-casing the incoming key; the mapping has to be read from these tests.
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWAMOUNTSPECRELIEFCAP")
            {
                objSEMPI.amountSpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWLIVINGCITYSPECRELIEFCAP")
            {
                objSEMPI.livingCitySpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWQUALPREMISESADDRESS")
            {
                objSEMPI.qualPremisesAddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWAGGQUALEXPENDDETAIL")
            {
                objSEMPI.aggQualExpendDetail = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWSERVICEDESCRIPTION")
            {
                // serviceDescription is filled with Convert.ToInt32, so the incoming text must be
                // a whole number. Descriptive text throws FormatException and leaves the property
                // as it was.
                objSEMPI.serviceDescription = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWMARKETVALUEPRIOR")
            {
                objSEMPI.marketValuePrior = Convert.ToDouble(fvalue.Trim());
            }
            // This key and OTHERSPECRELIEFCAP further up are both accepted and fill different
            // properties: otherSpecReliefCap_Spec here and otherspecreliefcap there.
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWOTHERSPECRELIEFCAP")
            {
                objSEMPI.otherSpecReliefCap_Spec = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CURRENTRELEVANTLOSS")
            {
                objSEMPI.currentRelevantLoss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CURRENTRELEVANTLOSSUSED")
            {
                objSEMPI.currentRelevantLossUsed = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHAREOFSTOCKRELIEF667B")
            {
                objSEMPI.shareofstockrelief667B = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHAREOFSTOCKRELIEF667C")
            {
                objSEMPI.shareofstockrelief667C = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVIATIONSERVICESFACILITY")
            {
                objSEMPI.aviationservicesfacility = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWAVIATIONSERVICEFACILITIESCAPALLOW")
            {
                objSEMPI.aviationservicefacilitiescapallow = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWAGGAMOUNTSPECCAPITAL")
            {
                objSEMPI.aggamountspeccapital = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWADDRESSBUILDINGSTRUC")
            {
                objSEMPI.addressbuildingstruc = fvalue.Trim();
            }
            if (fname.ToUpper() == "INCOMEAVGS657")
            {
                objSEMPI.incomeAvgS657 = fvalue.Trim();
            }
            if (fname.ToUpper() == "NETPROFITASSESSABLE")
            {
                objSEMPI.netProfitAssessable = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ENERGYEFFICIENTEQUIPMENT")
            {
                objSEMPI.energyefficientequipment = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUCCESSORTAXREFERENCE")
            {
                objSEMPI.successortaxreference = fvalue.Trim();
            }
            if (fname.ToUpper() == "DATEPARTNERSHIPENTERED")
            {
                // Like the other date keys, an empty or unparseable value throws FormatException
                // rather than resetting the date.
                objSEMPI.datepartnershipentered = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMERBOX")
            {
                objSEMPI.farmerbox = fvalue.Trim();
            }
            if (fname.ToUpper() == "SUCCESSORBOX")
            {
                objSEMPI.successorbox = fvalue.Trim();
            }
            if (fname.ToUpper() == "CONFIRMSUCCESSORAGE")
            {
                objSEMPI.confirmsuccessorage = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROFITSHAREPERCENTAGE")
            {
                // profitsharepercentage is an integer: "50" stores 50, while "50.5" or "50%"
                // throws FormatException. No check keeps it between 0 and 100.
                objSEMPI.profitsharepercentage = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUCCESSIONTAXCREDIT")
            {
                objSEMPI.successiontaxcredit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEPARTNERTRADENUM")
            {
                // Only this property goes through SetIntegerValue instead of Convert.ToInt32. Its
                // handling of empty or malformed text follows that helper's rules, not the
                // FormatException behaviour of the other integer keys.
                objSEMPI.spousepartnertradenum = SetIntegerValue(fvalue.Trim());
            }
            if (fname.ToUpper() == "ISTRADERCTRELATED")
            {
                objSEMPI.isTradeRCTRelated = fvalue.Trim();
            }
            if (fname.ToUpper() == "REGISTEREDFARMPARTNERRELIEFPRIORYEARS")
            {
                objSEMPI.registeredFarmPartnerReliefPriorYears = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALIFYFARMERRELIEFPRIORYEARS")
            {
                objSEMPI.qualifyFarmerReliefPriorYears = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MACHINERYCHILDFITNESSCENTREEQUIP")
            {
                objSEMPI.machinerychildfitnesscentreequip = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MACHINERYGASREFUELCENTREEQUIP")
            {
                objSEMPI.machinerygasrefuelcentreequip = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHILDCAREORFITNESSBUILDCAP")
            {
                objSEMPI.childCareOrFitnessBuildCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPITALALLOWCHILDCAREORFITNESSBUILDCAP")
            {
                objSEMPI.SpecReliefCap_childCareOrFitnessBuildCap = Convert.ToDouble(fvalue.Trim());
            }
            // Flag-like text properties such as this one receive "Yes" or "No" when the source
            // sent true or false, because of the mapping at the top of the method.
            if (fname.ToUpper() == "LOSSSUBSEQUENTYRONE")
            {
                objSEMPI.losssubsequentyrone = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOSSESCARRIEDBACKSUBSEQUENTYRONE")
            {
                objSEMPI.lossescarriedbacksubsequentyrone = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CACARRIEDBACKSUBSEQUENTYRONE")
            {
                objSEMPI.cacarriedbacksubsequentyrone = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLAIMINTERIMRELIEFSUBSEQUENTYRONE")
            {
                objSEMPI.claiminterimreliefsubsequentyrone = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXSEC395BSUBSEQUENTYRONE")
            {
                objSEMPI.taxsec395bsubsequentyrone = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOSSSUBSEQUENTYRTWO")
            {
                objSEMPI.losssubsequentyrtwo = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOSSESCARRIEDBACKSUBSEQUENTYRTWO")
            {
                objSEMPI.lossescarriedbacksubsequentyrtwo = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CACARRIEDBACKSUBSEQUENTYRTWO")
            {
                objSEMPI.cacarriedbacksubsequentyrtwo = Convert.ToDouble(fvalue.Trim());
            }
            // In the year-two group, TAXSEC395B is tested before CLAIMINTERIMRELIEF, the reverse
            // of the year-one group. Each test is independent, so the order makes no difference to
            // the outcome.
            if (fname.ToUpper() == "TAXSEC395BSUBSEQUENTYRTWO")
            {
                objSEMPI.taxsec395bsubsequentyrtwo = fvalue.Trim();
            }
            if (fname.ToUpper() == "CLAIMINTERIMRELIEFSUBSEQUENTYRTWO")
            {
                objSEMPI.claiminterimreliefsubsequentyrtwo = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMOUNTOFSUBSEQUENTLOSSRELIEF")
            {
                objSEMPI.amountofsubsequentlossrelief = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONFORINCREASECARBONTAX")
            {
                objSEMPI.deductionforincreasecarbontax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOREQUIREDAJUSTTOPROFIT")
            {
                objSEMPI.norequiredajusttoprofit = fvalue.Trim();
            }
            if (fname.ToUpper() == "OTHERADDBACKS")
            {
                objSEMPI.otheraddbacks = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERDEDUCTIONS")
            {
                objSEMPI.otherdeductions = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTADJUSTNETPROFIT")
            {
                objSEMPI.amtadjustnetprofit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTADJUSTNETLOSS")
            {
                objSEMPI.amtadjustnetloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSUBCONTRACTORS")
            {
                objSEMPI.othersubcontractors = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTPAYABLE")
            {
                objSEMPI.rentpayable = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADDITIONALCOSTS")
            {
                // The property name additionalCosts uses mixed casing while the key is all upper
                // case; the key is what the caller must send, in any casing.
                objSEMPI.additionalCosts = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPENSESOTHERNEGATIVE")
            {
                objSEMPI.expensesothernegative = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REGISTEREDFARMPARTNERRELIEFPRIORONEYEAR")
            {
                objSEMPI.registeredFarmPartnerReliefPriorOneYear = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REGISTEREDFARMPARTNERRELIEFPRIORTWOYEARS")
            {
                objSEMPI.registeredFarmPartnerReliefPriorTwoYears = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUCCESSIONTAXCREDITPRIORYEARS")
            {
                objSEMPI.successiontaxcreditprioryears = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMSAFETYEQUIP")
            {
                objSEMPI.farmsafetyequip = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHAREOFSUCCESSIONTAX667DPRIORYEARS")
            {
                objSEMPI.shareofsuccessiontax667DpriorYears = Convert.ToDouble(fvalue.Trim());
            }
            // The four PSWT-prefixed keys here fill separate properties, and none of them affects
            // the plain pswt property set earlier.
            if (fname.ToUpper() == "PSWTPAYMENT")
            {
                objSEMPI.pswtPayment = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PSWTDEDUCTIONS")
            {
                objSEMPI.pswtDeductions = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PSWTINTERIMREFUNDS")
            {
                objSEMPI.pswtInterimRefunds = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PSWTREMAININGREFUNDS")
            {
                objSEMPI.pswtRemainingRefunds = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCLUDED")
            {
                objSEMPI.included = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMBUILDINGSAMT")
            {
                objSEMPI.farmbuildingsamt = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SLURRYSTORAGEAMTA")
            {
                objSEMPI.slurrystorageamta = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SLURRYSTORAGEAMTB")
            {
                objSEMPI.slurrystorageamtb = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NUMOFLEASES")
            {
                objSEMPI.numofleases = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LESSORSASSOCIATEDENTERPRISE")
            {
                // Parsed as Int32: "2" stores 2, while "2.0" throws FormatException.
                objSEMPI.lessorsassociatedenterprise = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIBLELEASEPAYMENTS")
            {
                objSEMPI.deductibleleasepayments = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACTUALLEASEPAYMENTS")
            {
                objSEMPI.actualleasepayments = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEMEDCAPITALEXPENDITURE")
            {
                objSEMPI.deemedcapitalexpenditure = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALALLOWANCESPERIOD")
            {
                objSEMPI.capitalallowancesperiod = Convert.ToDouble(fvalue.Trim());
            }
            // This is the last key. The method then returns with no signal of whether fname
            // matched anything; attributeCount rises for every non-empty value, matched or not.
            if (fname.ToUpper() == "JOINTELECTION")
            {
                objSEMPI.jointelection = fvalue.Trim();
            }
        }
    }
}
