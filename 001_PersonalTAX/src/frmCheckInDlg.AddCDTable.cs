/*
 * Fills the charges-and-deductions record objCD one named value at a time while a return is read
 * back, and shares the running attributeCount with the other table handlers of frmCheckInDlg. Each
 * call counts a non-empty value and rewrites TRUE or FALSE to Yes or No. It then runs every name
 * test in order, converting the trimmed value to double, Int32, DateTime or plain text according
 * to the branch that matches. The names tested are upper-case forms of property names in the
 * ChargesFigures table of frmChargesandDeductions. RETMTAMTSELFN, RETMTAMTSPOUSEN, MAXAMRELIEFSELF
 * and MAXAMRELIEFSPOUSE from that table have no branch, so their values are counted but not
 * stored.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.CodeDom;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{
		/// <summary>
		/// Stores one named value into objCD. Names match case-insensitively but are not trimmed,
		/// so "rentpayself" matches and " RENTPAYSELF" matches nothing. Every test runs on each
		/// call with no early exit. A name matching no branch leaves objCD unchanged, and a later
		/// call for the same name overwrites the earlier value.
		/// </summary>
		private void AddCDTable(string fname, string fvalue)
		{
			// Counted before any name check, so a value for an unknown field name still raises
			// attributeCount, and a value that later fails to parse is counted too.
			// Whitespace-only counts as well: values "", "0" and " " raise it by 2. A null value
			// passes this test, is counted, then throws at ToUpper below.
			if (fvalue != "")
			{
				// Nothing in this method resets attributeCount, so it keeps growing across calls
				// to this and the other table handlers and reflects every non-empty value seen so
				// far.
				attributeCount++;
			}
			// The Yes/No rewrite runs before dispatch and on the untrimmed value, so it reaches
			// every field. A numeric or date field given "true" then parses "Yes" and throws
			// FormatException. " true " is not rewritten at all and is stored trimmed as "true" in
			// a text field.
			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}
			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}
			// ToUpper uses the current culture. Under a culture whose capital of i is not I, such
			// as Turkish, names containing i stop matching, and their values are counted but not
			// stored.
			if (fname.ToUpper() == "RENTPAYSELF")
			{
				objCD.rentpayself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RENTPAYSPOUSE")
			{
				objCD.rentpayspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMOUNTSELF")
			{
				objCD.amountself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMOUNTSPOUSE")
			{
				objCD.amountspouse = Convert.ToDouble(fvalue.Trim());
			}
			// This pair has no self suffix on the self name: PAYMENT fills payment and
			// PAYMENTSPOUSE fills paymentspouse. The tested name must match the property's own
			// spelling.
			if (fname.ToUpper() == "PAYMENT")
			{
				objCD.payment = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PAYMENTSPOUSE")
			{
				objCD.paymentspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTPAYSELF")
			{
				objCD.maintpayself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTPAYSPOUSE")
			{
				objCD.maintpayspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTTAXNOTDEDSELF")
			{
				objCD.mainttaxnotdedself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTTAXNOTDEDSPOUSE")
			{
				objCD.mainttaxnotdedspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDINCAPSELF")
			{
				objCD.deedincapself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDINCAPSPOUSE")
			{
				objCD.deedincapspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDELDERLYSELF")
			{
				objCD.deedelderlyself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDELDERLYSPOUSE")
			{
				objCD.deedelderlyspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "ANNUITYPAYSELF")
			{
				objCD.annuitypayself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "ANNUITYPAYSPOUSE")
			{
				objCD.annuitypayspouse = Convert.ToDouble(fvalue.Trim());
			}
			// AMTPRSAPAID is the self name for this group and AMTPRSAPAIDSPOUSE the spouse name.
			// The PRSA and EU pension groups below follow the same pattern of a bare self name.
			if (fname.ToUpper() == "AMTPRSAPAID")
			{
				objCD.amtprsapaid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTPRSAPAIDSPOUSE")
			{
				objCD.amtprsapaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONDEDEMP")
			{
				objCD.prsacondedemp = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONDEDEMPSPOUSE")
			{
				objCD.prsacondedempspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONMADEEMP")
			{
				objCD.prsaconmadeemp = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONMADEEMPSPOUSE")
			{
				objCD.prsaconmadeempspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONPRSAPROV")
			{
				objCD.prsaconprsaprov = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PRSACONPRSAPROVSPOUSE")
			{
				objCD.prsaconprsaprovspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTPRSAPAIDNEXT")
			{
				objCD.amtprsapaidnext = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTPRSAPAIDNEXTSPOUSE")
			{
				objCD.amtprsapaidnextspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTPRSAPAIDPRIOR")
			{
				objCD.amtprsapaidprior = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTPRSAPAIDPRIORSPOUSE")
			{
				objCD.amtprsapaidpriorspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALPRSACLAIMED")
			{
				objCD.totalprsaclaimed = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALPRSACLAIMEDSPOUSE")
			{
				objCD.totalprsaclaimedspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONPAID")
			{
				objCD.amteupensionpaid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONPAIDSPOUSE")
			{
				objCD.amteupensionpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONPAIDNEXT")
			{
				objCD.amteupensionpaidnext = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONPAIDNEXTSPOUSE")
			{
				objCD.amteupensionpaidnextspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONCARRYFORWARD")
			{
				objCD.amteupensioncarryforward = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTEUPENSIONCARRYFORWARDSPOUSE")
			{
				objCD.amteupensioncarryforwardspouse = Convert.ToDouble(fvalue.Trim());
			}
			// The tested name keeps the property's spelling with the R after PENSION. A value sent
			// under any other spelling is counted but stored nowhere.
			if (fname.ToUpper() == "TOTALEUPENSIONRCLAIMED")
			{
				objCD.totaleupensionrclaimed = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALEUPENSIONRCLAIMEDSPOUSE")
			{
				objCD.totaleupensionrclaimedspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "ISSPORTPERSONSELF")
			{
				// Text fields such as this keep the value as given, only trimmed, so a "true" or
				// "false" input arrives here already turned into "Yes" or "No".
				objCD.isSportpersonself = fvalue.Trim();
			}
			if (fname.ToUpper() == "ISSPORTPERSONSPOUSE")
			{
				objCD.isSportpersonspouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "RETRELIEFDATESELF")
			{
				// Date fields go through Convert.ToDateTime under the current culture, so a string
				// like "01/02" reads as a different day under day-first and month-first cultures.
				// An empty value throws FormatException.
				objCD.retreliefdateself = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "RETRELIEFDATESPOUSE")
			{
				objCD.retreliefdatespouse = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "RETRELIEFAMOUNTSELF")
			{
				objCD.retreliefamountself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RETRELIEFAMOUNTSPOUSE")
			{
				objCD.retreliefamountspouse = Convert.ToDouble(fvalue.Trim());
			}
			// Yes/No answers such as this are stored as text, so they keep whatever the return
			// held after trimming and the TRUE/FALSE rewrite. No check is made that the result is
			// Yes or No.
			if (fname.ToUpper() == "FIRSTHOMELOAN")
			{
				objCD.firsthomeloan = fvalue.Trim();
			}
			if (fname.ToUpper() == "FIRSTHOMELOANSPOUSE")
			{
				objCD.firsthomeloanspouse = fvalue.Trim();
			}
			// LOANDATE and LOANDATESELF feed two different fields, loandate and loandateself,
			// while both spouse counterparts come from the single name LOANDATESPOUSE.
			if (fname.ToUpper() == "LOANDATE")
			{
				objCD.loandate = Convert.ToDateTime(fvalue.Trim());
			}
			// LOANDATESPOUSE is tested twice in this method. One call sets loandatespouse here and
			// loandatespouse1 further down to the same parsed date.
			if (fname.ToUpper() == "LOANDATESPOUSE")
			{
				objCD.loandatespouse = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTSELF")
			{
				objCD.homeloanintself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTSPOUSE")
			{
				objCD.homeloanintspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "INTPAIDSELF")
			{
				objCD.intpaidself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "INTPAIDSPOUSE")
			{
				objCD.intpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SIGNIFICANTBUILDINGSELF")
			{
				objCD.significantbuildingself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SIGNIFICANTBUILDINGSPOUSE")
			{
				objCD.significantbuildingspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACNONPENSELF")
			{
				objCD.racnonpenself = fvalue.Trim();
			}
			if (fname.ToUpper() == "RACNONPENSPOUSE")
			{
				objCD.racnonpenspouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "RETMTAMTSELF")
			{
				objCD.retmtamtself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RETMTAMTSPOUSE")
			{
				objCD.retmtamtspouse = Convert.ToDouble(fvalue.Trim());
			}
			// The spouse counterpart of SELFEMPINCOME is SPOUSEEMPINCOME, so a value sent as
			// SELFEMPINCOMESPOUSE sets nothing.
			if (fname.ToUpper() == "SELFEMPINCOME")
			{
				objCD.selfempincome = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SPOUSEEMPINCOME")
			{
				objCD.spouseempincome = Convert.ToDouble(fvalue.Trim());
			}
			// This method computes none of the balance, income and earnings figures from the
			// others; each is stored as parsed and must arrive under its own name.
			if (fname.ToUpper() == "BALCHARGES")
			{
				objCD.balcharges = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "BALCHARGESSPOUSE")
			{
				objCD.balchargesspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PAYEINCOME")
			{
				objCD.payeincome = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PAYEINCOMESPOUSE")
			{
				objCD.payeincomespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "OTHERINCOME")
			{
				objCD.otherincome = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "OTHERINCOMESPOUSE")
			{
				objCD.otherincomespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RELEVANTEARNING")
			{
				objCD.relevantearning = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RELEVANTEARNINGSPOUSE")
			{
				objCD.relevantearningspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TRADECHARGES")
			{
				objCD.tradecharges = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TRADECHARGESSPOUSE")
			{
				objCD.tradechargesspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDCOVENANTS")
			{
				objCD.deedcovenants = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DEEDCOVENANTSSPOUSE")
			{
				objCD.deedcovenantsspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTENANCEPAY")
			{
				objCD.maintenancepay = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAINTENANCEPAYSPOUSE")
			{
				objCD.maintenancepayspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "OTHERDEDUCTIONS")
			{
				objCD.otherdeductions = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "OTHERDEDUCTIONSSPOUSE")
			{
				objCD.otherdeductionsspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "LOSSES")
			{
				objCD.losses = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "LOSSESSPOUSE")
			{
				objCD.lossesspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "INCOMEEXCESS")
			{
				objCD.incomeexcess = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "INCOMEEXCESSSPOUSE")
			{
				objCD.incomeexcessspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NETEARNINGS")
			{
				objCD.netearnings = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NETEARNINGSSPOUSE")
			{
				objCD.netearningsspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NETRELEARNINGSDUE")
			{
				objCD.netrelearningsdue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NETRELEARNINGSDUESPOUSE")
			{
				objCD.netrelearningsduespouse = Convert.ToDouble(fvalue.Trim());
			}
			// The percentage is stored exactly as parsed, with no scaling, so "40" is kept as 40.0
			// rather than 0.4.
			if (fname.ToUpper() == "PERCENTMAXRELIEF")
			{
				objCD.percentmaxrelief = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PERCENTMAXRELIEFSPOUSE")
			{
				objCD.percentmaxreliefspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAXRELIEF")
			{
				objCD.maxrelief = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAXRELIEFSPOUSE")
			{
				objCD.maxreliefspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SPECIFIED")
			{
				objCD.specified = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPECIFIEDSPOUSE")
			{
				objCD.specifiedspouse = fvalue.Trim();
			}
			// This group follows the bare-self pattern of the PRSA group, and spells YR where the
			// RACPAID family further down spells CURYEAR and NEXTYR. Each name must match exactly.
			if (fname.ToUpper() == "AMTRACPAIDCURRENTYR")
			{
				objCD.amtracpaidcurrentyr = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTRACPAIDCURRENTYRSPOUSE")
			{
				objCD.amtracpaidcurrentyrspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTRACPAIDNEXTYR")
			{
				objCD.amtracpaidnextyr = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTRACPAIDNEXTYRSPOUSE")
			{
				objCD.amtracpaidnextyrspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTRACPAIDPRIOR")
			{
				objCD.amtracpaidprior = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTRACPAIDPRIORSPOUSE")
			{
				objCD.amtracpaidpriorspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "ONCEOFFPAYMENTSELF")
			{
				// Only an empty string counts as unset here. The first ONCEOFFPAYMENTSELF fills
				// onceoffpaymentself and any later one goes to onceoffpaymentspouse. If
				// onceoffpaymentself is null rather than "", even the first value lands in the
				// spouse field.
				if (objCD.onceoffpaymentself != "")
				{
					objCD.onceoffpaymentspouse = fvalue.Trim();
				}
				else
				{
					// The value is stored trimmed, so "  Yes " becomes "Yes". If that first value
					// was blank, onceoffpaymentself is still "", so the next ONCEOFFPAYMENTSELF
					// also lands here rather than in the spouse field.
					objCD.onceoffpaymentself = fvalue.Trim();
				}
			}
			// Whichever of ONCEOFFPAYMENTSELF (second time) and ONCEOFFPAYMENTSPOUSE arrives last
			// decides onceoffpaymentspouse, since both write it and neither checks what is already
			// there.
			if (fname.ToUpper() == "ONCEOFFPAYMENTSPOUSE")
			{
				objCD.onceoffpaymentspouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "TOTALRACCLAIMED")
			{
				objCD.totalracclaimed = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALRACCLAIMEDSPOUSE")
			{
				objCD.totalracclaimedspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALRACALLOWABLE")
			{
				objCD.totalracallowable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TOTALRACALLOWABLESPOUSE")
			{
				objCD.totalracallowablespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTPAIDPD1SELF")
			{
				objCD.homeloanintpaidpd1self = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTPAIDPD1SPOUSE")
			{
				objCD.homeloanintpaidpd1spouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTPAIDSELF")
			{
				objCD.homeloanintpaidself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "HOMELOANINTPAIDSPOUSE")
			{
				objCD.homeloanintpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RECEIVEDTRSFOROTHERLOANSELF")
			{
				objCD.receivedtrsforotherloanself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RECEIVEDTRSFOROTHERLOANSPOUSE")
			{
				objCD.receivedtrsforotherloanspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TAXYEARSSELF")
			{
				// Tax year counts parse as Int32, so a fractional value such as "2.5" throws
				// FormatException rather than rounding.
				objCD.taxyearsself = Convert.ToInt32(fvalue.Trim());
			}
			if (fname.ToUpper() == "TAXYEARSSPOUSE")
			{
				// Convert.ToInt32 also throws OverflowException for a value beyond the Int32
				// range, for example "3000000000".
				objCD.taxyearsspouse = Convert.ToInt32(fvalue.Trim());
			}
			if (fname.ToUpper() == "NOTSECUREDHOMELOANSELF")
			{
				objCD.notsecuredhomeloanself = fvalue.Trim();
			}
			if (fname.ToUpper() == "NOTSECUREDHOMELOANSPOUSE")
			{
				objCD.notsecuredhomeloanspouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "PASSIVEINVESTMENTSELF")
			{
				objCD.passiveinvestmentself = fvalue.Trim();
			}
			if (fname.ToUpper() == "PASSIVEINVESTMENTSPOUSE")
			{
				objCD.passiveinvestmentspouse = fvalue.Trim();
			}
			// Names are compared in upper case, so the mixed-case property LIPintpaidself is
			// reached by LIPINTPAIDSELF, lipintpaidself or any other casing.
			if (fname.ToUpper() == "LIPINTPAIDSELF")
			{
				objCD.LIPintpaidself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "LIPINTPAIDSPOUSE")
			{
				objCD.LIPintpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CAPITALALLOWANCES")
			{
				objCD.capitalallowances = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CAPITALALLOWANCESSPOUSE")
			{
				objCD.capitalallowancesspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "GROSSEMPLOYMENTINCOME")
			{
				objCD.grossemploymentincome = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "GROSSEMPLOYMENTINCOMESPOUSE")
			{
				objCD.grossemploymentincomespouse = Convert.ToDouble(fvalue.Trim());
			}
			// Names are compared whole, so MAXRELIEF never matches MAXRELIEFDUE or the reverse.
			// The same holds for FARMINTPAIDSELF and NONFARMINTPAIDSELF below.
			if (fname.ToUpper() == "MAXRELIEFDUE")
			{
				objCD.maxreliefdue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAXRELIEFDUESPOUSE")
			{
				objCD.maxreliefduespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PENSIONCONTRIBUTIONS")
			{
				objCD.pensioncontributions = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PENSIONCONTRIBUTIONSSPOUSE")
			{
				objCD.pensioncontributionsspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAXADDITIONALRELIEFDUE")
			{
				objCD.maxadditionalreliefdue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "MAXADDITIONALRELIEFDUESPOUSE")
			{
				objCD.maxadditionalreliefduespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "BALANCEOFEARNINGS")
			{
				objCD.balanceofearnings = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "BALANCEOFEARNINGSSPOUSE")
			{
				objCD.balanceofearningsspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "INTERESTPAIDRESIDENCESELF")
			{
				objCD.interestpaidresidenceself = fvalue.Trim();
			}
			if (fname.ToUpper() == "INTERESTPAIDRESIDENCESPOUSE")
			{
				objCD.interestpaidresidencespouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "LOANDATESELF")
			{
				objCD.loandateself = Convert.ToDateTime(fvalue.Trim());
			}
			// Same name as the LOANDATESPOUSE test above, so this assignment always happens
			// together with that one. The self counterpart of this field is LOANDATESELF, not
			// LOANDATE.
			if (fname.ToUpper() == "LOANDATESPOUSE")
			{
				objCD.loandatespouse1 = Convert.ToDateTime(fvalue.Trim());
			}
			// The RACPAID family fills fields separate from the AMTRACPAID ones above. The two
			// families are stored independently of each other.
			if (fname.ToUpper() == "RACPAIDCURYEARSELF")
			{
				objCD.racpaidcuryearself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACPAIDCURYEARSPOUSE")
			{
				objCD.racpaidcuryearspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACPAIDNEXTYRSELF")
			{
				objCD.racpaidnextyrself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACPAIDNEXTYRSPOUSE")
			{
				objCD.racpaidnextyrspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACPAIDPRIORSELF")
			{
				objCD.racpaidpriorself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RACPAIDPRIORSPOUSE")
			{
				objCD.racpaidpriorspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "FARMINTPAIDSELF")
			{
				objCD.Farmintpaidself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "FARMINTPAIDSPOUSE")
			{
				objCD.Farmintpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NONFARMINTPAIDSELF")
			{
				objCD.NonFarmintpaidself = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NONFARMINTPAIDSPOUSE")
			{
				objCD.NonFarmintpaidspouse = Convert.ToDouble(fvalue.Trim());
			}
			// The superannuation and contribution-allowable branches run self, self, spouse,
			// spouse. Every test is independent, so this order has no effect on the result.
			if (fname.ToUpper() == "SUPERANNUATIONCONTRIB")
			{
				objCD.superannuationcontrib = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CONTRIBALLOWABLE")
			{
				objCD.contriballowable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SUPERANNUATIONCONTRIBSPOUSE")
			{
				objCD.superannuationcontribspouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CONTRIBALLOWABLESPOUSE")
			{
				objCD.contriballowablespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SPOUSENAMESELF")
			{
				objCD.spouseNameSelf = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPOUSENAMESPOUSE")
			{
				objCD.spouseNameSpouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPOUSEPPSNUMBERSELF")
			{
				objCD.spousePpsNumberSelf = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPOUSEPPSNUMBERSPOUSE")
			{
				objCD.spousePpsNumberSpouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPOUSEDATESELF")
			{
				// An exception from this or any earlier parse leaves attributeCount already raised
				// and leaves objCD as set by previous calls; nothing is rolled back.
				objCD.spouseDateSelf = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "SPOUSEDATESPOUSE")
			{
				objCD.spouseDateSpouse = Convert.ToDateTime(fvalue.Trim());
			}
		}
	}
}
