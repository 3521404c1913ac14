/*
 * Holds one self-employed trade's figures in fields of a partial class, resets them to blank
 * values, and writes them out as a string of XML elements with no enclosing root, built by string
 * concatenation. InitDatabaseField sets each listed field to zero, an empty string or
 * DateTime.MinValue, which is what Convert.ToDateTime(null) yields. The builder later treats those
 * same values as "not set". SelfEmployedIncomeReturn1_2007 reads the fields, together with the
 * assessment and status codes passed in, and appends TradeInfo, TradeCapital, Losses, PSWT, Review
 * and AccountChoices elements. It then adds note, profit and accounts-screen elements only when
 * there is no partnership number and no accounts year. The builder also writes back into
 * strincomeforself, strincomeforspouse, strtradedes and stradditionalnotetext, so its output both
 * depends on and changes the object's state.
 */
namespace PT_BusinessLayer
{
    using System;
    public partial class clsPTaxSelfEmployedIncome
    {
        /// <summary>
        /// These properties pass values straight to and from their backing fields with no checks.
        /// Each of those backing fields is reset by the last block of InitDatabaseField.
        /// </summary>
        public double farmbuildingsamt
        {
            get { return dblfarmbuildingsamt; }
            set { dblfarmbuildingsamt = value; }
        }
        public double slurrystorageamta
        {
            get { return dblslurrystorageamta; }
            set { dblslurrystorageamta = value; }
        }
        public double slurrystorageamtb
        {
            get { return dblslurrystorageamtb; }
            set { dblslurrystorageamtb = value; }
        }
        public string jointelection
        {
            get { return strjointelection; }
            set { strjointelection = value; }
        }
        public double numofleases
        {
            get { return dblnumofleases; }
            set { dblnumofleases = value; }
        }
        public int lessorsassociatedenterprise
        {
            get { return intlessorsassociatedenterprise; }
            set { intlessorsassociatedenterprise = value; }
        }
        public double deductibleleasepayments
        {
            get { return dbldeductibleleasepayments; }
            set { dbldeductibleleasepayments = value; }
        }
        public double actualleasepayments
        {
            get { return dblactualleasepayments; }
            set { dblactualleasepayments = value; }
        }
        public double deemedcapitalexpenditure
        {
            get { return dbldeemedcapitalexpenditure; }
            set { dbldeemedcapitalexpenditure = value; }
        }
        public double capitalallowancesperiod
        {
            get { return dblcapitalallowancesperiod; }
            set { dblcapitalallowancesperiod = value; }
        }

        /// <summary>
        /// Puts the object back to a blank state: numbers become 0, strings become empty, and dates
        /// become DateTime.MinValue. The builder below compares dates against that same value to
        /// decide whether to write them. It also calls Trim on several of these strings, so running
        /// this first keeps those string fields non-null.
        /// </summary>
        public void InitDatabaseField()
        {
            strincomeforself = "";
            strincomeforspouse = "";
            strtradedes = "";
            inttradeno = 0;
            intmoretradnoself = 0;
            intmoretradnospouse = 0;
            // Convert.ToDateTime(null) gives DateTime.MinValue. That value is the "no date" marker
            // tested before the cease, accountsfrom and accountsto attributes are written.
            dtcease = Convert.ToDateTime(null);
            dblbalcharges = 0;
            dbladjustednetprofit = 0;
            dbladjustednetloss = 0;
            dblprofityear = 0;
            dblunusedcap = 0;
            strutifabstract40 = "";
            dbladdunused = 0;
            dblindustrial = 0;
            dblmachinery = 0;
            dblother = 0;
            strpropertyincentive = "";
            dblpriorloss = 0;
            dblcurrentloss = 0;
            strsection657B = "";
            dblpswt = 0;
            dbladjustedprofits = 0;
            strcessationoftrade = "";
            strhavechangedperiod = "";
            dblprofitsassessed = 0;
            dtaccountsfrom = Convert.ToDateTime(null);
            dtaccountsto = Convert.ToDateTime(null);
            dblaccountsyear = 0;
            strpartnershipppsn = "";
            stradditionalnotetext = "";
            dblprofit = 0;
            dblloss = 0;
            dbldonation = 0;
            dblgainssaleassets = 0;
            dbllosssaleassets = 0;
            dbllightheatphoneless250 = 0;
            dblmotorexpenseless250 = 0;
            dblassets = 0;
            dblassetsneg = 0;
            dblbankdebit = 0;
            dblbankcredit = 0;
            dblcapitalintroduced = 0;
            dblclientaccbalancedebit = 0;
            dblclientaccbalancecredit = 0;
            dblclosingbalance = 0;
            dblclosingbalanceneg = 0;
            dblcreditorsaccruals = 0;
            dbldebtors = 0;
            dbldrawings = 0;
            dbltaxcreditors = 0;
            dblstock = 0;
            dblconsproffees = 0;
            dbldepreciation = 0;
            dblexpensesother = 0;
            dblstaffcosts = 0;
            dblsubcontractors = 0;
            dblmotortravelsubsist = 0;
            dblrepairsrenewals = 0;
            dblprovisionbaddebts = 0;
            dblprovisionbaddebtsneg = 0;
            dblpurchases = 0;
            dbltradeprofit = 0;
            dblsales = 0;
            dblgovnreceipts = 0;
            dblotherincome = 0;
            dblstallionfees = 0;
            dblgreyhoundfees = 0;
            dblprofitdevelop = 0;
            strsection644a = "";
            dbltotalloss = 0;
            dbltaxcredloss = 0;
            dbltaxpayloss = 0;
            dblfarmnitrates = 0;
            dblrezoninggains = 0;
            dblunusedcapnotded = 0;
            strnonactivepartner = "";
            dblspecreliefcap = 0;
            dblotherspecreliefcap = 0;
            strrctacctperiodchange = "";
            dblCAspecreliefcap = 0;
            dblCAotherspecreliefcap = 0;
            dblLspecreliefcap = 0;
            dblLotherspecreliefcap = 0;
            strsubmitixblviaros = "";
            strregfarmpartner = "";
            strwholeorpartsharefarm = "";
            dblstockrelief666 = 0;
            dblstockrelief667B = 0;
            dblstockrelief667C = 0;
            dblbalchargesnotrelusc = 0;
            stremployeeofanpost ="";
            dblamountofprsipaid = 0;
            dblamountofunusedloss = 0;
            dblamountofunusedcapallw = 0;
            dblamountoflossrelief = 0;

            dtdatetradeceased = Convert.ToDateTime(null);
            dtnewbusinesscommencementdate = Convert.ToDateTime(null);
            strunemployedfortwelvemonths = "";
            strelectToIncomeAvg = "";
            strassessableProfitForYear = "";
            strwithdrawFromIncomeAvg = "";
            dbllivingCity = 0;
            dblamountSpecReliefCap = 0;
            dbllivingCitySpecReliefCap = 0;
            strqualPremisesAddress = "";
            straggQualExpendDetail = "";
            intserviceDescription = 0;
            dblmarketValuePrior = 0;
            dblotherSpecReliefCap_Spec = 0;
            dblcurrentRelevantLoss = 0;
            dblcurrentRelevantLossUsed = 0;
            dblshareofstockrelief667B = 0;
            dblshareofstockrelief667C = 0;
            dblaviationservicesfacility = 0;
            dblaviationservicefacilitiescapallow = 0;
            dblaggamountspeccapital = 0;
            straddressbuildingstruc = "";
            strincomeAvgS657 = "";
            dblnetProfitAssessable = 0;
            dblenergyefficientequipment = 0;
            strsuccessortaxreference = "";
            dtdatepartnershipentered = Convert.ToDateTime(null);
            strfarmerbox = "";
            strsuccessorbox = "";
            strconfirmsuccessorage = "";
            intprofitsharepercentage = 0;
            dblsuccessiontaxcredit = 0;
            dbllivingcitycap = 0;
            strpremisesaddress = "";
            straggregatedetails = "";
            strlocalauthorityreferencenumber = "";
            struniqueidnumber = "";
            intspousepartnertradenum = 0;
            strisTradeRCTRelated = "";
            dblregisteredFarmPartnerReliefPriorYears = 0;
            dblqualifyFarmerReliefPriorYears = 0;

            machinerychildfitnesscentreequip = 0;
            machinerygasrefuelcentreequip = 0;
            childCareOrFitnessBuildCap = 0;
            SpecReliefCap_childCareOrFitnessBuildCap = 0;

            strlosssubsequentyrone = "";
            dbllossescarriedbacksubsequentyrone = 0;
            dblcacarriedbacksubsequentyrone = 0;
            strclaiminterimreliefsubsequentyrone = "";
            strtaxsec395bsubsequentyrone = "";
            strlosssubsequentyrtwo = "";
            dbllossescarriedbacksubsequentyrtwo = 0;
            dblcacarriedbacksubsequentyrtwo = 0;
            strclaiminterimreliefsubsequentyrtwo = "";
            strtaxsec395bsubsequentyrtwo = "";
            dblamountofsubsequentlossrelief = 0;
            dbldeductionforincreasecarbontax = 0;
            strnorequiredajusttoprofit = "";
            dblotheraddbacks = 0;
            dblotherdeductions = 0;
            dblamtadjustnetprofit = 0;
            dblamtadjustnetloss = 0;

            dblothersubcontractors = 0;
            dblrentpayable = 0;
            dbladditionalCosts = 0;
            dblexpensesothernegative = 0;

            dblregisteredFarmPartnerReliefPriorOneYear = 0;
            dblsuccessiontaxcreditprioryears = 0;
            dblfarmsafetyequip = 0;
            dblshareofsuccessiontax667DpriorYears = 0;
            dblpswtPayment = 0;
            dblpswtDeductions = 0;
            dblpswtInterimRefunds = 0;
            dblpswtRemainingRefunds = 0;
            strincluded = "";

            // These reset the fields behind the ten properties declared above.
            dblfarmbuildingsamt = 0;
            dblslurrystorageamta = 0;
            dblslurrystorageamtb = 0;
            strjointelection = "";
            dblnumofleases = 0;
            intlessorsassociatedenterprise = 0;
            dbldeductibleleasepayments = 0;
            dblactualleasepayments = 0;
            dbldeemedcapitalexpenditure = 0;
            dblcapitalallowancesperiod = 0;
}

        /// <summary>
        /// Builds the trade's return markup by appending attributes to one string in a fixed order,
        /// then returns it. Numeric fields are written only when greater than zero, except for some
        /// attributes that are forced to "0" so they are always present. Negative amounts are
        /// therefore never written as negative. Doubles use ToString() and dates use
        /// ToShortDateString(), so number and date text follow the current culture. The client
        /// status parameters only decide whether incomeforspouse can appear.
        /// </summary>
        public string SelfEmployedIncomeReturn1_2007(int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse, int TaxYear)
        {
            string strIncomeReturn;
            strIncomeReturn = "";
            // Opens the TradeInfo element. It stays open until utifabstract40 appends "/>" further
            // down, so every TradeInfo attribute must be added before that point.
            if (this.dbladjustednetprofit > 0)
            {
                strIncomeReturn = strIncomeReturn + "<TradeInfo adjustednetprofit=\"" + this.dbladjustednetprofit.ToString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "<TradeInfo ";
            }

            // adjustednetloss is written with its value when positive. It is written as "0" when
            // profit is zero or negative. It is left out when profit is positive and loss is not.
            // Example: profit 500, loss 0 gives adjustednetprofit="500" with no loss attribute;
            // profit 0, loss 0 gives adjustednetloss="0".
            if (this.dbladjustednetloss > 0)
            {
                strIncomeReturn = strIncomeReturn + " adjustednetloss=\"" + this.dbladjustednetloss.ToString() + "\"";
            }
            else if (this.dbladjustednetprofit == 0 || this.dbladjustednetprofit < 0)
            {
                strIncomeReturn = strIncomeReturn + " adjustednetloss=\"" + (0.ToString()) + "\"";
            }
            // For trade number 3, the Yes/No flags are recomputed from the extra-trade counts,
            // overwriting whatever strincomeforself and strincomeforspouse held. incomeforself is
            // then always written as true or false. Example: intmoretradnoself 2 and
            // intmoretradnospouse 0 set "Yes" and "No" and write incomeforself="true".
            if (this.inttradeno == 3)
            {
                if (this.intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else
                {
                    strincomeforself = "No";
                }
                if (this.intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else
                {
                    strincomeforspouse = "No";
                }              
                // Only the exact spellings "Yes" and "yes" count here. This differs from the
                // Trim().ToUpper() tests used for the section flags further down.
                if (this.strincomeforself == "Yes" || this.strincomeforself == "yes")
                {
                    strIncomeReturn = strIncomeReturn + " incomeforself=\"true\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " incomeforself=\"false\"";
                }
                // && binds tighter than ||, so this reads as (assessment 1, status 2, previous
                // status 0) or (previous status 2, previous assessment 1, wereassessspouse equal
                // to "YES" after trimming and upper-casing). wereassessspouse is read only when
                // the first group fails and the second group's first two tests pass; at that point
                // it must be non-null. When neither group holds, incomeforspouse is not written at
                // all.
                if (ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0 || prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES")
                {
                    if (this.strincomeforspouse == "Yes" || this.strincomeforspouse == "yes")
                    {
                        strIncomeReturn = strIncomeReturn + " incomeforspouse=\"true\"";
                    }
                    else
                    {
                        strIncomeReturn = strIncomeReturn + " incomeforspouse=\"false\"";
                    }
                }
            }
            else
            {
                // For any other trade number, the flags keep their stored text. Each attribute
                // appears only when its flag reads Yes, so "No" leaves the attribute out rather
                // than writing false.
                if (this.strincomeforself == "Yes" || this.strincomeforself == "yes")
                {
                    strIncomeReturn = strIncomeReturn + " incomeforself=\"true\"";
                }
                if (ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0 || prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES")
                {
                    if (this.strincomeforspouse == "Yes" || this.strincomeforspouse == "yes")
                    {
                        strIncomeReturn = strIncomeReturn + " incomeforspouse=\"true\"";
                    }
                }
            }
            // The extra-trade counts are written only for trade number 3 and only when positive.
            // Trade number 3 with both counts at 0 writes neither.
            if (this.inttradeno == 3)
            {
                if (this.intmoretradnoself > 0)
                {
                    strIncomeReturn = strIncomeReturn + " moretradnoself=\"" + this.intmoretradnoself.ToString() + "\"";
                }
                if (this.intmoretradnospouse > 0)
                {
                    strIncomeReturn = strIncomeReturn + " moretradnospouse=\"" + this.intmoretradnospouse.ToString() + "\"";
                }
            }
            // Balancing charges, like most amounts here, are left out entirely when zero or
            // negative.
            if (this.dblbalcharges > 0)
            {
                strIncomeReturn = strIncomeReturn + " balcharges=\"" + this.dblbalcharges.ToString() + "\"";
            }           
            // DateTime.MinValue marks an unset cease date. Any other date is written in the
            // current culture's short date format.
            if (this.dtcease != Convert.ToDateTime(null))
            {
                strIncomeReturn = strIncomeReturn + " cease=\"" + this.dtcease.ToShortDateString() + "\"";
            }
            // profityear is always present, written as "0" when the stored value is zero or
            // negative.
            if (this.dblprofityear > 0)
            {
                strIncomeReturn = strIncomeReturn + " profityear=\"" + this.dblprofityear.ToString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + " profityear=\"" + (0.ToString()) + "\"";
            }
            if (this.dblprofitdevelop > 0)
            {
                strIncomeReturn = strIncomeReturn + " profitdevelop=\"" + this.dblprofitdevelop.ToString() + "\"";
            }
            // The section flags ignore case and surrounding spaces, so " yes " counts as true. Any
            // other text, including empty, writes false. strsection644a and strsection657B must be
            // non-null for Trim to run.
            if (this.strsection644a.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " section644a=\"true\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + " section644a=\"false\"";
            }
            if (this.strsection657B.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " section657B=\"true\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + " section657B=\"false\"";
            }

            // A null trade description becomes empty text. The trimmed text is then passed through
            // GlobalFunction.ChangeText and stored back in the field, so a later call processes
            // the already changed value again. The attribute is left out when the result is empty.
            if (strtradedes == null)
                strtradedes = "";
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                strIncomeReturn = strIncomeReturn + " tradedes=\"" + strtradedes + "\"";
            }

            // tradeno is written for any value of 1 or more; 0 or a negative value leaves it out.
            if (this.inttradeno >= 1)
            {
                strIncomeReturn = strIncomeReturn + " tradeno=\"" + this.inttradeno.ToString() + "\"";
            }

            if (this.dblunusedcap > 0)
            {
                strIncomeReturn = strIncomeReturn + " unusedcap=\"" + this.dblunusedcap.ToString() + "\"";
            }

            // This attribute is always written and carries the "/>" that closes TradeInfo, so it
            // must stay last.
            if (this.strutifabstract40.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " utifabstract40=\"true\"/>";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + " utifabstract40=\"false\"/>";
            }

            // TradeCapital follows the same pattern. The first test opens the element, and the
            // last test, on dblother, supplies "/>" either with its attribute or on its own.
            // Example: industrial 1000 with nothing else gives <TradeCapital  industrial="1000"/>.
            if (this.dbladdunused > 0)
            {
                strIncomeReturn = strIncomeReturn + "<TradeCapital addunused=\"" + this.dbladdunused.ToString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "<TradeCapital ";
            }

            if (this.dblindustrial > 0)
            {
                strIncomeReturn = strIncomeReturn + " industrial=\"" + this.dblindustrial.ToString() + "\"";
            }
            if (this.dblmachinery > 0)
            {
                strIncomeReturn = strIncomeReturn + " machinery=\"" + this.dblmachinery.ToString() + "\"";
            }
            if (this.dblother > 0)
            {
                strIncomeReturn = strIncomeReturn + " other=\"" + this.dblother.ToString() + "\"/>";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "/>";
            }

            // Losses is opened by currentloss and closed by the priorloss test, which writes "/>"
            // whether or not priorloss is positive.
            if (this.dblcurrentloss > 0)
            {
                strIncomeReturn = strIncomeReturn + "<Losses currentloss=\"" + this.dblcurrentloss.ToString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "<Losses ";
            }

            if (this.dblpriorloss > 0)
            {
                strIncomeReturn = strIncomeReturn + " priorloss=\"" + this.dblpriorloss.ToString() + "\"/>";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "/>";
            }

            // PSWT is self-closed either way. When the amount is not positive, it is an empty
            // <PSWT/> preceded by a space.
            if (this.dblpswt > 0)
            {
                strIncomeReturn = strIncomeReturn + "<PSWT pswt=\"" + this.dblpswt.ToString() + "\"/>";
            }
            else
                strIncomeReturn = strIncomeReturn + " <PSWT/>";

            // adjustedprofits is forced to "0" when the trade ceased or the accounting period
            // changed, so those cases always carry the attribute. Otherwise, a non-positive amount
            // is left out.
            if (this.dbladjustedprofits > 0)
            {
                strIncomeReturn = strIncomeReturn + "<Review adjustedprofits=\"" + this.dbladjustedprofits.ToString() + "\"";
            }
            else if (this.strcessationoftrade.Trim().ToUpper() == "YES" || this.strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + "<Review adjustedprofits=\"" + 0.ToString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "<Review ";
            }

            // These two flags are written only when set to YES; there is no false form of either.
            if (this.strcessationoftrade.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " cessationoftrade=\"true\"";
            }
            if (this.strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " havechangedperiod=\"true\"";
            }
            // profitsassessed mirrors adjustedprofits: its value if positive, "0" on cessation or
            // a change of period, and absent otherwise. Every branch ends with "/>", so Review is
            // closed here in all cases.
            if (this.dblprofitsassessed > 0)
            {
                strIncomeReturn = strIncomeReturn + " profitsassessed=\"" + this.dblprofitsassessed.ToString() + "\"/>";
            }
            else if (this.strcessationoftrade.Trim().ToUpper() == "YES" || this.strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strIncomeReturn = strIncomeReturn + " profitsassessed=\"" + 0.ToString() + "\"/>";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "/>";
            }

            // AccountChoices always holds exactly one AccountChoice element.
            strIncomeReturn = strIncomeReturn + "<AccountChoices>";

            // An unset accounts-from date (DateTime.MinValue) drops the attribute. The element is
            // still opened so the attributes that follow have somewhere to go.
            if (this.dtaccountsfrom != Convert.ToDateTime(null))
            {
                strIncomeReturn = strIncomeReturn + "    <AccountChoice accountsfrom=\"" + this.dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                strIncomeReturn = strIncomeReturn + "    <AccountChoice ";
            }

            if (this.dtaccountsto != Convert.ToDateTime(null))
            {
                strIncomeReturn = strIncomeReturn + " accountsto=\"" + this.dtaccountsto.ToShortDateString() + "\"";
            }
            if (this.dblaccountsyear > 0)
            {
                strIncomeReturn = strIncomeReturn + " accountsyear=\"" + this.dblaccountsyear.ToString() + "\"";
            }
            // partnershipppsn is written on every call, even when empty, and it closes
            // AccountChoice.
            strIncomeReturn = strIncomeReturn + " partnershipppsn=\"" + this.strpartnershipppsn + "\"/>";
            strIncomeReturn = strIncomeReturn + "</AccountChoices>";

            // The note, profit and accounts-screen sections follow only when the partnership
            // number is blank after trimming and accountsyear is exactly 0. Any partnership number
            // or non-zero accounts year ends the output after AccountChoices. Example:
            // strpartnershipppsn " " with accountsyear 0 enters this block; accountsyear 1 does
            // not.
            if (this.strpartnershipppsn.Trim().Length == 0 && this.dblaccountsyear == 0)
            {
                // The note text is converted and written back into the field, as the trade
                // description is, so repeated calls process it again. The AdditionalNote element
                // is always written here, with empty text if nothing was stored.
                this.stradditionalnotetext = GlobalFunction.ChangeText(this.stradditionalnotetext.Trim());
                strIncomeReturn = strIncomeReturn + "<AccScrnNotes>";
                strIncomeReturn = strIncomeReturn + "    <AdditionalNote additionalnotetext=\"" + this.stradditionalnotetext + "\"/>";
                strIncomeReturn = strIncomeReturn + "</AccScrnNotes>";

                strIncomeReturn = strIncomeReturn + "<AdjProfitLess250>";
                // Profit wins over loss: if both are positive, only profit is written. When
                // neither is positive, loss="0" is written, so ProfitLess250 always carries one
                // amount. Example: profit 0, loss 120 gives loss="120".
                if (this.dblprofit > 0)
                {
                    strIncomeReturn = strIncomeReturn + "    <ProfitLess250 profit=\"" + this.dblprofit.ToString() + "\"/>";
                }
                else if (this.dblloss > 0)
                {
                    strIncomeReturn = strIncomeReturn + "    <ProfitLess250 loss=\"" + this.dblloss.ToString() + "\"/>";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + "    <ProfitLess250 loss=\"" + (0.ToString()) + "\"/>";
                }
                // Adjustments is opened by donation and always closed by motorexpenseless250,
                // which is written as "0" when not positive. Gains, light/heat/phone and loss on
                // sale appear only when positive.
                if (this.dbldonation > 0)
                {
                    strIncomeReturn = strIncomeReturn + "    <Adjustments donation=\"" + this.dbldonation.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + "    <Adjustments ";
                }

                if (this.dblgainssaleassets > 0)
                {
                    strIncomeReturn = strIncomeReturn + " gainssaleassets=\"" + this.dblgainssaleassets.ToString() + "\"";
                }

                if (this.dbllightheatphoneless250 > 0)
                {
                    strIncomeReturn = strIncomeReturn + " lightheatphoneless250=\"" + this.dbllightheatphoneless250.ToString() + "\"";
                }

                if (this.dbllosssaleassets > 0)
                {
                    strIncomeReturn = strIncomeReturn + " losssaleassets=\"" + this.dbllosssaleassets.ToString() + "\"";
                }

                if (this.dblmotorexpenseless250 > 0)
                {
                    strIncomeReturn = strIncomeReturn + " motorexpenseless250=\"" + this.dblmotorexpenseless250.ToString() + "\"/>";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " motorexpenseless250=\"" + (0.ToString()) + "\"/>";
                }
                strIncomeReturn = strIncomeReturn + "</AdjProfitLess250>";

                strIncomeReturn = strIncomeReturn + "<AccScrnLess250>";
                // assets takes priority over assetsneg. With both positive, only assets appears;
                // with neither, the element opens with no balance attribute.
                if (this.dblassets > 0)
                {
                    strIncomeReturn = strIncomeReturn + "    <AccScrnLess250Info assets=\"" + this.dblassets.ToString() + "\"";
                }
                else if (this.dblassetsneg > 0)
                {
                    strIncomeReturn = strIncomeReturn + "    <AccScrnLess250Info assetsneg=\"" + this.dblassetsneg.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + "    <AccScrnLess250Info ";
                }

                // The attributes from here on follow alphabetical order by name. Two kinds are
                // mixed. bankcredit, bankdebit, drawings, govnreceipts, motortravelsubsist,
                // otherincome, sales, staffcosts, subcontractors and tradeprofit are always
                // written, as "0" when not positive. The rest appear only when positive. Example:
                // sales of -50 writes sales="0".
                if (this.dblbankcredit > 0)
                {
                    strIncomeReturn = strIncomeReturn + " bankcredit=\"" + this.dblbankcredit.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " bankcredit=\"" + (0.ToString()) + "\"";
                }

                if (this.dblbankdebit > 0)
                {
                    strIncomeReturn = strIncomeReturn + " bankdebit=\"" + this.dblbankdebit.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " bankdebit=\"" + (0.ToString()) + "\"";
                }

                // Capital introduced, client account balances, closing balance, professional fees,
                // creditors, debtors and depreciation are each left out when not positive.
                if (this.dblcapitalintroduced > 0)
                {
                    strIncomeReturn = strIncomeReturn + " capitalintroduced=\"" + this.dblcapitalintroduced.ToString() + "\"";
                }
                if (this.dblclientaccbalancecredit > 0)
                {
                    strIncomeReturn = strIncomeReturn + " clientaccbalancecredit=\"" + this.dblclientaccbalancecredit.ToString() + "\"";
                }
                if (this.dblclientaccbalancedebit > 0)
                {
                    strIncomeReturn = strIncomeReturn + " clientaccbalancedebit=\"" + this.dblclientaccbalancedebit.ToString() + "\"";
                }
                if (this.dblclosingbalance > 0)
                {
                    strIncomeReturn = strIncomeReturn + " closingbalance=\"" + this.dblclosingbalance.ToString() + "\"";
                }
                if (this.dblconsproffees > 0)
                {
                    strIncomeReturn = strIncomeReturn + " consproffees=\"" + this.dblconsproffees.ToString() + "\"";
                }
                if (this.dblcreditorsaccruals > 0)
                {
                    strIncomeReturn = strIncomeReturn + " creditorsaccruals=\"" + this.dblcreditorsaccruals.ToString() + "\"";
                }
                if (this.dbldebtors > 0)
                {
                    strIncomeReturn = strIncomeReturn + " debtors=\"" + this.dbldebtors.ToString() + "\"";
                }
                if (this.dbldepreciation > 0)
                {
                    strIncomeReturn = strIncomeReturn + " depreciation=\"" + this.dbldepreciation.ToString() + "\"";
                }
                if (this.dbldrawings > 0)
                {
                    strIncomeReturn = strIncomeReturn + " drawings=\"" + this.dbldrawings.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " drawings=\"" + (0.ToString()) + "\"";
                }

                if (this.dblexpensesother > 0)
                {
                    strIncomeReturn = strIncomeReturn + " expensesother=\"" + this.dblexpensesother.ToString() + "\"";
                }

                if (this.dblgovnreceipts > 0)
                {
                    strIncomeReturn = strIncomeReturn + " govnreceipts=\"" + this.dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " govnreceipts=\"" + (0.ToString()) + "\"";
                }

                if (this.dblmotortravelsubsist > 0)
                {
                    strIncomeReturn = strIncomeReturn + " motortravelsubsist=\"" + this.dblmotortravelsubsist.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " motortravelsubsist=\"" + (0.ToString()) + "\"";
                }

                if (this.dblotherincome > 0)
                {
                    strIncomeReturn = strIncomeReturn + " otherincome=\"" + this.dblotherincome.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " otherincome=\"" + (0.ToString()) + "\"";
                }

                // Bad-debt provision, purchases and repairs are optional, like the group above;
                // only the positive field, not its negative counterpart, is written here.
                if (this.dblprovisionbaddebts > 0)
                {
                    strIncomeReturn = strIncomeReturn + " provisionbaddebts=\"" + this.dblprovisionbaddebts.ToString() + "\"";
                }
                if (this.dblpurchases > 0)
                {
                    strIncomeReturn = strIncomeReturn + " purchases=\"" + this.dblpurchases.ToString() + "\"";
                }
                if (this.dblrepairsrenewals > 0)
                {
                    strIncomeReturn = strIncomeReturn + " repairsrenewals=\"" + this.dblrepairsrenewals.ToString() + "\"";
                }

                if (this.dblsales > 0)
                {
                    strIncomeReturn = strIncomeReturn + " sales=\"" + this.dblsales.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " sales=\"" + (0.ToString()) + "\"";
                }

                if (this.dblstaffcosts > 0)
                {
                    strIncomeReturn = strIncomeReturn + " staffcosts=\"" + this.dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " staffcosts=\"" + (0.ToString()) + "\"";
                }

                if (this.dblstock > 0)
                {
                    strIncomeReturn = strIncomeReturn + " stock=\"" + this.dblstock.ToString() + "\"";
                }

                if (this.dblsubcontractors > 0)
                {
                    strIncomeReturn = strIncomeReturn + " subcontractors=\"" + this.dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " subcontractors=\"" + (0.ToString()) + "\"";
                }

                if (this.dbltaxcreditors > 0)
                {
                    strIncomeReturn = strIncomeReturn + " taxcreditors=\"" + this.dbltaxcreditors.ToString() + "\"";
                }
                // tradeprofit is always the last attribute and carries the "/>" that closes
                // AccScrnLess250Info.
                if (this.dbltradeprofit > 0)
                {
                    strIncomeReturn = strIncomeReturn + " tradeprofit=\"" + this.dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    strIncomeReturn = strIncomeReturn + " tradeprofit=\"" + (0.ToString()) + "\"/>";
                }
                strIncomeReturn = strIncomeReturn + "</AccScrnLess250>";
            }
            
            // When the block above was skipped, the returned string ends at </AccountChoices>.
            // Either way, the result is a run of sibling elements with no enclosing root.
            return strIncomeReturn;
        }     
    }
}
