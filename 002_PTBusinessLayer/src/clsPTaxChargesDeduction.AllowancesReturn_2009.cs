/*
 * Builds XML fragments, as plain strings, for the allowances part and the charges/deductions part
 * of a personal tax return. Most amounts, flags and dates come from fields held on this partial
 * class, so those fields must be loaded before a call. Each method appends elements one after
 * another, each with a leading space, and returns the text with no enclosing root, so the caller
 * places it inside a larger document. Most amounts are written only when greater than zero, yes/no
 * text fields become true or false, and dates equal to DateTime.MinValue count as unset and are
 * left out. The tax-year parameter switches attributes in and out, and the overloads taking a
 * DataTable add an interest-paid fragment from clsPTaxInterestPaidTaxDeduction for 2022 onward.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Xml.XPath;

namespace PT_BusinessLayer
{
	public partial class clsPTaxChargesDeduction
	{
        /// <summary>
        /// Produces the MedInsurance, OneParent, PayeAllowance, HomeLoans and
        /// RetirementAnnuityRelief elements, in that order. The three insurance amounts and the two
        /// PAYE texts come from the parameters, and the one-parent flag comes from a GlobalFunction
        /// lookup keyed by client and tax-year IDs. Everything else is read from class fields. str1
        /// and str2 are inserted exactly as given, so they must already be valid attribute text.
        /// </summary>
        public string AllowancesReturn_2009(string str1, string str2, double intamtins1, double intamtins2, double intamtins3, int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
        {
            //Insurance
            string strOut = "";
            // Every element follows one pattern: its last optional attribute carries the closing
            // "/>", and a bare "/>" is added when that attribute is absent. A new attribute
            // therefore has to go before that last check, or the tag is closed too early. Example:
            // amounts 100, 0, 0 give ` <MedInsurance amtmedagetaxself="100"/>`, and 0, 0, 50 give
            // ` <MedInsurance amtmedinsuranceself="50"/>`.
            if (intamtins1 > 0)
            {
                // double.ToString formats with the current thread culture, so the decimal
                // separator in every amount written here depends on that culture.
                strOut = strOut + " <MedInsurance amtmedagetaxself=\"" + intamtins1.ToString() + "\"";
            }
            else
            {
                // With no first amount the tag name stands alone, and each later attribute brings
                // its own leading space.
                strOut = strOut + " <MedInsurance";
            }
            if (intamtins2 > 0)
            {
                strOut = strOut + " amtmedcontribself=\"" + intamtins2.ToString() + "\"";
            }
            // amtmedinsuranceself is the closing attribute of MedInsurance. Zero or negative
            // values leave only the bare "/>".
            if (intamtins3 > 0)
            {
                strOut = strOut + " amtmedinsuranceself=\"" + intamtins3.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }

            //One Parent
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString).Trim().ToUpper() == "YES")
            {
                // The claim is true only when the claimfamilytaxcredit value returned for this
                // ClientID and PTaxYearID equals YES after trimming and upper-casing. Any other
                // text gives false, including an empty result.
                strOut = strOut + " <OneParent claim=\"true\"/>";
            }
            else
            {
                strOut = strOut + " <OneParent claim=\"false\"/>";
            }
            // Both attributes are appended unconditionally, so PayeAllowance is always present,
            // even with empty str1 or str2.
            strOut = strOut + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            //Home Loan
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                // A trimmed, case-insensitive YES in strfirsthomeloan gives true and anything else
                // gives false. HomeLoans stays open here until the loan-date check below closes
                // it.
                strOut = strOut + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strOut = strOut + " <HomeLoans firsthomeloan=\"false\"";
            }
            // The two interest amounts are optional and never close the tag themselves.
            if (dblhomeloanintpaidpd1self > 0)
            {
                strOut = strOut + " homeloanintpaidpd1self=\"" + dblhomeloanintpaidpd1self.ToString() + "\"";
            }
            if (dblhomeloanintpaidself > 0)
            {
                strOut = strOut + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
            }
            // Convert.ToDateTime(null) returns DateTime.MinValue, which is used as the unset date.
            // With no loan date, homeloanintself closes the tag, or a bare "/>" does when that
            // amount is zero. With a date, loandate is always written last and carries the close.
            // Example: interest 300 with a date set gives ` homeloanintself="300" loandate="…"/>`.
            if (dtloandate == System.Convert.ToDateTime(null))
            {
                if (dblhomeloanintself > 0)
                {
                    strOut = strOut + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"/>";
                }
                else
                {
                    strOut = strOut + "/>";
                }
            }
            else
            {
                // In this branch homeloanintself is only an inner attribute, because loandate
                // follows it unconditionally.
                if (dblhomeloanintself > 0)
                {
                    strOut = strOut + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
                }
                // ToShortDateString uses the current culture's short date pattern, so the date
                // text varies with culture settings.
                strOut = strOut + " loandate=\"" + dtloandate.ToShortDateString() + "\"/>";
            }

            // Retirement Annuity Relief
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                // The same YES test decides onceoffpaymentself here and onceoffpayment on RACPaid
                // further down. RetirementAnnuityRelief is opened rather than self-closed, because
                // it wraps two RetirementReliefDtls children and is closed only at the end of the
                // method.
                strOut = strOut + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strOut = strOut + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            // The null check has to come before Trim, which throws on null. The field itself is
            // overwritten with the ChangeText result, so a second call starts from the already
            // processed value.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            // racnonpenself is added only when the processed text is not empty.
            if (strracnonpenself != "")
            {
                strOut = strOut + " racnonpenself=\"" + strracnonpenself + "\"";
            }
            // This is the last attribute of the outer start tag, which ends with ">" rather than
            // "/>" because child elements follow.
            if (dblretmtamtself > 0)
            {
                strOut = strOut + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
            }
            else
            {
                strOut = strOut + ">";
            }
            // The first details block is marked spouse false and holds all the self amounts. The
            // spouse block written later carries none of these amounts.
            strOut = strOut + " <RetirementReliefDtls spouse=\"false\">";
            // When balcharges is zero the tag is opened with a trailing space. An element with no
            // amounts at all then comes out as ` <RelevantEarnings />`.
            if (dblbalcharges > 0)
            {
                strOut = strOut + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <RelevantEarnings ";
            }
            // otherincome, payeincome and relevantearning are inner attributes. selfempincome
            // after them is the one that closes the tag.
            if (dblotherincome > 0)
            {
                strOut = strOut + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                strOut = strOut + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                strOut = strOut + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            if (dblselfempincome > 0)
            {
                strOut = strOut + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // NetRelevantEarnings has seven optional attributes, and tradecharges, written last,
            // carries the close.
            if (dbldeedcovenants > 0)
            {
                strOut = strOut + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <NetRelevantEarnings ";
            }
            // Each of these amounts is independent, so any subset may appear, always in this fixed
            // order.
            if (dblincomeexcess > 0)
            {
                strOut = strOut + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                strOut = strOut + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                strOut = strOut + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                strOut = strOut + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            if (dblnetrelearningsdue > 0)
            {
                strOut = strOut + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
            {
                strOut = strOut + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (dbltradecharges > 0)
            {
                strOut = strOut + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // MaximumRelief is opened with maxrelief when positive, otherwise with the bare tag
            // name.
            if (dblmaxrelief > 0)
            {
                strOut = strOut + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <MaximumRelief ";
            }
            // A zero or negative percentmaxrelief is written as the literal 15 instead of being
            // left out, so this attribute is always present.
            if (dblpercentmaxrelief > 0)
            {
                strOut = strOut + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " percentmaxrelief=\"" + "15" + "\"";
            }
            // Both branches end with "/>", so specified always closes MaximumRelief, whatever
            // amounts came before it.
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " specified=\"true\"/>";
            }
            else
            {
                strOut = strOut + " specified=\"false\"/>";
            }
            // RACPaid takes up to three payment amounts and the once-off flag, then the two
            // totals. totalracclaimed closes the tag.
            if (dblamtracpaidcurrentyr > 0)
            {
                strOut = strOut + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <RACPaid ";
            }
            if (dblamtracpaidnextyr > 0)
            {
                strOut = strOut + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }
            if (dblamtracpaidprior > 0)
            {
                strOut = strOut + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }
            // This repeats the stronceoffpaymentself test used on the outer element, so
            // onceoffpayment here always matches onceoffpaymentself above.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " onceoffpayment=\"true\"";
            }
            else
            {
                strOut = strOut + " onceoffpayment=\"false\"";
            }
            // totalracallowable is an inner attribute. It is skipped when not positive without
            // affecting the close.
            if (dbltotalracallowable > 0)
            {
                strOut = strOut + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }
            if (dbltotalracclaimed > 0)
            {
                strOut = strOut + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // PRSAPaid follows the same pattern: six optional amounts, with totalprsaclaimed as
            // the closing one.
            if (dblamtprsapaid > 0)
            {
                strOut = strOut + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                strOut = strOut + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                strOut = strOut + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }
            // The three prsacon amounts sit between the payment amounts and the total. Their order
            // only affects the text, not the structure.
            if (dblprsacondedemp > 0)
            {
                strOut = strOut + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                strOut = strOut + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }
            if (dblprsaconprsaprov > 0)
            {
                strOut = strOut + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }
            if (dbltotalprsaclaimed > 0)
            {
                strOut = strOut + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // EUPension is the last child of the self block, with totaleupensionrclaimed carrying
            // its close.
            if (dblamteupensioncarryforward > 0)
            {
                strOut = strOut + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                strOut = strOut + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                strOut = strOut + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                strOut = strOut + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }

            // Closing the self block here is required before the spouse block opens, since both
            // are siblings inside RetirementAnnuityRelief.
            strOut = strOut + " </RetirementReliefDtls>";
            // The spouse block writes every child as an empty element. The only data it carries is
            // the specified flag on MaximumRelief, taken from strspecifiedspouse.
            strOut = strOut + " <RetirementReliefDtls spouse=\"true\">";
            strOut = strOut + " <RelevantEarnings/> ";
            strOut = strOut + " <NetRelevantEarnings/>";
            // Unlike the self block, no maxrelief or percentmaxrelief attribute is written here,
            // so the tag holds only specified.
            strOut = strOut + " <MaximumRelief ";
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " specified=\"true\"/>";
            }
            else
            {
                strOut = strOut + " specified=\"false\"/>";
            }
            // These empty elements keep the spouse block the same shape as the self block.
            strOut = strOut + " <RACPaid/>";
            strOut = strOut + " <PRSAPaid/>";
            strOut = strOut + " <EUPension/>";

            strOut = strOut + " </RetirementReliefDtls>";
            // Closes the outer element opened with onceoffpaymentself. Without this line or the
            // one above, the returned fragment would be unbalanced.
            strOut = strOut + " </RetirementAnnuityRelief>";

            return strOut;
        }

		/// <summary>
		/// Writes the charges and deductions elements with both self and spouse attributes, all
		/// self-closing: MaintPayments, DeedCovenant, Annuity, RentsPayable, TaxRelief,
		/// RetirementRelief and SignificantBuildings. Every value comes from class fields. TaxYear
		/// only decides whether the spouse details appear (2019 on) and whether the
		/// passive-investment flags appear (before 2013).
		/// </summary>
		public string ChargesDeductionReturn1(int TaxYear)
		{
			// Charges/ Deductions from Income
			string strOut = "";
			// MaintPayments stays open through the optional amounts and the 2019 spouse details.
			// mainttaxnotdedspouse closes it.
			if (dblmaintpayself > 0)
			{
				strOut = strOut + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
			}
			else
			{
				strOut = strOut + " <MaintPayments ";
			}
			if (dblmaintpayspouse > 0)
			{
				strOut = strOut + " maintpayspouse=\"" + dblmaintpayspouse.ToString() + "\"";
			}
			if (dblmainttaxnotdedself > 0)
			{
				strOut = strOut + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"";
			}
            // From 2019 the spouse name, PPS number and date attributes are placed inside
            // MaintPayments, before mainttaxnotdedspouse, which must stay last because it closes
            // the tag. Each string field is read through Length first, so these fields must not be
            // null. Values are trimmed and passed through SecurityElement.Escape, which replaces
            // <, >, &, quote and apostrophe with XML entities so they cannot end the attribute
            // early.
            if (TaxYear >= 2019)
            {
                if (strspouseNameSelf.Length > 0)
                {
                    strOut = strOut + " spouseNameSelf=\"" + SecurityElement.Escape(strspouseNameSelf.Trim()) + "\"";
                }
                if (strspouseNameSpouse.Length > 0)
                {
                    strOut = strOut + " spouseNameSpouse=\"" + SecurityElement.Escape(strspouseNameSpouse.Trim()) + "\"";
                }
                if (strspousePpsNumberSelf.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSelf=\"" + SecurityElement.Escape(strspousePpsNumberSelf.Trim()) + "\"";
                }
                if (strspousePpsNumberSpouse.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSpouse=\"" + SecurityElement.Escape(strspousePpsNumberSpouse.Trim()) + "\"";
                }
                // A date equal to DateTime.MinValue is treated as unset and skipped.
                if (dtspouseDateSelf != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSelf=\"" + dtspouseDateSelf.ToShortDateString() + "\"";
                }
                if (dtspouseDateSpouse != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSpouse=\"" + dtspouseDateSpouse.ToShortDateString() + "\"";
                }  
            }
			// This is the closing attribute of MaintPayments, whatever the tax year.
			if (dblmainttaxnotdedspouse > 0)
			{
				strOut = strOut + " mainttaxnotdedspouse=\"" + dblmainttaxnotdedspouse.ToString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			// DeedCovenant carries four optional amounts, and deedincapspouse closes it.
			if (dbldeedelderlyself > 0)
			{
				strOut = strOut + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
			}
			else
			{
				strOut = strOut + " <DeedCovenant ";
			}
			if (dbldeedelderlyspouse > 0)
			{
				strOut = strOut + " deedelderlyspouse=\"" + dbldeedelderlyspouse.ToString() + "\"";
			}
			if (dbldeedincapself > 0)
			{
				strOut = strOut + " deedincapself=\"" + dbldeedincapself.ToString() + "\"";
			}
			if (dbldeedincapspouse > 0)
			{
				strOut = strOut + " deedincapspouse=\"" + dbldeedincapspouse.ToString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			// Annuity, RentsPayable and TaxRelief each have a self and a spouse amount, and the
			// spouse amount carries the close.
			if (dblannuitypayself > 0)
			{
				strOut = strOut + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"";
			}
			else
			{
				strOut = strOut + " <Annuity ";
			}
			if (dblannuitypayspouse > 0)
			{
				strOut = strOut + " annuitypayspouse=\"" + dblannuitypayspouse.ToString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			if (dblrentpayself > 0)
			{
				strOut = strOut + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"";
			}
			else
			{
				strOut = strOut + " <RentsPayable ";
			}
			if (dblrentpayspouse > 0)
			{
				strOut = strOut + " rentpayspouse=\"" + dblrentpayspouse.ToString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			// The TaxRelief amounts come from dblpayment and dblpaymentspouse.
			if (dblpayment > 0)
			{
				strOut = strOut + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"";
			}
			else
			{
				strOut = strOut + " <TaxRelief ";
			}
			if (dblpaymentspouse > 0)
			{
				strOut = strOut + " paymentspouse=\"" + dblpaymentspouse.ToString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			// Both sport-person flags are always written as true or false. The amounts and dates
			// after them are optional, and retreliefdatespouse closes the tag.
			if (strisSportpersonself.Trim().ToUpper() == "YES")
			{
				strOut = strOut + " <RetirementRelief isSportpersonself=\"true\"";
			}
			else
			{
				strOut = strOut + " <RetirementRelief isSportpersonself=\"false\"";
			}
			if (strisSportpersonspouse.Trim().ToUpper() == "YES")
			{
				strOut = strOut + " isSportpersonspouse=\"true\"";
			}
			else
			{
				strOut = strOut + " isSportpersonspouse=\"false\"";
			}
			if (dblretreliefamountself > 0)
			{
				strOut = strOut + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
			}
			if (dblretreliefamountspouse > 0)
			{
				strOut = strOut + " retreliefamountspouse=\"" + dblretreliefamountspouse.ToString() + "\"";
			}
			// Dates equal to DateTime.MinValue are left out, the same unset rule used for the
			// spouse dates above.
			if (dtretreliefdateself != System.Convert.ToDateTime(null))
			{
				strOut = strOut + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"";
			}
			if (dtretreliefdatespouse != System.Convert.ToDateTime(null))
			{
				strOut = strOut + " retreliefdatespouse=\"" + dtretreliefdatespouse.ToShortDateString() + "\"/>";
			}
			else
			{
				strOut = strOut + "/>";
			}
			// Before 2013, SignificantBuildings also carries both passive-investment flags, with
			// the spouse flag closing it. From 2013 only the two amounts are written, and a bare
			// "/>" closes it. Example: TaxYear 2012 with no amounts and no YES flags gives `
			// <SignificantBuildings  passiveinvestmentself="false"
			// passiveinvestmentspouse="false"/>`, with the double space coming from the open tag's
			// trailing space.
			if (TaxYear < 2013)
			{
				if (significantbuildingself > 0)
				{
					strOut = strOut + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
				}
				else
				{
					strOut = strOut + " <SignificantBuildings ";
				}
				if (dblsignificantbuildingspouse > 0)
				{
					strOut = strOut + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"";
				}
				if (strpassiveinvestmentself.Trim().ToUpper() == "YES")
				{
					strOut = strOut + " passiveinvestmentself=\"true\"";
				}
				else
				{
					strOut = strOut + " passiveinvestmentself=\"false\"";
				}
				if (strpassiveinvestmentspouse.Trim().ToUpper() == "YES")
				{
					strOut = strOut + " passiveinvestmentspouse=\"true\"/>";
				}
				else
				{
					strOut = strOut + " passiveinvestmentspouse=\"false\"/>";
				}
			}
			else
			{
				// From 2013 both passive-investment flags are dropped, and the element holds only
				// whichever amounts are positive.
				if (significantbuildingself > 0)
				{
					strOut = strOut + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
				}
				else
				{
					strOut = strOut + " <SignificantBuildings ";
				}
				if (dblsignificantbuildingspouse > 0)
				{
					strOut = strOut + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"";
				}
				strOut = strOut + "/>";
			}
			return strOut;
		}

        /// <summary>
        /// For every element up to SignificantBuildings, this produces the same text as the
        /// single-argument ChargesDeductionReturn1. For 2022 onward it then appends the fragment
        /// returned by ReturnPTaxInterestPaidTaxDeduction for the given table.
        /// </summary>
        public string ChargesDeductionReturn1(int TaxYear, DataTable dtblInterestPaidTaxDeduction)
        {
            // Charges/ Deductions from Income
            string strOut = "";
            if (dblmaintpayself > 0)
            {
                strOut = strOut + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <MaintPayments ";
            }
            if (dblmaintpayspouse > 0)
            {
                strOut = strOut + " maintpayspouse=\"" + dblmaintpayspouse.ToString() + "\"";
            }
            if (dblmainttaxnotdedself > 0)
            {
                strOut = strOut + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"";
            }
            // The spouse details go in the same position as in the other overload, before
            // mainttaxnotdedspouse closes MaintPayments.
            if (TaxYear >= 2019)
            {
                if (strspouseNameSelf.Length > 0)
                {
                    strOut = strOut + " spouseNameSelf=\"" + SecurityElement.Escape(strspouseNameSelf.Trim()) + "\"";
                }
                if (strspouseNameSpouse.Length > 0)
                {
                    strOut = strOut + " spouseNameSpouse=\"" + SecurityElement.Escape(strspouseNameSpouse.Trim()) + "\"";
                }
                if (strspousePpsNumberSelf.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSelf=\"" + SecurityElement.Escape(strspousePpsNumberSelf.Trim()) + "\"";
                }
                if (strspousePpsNumberSpouse.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSpouse=\"" + SecurityElement.Escape(strspousePpsNumberSpouse.Trim()) + "\"";
                }
                if (dtspouseDateSelf != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSelf=\"" + dtspouseDateSelf.ToShortDateString() + "\"";
                }
                if (dtspouseDateSpouse != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSpouse=\"" + dtspouseDateSpouse.ToShortDateString() + "\"";
                }
            }
            if (dblmainttaxnotdedspouse > 0)
            {
                strOut = strOut + " mainttaxnotdedspouse=\"" + dblmainttaxnotdedspouse.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // DeedCovenant, Annuity, RentsPayable and TaxRelief each end with their spouse amount
            // or a bare "/>".
            if (dbldeedelderlyself > 0)
            {
                strOut = strOut + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <DeedCovenant ";
            }
            if (dbldeedelderlyspouse > 0)
            {
                strOut = strOut + " deedelderlyspouse=\"" + dbldeedelderlyspouse.ToString() + "\"";
            }
            if (dbldeedincapself > 0)
            {
                strOut = strOut + " deedincapself=\"" + dbldeedincapself.ToString() + "\"";
            }
            if (dbldeedincapspouse > 0)
            {
                strOut = strOut + " deedincapspouse=\"" + dbldeedincapspouse.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            if (dblannuitypayself > 0)
            {
                strOut = strOut + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <Annuity ";
            }
            if (dblannuitypayspouse > 0)
            {
                strOut = strOut + " annuitypayspouse=\"" + dblannuitypayspouse.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            if (dblrentpayself > 0)
            {
                strOut = strOut + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <RentsPayable ";
            }
            if (dblrentpayspouse > 0)
            {
                strOut = strOut + " rentpayspouse=\"" + dblrentpayspouse.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            if (dblpayment > 0)
            {
                strOut = strOut + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <TaxRelief ";
            }
            if (dblpaymentspouse > 0)
            {
                strOut = strOut + " paymentspouse=\"" + dblpaymentspouse.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // As in the other overload, the sport-person flags are always present, and
            // retreliefdatespouse is the closing attribute.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"true\"";
            }
            else
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"false\"";
            }
            if (strisSportpersonspouse.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " isSportpersonspouse=\"true\"";
            }
            else
            {
                strOut = strOut + " isSportpersonspouse=\"false\"";
            }
            if (dblretreliefamountself > 0)
            {
                strOut = strOut + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
            }
            if (dblretreliefamountspouse > 0)
            {
                strOut = strOut + " retreliefamountspouse=\"" + dblretreliefamountspouse.ToString() + "\"";
            }
            if (dtretreliefdateself != System.Convert.ToDateTime(null))
            {
                strOut = strOut + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"";
            }
            if (dtretreliefdatespouse != System.Convert.ToDateTime(null))
            {
                strOut = strOut + " retreliefdatespouse=\"" + dtretreliefdatespouse.ToShortDateString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // The passive-investment flags are only written for years before 2013.
            if (TaxYear < 2013)
            {
                if (significantbuildingself > 0)
                {
                    strOut = strOut + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
                }
                else
                {
                    strOut = strOut + " <SignificantBuildings ";
                }
                if (dblsignificantbuildingspouse > 0)
                {
                    strOut = strOut + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"";
                }
                if (strpassiveinvestmentself.Trim().ToUpper() == "YES")
                {
                    strOut = strOut + " passiveinvestmentself=\"true\"";
                }
                else
                {
                    strOut = strOut + " passiveinvestmentself=\"false\"";
                }
                if (strpassiveinvestmentspouse.Trim().ToUpper() == "YES")
                {
                    strOut = strOut + " passiveinvestmentspouse=\"true\"/>";
                }
                else
                {
                    strOut = strOut + " passiveinvestmentspouse=\"false\"/>";
                }
            }
            else
            {
                if (significantbuildingself > 0)
                {
                    strOut = strOut + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
                }
                else
                {
                    strOut = strOut + " <SignificantBuildings ";
                }
                if (dblsignificantbuildingspouse > 0)
                {
                    strOut = strOut + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"";
                }
                strOut = strOut + "/>";
            }
            // Years before 2022 never touch the table, so it is not read at all there. From 2022,
            // false is passed as the third argument, while the self-only ChargesDeductionReturn
            // overload passes true. The instance is created per call and its reference cleared
            // afterwards.
            if (TaxYear >= 2022)
            {
                 clsPTaxInterestPaidTaxDeduction objPTaxInterestPaidTaxDeduction = new clsPTaxInterestPaidTaxDeduction();
                 strOut = strOut + objPTaxInterestPaidTaxDeduction.ReturnPTaxInterestPaidTaxDeduction(dtblInterestPaidTaxDeduction, TaxYear, false);
                 objPTaxInterestPaidTaxDeduction = null;
            }
            return strOut;
        }


        /// <summary>
        /// This is the self-only counterpart of ChargesDeductionReturn1. It uses the same element
        /// names with no spouse attributes, so several elements close right after their single self
        /// attribute. When its amount is zero, Annuity, RentsPayable and TaxRelief are written as
        /// empty elements with no leading space, unlike the other elements.
        /// </summary>
        public string ChargesDeductionReturn(int TaxYear)
        {
            // Charges/ Deductions from Income
            string strOut = "";
            if (dblmaintpayself > 0)
            {
                strOut = strOut + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <MaintPayments ";
            }
            // From 2019 only the self spouse name, PPS number and date are added, escaped in the
            // same way. They sit before mainttaxnotdedself, which closes MaintPayments, so these
            // string fields must not be null.
            if (TaxYear >= 2019)
            {
                if (strspouseNameSelf.Length > 0)
                {
                    strOut = strOut + " spouseNameSelf=\"" + SecurityElement.Escape(strspouseNameSelf.Trim()) + "\"";
                }
                if (strspousePpsNumberSelf.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSelf=\"" + SecurityElement.Escape(strspousePpsNumberSelf.Trim()) + "\"";
                }
                if (dtspouseDateSelf != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSelf=\"" + dtspouseDateSelf.ToShortDateString() + "\"";
                }
            }
            // With no spouse amount, mainttaxnotdedself is the last attribute of MaintPayments and
            // carries its close.
            if (dblmainttaxnotdedself > 0)
            {
                strOut = strOut + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // DeedCovenant keeps only the two self amounts, and deedincapself closes it.
            if (dbldeedelderlyself > 0)
            {
                strOut = strOut + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <DeedCovenant ";
            }
            if (dbldeedincapself > 0)
            {
                strOut = strOut + " deedincapself=\"" + dbldeedincapself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // A positive amount gives a complete single-attribute element. Zero gives `<Annuity/>`
            // with no leading space.
            if (dblannuitypayself > 0)
            {
                strOut = strOut + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<Annuity/>";
            }
            if (dblrentpayself > 0)
            {
                strOut = strOut + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<RentsPayable/>";
            }
            if (dblpayment > 0)
            {
                strOut = strOut + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<TaxRelief/>";
            }
            // Only the self sport-person flag is written, and it is always present.
            // retreliefdateself is the closing attribute.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"true\"";
            }
            else
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"false\"";
            }
            if (dblretreliefamountself > 0)
            {
                strOut = strOut + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
            }
            if (dtretreliefdateself != System.Convert.ToDateTime(null))
            {
                strOut = strOut + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // SignificantBuildings is opened first and closed in the tax-year check below.
            // Example: TaxYear 2014 with no amount gives ` <SignificantBuildings />`. TaxYear 2012
            // with no amount and no YES flag gives ` <SignificantBuildings
            // passiveinvestmentself="false"/>`.
            if (significantbuildingself > 0)
            {
                strOut = strOut + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <SignificantBuildings ";
            }
            if (TaxYear < 2013)
            {
                if (strpassiveinvestmentself.Trim().ToUpper() == "YES")
                {
                    strOut = strOut + " passiveinvestmentself=\"true\"/>";
                }
                else
                {
                    strOut = strOut + " passiveinvestmentself=\"false\"/>";
                }
            }
            else
            {
                strOut = strOut + "/>";
            }
            return strOut;
        }

        /// <summary>
        /// Writes the same elements as ChargesDeductionReturn(int), then the interest-paid fragment
        /// for 2022 onward. The attribute literals here are split into two concatenated strings,
        /// which produce identical text.
        /// </summary>
        public string ChargesDeductionReturn(int TaxYear, DataTable dtblInterestPaidTaxDeduction)
        {
            // Charges/ Deductions from Income
            string strOut = "";
            if (dblmaintpayself > 0)
            {
                strOut = strOut + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <MaintPayments ";
            }
            if (TaxYear >= 2019)
            {
                if (strspouseNameSelf.Length > 0)
                {
                    strOut = strOut + " spouseNameSelf=\"" + SecurityElement.Escape(strspouseNameSelf.Trim()) + "\"";
                }
                if (strspousePpsNumberSelf.Length > 0)
                {
                    strOut = strOut + " spousePpsNumberSelf=\"" + SecurityElement.Escape(strspousePpsNumberSelf.Trim()) + "\"";
                }
                if (dtspouseDateSelf != System.Convert.ToDateTime(null))
                {
                    strOut = strOut + " spouseDateSelf=\"" + dtspouseDateSelf.ToShortDateString() + "\"";
                }
            }
            // Here too, mainttaxnotdedself is the closing attribute, and the 2019 spouse details
            // must stay before it.
            if (dblmainttaxnotdedself > 0)
            {
                strOut = strOut + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // Splitting the literal around the quote does not change the output. The result is
            // still `deedelderlyself="` followed by the amount.
            if (dbldeedelderlyself > 0)
            {
                strOut = strOut + " <DeedCovenant deedelderlyself="+"\"" + dbldeedelderlyself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <DeedCovenant ";
            }
            if (dbldeedincapself > 0)
            {
                strOut = strOut + " deedincapself="+"\"" + dbldeedincapself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            // A zero amount yields an empty element without a leading space, as in the
            // single-argument overload.
            if (dblannuitypayself > 0)
            {
                strOut = strOut + " <Annuity annuitypayself="+"\"" + dblannuitypayself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<Annuity/>";
            }
            if (dblrentpayself > 0)
            {
                strOut = strOut + " <RentsPayable rentpayself="+"\"" + dblrentpayself.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<RentsPayable/>";
            }
            if (dblpayment > 0)
            {
                strOut = strOut + " <TaxRelief payment="+"\"" + dblpayment.ToString() + "\"/>";
            }
            else
            {
                strOut = strOut + "<TaxRelief/>";
            }
            // The retirement relief element follows the self-only pattern: one flag, an optional
            // amount, and an optional date that closes it.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"true\"";
            }
            else
            {
                strOut = strOut + " <RetirementRelief isSportpersonself=\"false\"";
            }
            if (dblretreliefamountself > 0)
            {
                strOut = strOut + " retreliefamountself="+"\"" + dblretreliefamountself.ToString() + "\"";
            }
            if (dtretreliefdateself != System.Convert.ToDateTime(null))
            {
                strOut = strOut + " retreliefdateself="+"\"" + dtretreliefdateself.ToShortDateString() + "\"/>";
            }
            else
            {
                strOut = strOut + "/>";
            }
            if (significantbuildingself > 0)
            {
                strOut = strOut + " <SignificantBuildings significantbuildingself="+"\"" + dblsignificantbuildingself.ToString() + "\"";
            }
            else
            {
                strOut = strOut + " <SignificantBuildings ";
            }
            // The passive-investment flag only exists before 2013. From 2013 a bare "/>" ends
            // SignificantBuildings.
            if (TaxYear < 2013)
            {
                if (strpassiveinvestmentself.Trim().ToUpper() == "YES")
                {
                    strOut = strOut + " passiveinvestmentself=\"true\"/>";
                }
                else
                {
                    strOut = strOut + " passiveinvestmentself=\"false\"/>";
                }
            }
            else
            {
                strOut = strOut + "/>";
            }
            if (TaxYear >= 2022)
            {
                // This overload passes true as the third argument, where the
                // ChargesDeductionReturn1 overload passes false. The returned text is appended
                // after SignificantBuildings, so it is always the last part of the fragment.
                clsPTaxInterestPaidTaxDeduction objPTaxInterestPaidTaxDeduction = new clsPTaxInterestPaidTaxDeduction();
                strOut = strOut + objPTaxInterestPaidTaxDeduction.ReturnPTaxInterestPaidTaxDeduction(dtblInterestPaidTaxDeduction, TaxYear, true);
                objPTaxInterestPaidTaxDeduction = null;
            }
            return strOut;
        }
    }
}
