/*
 * Serialises this class's trade figures into a string of sibling XML elements: TradeInfo,
 * TradeCapital, Losses, PSWT, Review and AccountChoices always, then AccScrnNotes,
 * AdjProfitLess250 and AccScrnLess250 only when no partnership PPSN is given and accountsyear is
 * zero. Most numeric attributes appear only when positive, and some are forced to 0 so they are
 * always present. Each element is opened, its attributes appended, and its last attribute step
 * also writes the closing "/>", so new attributes belong before that step. The method also writes
 * back the self and spouse income flags and the cleaned trade description and note text.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {
		/// <summary>
		/// Numbers go through double.ToString and dates through ToShortDateString, both of which
		/// use the current culture, so the text of the output depends on the thread culture.
		/// </summary>
		public string SelfEmployedIncomeReturnNew_2009(int TaxYear)
        {
				string strResult = "";
				// When adjustednetprofit is not positive the tag opens with a trailing space, so
				// the attributes that follow still read correctly.
				if(dbladjustednetprofit>0)
				   strResult = strResult +"<TradeInfo adjustednetprofit=\""+dbladjustednetprofit.ToString()+"\"";
				else strResult = strResult +"<TradeInfo ";
                // adjustednetloss is written when positive, otherwise as 0 only if profit is not
                // positive. Profit 500 and loss 0 gives just adjustednetprofit="500"; profit 0 and
                // loss 0 gives adjustednetloss="0". At least one of the two attributes always
                // appears.
                if (dbladjustednetloss > 0)
                    strResult = strResult + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
                else
                    if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
                        strResult = strResult + " adjustednetloss=\"" + 0.ToString() + "\"";

				if (dblgreyhoundfees>0)
					strResult = strResult +" greyhoundfees=\""+dblgreyhoundfees.ToString()+"\"";

				// For trade numbers 7 and 8 the self and spouse flags are recomputed from the
				// counts, overwriting the fields; for other trades, whatever strincomeforself
				// already holds is tested below.
				if((inttradeno)==7 || (inttradeno)==8)
				{
					if(intmoretradnoself>0)
						strincomeforself="Yes";
					else 
						strincomeforself="No";
					if(intmoretradnospouse>0)
						strincomeforspouse="Yes";
					else 
						strincomeforspouse="No";
				}
			    // Only the exact spellings "Yes" and "yes" match here, unlike the trimmed,
			    // upper-cased comparisons used for the other flags.
			    if(strincomeforself=="Yes" || strincomeforself=="yes") 
			        strResult = strResult + " incomeforself=\"true\"";

				// Same condition that set strincomeforself to "Yes" above, so moretradnoself
				// appears only together with incomeforself.
				if((inttradeno)==7 || (inttradeno)==8)
				{
					if(intmoretradnoself>0)
					   strResult = strResult +" moretradnoself=\""+intmoretradnoself.ToString()+"\"";
				}
				if(dblbalcharges > 0)
					strResult = strResult +" balcharges=\""+dblbalcharges.ToString()+"\"";
				if(dbldoublerentded > 0)
					strResult = strResult +" doublerentded=\""+dbldoublerentded.ToString()+"\"";
				// Convert.ToDateTime on a null string returns DateTime.MinValue, so cease is
				// written only when dtcease holds a set date.
				if(dtcease !=	Convert.ToDateTime((string)null))
					strResult = strResult +" cease=\""+dtcease.ToShortDateString()+"\"";
				if(dblprofityear > 0)
					strResult = strResult +" profityear=\""+dblprofityear.ToString()+"\"";
				else
					strResult = strResult +" profityear=\""+0.ToString()+"\"";
				if(dblstallionfees>0)
					strResult = strResult +" stallionfees=\""+dblstallionfees.ToString()+"\"";
				// section657B is always written as true or false; the field is trimmed and
				// upper-cased, so " yes " counts as true, and it has to be non-null because Trim
				// is called on it directly.
				if(strsection657B.Trim().ToUpper()=="YES")
					strResult = strResult +" section657B=\"true\"";
				else
					strResult = strResult +" section657B=\""+"false\"";
				// A null description becomes empty, and the field keeps the text returned by
				// GlobalFunction.ChangeText rather than the raw input.
				if(strtradedes==null)
					strtradedes="";
				strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
				if(strtradedes!="")
                    strResult = strResult + " tradedes=\"" + strtradedes + "\"";
				if(inttradeno>=1)
					strResult = strResult +" tradeno=\""+inttradeno.ToString()+"\"";
				// unusedcap is the last TradeInfo attribute, so both branches close the element;
				// without the else, TradeCapital would be appended inside an open tag.
				if(dblunusedcap > 0)
					strResult = strResult +" unusedcap=\""+dblunusedcap.ToString()+"\"/>";
				else
					strResult = strResult +"/>";
				if(dbladdunused>0)
					strResult = strResult+"<TradeCapital addunused=\""+dbladdunused.ToString()+"\"";
				else
					strResult = strResult+"<TradeCapital ";
				if(dblindustrial>0)
					strResult = strResult +" industrial=\""+dblindustrial.ToString()+"\"";
				if(dblmachinery>0)
					strResult = strResult +" machinery=\""+dblmachinery.ToString()+"\"";
				if(dblother>0)
					strResult = strResult +" other=\""+dblother.ToString()+"\"/>";
				else
					strResult = strResult +"/>";
			    if(dblcurrentloss>0)
					strResult = strResult+"<Losses currentloss=\""+dblcurrentloss.ToString()+"\"";
				else
					strResult = strResult+"<Losses ";
				if(dblpriorloss>0)
					strResult = strResult +" priorloss=\""+dblpriorloss.ToString()+"\"";
				if(dbltaxcredloss>0)
					strResult = strResult +" taxcredloss=\""+dbltaxcredloss.ToString()+"\"";
				if(dbltaxpayloss>0)
					strResult = strResult +" taxpayloss=\""+dbltaxpayloss.ToString()+"\"";
				if(dbltotalloss>0)
					strResult = strResult +" totalloss=\""+dbltotalloss.ToString()+"\"/>";
				else
					strResult = strResult +"/>";
				if(dblpswt>0)
					strResult = strResult+"<PSWT pswt=\""+dblpswt.ToString()+"\"/>";
				else
					strResult = strResult+"<PSWT/>";
				// adjustedprofits is written when positive, as 0 when the trade ceased or its
				// period changed, and left out otherwise. profitsassessed below follows the same
				// rule and closes Review. Both flag fields are trimmed directly, so they have to
				// be non-null.
				if(dbladjustedprofits>0)
					strResult = strResult+"<Review adjustedprofits=\""+dbladjustedprofits.ToString()+"\"";
				else 
					if(strcessationoftrade.Trim().ToUpper()=="YES" || strhavechangedperiod.Trim().ToUpper()=="YES")
						strResult = strResult+"<Review adjustedprofits=\""+0.ToString()+"\"";
					else strResult = strResult+"<Review ";
				if(strcessationoftrade.Trim().ToUpper()=="YES")
					strResult = strResult +" cessationoftrade=\""+"true\"";
				if(strhavechangedperiod.Trim().ToUpper()=="YES")
					strResult = strResult +" havechangedperiod=\""+"true\"";
				if(dblprofitsassessed>0)
					strResult = strResult +" profitsassessed=\""+dblprofitsassessed.ToString()+"\"/>";
				else if(strcessationoftrade.Trim().ToUpper()=="YES" || strhavechangedperiod.Trim().ToUpper()=="YES")
					strResult = strResult +" profitsassessed=\""+0.ToString()+"\"/>";
				else
					strResult = strResult +"/>";
				strResult = strResult +"<AccountChoices>";

				// The same MinValue check is used here, for the accountsfrom attribute only.
				// AccountChoice is always opened, and the partnershipppsn attribute below, always
				// written, closes it.
				if(dtaccountsfrom !=	Convert.ToDateTime((string)null))
					strResult = strResult +"    <AccountChoice accountsfrom=\""+dtaccountsfrom.ToShortDateString()+"\"";
				else
					strResult = strResult +"    <AccountChoice ";
                if (dtaccountsto != Convert.ToDateTime((string)null))
                    strResult = strResult + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
				if(dblaccountsyear>0)
					strResult = strResult +" accountsyear=\""+dblaccountsyear.ToString()+"\"";
				// partnershipppsn is written even when empty, and its "/>" closes AccountChoice.
				strResult = strResult+" partnershipppsn=\""+strpartnershipppsn+"\"/>";
				strResult = strResult +"</AccountChoices>";
				// The small-trade account sections are emitted only when the PPSN is blank after
				// trimming, so all spaces counts as blank, and accountsyear is exactly 0, which
				// means a negative value skips them.
				if(strpartnershipppsn.Trim().Length==0 && dblaccountsyear==0)
				{
					strResult = strResult +"<AccScrnNotes>";
					// As with the trade description, the note text is normalised and stored back
					// into its field; an empty result gives a bare AdditionalNote element.
					if(stradditionalnotetext==null)
						stradditionalnotetext="";
					stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
					if(stradditionalnotetext!="")
						strResult = strResult +"    <AdditionalNote additionalnotetext=\""+stradditionalnotetext+"\"/>";
					else
						strResult = strResult +"    <AdditionalNote/>";
					strResult = strResult +"</AccScrnNotes>";

                    strResult = strResult + "<AdjProfitLess250>";
                    // profit takes precedence over loss. Profit 0 and loss 300 gives loss="300";
                    // both at 0 gives profit="0", so one of the two is always present.
                    if (dblprofit > 0)
                        strResult = strResult + "    <ProfitLess250 profit=\"" + dblprofit.ToString() + "\"/>";
                    else
                        if (dblloss > 0)
                            strResult = strResult + "    <ProfitLess250 loss=\"" + dblloss.ToString() + "\"/>";
                        else
                            strResult = strResult + "    <ProfitLess250 profit=\"" + 0.ToString() + "\"/>";
                    if (dbldonation > 0)
                        strResult = strResult + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                    else
                        strResult = strResult + "    <Adjustments ";
                    if (dblgainssaleassets > 0)
                        strResult = strResult + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                    if (dbllightheatphoneless250 > 0)
                        strResult = strResult + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                    if (dbllosssaleassets > 0)
                        strResult = strResult + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                    // motorexpenseless250 is always written, as 0 when not positive, and closes
                    // Adjustments.
                    if (dblmotorexpenseless250 > 0)
                        strResult = strResult + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                    else
                        strResult = strResult + " motorexpenseless250=\"" + 0.ToString() + "\"/>";

                    strResult = strResult + "</AdjProfitLess250>";

                    strResult = strResult + "<AccScrnLess250>";
                    // A positive assets value hides assetsneg; if neither is positive the tag
                    // opens with no balance attribute.
                    if (dblassets > 0)
                        strResult = strResult + "    <AccScrnLess250Info assets=\"" + dblassets.ToString() + "\"";
                    else
                        if (dblassetsneg > 0)
                            strResult = strResult + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg.ToString() + "\"";
                        else
                            strResult = strResult + "    <AccScrnLess250Info ";

                    // bankcredit, bankdebit, drawings, govnreceipts, motortravelsubsist,
                    // otherincome, sales, staffcosts and subcontractors are always present, as 0
                    // when not positive; every other attribute of this element is omitted unless
                    // positive.
                    if (dblbankcredit > 0)
                        strResult = strResult + " bankcredit=\"" + dblbankcredit.ToString() + "\"";
                    else
                        strResult = strResult + " bankcredit=\"" + 0.ToString() + "\"";

                    if (dblbankdebit > 0)
                        strResult = strResult + " bankdebit=\"" + dblbankdebit.ToString() + "\"";
                    else
                        strResult = strResult + " bankdebit=\"" + 0.ToString() + "\"";

                    if (dblcapitalintroduced > 0)
                        strResult = strResult + " capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                    if (dblclientaccbalancecredit > 0)
                        strResult = strResult + " clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                    if (dblclientaccbalancedebit > 0)
                        strResult = strResult + " clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                    if (dblclosingbalance > 0)
                        strResult = strResult + " closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                    // closingbalanceneg is considered only when closingbalance is not positive, so
                    // at most one of the pair appears: closing 0 and neg 50 gives
                    // closingbalanceneg="50".
                    if (dblclosingbalance <= 0)
                        if (dblclosingbalanceneg > 0)
                            strResult = strResult + " closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                    if (dblconsproffees > 0)
                        strResult = strResult + " consproffees=\"" + dblconsproffees.ToString() + "\"";
                    if (dblcreditorsaccruals > 0)
                        strResult = strResult + " creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                    if (dbldebtors > 0)
                        strResult = strResult + " debtors=\"" + dbldebtors.ToString() + "\"";
                    if (dbldepreciation > 0)
                        strResult = strResult + " depreciation=\"" + dbldepreciation.ToString() + "\"";
                    if (dbldrawings > 0)
                        strResult = strResult + " drawings=\"" + dbldrawings.ToString() + "\"";
                    else
                        strResult = strResult + " drawings=\"" + 0.ToString() + "\"";

                    if (dblexpensesother > 0)
                        strResult = strResult + " expensesother=\"" + dblexpensesother.ToString() + "\"";
                    if (dblgovnreceipts > 0)
                        strResult = strResult + " govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                    else
                        strResult = strResult + " govnreceipts=\"" + 0.ToString() + "\"";
                    if (dblmotortravelsubsist > 0)
                        strResult = strResult + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                    else
                        strResult = strResult + " motortravelsubsist=\"" + 0.ToString() + "\"";
                    if (dblotherincome > 0)
                        strResult = strResult + " otherincome=\"" + dblotherincome.ToString() + "\"";
                    else
                        strResult = strResult + " otherincome=\"" + 0.ToString() + "\"";
                    // Unlike the closing balance pair, provisionbaddebts and provisionbaddebtsneg
                    // are both written when both are positive.
                    if (dblprovisionbaddebts > 0)
                        strResult = strResult + " provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                    if (dblprovisionbaddebtsneg > 0)
                        strResult = strResult + " provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg.ToString() + "\"";
                    if (dblpurchases > 0)
                        strResult = strResult + " purchases=\"" + dblpurchases.ToString() + "\"";
                    if (dblrepairsrenewals > 0)
                        strResult = strResult + " repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                    if (dblsales > 0)
                        strResult = strResult + " sales=\"" + dblsales.ToString() + "\"";
                    else
                        strResult = strResult + " sales=\"" + 0.ToString() + "\"";
                    if (dblstaffcosts > 0)
                        strResult = strResult + " staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                    else
                        strResult = strResult + " staffcosts=\"" + 0.ToString() + "\"";
                    if (dblstock > 0)
                        strResult = strResult + " stock=\"" + dblstock.ToString() + "\"";
                    if (dblsubcontractors > 0)
                        strResult = strResult + " subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                    else
                        strResult = strResult + " subcontractors=\"" + 0.ToString() + "\"";
                    if (dbltaxcreditors > 0)
                        strResult = strResult + " taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                    // tradeprofit is always written and closes AccScrnLess250Info before the
                    // section's end tag.
                    if (dbltradeprofit > 0)
                        strResult = strResult + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                    else
                        strResult = strResult + " tradeprofit=\"" + 0.ToString() + "\"/>";

                    strResult = strResult + "</AccScrnLess250>";
				}
				// The result holds several top-level elements, so it forms well-formed XML only
				// once placed inside a parent element.
				return strResult;
		}
    }
}
