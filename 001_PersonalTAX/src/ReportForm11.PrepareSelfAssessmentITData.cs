/*
 * Draws two self-assessment sections of a tax report onto the detail band of a DevExpress
 * XtraReport, and checks whether a stored address has any content. Each section method calls
 * FillCalcDataSet with its section name and then reads the first row of the first table in
 * PTaxPrintViewDataSet. It writes label and amount pairs through WriteText at the shared running
 * position intTop, and sets detailband.HeightF after every advance so the band reaches the lowest
 * line drawn. Because intTop is shared, each section starts where earlier output ended, so callers
 * must run the sections in the order they should appear. When BriteRel.HideEmptySection is set and
 * boolPrintViewRecordExist is false, a section returns without drawing or moving intTop; otherwise
 * a missing record prints the heading and a one-line notice. isBlankAddress queries the Address
 * table directly and reports whether the address lines, city, county and postcode together hold no
 * text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;

namespace Personal_TAX
{
	public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Draws the income tax section in two amount columns: Column A from the cce-prefixed
		/// fields and Column B from the self-prefixed fields of the same row, with labels at x 28.
		/// Each single-line amount row takes 28 units of height, and a label split over two lines
		/// takes 46. Every position is taken from intTop at the moment of drawing, so inserting or
		/// removing a row moves everything below it without further edits.
		/// </summary>
		private void PrepareSelfAssessmentITData()
		{
			// strValue is reused for every raw field and the two doubles are overwritten per row,
			// so each row must read both of its fields before its WriteText calls.
			string strValue = "";
			double dbNumValueColA = 0;
			double dbNumValueColB = 0;
			// Custom numeric format with group separators, at least one integer digit and exactly
			// two decimals: 1234.5 prints as 1,234.50, 0 as 0.00 and -1234.5 as -1,234.50. The
			// separators follow the current culture.
			string strFormat = "###,###,##0.00";
			// Horizontal position of the Column B amounts; Column A amounts use the literal 405
			// and labels use 28.
			int intXpos = 590;
			// boolPrintViewRecordExist and PTaxPrintViewDataSet are read only after this call with
			// the section name, so it has to come first.
			FillCalcDataSet("PTaxSelfAssessment");
			// check for blank section
			if (BriteRel.HideEmptySection == true && boolPrintViewRecordExist == false)
			{
				// Returning here leaves intTop and the band height untouched, so a hidden section
				// takes no space at all.
				return;
			}
			// Leaves a 20-unit gap above the section heading. Every change to intTop is followed
			// by setting detailband.HeightF, so the band stays tall enough for the text just
			// placed.
			intTop += 20;
			detailband.HeightF = intTop;
			////Page break on incomplete section text
			IsPageBreak(detailband.Height + 40, true);
			// The heading is drawn whether or not a record exists; only the rows below depend on
			// the flag.
			WriteText(8, intTop, 200, intTop + 22, 300, "IT Self Assessment", "Left", "Tahoma", "Bold", "Black", 12);
			intTop += 22;

			if (boolPrintViewRecordExist == true)
			{
				// Called again with a margin of 60 and false, before the two-line column heading
				// block.
				IsPageBreak(detailband.Height + 60, false);
				// The heading x positions (405 and 615, then 360 and 570) differ from the amount
				// positions (405 and 590), so moving a column means changing both sets.
				WriteText(405, intTop, 200, intTop + 22, 100, "Column A", "Left", "Tahoma", "Bold", "Black", 10);
				WriteText(615, intTop, 200, intTop + 22, 100, "Column B", "Left", "Tahoma", "Bold", "Black", 10);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(360, intTop, 200, intTop + 22, 150, "Revenue Calculation", "Left", "Tahoma", "Bold", "Black", 10);
				WriteText(570, intTop, 200, intTop + 22, 140, "Self-Assessment", "Left", "Tahoma", "Bold", "Black", 10);
				intTop += 20;
				detailband.HeightF = intTop;

				// amounts
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamtincomeorprofit"].ToString();
				// Every amount row follows the same pattern. It reads the cce field for Column A
				// and the self field for Column B as strings, converts each through
				// SetDoubleValue, writes the label and both amounts, then advances 28.
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtincomeorprofit"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(a) Amount of income or profits arising for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				// Heading-only line for (b) with no amounts. It advances 18 rather than 28, so its
				// numbered sub-rows sit directly under it.
				WriteText(28, intTop, 200, intTop + 18, 370, "(b) Amount of tax chargeable for this period", "Left", "Tahoma", "Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceincometaxcharge"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfincometaxcharge"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(i) Amount of Income Tax chargeable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceusccharge"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfusccharge"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(ii)(I) Amount of USC chargeable for this period - self", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceuscchargespouse"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfuscchargespouse"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(ii)(II) Amount of USC chargeable for this period - Spouse", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceprsicharge"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfprsicharge"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(iii)(I) Amount of PRSI chargeable for this period - self", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceprsichargespouse"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfprsichargespouse"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(iii)(II) Amount of PRSI chargeable for this period - Spouse", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["ccetotaltaxcharge"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selftotaltaxcharge"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(iv) Total amount of tax chargeable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["ccetaxpayablebeforeinterimrefunds"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selftaxpayablebeforeinterimrefunds"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 400, "(c)(i) Amount of tax payable for this period before refund/offset at (c)(iii) below", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["ccetaxoverpaidbeforeinterimrefunds"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selftaxoverpaidbeforeinterimrefunds"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 400, "(ii) Amount of tax overpaid for this period before refund/offset at (c)(iii) below", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceinterimrefunds"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfinterimrefunds"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(iii) Amount of refund(or offset) made out of tax withheld at source", "Left",  "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamttaxpayable"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamttaxpayable"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(d) Amount of tax payable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamttaxoverpaid"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamttaxoverpaid"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(e) Amount of tax overpaid for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamtsurchargedue"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtsurchargedue"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				// The (f) label is split over two lines and the amounts go beside the second line,
				// so this row uses 18 plus 28 units.
				WriteText(28, intTop, 200, intTop + 18, 370, "(f) Amount of surcharge due under S 1084 because", "Left", "Tahoma", "Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "of late filing of this return", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamtlptsurchargedue"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtlptsurchargedue"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				// Same two-line layout as (f), with the amounts beside the continuation line.
				WriteText(28, intTop, 200, intTop + 18, 370, "(g) Amount of surcharge due under S 1084 because of non-compliance", "Left", "Tahoma","Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "with LPT requirements", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamttaxpaiddirect"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamttaxpaiddirect"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(h) Amount of tax paid directly to the Collector General for this period", "Left",  "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				// Row (h)(ii) exists only for tax years from 2016 on. For earlier years its fields
				// are not read and (j) follows (h) directly.
				if (BriteRel.TaxYear >= 2016)
				{
					strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["cceamttaxdeferred"].ToString();
					dbNumValueColA = SetDoubleValue(strValue);
					strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamttaxdeferred"].ToString();
					dbNumValueColB = SetDoubleValue(strValue);
					WriteText(28, intTop, 200, intTop + 18, 370, "(h)(ii) Amount of tax deferred under Section 657(6A) TCA 1997", "Left", "Tahoma", "Regular", "", 8);
					WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
					WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
					intTop += 28;
					detailband.HeightF = intTop;
				}

				// (j)(i) and (j)(ii) are drawn whatever the year, so the year-dependent row above
				// only inserts space between (h) and (j).
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["ccebalancetaxpayable"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfbalancetaxpayable"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(j)(i) Balance of Tax Payable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["ccebalancetaxoverpaid"].ToString();
				dbNumValueColA = SetDoubleValue(strValue);
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["selfbalancetaxoverpaid"].ToString();
				dbNumValueColB = SetDoubleValue(strValue);
				WriteText(28, intTop, 200, intTop + 18, 370, "(j)(ii) Balance of Tax Overpaid for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(405, intTop, 200, intTop + 18, 100, dbNumValueColA.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;
				// An extra 30-unit gap separates the amount rows from the declaration block below.
				intTop += 30;
				detailband.HeightF = intTop;

				// k
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["agreewithfigures"].ToString();
				// A blank answer is shown as No. YES and NO in any letter case are normalised to
				// Yes and No, so "yes" prints Yes. Any other text prints unchanged, including one
				// with surrounding spaces such as " yes".
				if (strValue.Trim() == "") strValue = "No";
				if (strValue.ToUpper() == "YES")
				{
					strValue = "Yes";
				}
				else if (strValue.ToUpper() == "NO")
				{
					strValue = "No";
				}
				WriteText(28, intTop, 200, intTop + 18, 370, "I confirm agreement with the figures at (a) to (c)(ii) inclusive as", "Left", "Tahoma", "Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "computed above in column A.", "Left", "Tahoma", "Regular", "", 8);
				// The answer is placed at x 450, beside the second label line rather than the
				// first.
				WriteText(450, intTop, 200, intTop + 18, 100, strValue, "Left", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				// l
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reasonfordisagreeing"].ToString();
				// intTopTemp keeps the top of the first label line, so the reason text can start
				// level with it while the labels push intTop down.
				int intTopTemp = 0;
				intTopTemp = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "Please indicate what you believe gives rise to your self assessment", "Left", "Tahoma", "Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "figures in Column B differing from the indicative tax figures provided", "Left", "Tahoma", "Regular", "", 8);
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(28, intTop, 200, intTop + 18, 370, "by ROS in Column A", "Left", "Tahoma", "Regular", "", 8);
				// The reason box starts at the saved top and ends at intTop + 218. For a starting
				// top of 1000, the labels sit at 1000, 1018 and 1036 and the box runs from 1000 to
				// 1254. intTop then becomes 1264, so the 228 reserved covers the box plus a
				// 10-unit gap.
				WriteText(450, intTopTemp, 200, intTop + 218, 250, strValue, "Left", "Tahoma", "Regular", "", 8);
				intTop += 228;
				detailband.HeightF = intTop;

				// m
				strValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["declareselfassessment"].ToString();
				// A blank answer becomes "NO" here rather than "No" as in (k), but the check below
				// turns it into No, so both blanks print the same.
				if (strValue.Trim() == "") strValue = "NO";
				if (strValue.ToUpper() == "YES")
				{
					strValue = "Yes";
				}
				else if (strValue.ToUpper() == "NO")
				{
					strValue = "No";
				}
				// The label embeds BriteRel.TaxYear, so its text changes with the year being
				// printed.
				WriteText(28, intTop, 200, intTop + 18, 400, "I declare the above to be my Self Assessment to Income Tax for the year " + BriteRel.TaxYear.ToString(), "Left", "Tahoma", "Regular", "", 8);
				WriteText(450, intTop, 200, intTop + 18, 100, strValue, "Left", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;
			}
			else
			{
				// With no record, this one-line notice replaces all rows and advances 18.
				WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
				intTop += 18;
				detailband.HeightF = intTop;
			}

		}

		/// <summary>
		/// Prints the CGT section with amounts from the self fields only. Its row count and label
		/// numerals depend on BriteRel.TaxYear.
		/// </summary>
		private void PrepareSelfAssessmentCGTData()
		{
			// Only one amount per row is kept, because this section prints the self values alone
			// at intXpos, with no column headings.
			double dbNumValueColB = 0;
			string strFormat = "###,###,##0.00";
			int intXpos = 590;
			// As in the income tax section, the flag and dataset are read only after this call
			// with the CGT section name.
			FillCalcDataSet("PTaxSelfAssessmentCGT");
			// check for blank section
			if (BriteRel.HideEmptySection == true && boolPrintViewRecordExist == false)
			{
				return;
			}
			intTop += 20;
			detailband.HeightF = intTop;
			////Page break on incomplete section text
			IsPageBreak(detailband.Height + 40, true);

			WriteText(8, intTop, 200, intTop + 22, 300, "CGT Self Assessment", "Left", "Tahoma", "Bold", "Black", 12);
			intTop += 22;
			if (boolPrintViewRecordExist == true)
			{
				IsPageBreak(detailband.Height + 60, false);

				// Fields are converted straight from the row, without the intermediate string used
				// in the income tax section.
				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtchargeablegainscgt"].ToString());
				WriteText(28, intTop, 200, intTop + 18, 370, "(i) Amount of chargeable gains arising for this period", "Left",  "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selftaxchargecgt"].ToString());
				WriteText(28, intTop, 200, intTop + 18, 370, "(ii) Amount of tax chargeable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;		

				// get defer tax
				if (BriteRel.TaxYear >= 2025)
				{
					// From 2025 on, two deferral rows (iii) and (iv) are added and every later
					// numeral shifts by two. For 2024 the payable row is (iii); for 2025 it is
					// (v).
					dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfdefertaxcgt"].ToString());
					WriteText(28, intTop, 200, intTop + 18, 370, "(iii) Amount of tax deferred for this period", "Left", "Tahoma", "Regular", "", 8);
					WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
					intTop += 28;
					detailband.HeightF = intTop;

					dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfdefertaxnowpayablecgt"].ToString());
					WriteText(28, intTop, 200, intTop + 18, 370, "(iv) Amount of tax previously deferred now due this period", "Left", "Tahoma", "Regular", "", 8);
					WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
					intTop += 28;
					detailband.HeightF = intTop;
				}

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selftaxpayablecgt"].ToString());
				// The year test chooses only the label text; the amount, position and spacing are
				// the same in both branches.
				if(BriteRel.TaxYear >= 2025)
					WriteText(28, intTop, 200, intTop + 18, 370, "(v) Amount of tax payable for this period", "Left", "Tahoma", "Regular", "", 8);
				else
					WriteText(28, intTop, 200, intTop + 18, 370, "(iii) Amount of tax payable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtsurchargeduecgt"].ToString());
				if(BriteRel.TaxYear >= 2025)
					WriteText(28, intTop, 200, intTop + 18, 370, "(vi) Amount of any surcharge due under S. 1084 TCA 1997 because of", "Left", "Tahoma", "Regular", "", 8);
				else
					WriteText(28, intTop, 200, intTop + 18, 370, "(iv) Amount of any surcharge due under S. 1084 TCA 1997 because of", "Left", "Tahoma", "Regular", "", 8);
				// The surcharge label starting with (vi) or (iv) spans two lines. The continuation
				// is indented to x 88 and carries the late filing amount.
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(88, intTop, 200, intTop + 18, 370, "late filing of this return, or", "Left", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamtlptsurchargeduecgt"].ToString());
				// The LPT surcharge has no numeral of its own and continues the label above. The
				// extra 18 leaves a blank line after the late filing amount, so the pair takes 18
				// + 28 + 18 + 28 = 92 units.
				intTop += 18;
				detailband.HeightF = intTop;
				WriteText(88, intTop, 200, intTop + 18, 370, "non-compliance with your LPT requirements", "Left",  "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfamttaxpaiddirectcgt"].ToString());
				// Numeral (vii) or (v) follows the same year shift as the rows above.
				if(BriteRel.TaxYear >= 2025)
					WriteText(28, intTop, 200, intTop + 18, 370, "(vii) Amount of tax paid directly to the Collector General for this period", "Left",  "Tahoma", "Regular", "", 8);
				else
					WriteText(28, intTop, 200, intTop + 18, 370, "(v) Amount of tax paid directly to the Collector General for this period", "Left",  "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;


				// The payable balance is always drawn, so a zero value prints as 0.00.
				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfbalancetaxpayablecgt"].ToString());
				if (BriteRel.TaxYear >= 2025)
					WriteText(28, intTop, 200, intTop + 18, 370, "(viii)(a) Balance of Tax Payable for this period", "Left", "Tahoma", "Regular", "", 8);
				else
					WriteText(28, intTop, 200, intTop + 18, 370, "(vi)(a) Balance of Tax Payable for this period", "Left", "Tahoma", "Regular", "", 8);
				WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
				intTop += 28;
				detailband.HeightF = intTop;

				dbNumValueColB = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["selfbalancetaxoverpaidcgt"].ToString());
				// The overpaid balance is drawn only for a non-zero value, so a zero leaves
				// neither a line nor space. A negative value passes this test and prints with a
				// minus sign.
				if (dbNumValueColB != 0)
				{
					if (BriteRel.TaxYear >= 2025)
						WriteText(28, intTop, 200, intTop + 18, 370, "(viii)(b) Balance of Tax (Overpaid) for this period", "Left", "Tahoma", "Regular", "", 8);
					else
						WriteText(28, intTop, 200, intTop + 18, 370, "(vi)(b) Balance of Tax (Overpaid) for this period", "Left", "Tahoma", "Regular", "", 8);
					WriteText(intXpos, intTop, 200, intTop + 18, 100, dbNumValueColB.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
					intTop += 28;
					detailband.HeightF = intTop;
				}
			}
			else
			{
				// Same notice and 18-unit advance as the income tax section when no record exists.
				WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
				intTop += 18;
				detailband.HeightF = intTop;
			}

		}

		// check unit address id for blank address (bad setup)
		private bool isBlankAddress(int intAddrID)
		{
			// Any exception from connecting, querying or reading reaches the catch below and
			// yields false, so a failed lookup counts as a non-blank address.
			try
			{
				// The id is an int, so the concatenated text can hold only digits and an optional
				// minus sign.
				string strSQL = "SELECT * FROM Address WHERE ID =" + intAddrID.ToString();
				SqlConnection conn = new SqlConnection(connStr);
				string strConnStr = BriteRel.ConnectionString.ToString();
				// This replaces the connStr given to the constructor, so the connection always
				// opens with BriteRel.ConnectionString.
				conn.ConnectionString = strConnStr;
				SqlCommand command = new SqlCommand(strSQL, conn);
				command.Connection.Open();
				// Only the first returned row is read. If no row matches the id, every string
				// stays empty and the method returns true.
				SqlDataReader dr = command.ExecuteReader();
				string strAddr11 = "";
				string strAddr12 = "";
				string strAddr13 = "";
				string strAddr14 = "";
				string strAddr10 = "";
				string strCounty10 = "";
				if (dr.Read())
				{
					strAddr11 = dr["Addr11"].ToString();
					strAddr12 = dr["Addr12"].ToString();
					strAddr13 = dr["Addr13"].ToString();
					strAddr14 = dr["Addr14"].ToString();
					// City1 is taken only when it holds non-space text; otherwise strAddr10 stays
					// empty.
					if (dr["City1"].ToString().Trim() != "")
					{
						strAddr10 = dr["City1"].ToString();
					}
					if (dr["County1"].ToString().Trim() != "")
					{
						strCounty10 = dr["County1"].ToString();
					}
					// The postcode is joined to the county with " - " when both are present, so
					// county A and postcode B give "A - B"; a postcode alone is used as is. Here
					// only the text's trimmed length matters.
					if (dr["PostCode1"].ToString().Trim() != "")
					{
						if (strCounty10.Trim() != "")
						{
							strCounty10 = strCounty10 + " - " + dr["PostCode1"].ToString();
						}
						else
						{
							strCounty10 = dr["PostCode1"].ToString();
						}
					}
				}
				// The reader is closed before the connection, and both before the blank test,
				// which works on the copied strings alone.
				dr.Close();
				conn.Close();
				command.Dispose();

				// check if address is blank
				if ((strAddr11 + strAddr12 + strAddr13 + strAddr14 + strAddr10 + strCounty10).Trim().Length > 0)
				{
					return false;
				}

				return true;
			}
			catch
			{
				return false;

			}
		}
	}
}
