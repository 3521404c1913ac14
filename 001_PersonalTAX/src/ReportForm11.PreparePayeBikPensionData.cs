/*
 * Lays out the PAYE/BIK/Pensions part of a printed tax return by writing text cells at fixed
 * positions into detailband. Each non-zero value gets its own Self or Spouse row, and the labels
 * and headings shown depend on BriteRel.TaxYear. The vertical position lives in the shared intTop,
 * and detailband.Height is kept equal to it so the band grows with what is written. Data comes
 * through FillCalcDataSet, which refills PTaxPrintViewDataSet and boolPrintViewRecordExist on
 * every call, so the summary row must be read in full before the deferred-payment, election and
 * directorship loads replace it. For 2015 onwards, Week 53 employments and foreign earnings
 * deductions come from their own DBL fetch calls, and the shared boolExist flag decides whether
 * the "no entries" line is written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for ReportForm11.
	/// </summary>
	public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
	{


		/// <summary>
		/// Writes the PAYE/BIK/Pensions section into detailband from the current intTop, then the
		/// Directorships list, and leaves intTop and detailband.Height at the bottom of what it
		/// wrote. FillCalcDataSet loads PTaxPrintViewDataSet and sets boolPrintViewRecordExist. It
		/// is called four times here, and each call replaces the data the previous one loaded, so
		/// the order of the blocks matters. Which lines appear depends on BriteRel.TaxYear
		/// and on which fields hold values.
		/// </summary>
		private void PreparePayeBikPensionData()
		{
			// Holds the raw text of whichever summary column is being read. Every block reloads it
			// from the row before converting, so nothing read for one field can reach another.
			string strTemp;
			// Holds the spouse's text for the text-valued pairs: nature of payment, nature of
			// employment, other BIK type, and employer name and number. For TSR it holds the
			// spouse amount text before conversion.
			string strTemp2;
			// Reused near the end, first for the spouse bank-bonus answer and then for each
			// directorship's spouse marker. Both uses assign it before reading it.
			string strTemp3 = "";
			// Self value of the pair being printed. Every amount block assigns it before its test,
			// so a row never prints a figure left over from an earlier field.
			double dblTemp;
			// Spouse value of the pair being printed. The 2007 deferred-payment and election rows
			// work one person at a time and use only dblTemp, so they leave this untouched.
			double dblTemp2;
			// Amount format with digit grouping and two decimals. Under a culture using comma and
			// point, 1234567.5 gives "1,234,567.50" and 0.5 gives "0.50". A negative value keeps
			// its sign, so -250 gives "-250.00". Zero is never formatted, because every amount row
			// is skipped when its value is 0.
			string strFormat = "###,###,##0.00";
			// Prefix for the Self and Spouse tags written beside each amount. It is never applied
			// to the amounts themselves.
			string strNegate = "- ";
			// Set by any heading or line printed below, and tested at the end to choose the "no
			// entries" message. Cleared here so that state from an earlier section cannot carry
			// over.
			boolExist=false;

			// Must run before anything reads PTaxPrintViewDataSet or boolPrintViewRecordExist. The
			// early return, the heading and the whole summary branch all depend on what this load
			// sets.
			FillCalcDataSet("PTaxPayebikpensions");
			// With HideEmptySection on and no data row, the whole section is left out, heading
			// included. Otherwise the heading prints, and a missing row leads to the single "no
			// entries" line further down.
			if(BriteRel.HideEmptySection && boolPrintViewRecordExist==false)
			{
				// Returning here also skips the Directorships fetch at the end, so with
				// HideEmptySection on and no summary row, existing directorship rows are not
				// printed either. intTop and the band height stay as they were on entry.
				return;
			}
			// Leaves a 20-unit gap above the heading. Height follows intTop on every step so that
			// the band always encloses what has been written.
			intTop +=20;
			// For example, entering with intTop at 300, the gap brings it to 320, and the band
			// height becomes 320 before the heading is written at that position.
			detailband.Height=intTop;

			// Room is requested for the heading and its first line before anything is written. 40
			// is the 22-unit heading plus one 18-unit row.
			IsPageBreak(detailband.Height + 40,false);
			// Section headings start at x 8 in bold 12-point. The sub-headings further down also
			// start at 8 but use 10-point, and the label rows are indented to 28.
			WriteText(8,intTop,200,intTop + 22,300,"PAYE/BIK/Pensions","Left","Tahoma","Bold","Black",12);
			// The section heading is 22 units tall, taller than the 20-unit sub-headings and
			// 18-unit rows used below.
			intTop +=22;
			// Everything down to the matching else reads the summary row loaded above. The else
			// branch handles a missing row with a single message and then falls through to
			// Directorships.
			if(boolPrintViewRecordExist==true)
			{
				// Only 2015 and later look for Week 53 employments. For earlier years this part
				// makes no fetch and prints nothing, not even the column headings.
				if(BriteRel.TaxYear > 2014)
				{
					// Week 53 employments come from a separate table from 2015. The column
					// headings print only when that table has rows, and each row then steps 20
					// units.
					DataTable dtWeek53EmploymentData = new DataTable();
					clsPTaxWeek53Employment objWeek53Employment = new clsPTaxWeek53Employment();
					// The fetch is keyed by client, tax-year record, connection string and tax
					// year. Its result replaces the empty table created just above, so the loop
					// below sees only the fetched rows, in the order returned.
					dtWeek53EmploymentData = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
					// Week 53 rows never set boolExist. A return holding only these rows therefore
					// still ends with the "no entries" message further down, printed below the
					// employment list.
					if (dtWeek53EmploymentData.Rows.Count > 0)
					{
						// The column headings sit at x 28, 200, 380 and 530, the same positions as
						// the cells each employment row writes below. Moving one heading means
						// moving its data cell as well.
						WriteText(28,intTop,200,intTop+20,150,"PAYE Reg Number","Left","Tahoma","Bold","Black",10);
						WriteText(200,intTop,200,intTop+20,150,"Payment Frequency","Left","Tahoma","Bold","Black",10);
						WriteText(380,intTop,200,intTop+20,150,"Week 53","Left","Tahoma","Bold","Black",10);
						WriteText(530,intTop,200,intTop+20,150,"Self/Spouse","Left","Tahoma","Bold","Black",10);
						intTop+=20;
						// After the headings, intTop is 20 units lower. With two employments the
						// whole block ends 60 units below where it started: 20 for the headings
						// and 20 for each row.
						detailband.Height=intTop;
					}
					foreach(DataRow drowEmployment in dtWeek53EmploymentData.Rows)
					{
						// The stored frequency code is replaced in the row by its display name
						// before printing. AcceptChanges commits that edit so the table holds no
						// pending changes. The column must accept a string for the assignment to
						// succeed.
						drowEmployment["paymentFrequency"]=(object)(GetpaymentFrequencyName(drowEmployment["paymentFrequency"].ToString()));
						dtWeek53EmploymentData.AcceptChanges();
						// A blank registration number or frequency is left out rather than printed
						// as an empty cell.
						if(SetString(drowEmployment["paymentRegNumber"]).Trim().Length > 0)
						{
							// The trimmed registration number is written in 8-point regular at x
							// 28, on the same row as the frequency, Week 53 and Self/Spouse cells.
							WriteText(28,intTop,200,intTop+18,150,SetString(drowEmployment["paymentRegNumber"]).Trim(),"Left","Tahoma","Regular","",8);
						}
						if(SetString(drowEmployment["paymentFrequency"]).Trim().Length > 0)
						{
							// Prints the display name that GetpaymentFrequencyName placed in the
							// row a few lines up, not the stored frequency code. An empty name
							// leaves this cell blank.
							WriteText(200,intTop,200,intTop+18,150,SetString(drowEmployment["paymentFrequency"]).Trim(),"Left","Tahoma","Regular","",8);
						}
						// Only a trimmed, case-insensitive "YES" prints Yes. Empty or any other
						// text prints No, so this column is never left blank.
						if(SetString(drowEmployment["indicator53PayDay"]).Trim().ToUpper()=="YES")
						{
							WriteText(380,intTop,200,intTop+18,150,"Yes","Left","Tahoma","Regular","",8);
						}
						else
						{
							WriteText(380,intTop,200,intTop+18,150,"No","Left","Tahoma","Regular","",8);
						}
						// indicator53SelfOrSpouse answers whether the row belongs to the spouse. A
						// trimmed, case-insensitive "YES" prints Spouse. Every other value, empty
						// included, prints Self.
						if(SetString(drowEmployment["indicator53SelfOrSpouse"]).Trim().ToUpper()=="YES")
						{
							WriteText(530,intTop,200,intTop+18,150,"Spouse","Left","Tahoma","Regular","",8);
						}
						else
						{
							WriteText(530,intTop,200,intTop+18,150,"Self","Left","Tahoma","Regular","",8);
						}
						// Employment rows step 20 units here, 2 more than the 18-unit amount rows
						// used through the rest of the section.
						intTop+=20;
						detailband.Height=intTop;
					}
				}

				// Every summary field from here down to the deferred-payment section comes from
				// the first row of Tables[0]. This branch is entered only when
				// boolPrintViewRecordExist is true. A DBNull column gives an empty string through
				// ToString before conversion.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["Salarypayeself"].ToString();
				// SetDoubleValue turns the column text into the number tested below. Only how that
				// number compares with zero decides whether a row prints.
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["Salarypayespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);

				// This pattern is repeated throughout. The label prints once if either person has
				// a non-zero amount, then one row follows for each person whose amount is
				// non-zero. A negative amount counts as present. The Self row shares the label's
				// last line, so intTop advances only after each amount row.
				if(dblTemp!=0 || dblTemp2!=0)
				{
					boolExist=true;
					// 2007 uses a one-line label. Later years use two lines, and the second shares
					// its row with the first amount.
					if(BriteRel.TaxYear==2007)
					{
						// For 2007 the label and the Self amount share one row, so a Self-only
						// entry takes 18 units, and an entry with both persons takes 36.
						WriteText(28,intTop,200,intTop+18,400,"Gross amount of income from Irish employments subject to PAYE:","Left","Tahoma","Regular","",8);
					}
					else
					{
						// Worked trace with Self only and intTop at 200: this line is written at
						// 200, the second line at 218 beside the Self amount, and the block ends
						// at 236.
						WriteText(28,intTop,200,intTop+18,400,"Gross amount of income from Irish employments, offices and","Left","Tahoma","Regular","",8);
						// Only intTop moves here. detailband.Height catches up on the amount row
						// that follows, which the guard above guarantees at least once.
						intTop += 18;
						WriteText(28,intTop,200,intTop+18,400,"non-Proprietary Directorships subject to PAYE:","Left","Tahoma","Regular","",8);
					}
					if(dblTemp!=0)
					{
						// Tags and amounts use the same positions on every amount row in the
						// method, so changing them for one block breaks the column alignment.
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						// Amounts start at x 615 and are right-aligned, so figures of different
						// lengths line up on their last digit in the right-hand column.
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						// Advancing after the Self row puts the Spouse row, if any, on the next
						// 18-unit line under the label rather than beside it.
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{
						// When Self is zero and only Spouse has a value, the Spouse row takes the
						// label's last line, so the block is one row shorter.
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				// The proprietary directorship pair is skipped for 2007 only.
				if(BriteRel.TaxYear!=2007)
				{
					// Read only for years other than 2007, so for 2007 these two columns are never
					// looked at, whatever they hold.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dirsalaryself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dirsalaryspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);

					if(dblTemp!=0 || dblTemp2!=0)
					{
						boolExist=true;

						// Both label lines start at x 28. The second shares its row with the first
						// amount printed, whichever person that turns out to be.
						WriteText(28,intTop,200,intTop+18,400,"Gross amount of income from Irish Proprietary Directorships,","Left","Tahoma","Regular","",8);
						// Height is not updated here. The amount row that follows, which the guard
						// guarantees, brings it up to date.
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,400,"subject to PAYE:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}

				// This pair is read for every year. Only the wording of the three-line label
				// depends on whether the year is 2007.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignpayeself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignpayespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);

				if(dblTemp!=0 || dblTemp2!=0)
				{
					boolExist=true;
					// 54 is three 18-unit rows, the height of the three-line label that follows.
					IsPageBreak(detailband.Height + 54,false);
					// Either wording is three lines, so the first amount always lands on the third
					// line, 36 units below the first. From intTop 100 with both persons, the block
					// runs from 100 to 154.
					if(BriteRel.TaxYear==2007)
					{
						WriteText(28,intTop,200,intTop+18,340,"Gross amount of income from foreign employments subject to","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,300,"PAYE attributable to the performance in the State of such","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						// The last line of the 2007 wording shares its row with the first amount
						// written below.
						WriteText(28,intTop,200,intTop+18,300,"employment:","Left","Tahoma","Regular","",8);
					}
					else
					{
						// After 2007 the wording changes but stays three lines, and the third
						// shares its row with the first amount.
						WriteText(28,intTop,200,intTop+18,340,"Gross amount of income subjected to PAYE","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,410,"attributable to the performance in the State","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,300,"of the duties of foreign employments:","Left","Tahoma","Regular","",8);
					}
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}

				}
				// Foreign income not subjected to PAYE is shown from 2010.
				if(BriteRel.TaxYear > 2009)
				{
					// Read only from 2010 onwards. For earlier years these columns are not
					// consulted at all.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignnotpayeself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignnotpayespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);

					if(dblTemp!=0 || dblTemp2!=0)
					{
						boolExist=true;

						// No room is requested before this two-line label, unlike the foreign PAYE
						// block above. Only some blocks in this method call IsPageBreak.
						WriteText(28,intTop,200,intTop+18,450,"Income attributable to the performance in the State of the duties of foreign","Left","Tahoma","Regular","",8);
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,450,"offices and foreign employments not subjected to PAYE deduction :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{							
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}

				// The s825c income and relief lines start in 2012. The after-deduction amount and
				// the payroll question are added from 2015.
				if(BriteRel.TaxYear > 2011)
				{
					// Within this 2012+ part, the income line comes first, then the relief amount,
					// then (from 2015) the after-deduction amount and the payroll answers, and
					// last the older payroll indicator.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cincomeself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cincomespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						boolExist=true;
						// Two-line label. Starting from intTop 400 with both persons present, the
						// label uses 400 and 418, Self shares 418, Spouse is at 436, and the block
						// ends at 454.
						WriteText(28,intTop,200,intTop+18,450,"Gross income from the employment, less amounts contributed to","Left","Tahoma","Regular","",8);
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,450,"pension and amounts not taxed in the State :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{							
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}		

					// The relief pair is read separately from the income pair and has its own
					// guard, so either line can appear without the other.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825creliefself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825creliefspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						boolExist=true;
						// One-line label, so the first amount shares its row.
						WriteText(28,intTop,200,intTop+18,450,"Amount of income relieved","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{							
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					if(BriteRel.TaxYear > 2014)
					{
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cAfterDedSelf"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cAfterDedSpouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							boolExist=true;
							// The SARP after-deduction amount is a one-line label and shows only
							// from 2015.
							WriteText(28,intTop,200,intTop+18,450,"Amount of income from employment after deduction of SARP relief claimed ","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{							
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}

						// There are four separate indicator columns: Self yes, Self no, Spouse yes
						// and Spouse no. Each is compared with "YES" ignoring case, and the
						// question is printed if any one of them is set.
						strTemp = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cIndicatorSelfYes"].ToString());
						string strTemp3None = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cIndicatorSelfNo"].ToString());
						string strTemp3Nothing = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cIndicatorSpouseYes"].ToString());
						string strTemp4Nothing = SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cIndicatorSpouseNo"].ToString());
						// If all four answers are empty or hold anything other than YES, both the
						// question and the blank spacer row above it are left out.
						if(strTemp.ToUpper()=="YES" || strTemp3None.ToUpper()=="YES" || strTemp3Nothing.ToUpper()=="YES" || strTemp4Nothing.ToUpper()=="YES")
						{
							// A blank 18-unit row separates the payroll question from the amounts
							// above it.
							intTop +=18;
							detailband.Height=intTop;	
							// The question shares its row with the first answer printed. Because
							// of the spacer, the question starts 18 units lower than the last
							// amount row would suggest.
							WriteText(28,intTop,200,intTop+18,450,"Has SARP relief been granted through payroll by your employer? ","Left","Tahoma","Regular","",8);
							// Self Yes takes precedence over Self No when both are set, because of
							// the else-if. The same holds for the spouse pair below.
							if(strTemp.ToUpper()=="YES")
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								// The answer text goes in the amount column, right-aligned like a
								// figure.
								WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							else if(strTemp3None.ToUpper()=="YES")
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,"No","Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							// The spouse answers are tested independently of Self, so a Spouse row
							// can print when neither Self answer is set.
							if(strTemp3Nothing.ToUpper()=="YES")
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
								intTop +=18;
					
								detailband.Height=intTop;
					
							}
							else if(strTemp4Nothing.ToUpper()=="YES")
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,"No","Right","Tahoma","Regular","",8);						
								intTop +=18;
					
								detailband.Height=intTop;
					
							}

						}
					}
					// Compared after Trim and ToUpper, so " yes " counts as set.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cindicatorself"].ToString().Trim().ToUpper()=="YES")
					{
						// Two-line statement at x 28, with the Self Yes on the second line, so
						// Self alone takes 36 units here. Neither this block nor the spouse answer
						// below sets boolExist.
						WriteText(28,intTop,200,intTop+18,340,"If the relief referred to above has been granted through","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,340,"payroll by your employer","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					// The spouse answer has no label of its own. When Self is not YES, it prints
					// as a tag and Yes on a row directly under whatever came before.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["s825cindicatorspouse"].ToString().Trim().ToUpper()=="YES")
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// The 825B election and the public-office PRSI lines start in 2009. The
				// first-entitlement year nested inside starts in 2012.
				if(BriteRel.TaxYear > 2008)
				{
					// Trimmed and upper-cased before comparing, so neither the stored case nor
					// surrounding spaces affect the result.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["resnondom825bself"].ToString().Trim().ToUpper()=="YES")
					{
						// Three-line statement with the Self Yes on the third line, so the Self
						// answer takes 54 units. Like the s825c indicators above, this part never
						// sets boolExist.
						WriteText(28,intTop,200,intTop+18,380,"If you are resident and non-domiciled, and wish to apply to have tax","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,380,"computed in accordance with section 825B TCA 1997 include the","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,380,"amount on which you are liable to tax at the field above and tick the box:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
					}
					// Prints only the tag and Yes. When the Self answer is not YES, there is no
					// label above this row.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["resnondom825bspouse"].ToString().Trim().ToUpper()=="YES")
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					// Public-office PRSI amounts are read for every year from 2009, inside the
					// same year gate as the 825B answers.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeprsiself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeprsispouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						boolExist=true;
						// The same 54 is passed ahead of the two-line label. That covers the first
						// label line plus the two amount rows, the first of which shares the
						// label's second line.
						IsPageBreak(detailband.Height + 54,false);
						// The first label line advances intTop and the band height at once. The
						// second line then shares its row with the first amount.
						WriteText(28,intTop,200,intTop+18,360,"Gross amount of income from Public Sector employment where PRSI","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,300,"was paid under Class B, C, or D:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{							
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					if(BriteRel.TaxYear > 2011)
					{
						// These values are years, not amounts. See the plain ToString used on the
						// Self row below.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefyearself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["reliefyearspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							boolExist=true;
							// Passes the same 54 as the three-line blocks, although this label is
							// a single line.
							IsPageBreak(detailband.Height + 54,false);
							// One-line label, so the first year printed shares its row.
							WriteText(28,intTop,200,intTop+18,340,"Enter the year in which you were first entitled to this relief","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								// Printed with plain ToString rather than strFormat because the
								// value is a year: 2012 shows as "2012", not "2,012.00".
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{							
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}

					}
				}

				// The Other Payments heading prints once if any of these twelve fields has a
				// value. Each field below is then printed under its own non-zero or non-empty
				// test. The nature-of-payment text is compared without trimming, so a value made
				// only of spaces still counts.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossamtpaymentself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeabletaxself"]) !=0 ||
					PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofpaymentself"].ToString()!="" ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tsrclaimedself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayeincomeself"]) !=0 ||

					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["grossamtpaymentspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeabletaxspouse"]) !=0 ||
					PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofpaymentspouse"].ToString()!="" ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["tsrclaimedspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficespouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayeincomespouse"]) !=0 )
				{	
					// The page check runs before the two heading lines are written. 40 covers both
					// at 20 units each.
					IsPageBreak(detailband.Height + 40,false);
					// boolExist is set only here in the Other Payments part. The six line blocks
					// that follow do not set it, and rely on this heading test covering all their
					// fields.
					boolExist=true;
					// Each heading line is bold 10-point at x 8 and steps 20 units, so the
					// two-line heading takes 40 units before any payment row.
					WriteText(8,intTop,200,intTop+20,450,"Other Payments (e.g. Payments received on commencement","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
					WriteText(8,intTop,200,intTop+20,400,"/cessation of employment,restrictive covenants, etc.)","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;

				}

				// The Other Payments lines each test their own pair. Taken together, those pairs
				// cover exactly the fields in the heading test above.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossamtpaymentself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["grossamtpaymentspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, so the Self amount sits on the same row.
					WriteText(28,intTop,200,intTop+18,300,"Gross amount of payment(s):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeabletaxself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeabletaxspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Amount chargeable to tax:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Read without trimming. The test below compares with the empty string only, so a
				// value made only of spaces still prints.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofpaymentself"].ToString();
                strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofpaymentspouse"].ToString();
				// Text answers are tested against "" without trimming, and a non-empty text is
				// printed exactly as stored.
				if(strTemp!="" || strTemp2!="")
				{
					WriteText(28,intTop,200,intTop+18,300,"Nature of Payment(s):","Left","Tahoma","Regular","",8);
					if(strTemp!="")
					{
						// Text answers use a narrower tag cell and a wider value cell that starts
						// at x 515 and is right-aligned, leaving room for longer text than an
						// amount.
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(strTemp2!="")
					{						
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp2,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// The spouse text goes through strTemp2 here rather than strTemp, but the result
				// is the same pair of numbers as in the other amount blocks.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["tsrclaimedself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
                strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["tsrclaimedspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp2);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// The tax year is spliced into the label, for example "claimed in 2016:".
					WriteText(28,intTop,200,intTop+18,400,"Amount of Top Slicing Relief (TSR) claimed in " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficeself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["publicofficespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, with no year gate: this public-sector line prints for every
					// year in which the pair is non-zero.
					WriteText(28,intTop,200,intTop+18,400,"Gross amount of certain Public Sector employment:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayeincomeself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayeincomespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label printed for every year. It is the last line covered by the
					// Other Payments heading test.
					WriteText(28,intTop,200,intTop+18,400,"Income from Irish employment not subject to PAYE:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				// The allowable-deductions heading prints once if any of these fields holds a
				// value. The lines below test their own pairs independently of this check.
				if(PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentself"].ToString().Trim()!="" ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"]) !=0 ||
					PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentspouse"].ToString().Trim() !="" ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesself"].ToString()) != 0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesspouse"].ToString()) != 0 )
				{
					// Unlike Other Payments, this heading is written without a room check and
					// takes a single 20-unit line.
					boolExist=true;
					WriteText(8,intTop,200,intTop+20,400,"Allowable Deductions Incurred in Employment","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				// These values are tested against "" untrimmed, while the heading test trims them.
				// A value of only spaces therefore prints a Nature of Employment row with blank
				// text, but on its own it brings in no heading.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentself"].ToString();
				strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["natureofemploymentspouse"].ToString();
				if(strTemp!="" || strTemp2!="")
				{
					WriteText(28,intTop,200,intTop+18,300,"Nature of Employments(s):","Left","Tahoma","Regular","",8);
					if(strTemp!="")
					{
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(strTemp2!="")
					{						
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp2,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Flat rate expenses print before Expenses, although the heading test lists them
				// last. Only the order of these blocks decides the print order.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["flatexpensesspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Flat rate expenses:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// One-line label. The pair is printed for every year, subject only to its own
				// non-zero test.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["expensesspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Expenses:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				// Maximum relief and allowable contributions/AVC are shown from 2012.
				if(BriteRel.TaxYear>2011)
				{
					// Read only from 2012. This pair is not in the deductions heading test and
					// does not set boolExist, so on its own it prints without the deductions
					// heading.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Maximum amount of relief available:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}

				// Superannuation contributions print for every year, with a one-line label.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["contributionsspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,400,"Superannuation Contributions (where not deducted by employer):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				if(BriteRel.TaxYear>2011)
				{
					// Same 2012+ gate as the maximum relief pair. This two-line label is also
					// outside the heading test.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowableself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowablespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Superannuation Contributions/AVC","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,300,"(where not deducted by Employer):","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
				// Capital allowances print for every year under a one-line label.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["allowancesspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Capital Allowances:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// The Total pair is part of the heading test, so a non-zero total always comes
				// with the deductions heading.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Total:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				// Neither this pair nor the employment pair below is part of the heading test, and
				// neither sets boolExist.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totaldirspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// The proprietary-directorship part and the employment part of the total each
					// print when their own pair is non-zero, for every tax year.
					WriteText(28,intTop,200,intTop+18,450,"Amount referring to Proprietary Directorship income/salary:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalempspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,450,"Amount referring to Employment income/salary:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// In this block the self-employed jobseeker's benefit pair is printed for tax
				// years before 2019. From 2019 it prints under social welfare payments.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				// The pair is read for every year but printed here only before 2019. The 2019+
				// block further down reads the same columns again, so for any one year at most one
				// of the two blocks prints.
				if(BriteRel.TaxYear < 2019 && (dblTemp!=0 || dblTemp2!=0))
				{
					WriteText(28,intTop,200,intTop+18,450,"Jobseeker's Benefit (self-employed) :","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				// Per-country day fields on the summary row cover 2012 to 2014 inclusive. Other
				// years go to the else branch below, where from 2015 the countries come from their
				// own table.
				if(BriteRel.TaxYear > 2011 && BriteRel.TaxYear < 2015)
				{
					if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["brazildaysself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["brazildaysspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["russiadaysself"]) !=0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["russiadaysspouse"].ToString().Trim() !="" ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indiadaysself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indiadaysspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chinadaysself"]) !=0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["chinadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["safricadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["safricadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["maxamreliefspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowableself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["contriballowablespouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["algeriadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["algeriadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["congodaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["congodaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["egyptdaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["egyptdaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["ghanadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["ghanadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["kenyadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["kenyadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["nigeriadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["nigeriadaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["senegaldaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["senegaldaysspouse"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["tanzaniadaysself"].ToString().Trim() !="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["tanzaniadaysspouse"].ToString().Trim() !="")
					{					
						// Some fields in the test above are compared as numbers and others as
						// trimmed text. A stored 0 in a text-tested field, such as
						// safricadaysself, still brings in the heading.
						boolExist=true;
						// Two 20-unit bold heading lines at x 8, so the heading takes 40 units
						// before the first country.
						WriteText(8,intTop,200,intTop+20,680,"Foreign Earnings Deduction Where you are claiming relief under S. 823A","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
						WriteText(8,intTop,200,intTop+20,680,"Enter the number of qualifying days spent in the:","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;

					}
					// Day counts in this branch go through strFormat, so 45 days prints as
					// "45.00". The 2015+ branch prints days as plain integers, for example "45".
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["brazildaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["brazildaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Each country is a one-line label with up to two rows, so a country with
						// days for both persons takes 36 units.
						WriteText(28,intTop,200,intTop+18,300,"Federative Republic of Brazil:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["russiadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["russiadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// russiadaysspouse is text-tested in the heading test but converted here,
						// so whether this row prints depends only on its converted value.
						WriteText(28,intTop,200,intTop+18,300,"Russian Federation:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["indiadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["indiadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Countries print in the fixed order of these blocks, not in the order of
						// the heading test.
						WriteText(28,intTop,200,intTop+18,300,"Republic of India:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["chinadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["chinadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// chinadaysspouse is treated like russiadaysspouse: text-tested for the
						// heading, converted for the row.
						WriteText(28,intTop,200,intTop+18,300,"Peoples Republic of China:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["safricadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["safricadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Both South Africa fields are text-tested in the heading test but
						// converted here.
						WriteText(28,intTop,200,intTop+18,300,"Republic of South Africa:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["algeriadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["algeriadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Algeria and the countries after it are text-tested in the heading test,
						// while their rows below use the converted value.
						WriteText(28,intTop,200,intTop+18,300,"Algeria :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["congodaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["congodaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label. Both persons' day counts go through strFormat, like
						// every country in this branch.
						WriteText(28,intTop,200,intTop+18,300,"Congo (Democratic Republic of ):","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["egyptdaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["egyptdaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label with up to two day-count rows.
						WriteText(28,intTop,200,intTop+18,300,"Egypt:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["ghanadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["ghanadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label with up to two day-count rows.
						WriteText(28,intTop,200,intTop+18,300,"Ghana:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["kenyadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["kenyadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label with up to two day-count rows.
						WriteText(28,intTop,200,intTop+18,300,"Kenya:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nigeriadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nigeriadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label with up to two day-count rows.
						WriteText(28,intTop,200,intTop+18,300,"Nigeria:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["senegaldaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["senegaldaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label with up to two day-count rows.
						WriteText(28,intTop,200,intTop+18,300,"Senegal:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["tanzaniadaysself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["tanzaniadaysspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Tanzania is the last country in this branch's fixed order.
						WriteText(28,intTop,200,intTop+18,300,"Tanzania:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					// Relief claimed follows the country lines, as it does in the 2015+ branch.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label. Relief claimed goes through strFormat as an amount, like
						// the day counts above it.
						WriteText(28,intTop,200,intTop+18,300,"Amount of relief claimed:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
				else
				{
					// The else branch is reached for years up to 2011 as well as from 2015. Only
					// this 2015+ branch prints anything, so 2011 and earlier show no Foreign
					// Earnings Deduction at all.
					if(BriteRel.TaxYear>2014)
					{
						clsPTaxForeignEarningDeduction objForeignEarningDeduction = new clsPTaxForeignEarningDeduction();
						DataTable dtForeignEarningDeductionData = new DataTable();
						// Fetched with the same keys as the Week 53 table. The result replaces the
						// empty table, and its rows print in the order returned.
						dtForeignEarningDeductionData = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
						// The Foreign Earnings Deduction heading prints once if the table has any
						// rows. boolExist is set only in that case.
						if (dtForeignEarningDeductionData.Rows.Count > 0)
						{
							boolExist=true;
							WriteText(8,intTop,200,intTop+20,680,"Foreign Earnings Deduction ","Left","Tahoma","Bold","Black",10);
							intTop +=20;
							detailband.Height=intTop;		
						}
						// Declared outside the loop and overwritten on every row, so each printed
						// country uses only its own row's values.
						string strCountry="";
						int intDaysSelf=0;
						int intDaysSpouse=0;
						foreach(DataRow drowForeignEarningDeduction in dtForeignEarningDeductionData.Rows)
						{
							// Each row carries a country number. Its name is written into the
							// "country" column and committed with AcceptChanges before being read
							// back for printing.
							drowForeignEarningDeduction["country"]=(object)(GetCountryName(drowForeignEarningDeduction["CountryNO"].ToString()));
							dtForeignEarningDeductionData.AcceptChanges();	
							strCountry=SetString(drowForeignEarningDeduction["country"]);
							// Day counts are read as integers here, so they print without
							// decimals.
							intDaysSelf=SetIntegerValue(drowForeignEarningDeduction["daysSelf"]);
							intDaysSpouse=SetIntegerValue(drowForeignEarningDeduction["daysSpouse"]);
							// The Country label is written on every row. When the name is empty,
							// intTop does not move, and the "Days spent" label below is written at
							// the same position.
							WriteText(28,intTop,200,intTop+18,300,"Country","Left","Tahoma","Regular","",8);
							// A country name is printed only when the lookup returned text.
							if(strCountry.Length>0)
							{
								// The country name goes in the amount column at x 615,
								// right-aligned.
								WriteText(615,intTop,200,intTop+18,90,strCountry,"Right","Tahoma","Regular","",8);			
								intTop +=18;
								detailband.Height=intTop;
							}
							// "Days spent" shares its row with the Self count, or with Spouse when
							// Self is zero. A country with a name and both counts takes 54 units.
							WriteText(28,intTop,200,intTop+18,300,"Days spent ","Left","Tahoma","Regular","",8);
							// Zero days are left out, so a country can show with only the Self or
							// only the Spouse row.
							if(intDaysSelf!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,intDaysSelf.ToString(),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(intDaysSpouse!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,intDaysSpouse.ToString(),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}

						// Relief claimed for 2015 onwards still comes from the summary row, not
						// from the country table.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fedclaimedspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// One-line label, printed even when the country table has no rows. In
							// that case it appears without the Foreign Earnings Deduction heading
							// and without setting boolExist.
							WriteText(28,intTop,200,intTop+18,300,"Amount of relief claimed:","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
				}
				// This heading is tested on the three benefit amounts and the two free-text types.
				// A type given without an amount still shows the heading and the Specify line.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtsharesbikself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtself"]) !=0 ||
					PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktype"].ToString().Trim()!="" ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtsharesbikspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtspouse"]) !=0 ||
					PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktypespouse"].ToString().Trim()!="")
				{
					boolExist=true;
					// Bold 10-point heading at x 8, one 20-unit line.
					WriteText(8,intTop,200,intTop+20,380,"Taxable Benefits (not taxed at source under PAYE)","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				// The PRSA, shares and other BIK amounts each print under their own guard, always
				// in this order.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementsavingsamtspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"PRSAs:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtsharesbikself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtsharesbikspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, with up to two amount rows.
					WriteText(28,intTop,200,intTop+18,300,"Shares(quoted and unquoted):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["otheramtspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label. The type text, if any, follows in the Specify block below.
					WriteText(28,intTop,200,intTop+18,300,"Other:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktype"].ToString();
				strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherbiktypespouse"].ToString();
				// The pair is trimmed only for this test. Each row below tests and prints the
				// untrimmed text.
				if(strTemp.Trim()!="" || strTemp2.Trim()!="")
				{
					// Each row tests the untrimmed text, so once the label is shown, a value made
					// only of spaces still prints its tag with blank text.
					WriteText(28,intTop,200,intTop+18,300,"Specify:","Left","Tahoma","Regular","",8);
					if(strTemp!="")
					{
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(strTemp2!="")
					{						
						WriteText(415,intTop,510,intTop+18,100,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(515,intTop,200,intTop+18,190,strTemp2,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Research and development relief is shown from 2013. The unused credit carried
				// forward is shown only from 2014.
				if(BriteRel.TaxYear>=2013)
				{
					// Employer name and number are tested as trimmed text, and the emolument,
					// credit and unused-credit pairs by their converted values.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerself"].ToString().Trim().Length> 0  ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerspouse"].ToString().Trim().Length> 0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerself"].ToString().Trim().Length > 0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerspouse"].ToString().Trim().Length > 0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedspouse"]) !=0)
					{
						boolExist=true;
						// Bold 10-point heading at x 8, one 20-unit line.
						WriteText(8,intTop,200,intTop+20,590,"Relief for Key employees engaged in research and development activities","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerself"].ToString();
					strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["namesofemployerspouse"].ToString();
					if(strTemp.Trim()!="" || strTemp2.Trim()!="")
					{
						WriteText(28,intTop,200,intTop+18,300,"Name of Employer :","Left","Tahoma","Regular","",8);
						// Tested untrimmed, like the Specify rows. Spaces alone print a tag with
						// blank text when the other person's name brought in the label.
						if(strTemp!="")
						{
							WriteText(415,intTop,510,intTop+18,100,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(515,intTop,200,intTop+18,190,strTemp,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(strTemp2!="")
						{						
							WriteText(415,intTop,510,intTop+18,100,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(515,intTop,200,intTop+18,190,strTemp2,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerself"].ToString();
					strTemp2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["regnumberofemployerspouse"].ToString();
					if(strTemp.Trim()!="" || strTemp2.Trim()!="")
					{
						// One-line label. Registration numbers are printed exactly as stored, in
						// the wide right-aligned text cell.
						WriteText(28,intTop,200,intTop+18,300,"Employer’s registered number :","Left","Tahoma","Regular","",8);
						if(strTemp!="")
						{
							WriteText(415,intTop,510,intTop+18,100,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(515,intTop,200,intTop+18,190,strTemp,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(strTemp2!="")
						{						
							WriteText(415,intTop,510,intTop+18,100,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(515,intTop,200,intTop+18,190,strTemp2,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["relevantemolumentspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						if(BriteRel.TaxYear>2013)
						{
							// From 2014 the label names the year, for example "for 2014. (Note:
							// this income ". 2013 keeps the older two-line wording. Lines in this
							// label step 20 units rather than 18.
							WriteText(28,intTop,200,intTop+18,400,"Amount of emoluments from this employer for " + BriteRel.TaxYear.ToString() + ". (Note: this income ",
								"Left","Tahoma","Regular","",8);
							// Three label lines at 20-unit steps. Starting from intTop 500, the
							// third line and the Self amount sit at 540.
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,380,
								"should also be included with employment income ","Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,380,
								"subject to PAYE and income liable to USC):","Left","Tahoma","Regular","",8);
						}
						else
						{
							// The 2013 wording is two lines, again stepping 20 units, so the first
							// amount lands 20 units below the first line.
							WriteText(28,intTop,200,intTop+18,300,"Amount of relevant emoluments from this employer. [Note: this income should also",
								"Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,300,
								"be included with employment income subject to PAYE and income liable to USC] :",
								"Left","Tahoma","Regular","",8);
						}
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdcreditspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// The year is spliced into the label, for example "claimed under S. 472D
						// 2016 :".
						WriteText(28,intTop,200,intTop+18,420,"Amount of research and development credit claimed under S. 472D " + BriteRel.TaxYear.ToString() + " :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					if(BriteRel.TaxYear>2013)
					{
						// Unused credit carried forward is read only from 2014. For 2013 these
						// columns are not looked at.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rdunusedspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// One-line label, so the first amount shares its row.
							WriteText(28,intTop,200,intTop+18,400,"Amount of unused credit carried forward under S.472D(4) from previous year ",
								"Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
				}

				// The illness-benefits line below exists only up to 2010. Carer's allowance and
				// the other welfare payments print for all years.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["benefitsself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtcarersallowanceself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["welfareincomeself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["benefitsspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtcarersallowancespouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["welfareincomespouse"]) !=0)
				{
					boolExist=true;
					// Bold 10-point heading at x 8, one 20-unit line.
					WriteText(8,intTop,200,intTop+20,400,"Social Welfare Payments, Benefits or Pensions Received","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				// Illness, occupational injury and jobseekers benefits have their own line only up
				// to 2010.
				if(BriteRel.TaxYear<=2010)
				{
					// These columns are read only up to 2010, but they are in the heading test for
					// every year. From 2011 a non-zero value brings in the heading with no
					// benefits line under it.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["benefitsself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["benefitsspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Illness / Occupational Injury / Jobseekers Benefits:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
				// Carer's allowance prints for every year, under a one-line label.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtcarersallowanceself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtcarersallowancespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Carer's Allowance paid by Dept. of Social and Family Affairs:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				if(BriteRel.TaxYear >= 2019)
				{
					// Same columns as the pre-2019 block above. For 2019 onwards only this copy
					// prints.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["jobseekerspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Jobseeker's Benefit (self-employed) : ","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}

				// The widowspension columns print under the Pre-Retirement Allowance label. This
				// pair is not in the welfare heading test and does not set boolExist.
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["widowspensionself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["widowspensionspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Pre-Retirement Allowance:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["welfareincomeself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["welfareincomespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// Up to 2010 the longer label listing the benefit types is used. From 2011 the
					// shorter form is used.
					if(BriteRel.TaxYear<=2010)
					{
						// Both labels are single lines, so the first amount shares the label's row
						// in either case.
						WriteText(28,intTop,200,intTop+18,300,"Other taxable Social Welfare Payments, Benefits or Pensions (State Pension, Illness Benefit, Occupational ","Left","Tahoma","Regular","",8);
					}
					else
					{
						WriteText(28,intTop,200,intTop+18,300,"Other Taxable Social Welfare Payments, Benefits or Pensions:","Left","Tahoma","Regular","",8);
					}
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Income in lieu of social welfare is shown from 2011.
				if(BriteRel.TaxYear>2010)
				{
					// Income in lieu is also outside the welfare heading test, and does not set
					// boolExist.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeinlieuself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["incomeinlieuspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Income in lieu of Social Welfare Payments :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}

				// The pension heading is tested on the four pension pairs. The AVC withdrawal
				// below has its own heading and is not part of this test.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomeself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomespouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionspouse"]) !=0)
				{
					boolExist=true;
					// Bold 10-point heading at x 8, one 20-unit line.
					WriteText(8,intTop,200,intTop+20,300,"Irish Pensions Received","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmretirementpensionspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, with up to two amount rows.
					WriteText(28,intTop,200,intTop+18,300,"Early Farm Retirement Pension (subject to PAYE):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["payepensionspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// PAYE and non-PAYE employment pensions are separate pairs with separate
					// labels, each printing only when non-zero.
					WriteText(28,intTop,200,intTop+18,300,"Employment pension (subject to PAYE):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomeself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["nonpayepensionincomespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					WriteText(28,intTop,200,intTop+18,300,"Employment pension (not subject to PAYE):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}

				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["annuitypensionspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, and the last of the four pensions covered by the heading
					// test.
					WriteText(28,intTop,200,intTop+18,300,"'Annuity' pension payable under an RAC or a PRSA:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fundsfromavcself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["fundsfromavcspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// The AVC sub-heading is bold 10-point but starts at x 28, not 8, and steps 18
					// units. This block never sets boolExist.
					WriteText(28,intTop,200,intTop+18,300,"Withdrawal of funds from AVC","Left","Tahoma","Bold","",10);
					intTop +=18;
					detailband.Height=intTop;
					// One-line label, sharing its row with the first amount.
					WriteText(28,intTop,200,intTop+18,300,"Amount of funds withdrawn from an AVC under S 782A","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Retirement fund distributions start in 2010. The two-line heading shows if any
				// of the three pairs is non-zero.
				if(BriteRel.TaxYear > 2009)
				{
					if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretireself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretirespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretireself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretirespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretireself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretirespouse"]) !=0)
					{
						boolExist=true;
						WriteText(8,intTop,200,intTop+20,500,"Distributions from Approved Retirement Funds","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
						// The second heading line is indented to 28 and also steps 20, so both
						// heading lines take 40 units.
						WriteText(28,intTop,200,intTop+18,600,"Approved Minimum Retirement Funds & PRSA (Part 30 Chs 2 & 2A)",
							"Left","Tahoma","Bold","",10);
						intTop +=20;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretireself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distappretirespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label, with up to two amount rows.
						WriteText(28,intTop,200,intTop+18,400,"Distributions received from an Approved Retirement Fund (S. 784A):","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretireself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distminretirespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label, with up to two amount rows.
						WriteText(28,intTop,200,intTop+18,400,"Distributions received from an Approved Minimum Retirement Fund (S.784C):","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretireself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["distprsaretirespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label. This is the last of the three pairs in the heading test.
						WriteText(28,intTop,200,intTop+18,400,"Distributions received from a PRSA (S. 787G)","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
				// Lump sums under section 790AA are shown from 2011. The labels are lettered (a)
				// to (g)(ii) in the order the blocks are written, so the blocks should stay in
				// this order.
				if(BriteRel.TaxYear>2010)
				{
					if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusiveself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusivespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleeself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesspouse"]) !=0)
					{
						boolExist=true;
						// Bold 10-point heading at x 8, one 20-unit line.
						WriteText(8,intTop,200,intTop+20,580,"Lump sums from Relevant Pension Arrangements (Section 790AA TCA 1997)","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusiveself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidinclusivespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// The end year is built from TaxYear - 1. For a 2015 return the line reads
						// "paid between 7/12/2005 and 31/12/2014 ,".
						WriteText(28,intTop,200,intTop+18,400,"(a) Amount of lump sum(s) paid between 7/12/2005 and 31/12/" + SetIntegerValue(BriteRel.TaxYear-1).ToString()
							+ " ,","Left","Tahoma","Regular","",8);
						// The first label line takes 18 units, and "both inclusive:" shares the
						// next row with the first amount.
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"both inclusive:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// The year is spliced into the label, for example "paid in 2016:".
						WriteText(28,intTop,200,intTop+18,400,"(b)(i) Amount of lump sum(s) paid in " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountpaidqoppspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Three-line label, so the Self amount lands 36 units below its first
						// line.
						WriteText(28,intTop,200,intTop+18,400,"(b)(ii) Amount of lump sum paid in " + BriteRel.TaxYear.ToString() + " which was paid under",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;

						WriteText(28,intTop,200,intTop+18,400,"the rules of a qualifying overseas pension plan (QOPP)",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"(Section 790AA (17) TCA 1997:",
							"Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["taxfreeamountspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// The year appears in the label, for example "for 2016 :".
						WriteText(28,intTop,200,intTop+18,400,"(c) Tax free amount, if any, for " + BriteRel.TaxYear.ToString() + " :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountexcessspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label carrying the year.
						WriteText(28,intTop,200,intTop+18,400,"(d) Amount of excess lump sum(s) for " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["portioncaseivspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Two-line label, with the first amount on the second line.
						WriteText(28,intTop,200,intTop+18,400,"(e) Portion of amount at (d) chargeable under Case IV at the standard rate","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"[Section 790AA (3)(a)(i) or (3)(b)(i)(I) TCA 1997] :","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleeself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["portionscheduleespouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Three-line label, with the first amount on the third line.
						WriteText(28,intTop,200,intTop+18,400,"(f) Portion of amount at (d) chargeable under Schedule E. [Note: this income",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"should also be included with employment income subject to PAYE and",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"Income liable to USC] :",
							"Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivstandardspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Three-line label. The first amount lands 36 units below its first line.
						WriteText(28,intTop,200,intTop+18,400,"(g)(i)Portion of amount at (d) chargeable under Case IV at the","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"standard rate determined in accordance with Section",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,
							"790AA (3)(a)(i) or (3)(b)(i)(I) TCA 1997:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountdcaseivratesspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// Three-line label. This is the last lettered item, (g)(ii).
						WriteText(28,intTop,200,intTop+18,400,"(g)(ii) Portion of amount at (d) chargeable under Case IV at the rates",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"determined in accordance with Section",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,
							"790AA (3)(a)(ii), (3)(b)(i)(II) or (3)(b)(ii) TCA 1997:","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
				// The Income Levy or USC lines, USC refunded and the bank bonus question exist
				// only from 2009.
				if(BriteRel.TaxYear>2008)
				{
					// There are three regimes. 2009 splits Income Levy into two periods, so it
					// also tests the *low fields. 2010 has a single Income Levy figure. From 2011
					// the heading is reworded for the Universal Social Charge and tested on the
					// usc fields.
					if(BriteRel.TaxYear<=2009)
					{
						// For 2009 the heading test covers both the January–April (low) fields and
						// the full fields.
						if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevylowself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevylowspouse"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyspouse"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedlowself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedlowspouse"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedspouse"]) !=0)
						{
							boolExist=true;
							// Bold 10-point heading at x 8, followed by three explanatory lines.
							WriteText(8,intTop,200,intTop+20,500,"Income Levy - Gross Income from Employment/Pension","Left","Tahoma","Bold","Black",10);
							intTop +=20;
							detailband.Height=intTop;
							// The explanatory text is three lines stepping 20 each, so with the
							// heading this part adds 80 units before any amount.
							WriteText(28,intTop,200,intTop+18,600,
		                   "Gross amount of all employment and occupational pension income, before any deduction for",
		                   "Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
		                   "superannuation or other pension contributions. This is the Gross Income for Income Levy as",
		                   "Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
		                   "returned in the Income Levy Certificate " + BriteRel.TaxYear.ToString() + ".","Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
						}
					}
					else if(BriteRel.TaxYear<=2010)
					{
						// For 2010 the heading is tested on the full-year fields only, without the
						// *low fields.
						if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyspouse"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedspouse"]) !=0)
						{
							boolExist=true;
							// The 2010 heading and explanatory text are identical to 2009, and
							// also take 80 units.
							WriteText(8,intTop,200,intTop+20,500,"Income Levy - Gross Income from Employment/Pension","Left","Tahoma","Bold","Black",10);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
		                   "Gross amount of all employment and occupational pension income, before any deduction for",
		                   "Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
		                   "superannuation or other pension contributions. This is the Gross Income for Income Levy as",
		                   "Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
		                   "returned in the Income Levy Certificate " + BriteRel.TaxYear.ToString() + ".","Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
						}
					}
					else
					{
						// From 2011 the heading is reworded for USC and tested on the usc fields.
						if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscspouse"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedself"]) !=0 ||
							SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedspouse"]) !=0)
						{
							boolExist=true;
							// The USC heading and text take 20 + 20 + 20 + 22 = 82 units.
							WriteText(8,intTop,200,intTop+20,500,"Universal Social Charge - Gross Income from Employment/Pension","Left","Tahoma","Bold","Black",10);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
								"Gross amount of all employment and occupational pension income, before any deduction for",
								"Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
								"superannuation, other pension contributions or permanent health benefit. This is the Gross Income",
								"Left","Tahoma","Regular","",8);
							intTop +=20;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,600,
								"for USC as shown in the Universal Social Charge (USC) Certificate or in the P60, as appropriate " + BriteRel.TaxYear.ToString() + ".","Left","Tahoma","Regular","",8);
							// The last USC heading line steps 22 units rather than 20, leaving
							// extra space before the amounts.
							intTop +=22;
							detailband.Height=intTop;
						}
					}

					if(BriteRel.TaxYear<=2009)
					{
						// Only 2009 reads the low columns.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevylowself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevylowspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// The low fields cover the first part of the year. For 2009 the line
							// reads "Period 1 January 2009 - 30 April 2009:".
							WriteText(28,intTop,200,intTop+18,300,"Period 1 January " + BriteRel.TaxYear.ToString() + " - 30 April " 
								+ BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					// Inside this block the year is always above 2008, so "<=2009" means 2009
					// alone and "<=2010" means 2009 or 2010. The pair loaded here is shared by the
					// label branches below. 2009 prints it as the 1 May to 31 December period and
					// 2010 as the year's Income Levy figure. Later years load the USC fields
					// instead.
					if(BriteRel.TaxYear<=2010)
					{
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforinclevyspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
					}
					else if(BriteRel.TaxYear>2010)
					{
						// From 2011 the USC gross-income pair is loaded, for the USC label further
						// down.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["empincforuscspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
					}
					if(BriteRel.TaxYear<=2009)
					{
						if(dblTemp!=0 || dblTemp2!=0)
						{
							WriteText(28,intTop,200,intTop+18,300,"Period 1 May " + BriteRel.TaxYear.ToString() + " - 31 December " 
								+ BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					else if(BriteRel.TaxYear==2010)
					{
						// For 2010 the loaded pair prints under a single Income Levy label, with
						// no period.
						if(dblTemp!=0 || dblTemp2!=0)
						{
							WriteText(28,intTop,200,intTop+18,300,"Gross Employment/Pension for Income Levy :",
								"Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					// From 2011 the USC pair loaded above prints under its own label.
					if(BriteRel.TaxYear>2010)
					{
						if(dblTemp!=0 || dblTemp2!=0)
						{
							WriteText(28,intTop,200,intTop+18,300,"Gross Employment/Pension for Universal Social Charge :",
								"Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}

					if(BriteRel.TaxYear<=2009)
					{
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedlowself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedlowspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// For 2009 this reads "Amount of Income Levy Deducted - Period 1
							// January 2009 - 30 April 2009:".
							WriteText(28,intTop,200,intTop+18,400,"Amount of Income Levy Deducted - Period 1 January " + BriteRel.TaxYear.ToString() + " - 30 April " +
								BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					if(BriteRel.TaxYear==2010)
					{
						// 2010 reads the full-year Income Levy deducted pair.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["inclevydeductedspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
					}
					else if(BriteRel.TaxYear>2010)
					{
						// From 2011 the USC deducted pair is read instead.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedself"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscdeductedspouse"].ToString();
						dblTemp2 = SetDoubleValue(strTemp);
					}
					if(BriteRel.TaxYear<=2009)
					{
						if(dblTemp!=0 || dblTemp2!=0)
						{
							WriteText(28,intTop,200,intTop+18,400,"Amount of Income Levy Deducted - Period 1 May " + BriteRel.TaxYear.ToString() + " - 31 December " +
								BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					else if(BriteRel.TaxYear==2010)
					{
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// One-line label for 2010.
							WriteText(28,intTop,200,intTop+18,400,"Amount of Income Levy deducted :","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					else if(BriteRel.TaxYear>2010)
					{
						if(dblTemp!=0 || dblTemp2!=0)
						{
							// One-line label, used from 2011.
							WriteText(28,intTop,200,intTop+18,400,"Universal Social Charge deducted under PAYE :","Left","Tahoma","Regular","",8);
							if(dblTemp!=0)
							{
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							if(dblTemp2!=0)
							{						
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
					// USC refunded is printed for every year in this block, 2009 included.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscrefundedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["uscrefundedspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// One-line label. USC Refunded does not set boolExist.
						WriteText(28,intTop,200,intTop+18,400,"USC Refunded ","Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					// Bank bonus answers are read for every year from 2009.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["bankbonusself"].ToString();
					strTemp3 = PTaxPrintViewDataSet.Tables[0].Rows[0]["bankbonusspouse"].ToString();
					// Only "YES" ignoring case counts. No Trim is applied to these two values, so
					// padded text does not match.
					if(strTemp.ToUpper()=="YES" || strTemp3.ToUpper()=="YES")
					{
						// Three-line question with the Self Yes on the third line. This question
						// does not set boolExist.
						WriteText(28,intTop,200,intTop+18,400,"If you received a performance-related bonus payment from  ","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"a specified institution in excess of €20,000 and have ","Left","Tahoma","Regular","",8);
						intTop +=18;
						detailband.Height=intTop;
						WriteText(28,intTop,200,intTop+18,400,"suffered USC at the rate of 45% on this payment tick the box","Left","Tahoma","Regular","",8);
						if(strTemp.ToUpper()=="YES")
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(strTemp3.ToUpper()=="YES")
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,"Yes","Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					
					}
				}
				// The PAYE deducted and refunded lines print for every tax year.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["paidself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["paidspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidspouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidspouse"]) !=0)
				{
					boolExist=true;
					// Bold 10-point heading at x 8, one 20-unit line.
					WriteText(8,intTop,200,intTop+20,300,"PAYE Tax deducted / refunded","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["paidself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["paidspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, with up to two amount rows.
					WriteText(28,intTop,200,intTop+18,300,"Total of all PAYE Tax deducted per P60(s) / P45(s):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["repaidspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// The label carries the year, for example "for the income tax year 2016:".
					WriteText(28,intTop,200,intTop+18,300,"PAYE Tax refunded for the income tax year " + BriteRel.TaxYear.ToString() 
						+ ":","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["underpaidspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// Two-line label, with the year on the second line, for example "for 2016):".
					WriteText(28,intTop,200,intTop+18,400,"PAYE Tax underpaid (amount collected by reducing your tax credits ","Left","Tahoma","Regular","",8);
					// With both persons present this block takes 54 units: two label rows, the
					// second shared with Self, then the Spouse row.
					intTop +=18;
					detailband.Height=intTop;
					WriteText(28,intTop,200,intTop+18,400,"for " + BriteRel.TaxYear.ToString() + "):","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// Convertible securities are skipped for 2007 only.
				if(BriteRel.TaxYear!=2007)
				{
					if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxedself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxedspouse"]) !=0)
					{
						// Bold heading that includes the year, for example "Chargeable event in
						// 2016 (Section 128C TCA 1997)".
						boolExist=true;
						WriteText(8,intTop,200,intTop+20,600,"Convertible Securities - Chargeable event in " + BriteRel.TaxYear.ToString() +
							" (Section 128C TCA 1997)","Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargedspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						// From 2015 the line asks only for the part not taxed under PAYE. Its two
						// label lines step 14 units, tighter than the usual 18.
						if(BriteRel.TaxYear >2014)
						{
							WriteText(28,intTop,200,intTop+18,400,"If any part of the chargeable amount was not taxed ","Left","Tahoma","Regular","",8);
							// Starting from intTop 600, the second line is at 614 and the Self
							// amount shares it, so the block ends at 632.
							intTop +=14;
							detailband.Height=intTop;
							WriteText(28,intTop,200,intTop+18,400,"under the PAYE system enter that amount:","Left","Tahoma","Regular","",8);
						
						}
						else
						{
							// The pre-2015 wording is one line, so the first amount shares its
							// row.
							WriteText(28,intTop,200,intTop+18,400,"Enter the total amount chargeable :","Left","Tahoma","Regular","",8);
						}
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxedspouse"].ToString();
					dblTemp2 = SetDoubleValue(strTemp);
					if(dblTemp!=0 || dblTemp2!=0)
					{
						WriteText(28,intTop,200,intTop+18,450,"If any part of the total amount chargable entered in the previous line",
							"Left","Tahoma","Regular","",8);
						// Four label lines. Height is brought up to date by the amount rows below,
						// at least one of which the guard ensures.
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,450,"was taxed under PAYE system enter the amount so taxed [Note to",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,450,"complete Taxable benefits - Shares/Securities section on the",
							"Left","Tahoma","Regular","",8);
						intTop +=18;
						WriteText(28,intTop,200,intTop+18,450,"Paye/BIK/Pension panel if a charge arises on acquision]:",
							"Left","Tahoma","Regular","",8);
						if(dblTemp!=0)
						{
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						if(dblTemp2!=0)
						{						
							WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}			
				// The share options heading is tested on the chargeable amount and RTSO pairs. The
				// RTSO figure prints as an amount through strFormat.
				if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxself"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablespouse"]) !=0 ||
					SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxspouse"]) !=0)
				{
					boolExist=true;
					// Bold heading that includes the year, for example "assigned in 2016:".
					WriteText(8,intTop,200,intTop+20,410,"Share Options exercised, released or assigned in " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Bold","Black",10);
					intTop +=20;
					detailband.Height=intTop;
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablespouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label, with up to two amount rows.
					WriteText(28,intTop,200,intTop+18,300,"Total Chargeable Amount:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxself"].ToString();
				dblTemp = SetDoubleValue(strTemp);
				strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["rateoftaxspouse"].ToString();
				dblTemp2 = SetDoubleValue(strTemp);
				if(dblTemp!=0 || dblTemp2!=0)
				{
					// One-line label. The RTSO figure is right-aligned in the amount column.
					WriteText(28,intTop,200,intTop+18,300,"Amount of Relevant Tax on a Share Option (RTSO) paid:","Left","Tahoma","Regular","",8);
					if(dblTemp!=0)
					{
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					if(dblTemp2!=0)
					{						
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp2.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				// For 2007, deferred payments and the 128A(4A) election are read from the summary
				// row, one set per person. Other years up to 2010 read deferred payments as
				// separate rows below.
				if(BriteRel.TaxYear==2007)
				{
					if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposedself"])
						!=0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deferredchargeableself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtitpaymentself"]) !=0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["dateshareoptionexcercisedself"].ToString()!="" ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["notdisposedself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeincomeself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxdueself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposedspouse"])
						!=0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["deferredchargeablespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtitpaymentspouse"]) !=0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["dateshareoptionexcercisedspouse"].ToString()!="" ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["notdisposedspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeincomespouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxduespouse"]) !=0)
					{
						// Bold 10-point heading at x 8. The 2007 heading carries no "x of y"
						// numbering, because there is only the one summary row.
						boolExist=true;
						WriteText(8,intTop,200,intTop+20,300,"Deferred Payment (Seven year deferral under Section 128A TCA 1997)",
							"Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;
					}
					// Each person's fields print one by one with the tag on every row, so all
					// seven Self values come before the Spouse values.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						// Each 2007 deferred row writes its label, tag and value together, so
						// every non-zero field takes exactly one 18-unit row.
						WriteText(28,intTop,200,intTop+18,300,"The number of shares disposed of:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["deferredchargeableself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Total Chargeable Amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtitpaymentself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dateshareoptionexcercisedself"].ToString();
					if(strTemp!="")
					{
						// Keeps the first ten characters, which is the date part of a value
						// rendered like "31/12/2008 00:00:00". A non-empty value must be at least
						// ten characters long, or Substring throws.
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,300,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						// The ten-character date is right-aligned in the amount column.
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["notdisposedself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The number of shares not disposed of:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeincomeself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,400,"The amount chargeable to Income Tax on the shares not disposed of:",
							"Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxdueself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposedspouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						// The Spouse rows repeat the Self labels with the Spouse tag, in the same
						// field order.
						WriteText(28,intTop,200,intTop+18,300,"The number of shares disposed of:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["deferredchargeablespouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Total Chargeable Amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtitpaymentspouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dateshareoptionexcercisedspouse"].ToString();
					if(strTemp!="")
					{
						// Same ten-character cut as the Self date.
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,300,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["notdisposedspouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The number of shares not disposed of:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amtchargeincomespouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,400,"The amount chargeable to Income Tax on the shares not disposed of:",
							"Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["amttaxduespouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}


					// For 2007 the election heading is tested on the four election fields of each
					// person.
					if(PTaxPrintViewDataSet.Tables[0].Rows[0]["dateexcercisedself"].ToString().Trim()!="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["datesaleself"].ToString().Trim()!="" ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["mvsharesperiodbself"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggnetgainsself"]) !=0 ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["dateexcercisedspouse"].ToString().Trim()!="" ||
						PTaxPrintViewDataSet.Tables[0].Rows[0]["datesalespouse"].ToString().Trim()!="" ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["mvsharesperiodbspouse"]) !=0 ||
						SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggnetgainsspouse"]) !=0)
					{
						// For 2007, the election rows fetched after this branch are printed as
						// well, after these summary-row values.
						boolExist=true;
						WriteText(8,intTop,200,intTop+20,300,"Election under Section 128A(4A) TCA 1997 [SO3 Election]",
							"Left","Tahoma","Bold","Black",10);
						intTop +=20;
						detailband.Height=intTop;						
					}
					// Tested against "" untrimmed, while the heading test above trims the same
					// field.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dateexcercisedself"].ToString();
					if(strTemp!="")
					{
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,400,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["datesaleself"].ToString();
					if(strTemp.Trim()!="")
					{
						// The test trims, but the ten characters are taken from the untrimmed
						// text.
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,350,"Date of sale (if sold)(dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["mvsharesperiodbself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						// Inside this 2007-only branch the label always reads "sold in 2007:".
						WriteText(28,intTop,200,intTop+18,300,"Market Value of shares sold in " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggnetgainsself"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Aggregate net gain:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["dateexcercisedspouse"].ToString();
					if(strTemp!="")
					{
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,400,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["datesalespouse"].ToString();
					if(strTemp.Trim()!="")
					{
						strTemp = strTemp.Substring(0,10);
						WriteText(28,intTop,200,intTop+18,350,"Date of sale (if sold)(dd/mm/yyyy):","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["mvsharesperiodbspouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Market Value of shares sold in " + BriteRel.TaxYear.ToString() + ":","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[0]["aggnetgainsspouse"].ToString();
					dblTemp = SetDoubleValue(strTemp);
					if(dblTemp!=0)
					{
						WriteText(28,intTop,200,intTop+18,300,"Aggregate net gain:","Left","Tahoma","Regular","",8);
						WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
						WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
						intTop +=18;
						detailband.Height=intTop;
					}
				}
				else if(BriteRel.TaxYear <= 2010)
				{
					// This reloads the dataset with deferred-payment rows, so from here on
					// Tables[0] no longer holds the summary row. Every summary field must
					// therefore be read before this call. It is reached for years up to 2010 other
					// than 2007; years after 2010 print no deferred payments.
					FillCalcDataSet("PTaxDeferredPayment2008");
					// With no deferred rows, this part prints nothing.
					if(boolPrintViewRecordExist)
					{
						// One pass per deferred-payment row. A row holding no value prints
						// nothing.
						for(int intCount=0; intCount<PTaxPrintViewDataSet.Tables[0].Rows.Count;intCount++)
						{
							// The same fourteen fields as the 2007 test, read from row intCount
							// instead of the summary row.
							if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["disposedself"])
								!=0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["deferredchargeableself"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtitpaymentself"]) !=0 ||
								PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateshareoptionexcercisedself"].ToString()!="" ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["notdisposedself"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtchargeincomeself"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amttaxdueself"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["disposedspouse"])
								!=0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["deferredchargeablespouse"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtitpaymentspouse"]) !=0 ||
								PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateshareoptionexcercisedspouse"].ToString()!="" ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["notdisposedspouse"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtchargeincomespouse"]) !=0 ||
								SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amttaxduespouse"]) !=0)
							{
								boolExist=true;
								// The heading counts every fetched row, but only rows holding a
								// value get a heading. With three rows of which the second is
								// empty, the headings read "1 of 3" and "3 of 3".
								WriteText(8,intTop,200,intTop+20,300,"Deferred Payment "
									+ (intCount+1).ToString() + " of " + PTaxPrintViewDataSet.Tables[0].Rows.Count.ToString(),"Left","Tahoma","Bold","Black",10);
								intTop +=20;
								detailband.Height=intTop;
							}
							// Field order and labels match the 2007 branch, with Self fields
							// before Spouse fields within each deferred row.
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["disposedself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The number of shares disposed of:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["deferredchargeableself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"Total Chargeable Amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtitpaymentself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateshareoptionexcercisedself"].ToString();
							if(strTemp!="")
							{
								// Same ten-character date cut as the 2007 branch.
								strTemp = strTemp.Substring(0,10);
								WriteText(28,intTop,200,intTop+18,400,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["notdisposedself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The number of shares not disposed of:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtchargeincomeself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,400,"The amount chargeable to Income Tax on the shares not disposed of:",
									"Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amttaxdueself"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Self","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							// Spouse fields of this deferred row follow all its Self fields.
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["disposedspouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The number of shares disposed of:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["deferredchargeablespouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"Total Chargeable Amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtitpaymentspouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateshareoptionexcercisedspouse"].ToString();
							if(strTemp!="")
							{
								strTemp = strTemp.Substring(0,10);
								WriteText(28,intTop,200,intTop+18,400,"Date on which share option originally exercised (dd/mm/yyyy):","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["notdisposedspouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The number of shares not disposed of:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amtchargeincomespouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,400,"The amount chargeable to Income Tax on the shares not disposed of:",
									"Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
							strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["amttaxduespouse"].ToString();
							dblTemp = SetDoubleValue(strTemp);
							if(dblTemp!=0)
							{
								WriteText(28,intTop,200,intTop+18,300,"The Income Tax payment due on the chargeable amount:","Left","Tahoma","Regular","",8);
								WriteText(415,intTop,607,intTop+18,300,strNegate + "Spouse","Left","Tahoma","Regular","",8);
								WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
								intTop +=18;
								detailband.Height=intTop;
							}
						}
					}
				}
                // This runs for every tax year, after the year-specific share blocks. It replaces
                // Tables[0] again, this time with election rows. Each row holding any value gets
                // its own numbered heading.
                FillCalcDataSet("PTaxElectionSection2008");
                // With no election rows nothing is printed here, and boolExist keeps whatever the
                // earlier blocks set.
                if (boolPrintViewRecordExist)
                {
                    for (int intCount = 0; intCount < PTaxPrintViewDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        // The sevenyrsharemv columns are not in this test. An election row holding
                        // only those values prints its market-value lines with no numbered heading
                        // and without setting boolExist.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateexcercisedself"].ToString().Trim() != "" ||
                            PTaxPrintViewDataSet.Tables[0].Rows[intCount]["datesaleself"].ToString().Trim() != "" ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["mvsharesperiodbself"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["aggnetgainsself"]) != 0 ||
                            PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateexcercisedspouse"].ToString().Trim() != "" ||
                            PTaxPrintViewDataSet.Tables[0].Rows[intCount]["datesalespouse"].ToString().Trim() != "" ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["mvsharesperiodbspouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["aggnetgainsspouse"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sharetaxbalanceself"]) != 0 ||
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sharetaxbalancespouse"]) != 0)
                        {
                            boolExist = true;
                            // Numbered like the deferred payments, for example "Election under
                            // Section 128A(4A) TCA 1997 2 of 3". Rows with no value get no heading
                            // but still count towards the total.
                            WriteText(8, intTop, 200, intTop + 20, 450, "Election under Section 128A(4A) TCA 1997 " + (intCount + 1).ToString()
                                + " of " + PTaxPrintViewDataSet.Tables[0].Rows.Count.ToString(), "Left", "Tahoma", "Bold", "Black", 10);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The remaining tax balance is shown from 2012 and comes first within each
                        // election.
                        if (BriteRel.TaxYear > 2011)
                        {
                            // For 2012 onwards. Earlier years skip the balance rows for every
                            // election.
                            strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sharetaxbalanceself"].ToString();
                            dblTemp = SetDoubleValue(strTemp);
                            if (dblTemp != 0)
                            {
                                // The two-line label is repeated in full for each person, so the
                                // Self and Spouse balances each take 36 units.
                                WriteText(28, intTop, 200, intTop + 18, 300, "The balance of tax remaining on the share option(s) to",
                                    "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 300,
                                    "which the election under S. 128A(4A) was made:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sharetaxbalancespouse"].ToString();
                            dblTemp = SetDoubleValue(strTemp);
                            if (dblTemp != 0)
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "The balance of tax remaining on the share option(s) to",
                                    "Left", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 300,
                                    "which the election under S. 128A(4A) was made:", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateexcercisedself"].ToString();
                        if (strTemp != "")
                        {
                            // Same ten-character date cut as the deferred-payment rows.
                            strTemp = strTemp.Substring(0, 10);
                            WriteText(28, intTop, 200, intTop + 18, 400, "Date on which share option originally exercised (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strTemp, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["datesaleself"].ToString();
                        if (strTemp.Trim() != "")
                        {
                            // The test trims, but the cut is taken from the untrimmed text.
                            strTemp = strTemp.Substring(0, 10);
                            WriteText(28, intTop, 200, intTop + 18, 350, "Date of sale (if sold)(dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strTemp, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["mvsharesperiodbself"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            // The year in the label comes from BriteRel.TaxYear, not from the
                            // election row.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Market Value of shares sold in " + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The label carries the year, for example "retained at 31/12/2016:". The
                        // first label line advances intTop, and the amount row then brings Height
                        // up to date.
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sevenyrsharemvself"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            // Starting from intTop 700, this block spans 700 to 736, with the
                            // amount on the second label line.
                            WriteText(28, intTop, 200, intTop + 18, 450, "Where seven year referral applied state the market value", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            WriteText(28, intTop, 200, intTop + 18, 350, "of the shares retained at 31/12/" + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["aggnetgainsself"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            // One-line label, with the Self aggregate net gain on the same row.
                            WriteText(28, intTop, 200, intTop + 18, 300, "Aggregate net gain:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["dateexcercisedspouse"].ToString();
                        if (strTemp != "")
                        {
                            strTemp = strTemp.Substring(0, 10);
                            // The spouse date label uses a 450-wide cell where the Self one uses
                            // 400. The text and position are the same.
                            WriteText(28, intTop, 200, intTop + 18, 450, "Date on which share option originally exercised (dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strTemp, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["datesalespouse"].ToString();
                        if (strTemp.Trim() != "")
                        {
                            strTemp = strTemp.Substring(0, 10);
                            WriteText(28, intTop, 200, intTop + 18, 350, "Date of sale (if sold)(dd/mm/yyyy):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, strTemp, "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["mvsharesperiodbspouse"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Market Value of shares sold in " + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["sevenyrsharemvspouse"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            // The spouse market-value block mirrors the Self one and also takes 36
                            // units.
                            WriteText(28, intTop, 200, intTop + 18, 450, "Where seven year referral applied state the market value", "Left", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            WriteText(28, intTop, 200, intTop + 18, 350, "of the shares retained at 31/12/" + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["aggnetgainsspouse"].ToString();
                        dblTemp = SetDoubleValue(strTemp);
                        if (dblTemp != 0)
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Aggregate net gain:", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 300, strNegate + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblTemp.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }
                }

				// The decision rests on boolExist, not boolPrintViewRecordExist, which the fetches
				// above have overwritten. If any heading or line above set the flag, the message
				// is suppressed and the flag is cleared for whatever runs next.
				if(boolExist==false)
				{
					// Written at x 28 in 8-point Black with an empty style, unlike the Regular
					// style of the label rows.
					WriteText(28,intTop,200,intTop+18,300,"There are no entries in this section","Left","Tahoma","","Black",8);
					intTop +=18;
					detailband.Height=intTop;
				}
				else
				{
					boolExist=false;
				}
			}//boolPrintViewRecordExist end
			else
			{
				// With no summary row and HideEmptySection off, the heading stays in place with a
				// single "no entries" line.
				WriteText(28,intTop,200,intTop+18,300,"There are no entries in this section","Left","Tahoma","","Black",8);
				// In the missing-row case the section adds just this 18-unit line under the
				// heading, then goes on to Directorships.
				intTop +=18;
				detailband.Height=intTop;
			}
			// Directorships are fetched and printed whatever happened above, including when the
			// summary row was missing. Their heading appears only when at least one directorship
			// row exists.
			FillCalcDataSet("PTaxDirectorships");
			// Directorships never touch boolExist, which by now has already been tested and
			// cleared.
			if(boolPrintViewRecordExist==true)
			{
				// Bold 10-point heading at x 8, written once before the rows, and only when the
				// fetch returned at least one row.
				WriteText(8,intTop,200,intTop+20,300,"Directorships","Left","Tahoma","Bold","Black",10);
				intTop +=20;
				detailband.Height=intTop;
				for(int intCount=0; intCount<PTaxPrintViewDataSet.Tables[0].Rows.Count;intCount++)
				{
					// The registration text is printed as stored, untrimmed, and only when it is
					// not empty.
					strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["directorshipregistration"].ToString();
					strTemp3 = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["directorshipspouse"].ToString();
	
					// Only an empty value, or "no" in any case with surrounding spaces, marks the
					// taxpayer's own directorship. A value made only of spaces fails both tests
					// and is treated as the spouse's, as is any other text.
					if(strTemp3=="" || strTemp3.ToUpper().Trim()=="NO")
					{
						// An empty registration number leaves out the tax-number row, but the
						// percentage may still print.
						if(strTemp!="")
						{
							// Tax numbers have no Self or Spouse tag. The label itself says whose
							// number it is.
							WriteText(28,intTop,200,intTop+18,300,"Company Tax Number:","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						// The percentage is printed through strFormat, so 25 shows as "25.00". A
						// zero percentage is left out.
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["directorshippercent"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						if(dblTemp!=0)
						{
							WriteText(28,intTop,200,intTop+18,300,"Percentage Shareholding:","Left","Tahoma","Regular","",8);
							// The percentage is right-aligned in the amount column at x 615.
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
					else
					{
						if(strTemp!="")
						{
							// The spouse's tax number has its own label, while the percentage row
							// below uses the same label as the Self case.
							WriteText(28,intTop,200,intTop+18,300,"Spouse Company Tax Number:","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,strTemp,"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
						strTemp = PTaxPrintViewDataSet.Tables[0].Rows[intCount]["directorshippercent"].ToString();
						dblTemp = SetDoubleValue(strTemp);
						if(dblTemp!=0)
						{
							WriteText(28,intTop,200,intTop+18,300,"Percentage Shareholding:","Left","Tahoma","Regular","",8);
							WriteText(615,intTop,200,intTop+18,90,dblTemp.ToString(strFormat),"Right","Tahoma","Regular","",8);						
							intTop +=18;
							detailband.Height=intTop;
						}
					}
				}
			}
		}
	}
}
