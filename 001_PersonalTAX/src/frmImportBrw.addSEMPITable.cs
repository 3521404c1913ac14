using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {


        /// <summary>
        /// Copies one imported field onto objSEMPI. Names are matched ignoring case but otherwise
        /// exactly, with no trimming, so a name with surrounding spaces or an unlisted name is
        /// skipped without error. Each branch is a separate if, but all the names are distinct, so
        /// at most one assignment runs per call. A name passed twice keeps the later value. Text
        /// fields store the trimmed value. Number and date fields parse it with Convert, and any
        /// FormatException or OverflowException leaves the method. Fields set by earlier calls stay
        /// on objSEMPI when that happens.
        /// </summary>
        private void addSEMPITable(string fname, string fvalue)
        {
            // The count uses the raw value, before trimming and before the name is matched.
            // Whitespace-only values and values for unrecognised names are counted too. A value
            // whose conversion throws further down has already been counted. A null value passes
            // this test and then throws NullReferenceException at Trim below.
            if (fvalue != "")
            {
                // Adds one per call whose raw value is not exactly empty. Three calls with "", "5"
                // and "   " in turn raise attributeCount by 2, because only "" fails the test.
                attributeCount++;
            }
            // Blank input ends the call before any member is touched, so an empty cell cannot
            // clear a value set by an earlier call. Importing "12" and then "  " for TRADENO
            // leaves tradeno at 12. fname is never read for blank values, so a null name throws
            // NullReferenceException at the first fname.ToUpper below only when the value has
            // content.
            if (fvalue.Trim() == "") { return; }
            // This mapping runs before any field is matched and applies to every field. A "true"
            // or "false" sent for a numeric or date field becomes "Yes" or "No" and then throws
            // FormatException in Convert. The test ignores case but does not trim, so " true" is
            // not mapped and is stored after Trim as "true" rather than "Yes".
            if (fvalue.ToUpper() == "TRUE")
            {
                // The comparison upper-cases the whole value, so "True", "TRUE" and "tRuE" all
                // become "Yes". Text such as "1", "Y" or "yes" is not touched by this mapping.
                fvalue = "Yes";
            }
            // This test sees the value left by the one above, so a value already changed to "Yes"
            // fails here and is never mapped twice. "FALSE" becomes "No", while "No" and "0" pass
            // through as they are.
            if (fvalue.ToUpper() == "FALSE")
            {
                // The mapped words carry no surrounding spaces, so the Trim calls below leave
                // "Yes" and "No" unchanged.
                fvalue = "No";
            }

            if (fname.ToUpper() == "INCOMEFORSELF")
            {
                // Text fields keep the trimmed value unchanged. A boolean source value arrives
                // here already turned into "Yes" or "No".
                objSEMPI.incomeforself = fvalue.Trim();
            }
            // Trim removes only outer white space, so "  Joint  share " is stored as "Joint
            // share" with its inner spacing kept.
            if (fname.ToUpper() == "INCOMEFORSPOUSE")
            {
                objSEMPI.incomeforspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TRADEDES")
            {
                objSEMPI.tradedes = fvalue.Trim();
            }
            // Convert.ToInt32 accepts surrounding white space and a leading sign, so "+7" gives 7
            // and "-2" gives -2. Text with group separators such as "1,000" throws
            // FormatException.
            if (fname.ToUpper() == "TRADENO")
            {
                // Convert.ToInt32 accepts only whole-number text. "3" gives 3, but "3.0" throws
                // FormatException. Values outside the Int32 range throw OverflowException. The
                // same rule applies to every Convert.ToInt32 field in this method.
                objSEMPI.tradeno = Convert.ToInt32(fvalue.Trim());
            }
            // moretradnoself and moretradnospouse are independent integers. Nothing here checks
            // them against tradeno or against each other.
            if (fname.ToUpper() == "MORETRADNOSELF")
            {
                objSEMPI.moretradnoself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "MORETRADNOSPOUSE")
            {
                objSEMPI.moretradnospouse = Convert.ToInt32(fvalue.Trim());
            }
            // Text that holds only a date gives a DateTime at midnight. A time part in the text is
            // kept as part of the stored value.
            if (fname.ToUpper() == "CEASE")
            {
                // Convert.ToDateTime follows the current culture's day and month order, so the
                // same text can give different dates under different regional settings. The other
                // date fields parse the same way: accountsfrom,
                // accountsto, datetradeceased, newbusinesscommencementdate and
                // datepartnershipentered.
                objSEMPI.cease = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "BALCHARGES")
            {
                objSEMPI.balcharges = Convert.ToDouble(fvalue.Trim());
            }
            // Net profit and net loss are separate members, and each takes its parsed value as it
            // stands. Setting one here never zeroes the other.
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
                // This value is stored as text, so no parsing happens and any non-empty content is
                // accepted.
                objSEMPI.utifabstract40 = fvalue.Trim();
            }
            if (fname.ToUpper() == "ADDUNUSED")
            {
                objSEMPI.addunused = Convert.ToDouble(fvalue.Trim());
            }
            // Only blank text returns early, so "0" for any of these capital-allowance amounts is
            // stored as 0 rather than skipped. It therefore overwrites an earlier non-zero value
            // for the same name.
            if (fname.ToUpper() == "INDUSTRIAL")
            {
                objSEMPI.industrial = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MACHINERY")
            {
                objSEMPI.machinery = Convert.ToDouble(fvalue.Trim());
            }
            // "OTHER" matches only that exact name, not OTHERINCOME, OTHERADDBACKS or
            // OTHERDEDUCTIONS.
            if (fname.ToUpper() == "OTHER")
            {
                objSEMPI.other = Convert.ToDouble(fvalue.Trim());
            }
            // propertyincentive is kept as text, so a number sent here stays a string such as
            // "1500" and is never checked.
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
            // section657B and section644a are text members. Their values are stored without
            // parsing, so any content passes.
            if (fname.ToUpper() == "SECTION657B")
            {
                objSEMPI.section657B = fvalue.Trim();
            }
            if (fname.ToUpper() == "SECTION644A")
            {
                objSEMPI.section644a = fvalue.Trim();
            }
            // pswt is a single amount. The later PSWT names for payment, deductions, interim and
            // remaining refunds each set their own member and never change this one.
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
            // accountsfrom and accountsto are parsed independently. No check here keeps the start
            // before the end, so a reversed pair is stored exactly as given.
            if (fname.ToUpper() == "ACCOUNTSFROM")
            {
                objSEMPI.accountsfrom = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACCOUNTSTO")
            {
                objSEMPI.accountsto = Convert.ToDateTime(fvalue.Trim());
            }
            // accountsyear is a double rather than a date or an integer. "2020" gives 2020.0, and
            // under a culture using "." for decimals "2020.5" is accepted without complaint.
            if (fname.ToUpper() == "ACCOUNTSYEAR")
            {
                objSEMPI.accountsyear = Convert.ToDouble(fvalue.Trim());
            }
            // partnershipppsn is stored as trimmed text, so leading zeros and letters in the
            // reference are preserved as sent.
            if (fname.ToUpper() == "PARTNERSHIPPPSN")
            {
                objSEMPI.partnershipppsn = fvalue.Trim();
            }
            if (fname.ToUpper() == "ADDITIONALNOTETEXT")
            {
                objSEMPI.additionalnotetext = fvalue.Trim();
            }

            // Matching is by exact equality, so "PROFIT" does not pick up longer names such as
            // PROFITYEAR or PROFITDEVELOP. Those names have their own branches above.
            if (fname.ToUpper() == "PROFIT")
            {
                objSEMPI.profit = Convert.ToDouble(fvalue.Trim());
            }
            // "LOSS" matches only that exact name, not LOSSSALEASSETS, TOTALLOSS or the other loss
            // fields.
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
            // ASSETS and ASSETSNEG set separate members. The ASSETSNEG value keeps whatever sign
            // its text carries, because no sign is flipped here, and the same holds for the other
            // NEG names below.
            if (fname.ToUpper() == "ASSETSNEG")
            {
                objSEMPI.assetsneg = Convert.ToDouble(fvalue.Trim());
            }
            // Debit and credit balances go into separate members, each with the figure as parsed.
            // No netting of the two happens in this method.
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
            // tradeprofit is filled only from its own name. profit, adjustednetprofit and
            // netProfitAssessable are separate members with separate names.
            if (fname.ToUpper() == "TRADEPROFIT")
            {
                objSEMPI.tradeprofit = Convert.ToDouble(fvalue.Trim());
            }
            // sales parses like the other amounts, so "10,000" gives 10000 under a culture that
            // uses "," as its group separator.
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
            // The special-relief capital amounts come in several prefixed variants. Each name is
            // matched in full, so SPECRELIEFCAP never sets CAspecreliefcap, Lspecreliefcap or
            // otherspecreliefcap.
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
            // balchargesnotrelusc is kept apart from balcharges by the exact match. Each name
            // fills only its own member.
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
                // This date parses like the other date fields.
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

            // The member names from here on use mixed case, such as livingCity and
            // amountSpecReliefCap. The imported names are still compared fully upper-cased, so the
            // case of a member name plays no part in matching.
            if (fname.ToUpper() == "LIVINGCITY")
            {
                objSEMPI.livingCity = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPECRELIEFCAP")
            {
                objSEMPI.amountSpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIVINGCITYSPECRELIEFCAP")
            {
                objSEMPI.livingCitySpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            // Trim also removes line breaks at either end, so an address value that ends in a
            // newline loses it. Commas and breaks inside the text are kept.
            if (fname.ToUpper() == "QUALPREMISESADDRESS")
            {
                objSEMPI.qualPremisesAddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "AGGQUALEXPENDDETAIL")
            {
                objSEMPI.aggQualExpendDetail = fvalue.Trim();
            }
            if (fname.ToUpper() == "SERVICEDESCRIPTION")
            {
                // serviceDescription goes through Convert.ToInt32, so the imported value must be
                // whole-number text. Free text throws FormatException.
                objSEMPI.serviceDescription = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "MARKETVALUEPRIOR")
            {
                objSEMPI.marketValuePrior = Convert.ToDouble(fvalue.Trim());
            }
            // The imported name OTHERSPECRELIEFCAPSPEC sets otherSpecReliefCap_Spec, so the key
            // and the member name differ in form. A search for the member name will not find the
            // import key.
            if (fname.ToUpper() == "OTHERSPECRELIEFCAPSPEC")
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
            if (fname.ToUpper() == "ADDRESSBUILDINGSTRUC")
            {
                objSEMPI.addressbuildingstruc = fvalue.Trim();
            }
            if (fname.ToUpper() == "AGGAMOUNTSPECCAPITAL")
            {
                objSEMPI.aggamountspeccapital = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVIATIONSERVICEFACILITIESCAPALLOW")
            {
                objSEMPI.aviationservicefacilitiescapallow = Convert.ToDouble(fvalue.Trim());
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
                // profitsharepercentage is an integer. A percentage sent with decimals, such as
                // "33.33", throws FormatException instead of being rounded.
                objSEMPI.profitsharepercentage = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUCCESSIONTAXCREDIT")
            {
                objSEMPI.successiontaxcredit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEPARTNERTRADENUM")
            {
                // This is the only integer field parsed through SetIntegerValue instead of
                // Convert.ToInt32. The Convert.ToInt32 rules of the other integer fields do not
                // govern it.
                objSEMPI.spousepartnertradenum = SetIntegerValue(fvalue.Trim());
            }
            if (fname.ToUpper() == "ISTRADERCTRELATED")
            {
                objSEMPI.isTradeRCTRelated = fvalue.Trim();
            }
            if (fname.ToUpper() == "QUALIFYFARMERRELIEFPRIORYEARS")
            {
                objSEMPI.qualifyFarmerReliefPriorYears = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REGISTEREDFARMPARTNERRELIEFPRIORYEARS")
            {
                objSEMPI.registeredFarmPartnerReliefPriorYears = Convert.ToDouble(fvalue.Trim());
            }

            // These machinery sub-amounts are separate from the MACHINERY amount set earlier.
            // Nothing in this method adds them together or checks one against the other.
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
            // CHILDCAREORFITNESSBUILDCAPSPEC sets SpecReliefCap_childCareOrFitnessBuildCap, with
            // the parts of the name in a different order from the import key.
            if (fname.ToUpper() == "CHILDCAREORFITNESSBUILDCAPSPEC")
            {
                objSEMPI.SpecReliefCap_childCareOrFitnessBuildCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSSUBSEQUENTYRONE")
            {
                // This loss flag is stored as text. The carried-back amounts in the following
                // branches are parsed as numbers.
                objSEMPI.losssubsequentyrone =fvalue.Trim();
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
                // This is a text flag, so a boolean source value is stored here as "Yes" or "No".
                objSEMPI.claiminterimreliefsubsequentyrone = fvalue.Trim();
            }

            if (fname.ToUpper() == "TAXSEC395BSUBSEQUENTYRONE")
            {
                objSEMPI.taxsec395bsubsequentyrone = fvalue.Trim();
            }

            // The year-two names follow the year-one names one for one, with YRTWO in place of
            // YRONE. The two sets never write to a shared member.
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
            // amtadjustnetprofit and amtadjustnetloss are distinct from adjustednetprofit and
            // adjustednetloss set earlier. Each import name writes only its own member.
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
                objSEMPI.additionalCosts = Convert.ToDouble(fvalue.Trim());
            }

            
            if (fname.ToUpper() == "EXPENSESOTHERNEGATIVE")
            {
                // The value is stored as parsed, so any sign in the text is kept. "-40" gives -40.
                objSEMPI.expensesothernegative = Convert.ToDouble(fvalue.Trim());
            }
            
            // The prior-one-year and prior-two-years relief amounts are separate from
            // REGISTEREDFARMPARTNERRELIEFPRIORYEARS. All three can be set independently in the
            // same import.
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
            if (fname.ToUpper() == "PSWTPAYMENT")
            {
                // Each PSWT amount is assigned on its own. Nothing in this method totals or
                // cross-checks them.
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
            // included accepts any non-blank text, so "0" is stored as the string "0" and is not
            // read as false.
            if (fname.ToUpper() == "INCLUDED")
            {
                objSEMPI.included = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMBUILDINGSAMT")
            {
                objSEMPI.farmbuildingsamt = Convert.ToDouble(fvalue.Trim());
            }
            // The A and B slurry storage amounts are kept apart. Each name sets only its own
            // member, with no total formed.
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
                // numofleases is parsed as a double, so fractional text such as "1.5" is accepted.
                // The lessorsassociatedenterprise value below must be whole-number text.
                objSEMPI.numofleases = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LESSORSASSOCIATEDENTERPRISE")
            {
                // Must be whole-number text. "2" gives 2, while "2.0" throws FormatException.
                objSEMPI.lessorsassociatedenterprise = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIBLELEASEPAYMENTS")
            {
                // The deductible and actual lease payments are parsed on their own. Nothing here
                // compares them or derives one from the other.
                objSEMPI.deductibleleasepayments = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ACTUALLEASEPAYMENTS")
            {
                objSEMPI.actualleasepayments = Convert.ToDouble(fvalue.Trim());
            }
            // deemedcapitalexpenditure and capitalallowancesperiod are doubles, so a period sent
            // as "5" is stored as 5.0, and fractional text is also accepted.
            if (fname.ToUpper() == "DEEMEDCAPITALEXPENDITURE")
            {
                objSEMPI.deemedcapitalexpenditure = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALALLOWANCESPERIOD")
            {
                objSEMPI.capitalallowancesperiod = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "JOINTELECTION")
            {
                // This is the last branch. Any name not listed above reaches the end of the method
                // without changing objSEMPI, although a non-empty value for it has still been
                // counted.
                objSEMPI.jointelection = fvalue.Trim();
            }
        }
        }
}
