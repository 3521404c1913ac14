/*
 * Builds the self-employed income part of a return as an XML fragment by joining strings, in two
 * variants: one with the 2008 layout and one with the 2009 layout. The 2009 layout adds spouse
 * fields and extra loss fields. Both methods read the class's own fields, which must be filled
 * before either is called. Each returns sibling elements with no common root: TradeInfo,
 * TradeCapital, Losses, PSWT, Review and AccountChoices, then the notes, adjusted-profit and
 * accounts blocks, which appear only when no partnership number and no accounts year are given.
 * Most amounts are written only when greater than zero, while some are always written with 0 as
 * the fallback. Both methods also write back to the income flags, the trade description and the
 * note text, so a call changes the object's state.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace PT_BusinessLayer
{
  public  partial class clsPTaxSelfEmployedIncome
    {
        /// <summary>
        /// Returns the 2008 fragment built from the current field values. Each element is opened
        /// with its first attribute or with a bare tag, and optional attributes follow with a
        /// leading space. Whichever attribute comes last in an element carries the closing "/&gt;",
        /// so an attribute added at the end of an element must take over that closing text or the
        /// element will be left open.
        /// </summary>
        public string SelfEmployedIncomeReturn_2008(int TaxYear)
        {
            string strSelfEmployedIncomeNL;
            // Starts empty, and every step below appends to this one string, so the order of
            // elements and attributes in the output is exactly the order of these steps.
            strSelfEmployedIncomeNL = "";
            ///////// Trade Info

            if (dbladjustednetprofit > 0)
            {
                // A positive profit opens TradeInfo with its value, and a zero or negative profit
                // leaves the attribute out rather than writing a sign. Amounts are formatted with
                // double.ToString() under the current culture, so the decimal separator follows
                // that culture.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }

            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeInfo ";
            }
            // adjustednetloss is written when it is positive. Otherwise it is written as 0 only
            // when the profit is not positive either, so at least one of the two figures always
            // appears. Example: profit 0 and loss 0 give adjustednetloss="0", while profit 1200
            // and loss 0 give only adjustednetprofit="1200".
            if (dbladjustednetloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " adjustednetloss=\"" + (0).ToString() + "\"";
            }

            if (dblgreyhoundfees > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
            }
            // For trade numbers 7 and 8 the Yes/No flags are recomputed from the counts and stored
            // back in the fields, overwriting whatever the caller set. For any other trade number
            // the fields are used as they stand.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else { strincomeforself = "No"; }
                if (intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else { strincomeforspouse = "No"; }
            }
            // Only the exact strings "Yes" and "yes" count here, unlike the trimmed, upper-cased
            // checks used for the section flags below. In this variant incomeforself is written
            // only when true, never as false.
            if (strincomeforself == "Yes" || strincomeforself == "yes")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforself=\"true\"";
            }
            // moretradnoself is written only for trade numbers 7 and 8, and only when the count is
            // positive. For example, tradeno 7 with 2 extra trades gives moretradnoself="2".
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }
            }
            // balcharges is optional and is written only when positive.
            if (dblbalcharges > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a cessation date left at its
            // default is omitted. When present, the date text follows the current culture's short
            // date pattern.
            if (dtcease != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            // profityear is always present and is written as 0 when the amount is zero or
            // negative.
            if (dblprofityear > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profityear=\"" + (0).ToString() + "\"";
            }
            // stallionfees and profitdevelop are optional attributes written only when positive.
            if (dblstallionfees > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " stallionfees=\"" + dblstallionfees.ToString() + "\"";
            }
            if (dblprofitdevelop > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profitdevelop=\"" + dblprofitdevelop.ToString() + "\"";
            }
            // Both section flags are always written as true or false. The comparison trims and
            // upper-cases the text, so " yes" counts as YES, and anything else, including an empty
            // string, gives false. A null field throws NullReferenceException from Trim.
            if (strsection644a.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section644a=\"true\"";
            }
            else { strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section644a=\"false\""; }
            if (strsection657B.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section657B=\"true\"";
            }
            else { strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section657B=\"false\""; }
            // The description may be null, so it is replaced with an empty string before Trim. The
            // field itself is then overwritten with ChangeText's result, and the attribute is left
            // out when that result is empty.
            if (strtradedes == null)
            {
                strtradedes = "";
            }
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradedes=\"" + strtradedes + "\"";
            }
            // Trade numbers below 1 are left out, so a tradeno of 0 produces no attribute.
            if (inttradeno >= 1)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeno=\"" + inttradeno.ToString() + "\"";
            }
            // unusedcap is the last possible attribute, so it also closes TradeInfo. When it is
            // not positive, a bare "/>" closes the element instead.
            if (dblunusedcap > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " unusedcap=\"" + dblunusedcap.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }


            //Trade Capital
            if (dbladdunused > 0)
            {
                // TradeCapital follows the same pattern: addunused opens the element when
                // positive, industrial and machinery are optional middle attributes, and other,
                // the last one, carries the closing "/>".
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeCapital ";
            }
            // The middle attributes are written only when positive, so a TradeCapital with every
            // amount at zero is written as "<TradeCapital />".
            if (dblindustrial > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " machinery=\"" + dblmachinery.ToString() + "\"";
            }
            if (dblother > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " other=\"" + dblother.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }


            //Losses
            if (dblcurrentloss > 0)
            {
                // In this variant Losses holds only currentloss and priorloss, each written when
                // positive. When neither is positive the element is written as "<Losses />".
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                // priorloss is the last attribute here, so it closes the element when present.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " priorloss=\"" + dblpriorloss.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }

            //PSWT
            if (dblpswt > 0)
            {
                // PSWT is always present and is written as an empty element when the amount is not
                // positive.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<PSWT/>";
            }

            //Review 
            if (dbladjustedprofits > 0)
            {
                // adjustedprofits is written when positive, and as 0 when trading ceased or the
                // period changed, so those cases always carry the figure. Example: profit 0 with
                // strcessationoftrade " yes" gives adjustedprofits="0", cessationoftrade="true"
                // and profitsassessed="0".
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review adjustedprofits=\"" + (0).ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review ";
            }
            // The flag strings are read through Trim on every call, so neither may be null. Each
            // flag is written only as true, never as false.
            if (strcessationoftrade.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " cessationoftrade=\"true\"";
            }
            if (strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " havechangedperiod=\"true\"";
            }

            // profitsassessed follows the same rule as adjustedprofits, with 0 when trading ceased
            // or the period changed, and it also closes Review.
            if (dblprofitsassessed > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profitsassessed=\"" + (0).ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }

            //Account Choices
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccountChoices>";
            // An accountsfrom of DateTime.MinValue counts as not given. The AccountChoice element
            // is always opened, with accountsfrom only when this date is set.
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccountChoice ";
            }
            // accountsto uses the same DateTime.MinValue test as accountsfrom and is omitted when
            // left at its default.
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            // accountsyear is written only when positive, yet the blocks below test it for exactly
            // 0. A negative value therefore suppresses both this attribute and those blocks.
            if (dblaccountsyear > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }
            // The partnership number is always written, even when empty, and closes AccountChoice.
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";


            // Only one AccountChoice is ever written inside AccountChoices.
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccountChoices>";

            //Acc Scrn Less
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                // The note text may be null, so it is replaced with an empty string first. As with
                // the trade description, the field itself is overwritten with ChangeText's result.
                if (stradditionalnotetext == null)
                {
                    stradditionalnotetext = "";
                }

                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccScrnNotes>";


                // In this variant the attribute is dropped when the converted note is empty, which
                // gives a bare AdditionalNote element.
                if (stradditionalnotetext != "")
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AdditionalNote/>";
                }

                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccScrnNotes>";

                //Adj Profit Less
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AdjProfitLess250>";
                // Profit takes precedence over loss: when both are positive only profit is
                // written. When neither is positive, profit="0" is written so that ProfitLess250
                // always carries a value.
                if (dblprofit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 profit=\"" + dblprofit.ToString() + "\"/>";
                }
                else if (dblloss > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 loss=\"" + dblloss.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 profit=\"" + (0).ToString() + "\"/>";
                }
                // Adjustments opens with donation when positive, and the other amounts follow only
                // when positive.
                if (dbldonation > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <Adjustments ";
                }

                if (dblgainssaleassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                }
                if (dbllightheatphoneless250 > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                }
                if (dbllosssaleassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                }
                // motorexpenseless250 is always written, as 0 when not positive, and it closes
                // Adjustments.
                if (dblmotorexpenseless250 > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motorexpenseless250=\"" + (0).ToString() + "\"/>";
                }

                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AdjProfitLess250>";


                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccScrnLess250>";
                // assets takes precedence over assetsneg when both are positive, and neither is
                // written when both are zero or negative.
                if (dblassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info assets=\"" + dblassets.ToString() + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info ";
                }

                // bankcredit and bankdebit are always written, as 0 when not positive. The same
                // holds below for drawings, govnreceipts, motortravelsubsist, otherincome, sales,
                // staffcosts, subcontractors and tradeprofit, while the other amounts appear only
                // when positive.
                if (dblbankcredit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankcredit=\"" + dblbankcredit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankcredit=\"" + (0).ToString() + "\"";
                }
                if (dblbankdebit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankdebit=\"" + dblbankdebit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankdebit=\"" + (0).ToString() + "\"";
                }

                if (dblcapitalintroduced > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                }
                if (dblclosingbalance > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                }
                // closingbalanceneg is considered only when closingbalance is not positive, so the
                // two never appear together. For example, closingbalance 0 with closingbalanceneg
                // 300 gives closingbalanceneg="300".
                if (dblclosingbalance <= 0 && dblclosingbalanceneg > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                }
                if (dblconsproffees > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " consproffees=\"" + dblconsproffees.ToString() + "\"";
                }
                if (dblcreditorsaccruals > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                }
                if (dbldebtors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " debtors=\"" + dbldebtors.ToString() + "\"";
                }
                if (dbldepreciation > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " depreciation=\"" + dbldepreciation.ToString() + "\"";
                }
                if (dbldrawings > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " drawings=\"" + dbldrawings.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " drawings=\"" + (0).ToString() + "\"";
                }
                if (dblexpensesother > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " expensesother=\"" + dblexpensesother.ToString() + "\"";
                }
                if (dblgovnreceipts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " govnreceipts=\"" + (0).ToString() + "\"";
                }
                if (dblmotortravelsubsist > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motortravelsubsist=\"" + (0).ToString() + "\"";
                }
                if (dblotherincome > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " otherincome=\"" + dblotherincome.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " otherincome=\"" + (0).ToString() + "\"";
                }
                // Unlike assets and the closing balance, provisionbaddebts and
                // provisionbaddebtsneg do not exclude each other: both are written when both are
                // positive.
                if (dblprovisionbaddebts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                }
                if (dblprovisionbaddebtsneg > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg.ToString() + "\"";
                }
                if (dblpurchases > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " purchases=\"" + dblpurchases.ToString() + "\"";
                }
                if (dblrepairsrenewals > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                }
                if (dblsales > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " sales=\"" + dblsales.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " sales=\"" + (0).ToString() + "\"";
                }
                if (dblstaffcosts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " staffcosts=\"" + (0).ToString() + "\"";
                }
                if (dblstock > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " stock=\"" + dblstock.ToString() + "\"";
                }
                if (dblsubcontractors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " subcontractors=\"" + (0).ToString() + "\"";
                }
                if (dbltaxcreditors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                }
                // tradeprofit is the last attribute, so it closes AccScrnLess250Info in both
                // branches, with 0 as the fallback.
                if (dbltradeprofit > 0)
                {

                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeprofit=\"" + (0).ToString() + "\"/>";
                }

                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccScrnLess250>";
            }
            // When the partnership test fails, the fragment ends after AccountChoices. The result
            // has several top-level elements, so it is not a well-formed XML document on its own.
            return strSelfEmployedIncomeNL;
        }

        /// <summary>
        /// Returns the 2009 fragment and follows the 2008 layout with these changes. It adds spouse
        /// income flags and counts, doublerentded, and three more Losses amounts. It drops
        /// profitdevelop, section644a and provisionbaddebtsneg, and it always writes the
        /// AdditionalNote attribute. The five status arguments decide only whether incomeforspouse
        /// may appear.
        /// </summary>
        public string SelfEmployedIncomeReturnNew1_2009(int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse, int TaxYear)
        {
            string strSelfEmployedIncomeNL;
            // The fragment is again built in one string, so the output order follows the order of
            // the steps below.
            strSelfEmployedIncomeNL = "";
            ///////// Trade Info

            if (dbladjustednetprofit > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }

            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeInfo ";
            }
            // The same rule as in the 2008 method applies: adjustednetloss falls back to 0 only
            // when the profit is not positive.
            if (dbladjustednetloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " adjustednetloss=\"" + (0).ToString() + "\"";
            }

            if (dblgreyhoundfees > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
            }
            // For trade numbers 7 and 8 the flags are recomputed from the counts, and
            // incomeforself is always written as true or false. Example: intmoretradnoself 2 and
            // intmoretradnospouse 0 give incomeforself="true" and, when the spouse test below
            // passes, incomeforspouse="false".
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else { strincomeforself = "No"; }
                if (intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else { strincomeforspouse = "No"; }

                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforself=\"true\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforself=\"false\"";
                }
                // incomeforspouse appears only in two cases. The first is when ClientAssessment,
                // Clientstatus and ClientPrevStatus are 1, 2 and 0. The second is when prevstatus
                // is 2, previousassessment is 1 and wereassessspouse reads YES after trimming and
                // upper-casing. wereassessspouse is read only when the first case fails and the
                // other two values match, so a null value throws only then.
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || (prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforspouse=\"true\"";
                    }
                    else { strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforspouse=\"false\""; }
                }
            }
            else
            {
                // For other trade numbers the caller's flag values are used, and each flag is
                // written only when true. As above, only "Yes" or "yes" count, and the same status
                // test gates incomeforspouse.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforself=\"true\"";
                }
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || (prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " incomeforspouse=\"true\"";
                    }

                }
            }
            // Both counts are written only for trade numbers 7 and 8, and each only when positive,
            // so a spouse count of 0 leaves moretradnospouse out.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }
                if (intmoretradnospouse > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " moretradnospouse=\"" + intmoretradnospouse.ToString() + "\"";
                }
            }
            // doublerentded appears only in this variant and is written when positive.
            if (dbldoublerentded > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
            }
            if (dblbalcharges > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            // A cessation date equal to DateTime.MinValue is treated as not given and is omitted.
            if (dtcease != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            // profityear is always present, with 0 as the fallback.
            if (dblprofityear > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profityear=\"" + (0).ToString() + "\"";
            }
            if (dblstallionfees > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " stallionfees=\"" + dblstallionfees.ToString() + "\"";
            }

            // Only section657B is written in this variant, always as true or false. A null field
            // throws from Trim.
            if (strsection657B.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section657B=\"true\"";
            }
            else { strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " section657B=\"false\""; }
            if (strtradedes == null)
            {
                strtradedes = "";
            }

            // As in the 2008 method, the field is overwritten with ChangeText's result before the
            // empty test, and an empty result leaves tradedes out.
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradedes=\"" + strtradedes + "\"";
            }
            if (inttradeno >= 1)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeno=\"" + inttradeno.ToString() + "\"";
            }
            // unusedcap again closes TradeInfo when it is present.
            if (dblunusedcap > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " unusedcap=\"" + dblunusedcap.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }


            //Trade Capital
            if (dbladdunused > 0)
            {
                // TradeCapital is identical to the 2008 method, with other as the closing
                // attribute.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<TradeCapital ";
            }
            if (dblindustrial > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " machinery=\"" + dblmachinery.ToString() + "\"";
            }
            if (dblother > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " other=\"" + dblother.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }


            //Losses
            if (dblcurrentloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Losses ";
            }
            // In this variant Losses carries priorloss, taxcredloss and taxpayloss as optional
            // middle attributes. totalloss, the last one, closes the element. With none of them
            // positive the output is "<Losses />".
            if (dblpriorloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " priorloss=\"" + dblpriorloss.ToString() + "\"";
            }
            if (dbltaxcredloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
            }
            if (dbltaxpayloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
            }
            if (dbltotalloss > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }


            //PSWT
            if (dblpswt > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
            }
            else
            {
                // The empty PSWT element differs from the 2008 output only by a leading space.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " <PSWT/>";
            }

            //Review 
            if (dbladjustedprofits > 0)
            {
                // Review follows the 2008 rules: adjustedprofits and profitsassessed fall back to
                // 0 when trading ceased or the period changed, and the two flag strings must not
                // be null.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review adjustedprofits=\"" + (0).ToString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<Review ";
            }
            if (strcessationoftrade.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " cessationoftrade=\"true\"";
            }
            if (strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " havechangedperiod=\"true\"";
            }

            if (dblprofitsassessed > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " profitsassessed=\"" + (0).ToString() + "\"/>";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "/>";
            }

            //Account Choices
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccountChoices>";
            // As in the trade details above, AccountChoice is always opened here, with
            // accountsfrom added only when the date is set.
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccountChoice ";
            }
            // accountsto is omitted when it equals DateTime.MinValue.
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            // A negative accountsyear is neither written here nor equal to 0, so it also skips the
            // blocks below.
            if (dblaccountsyear > 0)
            {
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }

            // The partnership number is written as stored, without passing through ChangeText, and
            // it closes AccountChoice.
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";
            strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccountChoices>";

            //Acc Scrn Less
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                // This runs only when the partnership number is blank and accountsyear is exactly
                // 0. The note text is null-guarded and then overwritten with ChangeText's result.
                if (stradditionalnotetext == null)
                {
                    stradditionalnotetext = "";
                }
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccScrnNotes>";
                // Unlike the 2008 method, the additionalnotetext attribute is always written, with
                // an empty value when the note is blank.
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccScrnNotes>";




                //Adj Profit Less


                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AdjProfitLess250>";
                // Profit takes precedence over loss, and 0 is the fallback, as in the 2008 method.
                if (dblprofit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 profit=\"" + dblprofit.ToString() + "\"/>";
                }
                else if (dblloss > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 loss=\"" + dblloss.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <ProfitLess250 profit=\"" + (0).ToString() + "\"/>";
                }
                // Adjustments keeps the 2008 attribute set, and motorexpenseless250 always closes
                // it, with 0 as the fallback.
                if (dbldonation > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <Adjustments ";
                }

                if (dblgainssaleassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                }
                if (dbllightheatphoneless250 > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                }
                if (dbllosssaleassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                }
                if (dblmotorexpenseless250 > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motorexpenseless250=\"" + (0).ToString() + "\"/>";
                }

                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AdjProfitLess250>";


                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "<AccScrnLess250>";
                // assets takes precedence over assetsneg, and both are omitted when neither is
                // positive.
                if (dblassets > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info assets=\"" + dblassets.ToString() + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "    <AccScrnLess250Info ";
                }

                // bankcredit and bankdebit are always written, with 0 when not positive.
                if (dblbankcredit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankcredit=\"" + dblbankcredit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankcredit=\"" + (0).ToString() + "\"";
                }
                if (dblbankdebit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankdebit=\"" + dblbankdebit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " bankdebit=\"" + (0).ToString() + "\"";
                }

                if (dblcapitalintroduced > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                }
                if (dblclosingbalance > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                }
                // closingbalanceneg is written only when closingbalance is not positive, so at
                // most one of the two appears.
                if (dblclosingbalance <= 0 && dblclosingbalanceneg > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                }
                if (dblconsproffees > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " consproffees=\"" + dblconsproffees.ToString() + "\"";
                }
                if (dblcreditorsaccruals > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                }
                if (dbldebtors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " debtors=\"" + dbldebtors.ToString() + "\"";
                }
                if (dbldepreciation > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " depreciation=\"" + dbldepreciation.ToString() + "\"";
                }
                if (dbldrawings > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " drawings=\"" + dbldrawings.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " drawings=\"" + (0).ToString() + "\"";
                }
                if (dblexpensesother > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " expensesother=\"" + dblexpensesother.ToString() + "\"";
                }
                if (dblgovnreceipts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " govnreceipts=\"" + (0).ToString() + "\"";
                }
                if (dblmotortravelsubsist > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " motortravelsubsist=\"" + (0).ToString() + "\"";
                }
                if (dblotherincome > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " otherincome=\"" + dblotherincome.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " otherincome=\"" + (0).ToString() + "\"";
                }
                // Only provisionbaddebts is written in this variant; there is no
                // provisionbaddebtsneg attribute.
                if (dblprovisionbaddebts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                }
                if (dblpurchases > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " purchases=\"" + dblpurchases.ToString() + "\"";
                }
                if (dblrepairsrenewals > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                }
                if (dblsales > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " sales=\"" + dblsales.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " sales=\"" + (0).ToString() + "\"";
                }
                if (dblstaffcosts > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " staffcosts=\"" + (0).ToString() + "\"";
                }
                if (dblstock > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " stock=\"" + dblstock.ToString() + "\"";
                }
                if (dblsubcontractors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " subcontractors=\"" + (0).ToString() + "\"";
                }
                if (dbltaxcreditors > 0)
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                }
                // tradeprofit closes AccScrnLess250Info and is always present, with 0 as the
                // fallback.
                if (dbltradeprofit > 0)
                {

                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + " tradeprofit=\"" + (0).ToString() + "\"/>";
                }

                strSelfEmployedIncomeNL = strSelfEmployedIncomeNL + "</AccScrnLess250>";
            }
            // The returned fragment has several top-level elements and no enclosing root of its
            // own.
            return strSelfEmployedIncomeNL;
        }
    }
}
