/*
 * Lays out the self-employed income part of ReportForm11 as positioned text on detailband, taking
 * every value from the rows FillCalcDataSet loads into PTaxPrintViewDataSet. Each trade row runs
 * through a fixed sequence of groups, from the trade header to the additional notes. A group opens
 * only when its own columns hold data and BriteRel.TaxYear falls in its range. Certificate rows
 * come from a second fill into PTaxPrintViewDataSet1, made inside the capital allowance group, and
 * that fill overwrites the shared boolPrintViewRecordExist flag. The fields intTop and
 * detailband.Height carry the layout from one write to the next, while sectionData and
 * boolExtracts record that something printed.
 */
using System;
using DevExpress.XtraReports.UI;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class ReportForm11 : XtraReport
    {
        #region Trade Income
        /// <summary>
        /// Writes the self-employed income section of the report, one block per row of
        /// PTaxPrintViewDataSet.Tables[0], with each row being one trade. intTop is a running
        /// vertical cursor. Every write advances it, and detailband.Height is set to the new cursor
        /// after each advance so the band always reaches the last row written. Every sub-block
        /// below follows the same three steps: write at intTop, add the row height, then copy
        /// intTop into detailband.Height. If a step is dropped, later rows overlap or fall outside
        /// the band.
        /// </summary>
        private void PrepareSelfEmployedIncomeData()
        {
            // Three scratch strings shared by the whole method. strDesc in particular is reused
            // for labels, stored column text, dates and descriptions alike, so most blocks assign
            // it immediately before the write that reads it. Its value is only meaningful for the
            // line currently being written.
            string incindi, incspou, strDesc;
            // The chained assignment gives all three the same empty starting value before any row
            // is read, so the first reads below never meet an unassigned local.
            incindi = incspou = strDesc = "";
            // Holds the converted amount for the current line only. Every formatted amount write
            // below assigns it from SetDoubleValue just before calling ToString(strFormat), so a
            // value left over from an earlier item is not printed by mistake.
            double dblAmt = 0;
            // Used only by the trade 7 and 8 branch, which assigns it before each read. It is
            // declared here so that it lives across loop passes, but no later block depends on its
            // last value.
            int intNumTrades = 0;
            // The cursor starts at 2 on every call. The section lays out from the top of its own
            // band, not after any earlier section.
            intTop = 2;
            // Standard .NET custom numeric format, using the current culture's separators. Under
            // an English culture, 1234567.5 prints as "1,234,567.50", 0.5 as "0.50" (the last 0
            // forces a leading digit), and -2500 as "-2,500.00".
            string strFormat = "###,###,##0.00";
            // Raised by any block that prints for a trade, and read by the check at the end of
            // each row pass. It is declared once outside the loop and never cleared inside it, so
            // once one trade sets it, it stays set for the remaining trades of this call.
            bool sectionData = false;


            // The guard and the loop below read boolPrintViewRecordExist and PTaxPrintViewDataSet
            // straight after this call. The call must therefore stay before any of them, and no
            // other fill may come between.
            FillCalcDataSet("PTaxSelfEmployedIncome");

            // With HideEmptySection on and no rows, the method returns before the heading is
            // written, so the section leaves nothing on the page and intTop stays at 2. With
            // HideEmptySection off, an empty result still gets the heading and the "no entries"
            // line in the else branch at the end.
            if(BriteRel.HideEmptySection)
                if (!boolPrintViewRecordExist)
                {
                    // Returning here leaves detailband.Height as it was before the call, because
                    // no write in this method has touched it yet. intTop has already been set to 2
                    // by this point.
                    return;
                }

            // A 20 gap comes before the heading. It is not reached when the early return fires.
            intTop += 20;

            // The section heading. The first argument 0x08 is the same 8 that the trade and group
            // headings use below. The 22 between top and bottom matches the 22 added to the cursor
            // on the next line. On a normal call the cursor is 22 here, so the heading spans 22 to
            // 44.
            WriteText(0x08, intTop, 0xc8, intTop + 22, 400, @"Self-Employed Income", @"Left", @"Tahoma", @"Bold", @"Black", 12);
            // After the heading the cursor is 44 on a normal call. detailband.Height is not set
            // here. The first height update comes with the first row write inside the loop, or
            // with the no-entries line in the else branch when the result is empty.
            intTop += 22;

            // This reads the flag exactly as FillCalcDataSet left it. HideEmptySection only
            // decides whether to stop before the heading. The data test that picks between the
            // loop and the no-entries line happens here, for both settings.
            if (boolPrintViewRecordExist)
            {
                // The index is declared outside the for statement but is used only inside the
                // loop. Each pass handles one row of PTaxPrintViewDataSet.Tables[0].
                int i;
                // One pass per row in table order. Each row's blocks are written in the fixed
                // order below, regardless of which columns hold data.
                for (i = 0; (i <= (PTaxPrintViewDataSet.Tables[0].Rows.Count - 1)); i++)
                {
                    // TradeNo is compared as a double through SetDoubleValue. Trade 1 gets both a
                    // "Primary Trade:" heading and a "Trade 1:" heading. Trades 7 and 8 take the
                    // multi-trade branch. Every other number takes the generic branch.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]) == 1))
                    {
                        // Trade 1 always writes its two headings and the refers-to and description
                        // rows, so the row is marked as having output before any of the optional
                        // groups run.
                        sectionData = true;
                        // Bold 10-point heading at x 8, the same left position as the section
                        // heading. The cursor advances 18 after it, so the Trade 1 heading written
                        // next starts on its own row.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Primary Trade:", @"Left", @"Tahoma", @"Bold", "", 10f);
                        // Trace for the first trade on a normal call: Primary Trade sits at 44,
                        // Trade 1 at 62, the refers-to row at 80 and the description at 98, which
                        // leaves the cursor at 116 before the optional groups.
                        intTop += 18;

                        // The band grows with each row so the next write is inside it.
                        detailband.Height = intTop;

                        // The text is fixed as Trade 1 rather than built from TradeNo as in the
                        // other branches. That is consistent, because this branch is entered only
                        // when the converted TradeNo equals 1.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Trade 1:", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 18;
                        // In the trace above, the band height now reaches 80, just below the Trade
                        // 1 heading.
                        detailband.Height = intTop;

                        // ToString on a DBNull cell gives an empty string, so a missing flag fails
                        // both YES tests below rather than throwing.
                        incindi = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeforself"].ToString();
                        // Read together with the self flag. The pair decides which word the
                        // refers-to row shows.
                        incspou = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeforspouse"].ToString();
                        // Self is tested first and Spouse second, so when both columns say YES the
                        // label is Spouse. The comparison is upper-cased but not trimmed, so "
                        // yes" with a leading space does not match.
                        if ((incindi.ToString().ToUpper() == @"YES"))
                        {
                            strDesc = @"Self";
                        }
                        // When incomeforself and incomeforspouse are both YES, this second test
                        // wins and the label becomes Spouse.
                        if ((incspou.ToString().ToUpper() == @"YES"))
                        {
                            strDesc = @"Spouse";
                        }

                        // The label is bold at x 28. The value beside it goes at 550 with 155, and
                        // in every right-aligned value write in this method the first and fifth
                        // arguments add up to 705 (550+155 here, 615+90 for amounts), so all
                        // values line up on one right edge.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"This trade refers to :", @"Left", @"Tahoma", @"Bold", "", 8f);
                        // Writes whichever of Self or Spouse the two tests above chose, on the
                        // same cursor row as its label. The cursor only moves after both writes.
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;

                        // strDesc is reused for the free-text description, replacing the Self or
                        // Spouse word that was just written.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeDes"].ToString();
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Description of Trade, Profession or Vocation:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        // The description is printed exactly as stored, with no trimming, wrapping
                        // or CR/LF handling, inside the 550/155 value cell on a single 18-high
                        // row.
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    else if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]) == 7) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]) == 8))
                    {
                        // Trades 7 and 8 report a count of trades instead of a self/spouse flag.
                        // The count prefers moretradnoself and falls back to moretradnospouse only
                        // when the self count is zero or less. Example: self 0, spouse 3 prints 3.
                        sectionData = true;
                        // Trades other than 1 get a gap of 2 before their heading, while trade 1
                        // starts directly on the cursor. In the trace above, a second trade would
                        // start its heading at 118, not at 116.
                        intTop += 2;
                        // The number comes from the TradeNo cell through SetDoubleValue and the
                        // double's ToString, so TradeNo 7 prints as Trade 7:. The heading box is
                        // 20 high and the cursor follows with 20.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Trade " + (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]).ToString() + @":"), @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;

                        // The self count is tried first. Only a result of zero or below falls
                        // through to the spouse count, so a positive self count always wins for
                        // the displayed number.
                        intNumTrades = SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["moretradnoself"]);
                        if(intNumTrades <= 0)
                        {
                            intNumTrades = SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["moretradnospouse"]);
                        }

                        // Plain integer text with no separators or decimals, so 12 prints as 12,
                        // not as 12.00 through the money format.
                        string strNumTrades = intNumTrades.ToString();
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Number of trades for which information is being included:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        // Right-aligned at 550 with 155, the same cell the refers-to value uses,
                        // so the count lines up with the other text answers.
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strNumTrades, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;

                        // Both counts are re-read here to decide the "refers to" label. A positive
                        // spouse count overrides a positive self count, because it is tested
                        // second.
                        intNumTrades = SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["moretradnoself"]);
                        // Read fresh from the row for the label decision. The display above may
                        // have skipped the spouse column entirely when the self count was
                        // positive.
                        int intMoreTradespouse = SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["moretradnospouse"]);
                        if (intNumTrades > 0)
                        {
                            strDesc = @"Self";
                        }
                        if (intMoreTradespouse > 0)
                        {
                            strDesc = @"Spouse";
                        }
                        // Uses the word chosen by the two count tests just above, not the
                        // incomeforself and incomeforspouse columns that the other branches read.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"This trade refers to :", @"Left", @"Tahoma", @"Bold", "", 8f);
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;

                        // Same description row as the other branches, read from TradeDes and
                        // printed as stored.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeDes"].ToString();
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Description of Trade, Profession or Vocation:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    else
                    {
                        // Any TradeNo other than 1, 7 or 8 lands here, including 2 to 6 and any
                        // larger number.
                        sectionData = true;
                        intTop += 2;
                        // For TradeNo 3 the heading reads Trade 3:. Starting from a cursor of 116,
                        // the 2 gap puts the heading at 118 and the next row at 138.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Trade " + (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]).ToString() + @":"), @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;

                        // The same self and spouse flag columns as trade 1, read as text so that a
                        // DBNull cell becomes empty.
                        incindi = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeforself"].ToString();
                        incspou = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeforspouse"].ToString();
                        // Same precedence as trade 1: Spouse overrides Self when both columns are
                        // YES.
                        if ((incindi.ToString().ToUpper() == @"YES"))
                        {
                            strDesc = @"Self";
                        }
                        if ((incspou.ToString().ToUpper() == @"YES"))
                        {
                            strDesc = @"Spouse";
                        }
                        // From here the generic branch writes the same refers-to and description
                        // rows as trade 1, only without the Primary Trade heading.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"This trade refers to :", @"Left", @"Tahoma", @"Bold", "", 8f);
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeDes"].ToString();
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Description of Trade, Profession or Vocation:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        WriteText(550, intTop, 0xc8, intTop + 18, 155, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // The RCT question exists only from 2018. From 2019 it uses the three-line
                    // "relevant operations" wording; 2018 uses the "relevant trade" wording. The
                    // block opens with an extra 18 of space before its first line.
                    if (BriteRel.TaxYear >= 2018)
                    {
                        // isTradeRCTRelated is trimmed and upper-cased before the test, so " yes "
                        // counts. Anything else, including a blank cell, prints no RCT rows.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["isTradeRCTRelated"].ToString();
                        if (strDesc.ToUpper().Trim() == "YES")
                        {
                            // 2019 and later use the operations wording. Exactly 2018 uses the
                            // relevant-trade wording in the else branch, because the outer test
                            // already excludes earlier years.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                // The 18 gap and the three 20-high rows add 78 to the cursor in
                                // total, and the same 78 applies to both wordings. From a cursor
                                // of 116 the block ends at 194.
                                intTop += 18;
                                detailband.Height = intTop;
                                // The first question row. The answer is not written until the
                                // third row, so the first two rows carry only text.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Does the trade include relevant operations for the purposes of Relevant", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Contracts Tax (RCT)? (Relevant operations mean operations in the construction,", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"forestry and meat-processing sectors) : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                // A fixed Yes at x 615 with 90, which also ends at 705, on the
                                // same row as the last part of the question.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                            else
                            {
                                // The 2018 form of the question, laid out exactly like the 2019
                                // one, so the cursor moves by the same 78.
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Is this trade a relevant trade for the purposes of Relevant Contracts Tax (RCT).", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"A relevant trade includes activities from the construction, forestry ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"and meat-processing sectors. :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                // As in the 2019 wording, the Yes answer shares the third row and
                                // the cursor moves 20 after it.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;

                            }
                        }
                    }
                    // DBNull.ToString() gives an empty string, so a null cessation date is skipped
                    // along with a blank one. ToShortDateString follows the current culture's date
                    // pattern.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[i]["cease"].ToString() != "")
                    {
                        // The label is written before the date is parsed, on the same cursor row.
                        // The cursor only moves after both writes.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Date of Cessation:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        // The stored text is parsed through SetDateTimeValue before printing, so
                        // the report shows the date in the culture's short date form, not in the
                        // form it was stored in.
                        DateTime datCease = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["cease"].ToString());
                        // ToShortDateString drops the time part. Under an Irish or British English
                        // culture the order is day, month, year.
                        strDesc = datCease.ToShortDateString();
                        WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;

                        // A printed cessation date counts as output for the row, even if nothing
                        // else in the row prints.
                        sectionData = true;
                    }
                    // From 2012 on, a blank value counts as NO. Any other value except NO,
                    // compared case-insensitively and trimmed, prints "Yes", so "Y" or "TRUE" also
                    // prints "Yes".
                    if (BriteRel.TaxYear > 2011)
                    {
                        // Read for 2012 onward only. A blank value is turned into NO on the next
                        // lines, so it is skipped by the test.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["rctacctperiodchange"].ToString();
                        if(strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // First of two 20-high rows. The year line and the Yes answer sit on
                            // the second row, so the block adds 40 to the cursor.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you are an RCT sub-contractor for the purposes of this", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            // From 2013 the return year is built into the text, for example
                            // "changed your accounting period in 2023:".
                            if (BriteRel.TaxYear > 2012)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"trade and have changed your accounting period in " + BriteRel.TaxYear.ToString() + ":", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                // This branch runs only when TaxYear is exactly 2012 (greater than
                                // 2011 but not greater than 2012), so the fixed year in the text
                                // matches the return year.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"trade and have changed your accounting period in 2012:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            // Yes is fixed text. Any stored value other than blank or NO produces
                            // the same answer.
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                    }
                    // Unlike the blank-as-NO pattern, this needs the trimmed value to be exactly
                    // YES, case-insensitive. Any other text prints nothing.
                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["employeeofanpost"].ToString();
                    if (strDesc.ToUpper().Trim() == "YES")
                    {
                        // Three 20-high rows, with Yes on the third, so the block moves the cursor
                        // by 60 in total.
                        WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you are employed by An Post as a sub-postmaster/postmistress", @"Left", @"Tahoma", @"Regular", "", 8f);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 0xc8, intTop + 20, 500, @"or by the Department of Social Protection as a Social Welfare", @"Left", @"Tahoma", @"Regular", "", 8f);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Branch Manager tick the box ", @"Left", @"Tahoma", @"Regular", "", 8f);
                        WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 20;
                        detailband.Height = intTop;
                    }
                    // Farmer details in this layout apply only to 2015 and 2016. From 2017 the
                    // block at the TaxYear >= 2017 test below takes over with its own heading.
                    if (BriteRel.TaxYear > 2014 && BriteRel.TaxYear < 2017)
                    {
                        // Reset per trade. The "Farmer" heading is written lazily, just before the
                        // first farmer item that actually prints, so a trade with no farmer data
                        // gets no heading. Each item checks and sets this flag, so the heading
                        // appears exactly once, above whichever item comes first.
                        bool blnFarmerHeading = false;
                        // In this older layout regFarmPartner is checked first, so when it is set
                        // it is the item that carries the Farmer heading.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["regFarmPartner"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            // Mapping blank to NO lets the single != NO test below skip both an
                            // empty cell and an explicit NO.
                            strDesc = "NO";
                        }
                        // A blank value was mapped to NO just above. Any other value except NO
                        // prints "Yes". The same pattern repeats for each tick-box column below.
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            if (!blnFarmerHeading)
                            {
                                // The heading is 20 high, at x 8, in bold 10-point type. Each
                                // farmer item in this block repeats this same guarded write, so
                                // the heading sits above whichever item prints first.
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                blnFarmerHeading = true;
                            }

                            // A single 20-high row with the answer at 615 on the same row.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Tick the box if you are a partner in a Registered Farm Partnership as defined by S 667C", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // Inside the 2015–2016 block, so in practice this applies to 2016 only.
                        if (BriteRel.TaxYear >= 2016)
                        {
                            // Tested as a number with != 0, so a negative stock relief still
                            // prints, with a leading minus from the money format.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667B"]) != 0)
                            {
                                if (!blnFarmerHeading)
                                {
                                    WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    blnFarmerHeading = true;
                                }
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Share of stock relief claimed under S 667B", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667B"].ToString();
                                // The stored text is converted again here, giving the same number
                                // the test above used, and that number is what gets formatted.
                                dblAmt = SetDoubleValue(strDesc);
                                // Formatted with strFormat, so 1500 prints as 1,500.00 under an
                                // English culture.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                // Amount rows in this block advance 18, while the tick-box rows
                                // advance 20, so the spacing differs slightly between item kinds.
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }


                        if (BriteRel.TaxYear >= 2016)
                        {
                            // Same pattern as the S 667B line: a number test, the guarded heading,
                            // then the formatted amount on one 18 row.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667C"]) != 0)
                            {
                                if (!blnFarmerHeading)
                                {
                                    WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    blnFarmerHeading = true;
                                }
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Share of stock relief claimed under S 667C", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667C"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // Share farming is shown for both 2015 and 2016, unlike the two stock
                        // relief amounts above, which are limited to 2016.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["wholeOrPartShareFarm"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            if (!blnFarmerHeading)
                            {
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                blnFarmerHeading = true;
                            }

                            // Prints Yes whatever non-NO text is stored, so Y or TRUE also prints
                            // Yes.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Tick the box if this trade relates in whole or in part to Share Farming", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The same blank-as-NO reading used by every tick box in this block.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["electToIncomeAvg"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            if (!blnFarmerHeading)
                            {
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                blnFarmerHeading = true;
                            }

                            // For TaxYear 2016 the label reads: for the year 2016 (and subsequent
                            // years) tick this box.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you wish to elect to income averaging for the year " + BriteRel.TaxYear.ToString() + @" (and subsequent years) tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // Blank becomes NO here, so an empty cell prints nothing.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["assessableProfitForYear"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            if (!blnFarmerHeading)
                            {
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                blnFarmerHeading = true;
                            }

                            // This label has the 600 wide cell instead of 500, which gives the
                            // longer S 657 wording more room on its single row.
                            WriteText(28, intTop, 0xc8, intTop + 20, 600, @"If the assessable profits for this year are computed in accordance with S 657 - income averaging - tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }

                        // Read like the other tick boxes: trimmed, upper-cased, and with blank
                        // treated as NO.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["withdrawFromIncomeAvg"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            if (!blnFarmerHeading)
                            {
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                blnFarmerHeading = true;
                            }

                            // The return year goes into the sentence. For TaxYear 2015 it reads:
                            // withdraw from income averaging for the year 2015 tick this box.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear.ToString() + @" tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // As above, this applies only to 2016 inside the 2015–2016 block.
                        if (BriteRel.TaxYear >= 2016)
                        {
                            // In this older block any non-NO value prints. The 2017 block needs an
                            // exact YES for the same column.
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeAvgS657"].ToString();
                            if (strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                if (!blnFarmerHeading)
                                {
                                    WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    blnFarmerHeading = true;
                                }

                                // One 20-high row with the answer beside it.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you wish to temporarily elect out of income averaging for this year in accordance with S. 657(6A)", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                            // In the 2016 layout the net profit label runs on one wide row with
                            // the amount beside it.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["netProfitAssessable"]) != 0)
                            {
                                if (!blnFarmerHeading)
                                {
                                    WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farmer", @"Left", @"Tahoma", @"Bold", "", 10f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    blnFarmerHeading = true;
                                }
                                // The label here gets the 600 wide cell, and the amount still
                                // lands in the 615 value cell on the same row.
                                WriteText(28, intTop, 570, intTop + 20, 600, @"Amount of adjusted net profit which would be assessable for this year if you had not applied for income averaging", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["netProfitAssessable"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                // The same two-decimal money format as the other farmer amounts.
                                // For example, 40000 prints as 40,000.00.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // From 2017 the heading is decided up front. It prints when any of the listed
                    // amounts is non-zero or any listed flag is exactly YES after trimming and
                    // upper-casing. The wording changes to "Farm Details" from 2019.
                    if (BriteRel.TaxYear >= 2017)
                    {
                        // The heading test covers the two prior-year partnership relief columns,
                        // but not qualifyFarmerReliefPriorYears or
                        // registeredFarmPartnerReliefPriorYears, so those lines can print below
                        // with no heading above them. Flags here must equal YES exactly, while the
                        // tick items below print for any text that is neither blank nor NO.
                        if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667C"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667B"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["netProfitAssessable"]) != 0) || (PTaxPrintViewDataSet.Tables[0].Rows[i]["regFarmPartner"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeAvgS657"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["electToIncomeAvg"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["wholeOrPartShareFarm"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["assessableProfitForYear"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["withdrawFromIncomeAvg"].ToString().Trim().ToUpper() == "YES") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorOneYear"].ToString()) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorTwoYears"].ToString()) != 0))
                        {                         
                            // 2017 and 2018 keep the older "Farm Partnership Details" heading.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                // The heading is 20 high and bold at x 8. The items that follow
                                // are indented to x 28.
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farm Details", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                            else
                            {
                                // For 2017 and 2018 the same test produces the older heading
                                // wording, with the same 20 step.
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Farm Partnership Details", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                        }
                        // From 2017 the farm items no longer use the lazy heading flag, because
                        // the heading decision was made once above.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["regFarmPartner"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // The same wording as the 2015–2016 block, on one 20-high row with Yes
                            // beside it.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Tick the box if you are a partner in a Registered Farm Partnership as defined by S 667C", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The same column gets a year-specific label from 2019, with the return
                        // year built into the text (for example "used in 2023:"). Before 2019 the
                        // label is generic.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667B"]) != 0)
                        {
                            // Only the label changes by year. The amount, the cell and the 18
                            // cursor step are the same for both.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear.ToString() + ":", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Share of stock relief claimed under S 667B", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667B"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Relief for qualifying farmer under section 667B used in prior years
                        if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["qualifyFarmerReliefPriorYears"]) != 0)
                        {
                            // Printed for every year from 2017 when non-zero, with fixed wording
                            // that does not name a year. It is not part of the heading test.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for qualifying farmer under S. 667B used in prior years :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["qualifyFarmerReliefPriorYears"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }


                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667C"]) != 0)
                        {
                            // The S 667C counterpart of the S 667B line, again with a
                            // year-specific label from 2019.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear.ToString() + ":", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Share of stock relief claimed under S 667C", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofstockrelief667C"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // Qualifying Farmer & Registered Farm Partnership Relief in Prior years
                        // prior to TY2021 used registeredFarmPartnerReliefPriorYears
                        // from TY2021 onwards used registeredFarmPartnerReliefPriorOneYear 
                        // and registeredFarmPartnerReliefPriorTwoYears
                        if(BriteRel.TaxYear < 2021)
                        {
                            // Before 2021, a single registeredFarmPartnerReliefPriorYears figure
                            // is printed over two text rows. The first row advances the cursor by
                            // 18 and the amount sits on the second row.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorYears"]) != 0)
                            {
                                // The first row's box is 20 high but the cursor moves only 18
                                // before the second row, and the amount joins the second row. The
                                // item adds 36 in all.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for partner in Registered Farm Partnership ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"under section 667C used in prior years : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorYears"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        else
                        {
                            // From 2021 the prior-years relief is split into two columns, one for
                            // each earlier year. For TaxYear 2023 the labels read "used in 2022"
                            // and "used in 2021".
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorOneYear"]) != 0)
                            {
                                // For TaxYear 2022 this reads used in 2021 :. The amount shares
                                // the same single row.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear-1).ToString() + " :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorOneYear"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorTwoYears"]) != 0)
                            {
                                // TaxYear minus 2, so for 2022 this reads used in 2020 :. Both
                                // split lines can print together, one year after the other.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2).ToString() + " :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["registeredFarmPartnerReliefPriorTwoYears"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                        }
                        
                        
                        // In this layout the share farming flag follows the relief amounts, after
                        // the prior-year partnership lines.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["wholeOrPartShareFarm"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // The same one-row tick line as in the older block, but without the
                            // guarded heading.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Tick the box if this trade relates in whole or in part to Share Farming", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["electToIncomeAvg"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // The election row builds in the year as the older layout does. For
                            // TaxYear 2018 it reads: for the year 2018 (and subsequent years).
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you wish to elect to income averaging for the year " + BriteRel.TaxYear.ToString() + @" (and subsequent years) tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["assessableProfitForYear"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // The 600 wide cell again for the longer S 657 wording.
                            WriteText(28, intTop, 0xc8, intTop + 20, 600, @"If the assessable profits for this year are computed in accordance with S 657 - income averaging - tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["withdrawFromIncomeAvg"].ToString();
                        if (strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // A single 20-high row with the answer at 615.
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear.ToString() + @" tick this box", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // Unlike the neighbouring tick boxes, this needs the trimmed value to
                        // equal YES. A blank value or any other text prints nothing.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["incomeAvgS657"].ToString();
                        if (strDesc.ToUpper().Trim() == "YES")
                        {
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Tick the box if you wish to temporarily elect out of income averaging", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"for this year in accordance with S. 657(6A). : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The net profit text is split over two rows, with the amount on the
                        // second.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["netProfitAssessable"]) != 0)
                        {
                            // The first label row's box is 18 high but the cursor moves 20. The
                            // second row is 20 high and carries the amount, after which the cursor
                            // moves 18, so the item adds 38.
                            WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Enter the amount of adjusted net profit which would be assessable", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 500, @"for this year if you had not applied for income averaging. : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["netProfitAssessable"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            // Money format. For example, 25000 prints as 25,000.00.
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The Succession Farm Partnership heading prints when any of the listed
                        // flags is YES, a tax reference is present, the profit share is above
                        // zero, or any credit is non-zero. The heading test uses > 0 for the
                        // percentage, while the line below prints for any non-zero value.
                        if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["confirmsuccessorage"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["successorbox"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["farmerbox"].ToString().Trim().ToUpper() == "YES") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["successortaxreference"].ToString().Trim() != "") || (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profitsharepercentage"]) > 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcredit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcreditprioryears"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofsuccessiontax667DpriorYears"]) != 0))
                        {
                            // The heading is written once per trade when the test above passes.
                            // Each item below then checks its own column.
                            WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Succession Farm Partnership", @"Left", @"Tahoma", @"Bold", "", 10f);
                            intTop += 20;
                            detailband.Height = intTop;

                            // Trimmed before the length test, matching the heading test, so a
                            // reference made only of spaces prints no line.
                            if (SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["successortaxreference"]).ToString().Trim().Length > 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Succession Farm Partnership tax reference number :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["successortaxreference"].ToString();
                                // The reference is printed as stored, without trimming, in the
                                // 615/90 value cell.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // The registration date prints over two rows, with the amount column
                            // on the second. It is skipped when the stored text is blank or null.
                            if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["datepartnershipentered"].ToString() != ""))
                            {
                                // This date line is not part of the heading test, so it prints
                                // only when some other succession column opened the block. Its
                                // first box is 18 high while the cursor moves 20.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Date this partnership was entered on the register of succession farm ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 400, @"partnerships with the Dept. of Agriculture Food and the Marine :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                // Parsed through SetDateTimeValue and shown in the culture's short
                                // date form on the second row, next to the rest of the label.
                                DateTime datPartnershipEntered = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["datepartnershipentered"].ToString());
                                strDesc = datPartnershipEntered.ToShortDateString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // farmerbox opens the heading only when it is exactly YES after
                            // trimming, but it prints here for any text that is neither blank nor
                            // NO.
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["farmerbox"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Farmer :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                            
                            // successorbox follows the same rule as farmerbox: it opens the
                            // heading on YES and prints on anything not blank or NO.
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["successorbox"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Successor :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }

                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["confirmsuccessorage"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            // The age confirmation counts a blank value as NO and prints "Yes" for
                            // any other value except NO.
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                // The first of two 20-high rows. The whole confirmation adds 40 to
                                // the cursor.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"I confirm that no “successor” in this partnership was aged over 40 at", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                // Built from the return year: for TaxYear 2023 the second row
                                // reads "the 1 January 2023 :".
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"the 1 January " + BriteRel.TaxYear.ToString() + @" :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }

                            // The test goes through SetIntegerValue, but the printed figure goes
                            // through SetDoubleValue, so the displayed value comes from a separate
                            // conversion of the same stored text.
                            if (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profitsharepercentage"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"State your share of the profits as per the partnership agreement (%) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["profitsharepercentage"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                // The percentage goes through the money format, so 50 prints as
                                // "50.00" with no % sign.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // The return year is built into the label. For TaxYear 2022 it reads
                            // S. 667D in 2022 :.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcredit"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Your share of Succession Tax Credit due under S. 667D in " + BriteRel.TaxYear.ToString() + @" :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcredit"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // The prior-year credit, with fixed wording and one 18 row.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcreditprioryears"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Your share of Succession Tax Credit due under S. 667D in prior years :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["successiontaxcreditprioryears"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // A separate column from the prior-years credit above, with its own
                            // claimed-in-prior-years wording. Both can print together, one under
                            // the other.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofsuccessiontax667DpriorYears"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Your share of Succession Tax Credit under S.667D claimed in prior years :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["shareofsuccessiontax667DpriorYears"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // The profit heading prints when any of these columns is non-zero.
                    // profitsassessed and unusedcap only open the heading; their own lines, if
                    // any, depend on the year checks inside.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetprofit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetloss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profitsassessed"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stallionfees"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["greyhoundfees"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["balcharges"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcap"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["doublerentded"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profityear"]) != 0))
                    {
                        // The heading names the return year. For TaxYear 2022 it reads Profit
                        // assessable in 2022.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Profit assessable in " + BriteRel.TaxYear.ToString(), @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;

                        // sectionData is raised as soon as the heading prints, before any item
                        // line.
                        sectionData = true;
                        // Adjusted net profit is the first item. Each item below checks its own
                        // column again even though the heading test already looked at it, so only
                        // the non-zero ones print.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetprofit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Amount of adjusted net profit for accounting period:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetprofit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetloss"]) != 0)
                        {
                            // A profit and a loss can both be non-zero. In that case both lines
                            // print, profit first.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Amount of adjusted net loss for accounting period:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustednetloss"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // profityear prints under the label Assessable Profit, after the profit
                        // and loss lines.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profityear"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Assessable Profit:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["profityear"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // The double rent deduction line exists only from 2009.
                        if (BriteRel.TaxYear > 2008 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["doublerentded"]) != 0)
                        {
                            // A single-row label with the amount on the same row, 18 in all.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Amount for double rent deduction claimed:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["doublerentded"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // From 2012 the stallion and greyhound lines use the "Amount of this
                        // trade's profits referring to" wording. Earlier years use the "Profit
                        // above" wording.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stallionfees"]) != 0)
                        {
                            if (BriteRel.TaxYear > 2011)
                            {
                                // The longer post-2011 wording gets 500, against 300 for the older
                                // label.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Amount of this trade's profits referring to Stallion Fees:", @"Left", @"Tahoma", @"Regular", "", 8);
                            }
                            else
                            {
                                // Earlier years keep the short label in the 300 cell.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Profit above Stallion fees:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["stallionfees"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["greyhoundfees"]) != 0)
                        {
                            if (BriteRel.TaxYear > 2011)
                            {
                                // The same year split as the stallion line, with the same 18 step.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Amount of this trade's profits referring to Greyhound Fees:", @"Left", @"Tahoma", @"Regular", "", 8);
                            }
                            else
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Profit above Greyhound Stud fees:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["greyhoundfees"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // From 2012 the balancing charge is split into the USC-deductible amount,
                        // shown here, and the non-deductible amount in the next block.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["balcharges"]) != 0)
                        {
                            if (BriteRel.TaxYear > 2011)
                            {
                                // From 2012 the label takes two rows. The cursor moves 18 between
                                // them and the amount joins the second row, so the item adds 36
                                // instead of 18.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Amount arising from capital allowances which were deductible", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"in arriving at relevant income for USC:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                // The pre-2012 single-row label. The amount follows on the same
                                // row after the if-else.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Balancing Charges:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["balcharges"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // Shown only from 2012. This column is not part of the heading test above,
                        // so it prints only when some other profit column opened the block.
                        if (BriteRel.TaxYear > 2011 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["balchargesnotrelusc"]) != 0)
                        {
                            // The same two-row layout as the balancing charge above, adding 36 to
                            // the cursor.
                            WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Amount arising from capital allowances which were not", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 18, 500, @"deductible in arriving at relevant income for USC:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["balchargesnotrelusc"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // The new-business questions exist from 2014. The commencement date is
                        // skipped when blank or null, as DBNull.ToString() is empty.
                        if (BriteRel.TaxYear > 2013)
                        {
                            // The raw ToString result is compared with the empty string, so a
                            // value made only of spaces still passes and goes on to
                            // SetDateTimeValue.
                            if (PTaxPrintViewDataSet.Tables[0].Rows[i]["newbusinesscommencementdate"].ToString() != "")
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"(a) State the date of commencement of the new business (DD/MM/YYYY) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                DateTime datNewbusinesscommencementdate = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["newbusinesscommencementdate"].ToString());
                                strDesc = datNewbusinesscommencementdate.ToShortDateString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                // A printed commencement date marks the row as having output.
                                sectionData = true;
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["unemployedfortwelvemonths"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                // The unemployment confirmation takes two 20-high rows, with Yes
                                // on the second, so it adds 40 in total.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b) Confirm that you have been unemployed for  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, "12 months immediately preceding the commencement date :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }

                        }
                        // Up to 2010, unused capital allowance is a single line. From 2011 it
                        // splits into (a) the USC-deductible amount and (b) the non-deductible
                        // amount, each with a three-row label.
                        if (BriteRel.TaxYear <= 2010)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcap"]) != 0)
                            {
                                // A single-row label for 2010 and earlier, with the amount beside
                                // it.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Unused Capital allowance from a prior year:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        else
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcap"]) != 0)
                            {
                                // Three 18-high rows in the 515 cell, with the amount on the
                                // third, so the item adds 54 to the cursor.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) Amount carried forward which is allowable as a deduction for Universal Social Charge (USC),", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"i.e. allowances under Sections 284(1), 272(3), 658(2)(b), and 659(2)(a) determined in accordance", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"with subsection (3A), (3AA), (3B) or (3BA) of Section 659. :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcapnotded"]) != 0)
                            {
                                // The (b) part follows the same three-row layout as (a), for
                                // another 54. It is not part of the heading test, so it needs
                                // another column to open the group.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(b) Amount carried forward which is not-allowable as a deduction for USC, i.e. allowances", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"other than those claimed under the Sections specified in (a) above, ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"and are not specified relief capital allowances as set out in Sch 25B :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["unusedcapnotded"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;

                            }
                        }

                        // Specified relief capital allowance lines exist from 2012.
                        if (BriteRel.TaxYear > 2011)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["specreliefcap"]) != 0)
                            {
                                // specreliefcap is not part of the heading test either, so both
                                // specified relief lines print only inside a group that another
                                // column opened.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Specified property relief capital allowances, as defined in S 531AAE", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["specreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherspecreliefcap"]) != 0)
                            {
                                // The other-relief line takes one row, like the line above it.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"All other specified relief capital allowances", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["otherspecreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // The capital allowance heading prints when any of these columns is non-zero.
                    // Items gated by year below can still print nothing for an early year even
                    // though the heading appears.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["industrial"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinery"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["other"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["CAspecreliefcap"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCity"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicesfacility"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["CAotherspecreliefcap"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerychildfitnesscentreequip"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerygasrefuelcentreequip"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["childCareOrFitnessBuildCap"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["farmsafetyequip"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["farmbuildingsamt"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["slurrystorageamta"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["slurrystorageamtb"]) != 0))
                    {
                        // The heading names the return year. For TaxYear 2022 it reads Capital
                        // allowance for the year 2022.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Capital allowance for the year " + BriteRel.TaxYear.ToString(), @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        // sectionData is raised with the heading, before any item line.
                        sectionData = true;

                        // A blank value counts as NO. Otherwise a four-row explanation prints,
                        // with "Yes" on the last row.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["propertyincentive"].ToString();
                        if(strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            // Four 20-high rows in the 400 cell, with Yes on the fourth, so this
                            // note adds 80 to the cursor. propertyincentive is not in the heading
                            // test, so it prints only under a heading that another column opened.
                            WriteText(28, intTop, 0xc8, intTop + 20, 400, @"Where a claim to tax relief on property based", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 400, @"incentive schemes is included below, tick the", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 400, @"box and give details on the property", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 400, @"based incentives panel:", @"Left", @"Tahoma", @"Regular", "", 8f);

                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinery"]) != 0)
                        {
                            // Machinery and Plant is the first amount line in this group and has
                            // no year gate.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Machinery and Plant:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["machinery"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Energy-efficient equipment is a 2017 onwards capital allowance entry
                        if (BriteRel.TaxYear >= 2017)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["energyefficientequipment"]) != 0)
                            {
                                // Energy-efficient equipment is not in the heading test, so from
                                // 2017 it prints only when another column opened the group.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Energy-efficient equipment : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["energyefficientequipment"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // The childcare/fitness and gas refuelling equipment lines exist from
                        // 2019.
                        if (BriteRel.TaxYear >= 2019)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerychildfitnesscentreequip"]) != 0)
                            {
                                // Both 2019 lines are in the heading test. Before 2019 a non-zero
                                // value still opens the heading while printing nothing here.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Childcare and fitness centre equipment : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerychildfitnesscentreequip"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerygasrefuelcentreequip"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Gas vehicles and refuelling equipment : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["machinerygasrefuelcentreequip"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // The farm safety equipment line exists from 2021.
                        if (BriteRel.TaxYear >= 2021)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["farmsafetyequip"]) != 0)
                            {
                                // In the same way, farmsafetyequip opens the heading in any year
                                // but prints only from 2021.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Farm safety equipment under S285D : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["farmsafetyequip"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // Loads this trade's qualifying certificates into the second dataset,
                        // PTaxPrintViewDataSet1, keyed by the integer TradeNo. Whatever this call
                        // leaves in boolPrintViewRecordExist decides the certificate block. The
                        // trade loop's own guard on that flag was tested once before the loop
                        // began, so it is not re-read here.
                        FillCalcDataSetByTrade("PTaxqualifyingCert", SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["TradeNo"]));
                        // This test reads the flag as left by the certificate fill just above.
                        if (boolPrintViewRecordExist)
                        {
                            // The certificate sub-heading is 22 high, bold and black in the 650
                            // cell, and the cursor moves 22.
                            WriteText(8, intTop, 0xc8, intTop + 22, 650, @"Qualifying Certificate Details", @"Left", @"Tahoma", @"Bold", @"Black", 10f);
                            intTop += 22;
                            detailband.Height = intTop;
                            // Numbering comes from the row index, not from a count of printed
                            // rows. If certificate numbers sit in rows 0 and 2, the lines read
                            // "1)." and "3).", and row 1 prints only its amount, if that is
                            // non-zero.
                            for(int j = 0; j < PTaxPrintViewDataSet1.Tables[0].Rows.Count; j++)
                            {
                                // The trimmed certificate number from the per-trade dataset. Each
                                // certificate row is handled on its own.
                                strDesc = PTaxPrintViewDataSet1.Tables[0].Rows[j]["certnumber"].ToString().Trim();
                                // A certificate row with a blank number prints no number line, but
                                // its amount can still print on its own.
                                if(strDesc.Length > 0)
                                {
                                    // The label starts with the position j+1, so the first row
                                    // reads 1).The qualifying certificate number(s)...
                                    WriteText(28, intTop, 0xc8, intTop + 18, 550, (j + 1).ToString() + ").The qualifying certificate number(s) issued by the Department of Agriculture, Food and the Marine ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    // The number sits in the 605/100 cell, which also ends at 705.
                                    WriteText(605, intTop, 0xc8, intTop + 18, 100, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                // The amount for the same certificate row. It prints below its
                                // number when non-zero.
                                strDesc = PTaxPrintViewDataSet1.Tables[0].Rows[j]["amountclaimed"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                if(dblAmt !=0)
                                {
                                    WriteText(28, intTop, 0xc8, intTop + 18, 550, "Amount claimed from this certificate", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    // Two-decimal money format in the 615/90 cell, with an 18 step
                                    // after it.
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }
                        // The industrial building label depends on the year. Up to 2009 it is a
                        // one-line label. From 2010 to 2023 it is a four-row USC wording. From
                        // 2024 it is a two-row wording that adds sections 658A(2)(a) and
                        // 658A(2)(b). The amount always lands on the last label row.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["industrial"]) != 0)
                        {
                            if (BriteRel.TaxYear <= 2009)
                            {
                                // A single-row label for 2009 and earlier.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Industrial Building and/or Farm Building Allowance:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else if (BriteRel.TaxYear > 2009 && BriteRel.TaxYear < 2024)
                            {
                                // From 2010 to 2023 there are four 18-high rows. The cursor moves
                                // 18 three times and the amount shares the fourth row, so the item
                                // adds 72.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) Amount which is allowable as a deduction for Universal Social ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"Charge (USC), i.e. allowances under Sections 272(3), 658(2)(b), and  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"659(2)(a) determined in accordance with subsection (3A), (3AA), (3B)  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, "or (3BA) of Section 659", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else if (BriteRel.TaxYear >= 2024)
                            {
                                // From 2024 there are two rows, which add 36 together with the
                                // amount.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) Amount which is allowable as a deduction for Universal Social ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"Charge (USC), i.e. allowances under S.272(3), 658(2)(b), 658A(2)(a) and 658A(2)(b)", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Industrial Building and/or Farm Building Allowance:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            
                            // The amount write and the cursor step are shared by every label
                            // variant above, so the amount always follows the last label row.
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["industrial"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // From 2024, three breakdowns of the amount at (a) follow. Only amounts
                        // above zero print; zero or negative values are skipped, unlike the != 0
                        // tests used elsewhere.
                        if (BriteRel.TaxYear >= 2024)
                        {
                            // farmbuildingsamt is one of the heading test columns, so a negative
                            // value can open the group and still print nothing here.
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["farmbuildingsamt"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            if(dblAmt > 0)
                            {
                                // Two 18-high rows with the amount on the second, so each printed
                                // breakdown adds 36.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) (i) If any amount entered at (a) above refers to farm buildings", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"under section 658(2)(b) enter that amount here.", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["slurrystorageamta"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            if (dblAmt > 0)
                            {
                                // The (ii) breakdown uses the same two-row layout as (i).
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) (ii) If any amount entered at (a) above refers to slurry storage", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"under section 658A(2)(a) enter that amount here.", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["slurrystorageamtb"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            if (dblAmt > 0)
                            {
                                // The (iii) breakdown uses the same layout again.
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) (iii) If any amount entered at (a) above refers to slurry storage", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 515, @"under section 658A(2)(b) enter that amount here.", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                        }

                        // farmnitrates uses the EU Nitrates wording only for 2010 to 2013. Every
                        // other year, including those before 2010, falls to the else-if and prints
                        // the (b) "not allowable for USC" wording.
                        if (BriteRel.TaxYear > 2009 && BriteRel.TaxYear < 2014)
                        {
                            // farmnitrates is not in the heading test, so it prints only when
                            // another column opened the group.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["farmnitrates"]) != 0)
                            {
                                // Two rows in the 300 cell, with the amount on the second, adding
                                // 36.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Farm Buildings Allowance in respect of expenditure incurred by farmers to", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"comply with the requirement of the EU Nitrates Directive 91/676/EEC.:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["farmnitrates"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        else if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["farmnitrates"]) != 0)
                        {
                            // Reached for any year outside 2010–2013 when farmnitrates is
                            // non-zero. The four-row label ends with the amount on the "Sch 25B"
                            // row.
                            WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(b) Amount which is not allowable as a deduction for USC, i.e ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 18, 515, @"allowances other than those claimed under the Sections specified in ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 18, 515, @"(a) above, and are not specified relief capital allowances as set out in ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 18, 515, @"Sch 25B ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["farmnitrates"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // From 2012, specified relief and other specified relief appear under
                        // capital allowances. The Living City, aviation and childcare items are
                        // nested under their own later year checks.
                        if (BriteRel.TaxYear > 2011)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["CAspecreliefcap"]) != 0)
                            {
                                // The same wording as the profit group's specified relief line,
                                // but read from the CA-prefixed column.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Specified property relief capital allowances, as defined in S 531AAE", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["CAspecreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            // Living City from 2015. The section number is added to its label from
                            // 2017. Aviation Services Facility from 2016.
                            if (BriteRel.TaxYear > 2014)
                            {
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCity"]) != 0)
                                {
                                    if (BriteRel.TaxYear >= 2017)
                                    {
                                        // From 2017 the label carries 372AAC. Earlier years use
                                        // the plain label in the else branch.
                                        WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Living City Initiative (372AAC)", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    }
                                    else
                                    {
                                        WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Living City Initiative", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    }

                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCity"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                if (BriteRel.TaxYear >= 2016)
                                {
                                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicesfacility"]) != 0)
                                    {
                                        // One row for the aviation amount.
                                        WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Aviation Services Facility", @"Left", @"Tahoma", @"Regular", "", 8f);
                                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicesfacility"].ToString();
                                        dblAmt = SetDoubleValue(strDesc);
                                        WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }
                                }
                            }

                            // From 2019, the childcare/fitness building item is numbered "4)" over
                            // two rows.
                            if (BriteRel.TaxYear >= 2019)
                            {
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["childCareOrFitnessBuildCap"]) != 0)
                                {
                                    // The first box is 20 high while the cursor moves 18. The
                                    // amount shares the second row, so the item adds 36.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"4) Building used for the purposes of providing childcare", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"services or a fitness centre to employees (S 843B) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["childCareOrFitnessBuildCap"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["CAotherspecreliefcap"]) != 0)
                            {
                                // Reads CAotherspecreliefcap, a separate column from the
                                // otherspecreliefcap printed in the profit group.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"All other specified relief capital allowances", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["CAotherspecreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["other"]) != 0)
                        {
                            // Other is the last line of the capital allowance group and has no
                            // year gate.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["other"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The Losses heading prints when any of these five columns is non-zero.
                    // totalloss, taxcredloss, taxpayloss and the L-prefixed allowances print
                    // inside the block but do not open it.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["addunused"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["priorloss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentloss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLoss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLossUsed"]) != 0))
                    {
                        // The Losses heading, bold and 20 high at x 8.
                        WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Losses", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;

                        sectionData = true;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["addunused"]) != 0)
                        {
                            // addunused prints under the label Insufficient Profits.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Insufficient Profits:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["addunused"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The relevant-loss claim and its restricted amount are shown from 2015.
                        // The return year is built into the first row of the claim text.
                        if(BriteRel.TaxYear >2014)
                        {
                            // Three 18-high rows in the 500 cell, with the amount on the third,
                            // adding 54.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLoss"]) != 0)
                            {
                                // The year is spliced into the middle of the sentence. For TaxYear
                                // 2016 it reads made in the year 2016.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year " + BriteRel.TaxYear.ToString() + @" ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2017 ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"(Note relief is restricted to a max of €31750)", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLoss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLossUsed"]) != 0)
                            {
                                // The restricted amount takes one row.
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Restricted amount of loss against other income", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["currentRelevantLossUsed"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        if(BriteRel.TaxYear >2011)
                        {
                            // The L-prefixed columns print here under the loss heading from 2012,
                            // but they do not open it.
                            if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["Lspecreliefcap"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"Specified property relief capital allowances, as defined in S 531AAE:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Lspecreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["Lotherspecreliefcap"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"All other specified relief capital allowances :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Lotherspecreliefcap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // priorloss prints under this label before 2009 and under "Amount of
                        // unused losses" from 2009. For any given year exactly one of the two
                        // labels can appear.
                        if((BriteRel.TaxYear < 2009) && (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["priorloss"]) != 0))
                        {
                            // The 400 cell for the long pre-2009 label, on one row.
                            WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Losses-amount of unused losses from a prior Year(Section 382TCA 1997):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["priorloss"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The S 381B claim prints in every year when non-zero.
                        if(SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["currentloss"]) != 0)
                        {
                            // currentloss is one of the heading columns, so this line prints
                            // whenever currentloss alone opened the group.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"S 381B loss claimed:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["currentloss"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // From 2009, the total loss and the prior-year unused loss are shown with
                        // the newer labels.
                        if (BriteRel.TaxYear > 2008)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["totalloss"]) != 0)
                            {
                                // totalloss is not in the heading test, so it needs one of the
                                // five heading columns to be non-zero.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Total loss for offset against other income:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["totalloss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["priorloss"]) != 0)
                            {
                                // From 2009 the same priorloss column uses this shorter label.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Amount of unused losses:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["priorloss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // The residential development land loss credit and tax lines are shown
                        // from 2009.
                        if (BriteRel.TaxYear > 2008)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["taxcredloss"]) != 0)
                            {
                                // The long residential land wording gets the 600 cell.
                                WriteText(28, intTop, 0xc8, intTop + 18, 600, @"Amount of tax credit due in respect of residential development land losses:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["taxcredloss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["taxpayloss"]) != 0)
                            {
                                // The same one-row layout as the credit line above.
                                WriteText(28, intTop, 0xc8, intTop + 18, 600, @"Amount of tax payable on profits or gains in respect of residential development land losses:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["taxpayloss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // Lease elections exist from 2024. The heading prints when any listed column
                    // is set. jointelection counts as set when it has any text, but the line below
                    // prints only for YES, compared upper-cased and untrimmed.
                    if (BriteRel.TaxYear >= 2024)
                    {
                        // The heading test for leases. The individual lines below print on their
                        // own tests whether or not the heading opened.
                        if ((SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["jointelection"]).Length > 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["numofleases"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["deductibleleasepayments"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["actualleasepayments"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["deemedcapitalexpenditure"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["capitalallowancesperiod"]) != 0) || (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lessorsassociatedenterprise"]) != 0))
                        {
                            // The lease heading is 20 high. When none of its columns is set, the
                            // lines below still run their own tests and print nothing.
                            WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Leases agreed by individual Lessees", @"Left", @"Tahoma", @"Bold", "", 10f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The value from SetString feeds only the YES test on the next line, which
                        // upper-cases but does not trim.
                        strDesc = SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["jointelection"]);
                        if (strDesc.ToUpper() == "YES")
                        {
                            // Two 18-high rows with Yes on the second, adding 36.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Confirm if you have made an election(s), or a joint election,", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"under section 299(3)(b) in respect of a relevant lease, or leases.", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", "Right", @"Tahoma", @"Regular", "", 8);
                            intTop += 18;
                            detailband.Height = intTop;

                        }
                        // The lease count goes through the money format, so 3 prints as "3.00".
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["numofleases"].ToString();
                        // Any non-zero count prints, including a negative one.
                        dblAmt = SetDoubleValue(strDesc);
                        if(dblAmt != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Number of Leases subject to an election", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // lessorsassociatedenterprise is a code, not an amount. 1 prints "Yes", 2
                        // prints "No", and any other value prints no line.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["lessorsassociatedenterprise"].ToString();
                        // Here the code is converted by SetDoubleValue, while the heading test
                        // above converts the same column with SetIntegerValue.
                        dblAmt = SetDoubleValue(strDesc);
                        // Code 1 prints "Yes".
                        if(dblAmt == 1)
                        {
                            // The Yes and No rows share the same label. At most one of them
                            // prints, because the code cannot equal both 1 and 2.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Lessors Associated Enterprises for the purposes of Chapter 4 of Part 35C", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // Code 2 prints "No". Any other code prints neither line.
                        if(dblAmt == 2)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Lessors Associated Enterprises for the purposes of Chapter 4 of Part 35C", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, @"No", @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["deductibleleasepayments"].ToString();
                        dblAmt = SetDoubleValue(strDesc);
                        if(dblAmt != 0)
                        {
                            // A single 18 row in the 450 cell.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Total Lease Payments Deductible Under section 299(3)(C)", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["actualleasepayments"].ToString();
                        dblAmt = SetDoubleValue(strDesc);
                        if(dblAmt != 0)
                        {
                            // The actual payments use the same one-row layout as the deductible
                            // payments.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Total Actual Lease Payments Payable", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["deemedcapitalexpenditure"].ToString();
                        dblAmt = SetDoubleValue(strDesc);
                        if (dblAmt != 0)
                        {
                            // Deemed capital expenditure, one row.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Total Deemed Capital Expenditure", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["capitalallowancesperiod"].ToString();
                        dblAmt = SetDoubleValue(strDesc);
                        if (dblAmt != 0)
                        {
                            // Capital allowances in the period, the last lease line.
                            WriteText(28, intTop, 0xc8, intTop + 18, 450, @"Capital Allowances in Period", @"Left", @"Tahoma", @"Regular", "", 8f);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }


                    // Specified Relief Trade capital allowances
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Item numbering for the closing "All other specified relief capital
                        // allowances" line. It starts at 3 and becomes 4 from 2016, when items
                        // 3(a) to 3(c) were added. So the line reads "3)" for 2015 and "4)" from
                        // 2016 on.
                        int specialReliefLine = 3;

                        // The Specified Relief heading prints when any amount is non-zero, any
                        // address or detail text is present, or the service description code is
                        // above zero.
                        if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountSpecReliefCap"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCitySpecReliefCap"]) != 0) || (SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["qualPremisesAddress"]).Length > 0) || (SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggQualExpendDetail"]).Length > 0) || (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["serviceDescription"]) > 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["marketValuePrior"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherSpecReliefCap_Spec"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicefacilitiescapallow"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggamountspeccapital"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["addressbuildingstruc"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["SpecReliefCap_childCareOrFitnessBuildCap"]) != 0))
                        {
                            // The heading is 20 high and bold, in the 300 cell.
                            WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Specified Relief trade capital allowances", @"Left", @"Tahoma", @"Bold", "", 10f);
                            intTop += 20;
                            detailband.Height = intTop;
                            // Item 1 is a single row in the 450 cell, with the amount at 615.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountSpecReliefCap"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 450, @"1) Specified property relief capital allowances other than Living City Initiative allowances ", @"Left", @"Tahoma", @"Regular", "", 8);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountSpecReliefCap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCitySpecReliefCap"]) != 0)
                            {
                                // Item 2(a) has a 20-high box but the cursor still moves 18.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"2(a) Living City Initiative capital allowances", @"Left", @"Tahoma", @"Regular", "", 8);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["livingCitySpecReliefCap"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // The address test uses SetString on the raw cell. The item label
                            // prints before the text is cleaned.
                            if (SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["qualPremisesAddress"]).Length > 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"2(b) Address of the qualifying premises", @"Left", @"Tahoma", @"Regular", "", 8);

                                // SetString is applied to the ToString result here, so a DBNull
                                // cell has already become an empty string by then.
                                strDesc = SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["qualPremisesAddress"].ToString());
                                if (strDesc.Length > 0)
                                {
                                    // Stored text may hold CR/LF pairs. They are collapsed to
                                    // spaces so the address lays out as one run inside a single
                                    // control. A lone LF is left as it is.
                                    if (strDesc.Contains("\r\n"))
                                    {
                                        strDesc = strDesc.Replace("\r\n", " ");
                                    }
                                    // Text over 40 characters goes into a wider box whose height
                                    // comes from SplitLine. If SplitLine throws, the box falls
                                    // back to the single-row height of 18. Shorter text uses a
                                    // narrow right-hand box of fixed height 18.
                                    if(strDesc.Length > 40)
                                    {
                                        // iLine starts at 0 and is then replaced either by
                                        // SplitLine or by the fallback 18.
                                        int iLine = 0;
                                        try
                                        {
                                            iLine = SplitLine(strDesc);
                                        }
                                        catch (Exception)
                                        {
                                            iLine = 18;
                                        }
                                        // The cursor moves by the height SplitLine returned, so
                                        // the next item starts below the last wrapped row.
                                        // Example: if SplitLine returns 36, the next line starts
                                        // 36 lower.
                                        WriteText(255, intTop, 600, intTop + iLine, 450, strDesc, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += iLine;
                                        detailband.Height = intTop;
                                    }
                                    else
                                    {
                                        // Short text goes in the 450/255 cell, which also ends at
                                        // 705, on a fixed 18 row.
                                        WriteText(450, intTop, 600, intTop + 18, 255, strDesc, "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                }
                            }
                            // Same wrapping rules as the premises address: CR/LF pairs become
                            // spaces, text over 40 characters is sized by SplitLine, and 18 is
                            // used on failure.
                            if (SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggQualExpendDetail"].ToString()).Length > 0)
                            {
                                // The 2(c) label is written in the 300 cell at the same cursor as
                                // the detail text that follows.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"2(c) Aggregate of all qualifying expenditure", @"Left", @"Tahoma", @"Regular", "", 8);
                                strDesc = SetString(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggQualExpendDetail"].ToString());
                                if (strDesc.Contains("\r\n"))
                                {
                                    strDesc = strDesc.Replace("\r\n", " ");
                                }
                                // Past 40 characters the detail goes into the wide box sized by
                                // SplitLine, as the premises address does.
                                if (strDesc.Length > 40)
                                {
                                    int iLine = 0;
                                    try
                                    {
                                        iLine = SplitLine(strDesc);
                                    }
                                    catch (Exception)
                                    {
                                        iLine = 18;
                                    }
                                    WriteText(255, intTop, 600, intTop + iLine, 450, strDesc, "Right", "Tahoma", "Regular", "", 8);
                                    intTop += iLine;
                                    detailband.Height = intTop;
                                }
                                else
                                {
                                    WriteText(450, intTop, 600, intTop + 18, 255, strDesc, "Right", "Tahoma", "Regular", "", 8);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                            // The code is turned into text by GetServiceDesc. The line prints only
                            // when that text is non-empty, so an unmapped code prints nothing.
                            if (GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["serviceDescription"])).Length > 0)
                            {
                                // GetServiceDesc is called twice with the same code, once for the
                                // test and once for the text.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"2(d) Description of the retail or other services provided ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = GetServiceDesc(SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["serviceDescription"]));
                                // Printed in the 515/190 cell, wider than the 90 amount cell,
                                // because this value is text.
                                WriteText(515, intTop, 0xc8, intTop + 18, 190, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                            // The market value before refurbishment applies only before 2017,
                            // which means 2015 and 2016 inside this block.
                            if (BriteRel.TaxYear < 2017)
                            {
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["marketValuePrior"]) != 0)
                                {
                                    // Item 2(e): one row, with the amount at 615.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"2(e) Market value of property prior to refurbishment/conversion", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["marketValuePrior"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                            if (BriteRel.TaxYear >= 2016)
                            {
                                // Incremented before the aviation checks and whether or not any of
                                // them prints. This keeps the number of the final line fixed for
                                // the year, independent of the data.
                                specialReliefLine++;
                                // Item 3(a), on one row.
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicefacilitiescapallow"]) != 0)
                                {
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"3(a) Aviation Services Facilities accelerated capital allowances provided ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["aviationservicefacilitiescapallow"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["aggamountspeccapital"]) != 0)
                                {
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"3(b) Aggregate amount of specified capital expenditure", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["aggamountspeccapital"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    // The aggregate amount of specified capital expenditure prints
                                    // only from 2016, inside the same year check as the aviation
                                    // item.
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                // The building address is tested by raw text length, not through
                                // SetString. CR/LF pairs are collapsed and long text is wrapped as
                                // for the premises address.
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["addressbuildingstruc"].ToString().Length > 0)
                                {
                                    // The label row for 3(c), written at the cursor before the
                                    // address text.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"3(c) Adddress of building or structure", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["addressbuildingstruc"].ToString();
                                    if (strDesc.Contains("\r\n"))
                                    {
                                        strDesc = strDesc.Replace("\r\n", " ");
                                    }
                                    if(strDesc.Length > 40)
                                    {
                                        int iLine = 0;
                                        try
                                        {
                                            iLine = SplitLine(strDesc);
                                        }
                                        catch (Exception)
                                        {
                                            iLine = 18;
                                        }
                                        // A long address goes in the wide box starting at 255,
                                        // with the height SplitLine gave.
                                        WriteText(255, intTop, 0xc8, intTop + iLine, 450, strDesc.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += iLine;
                                        detailband.Height = intTop;
                                    }
                                    else
                                    {
                                        // A short address uses the 515/190 cell on a fixed 18 row.
                                        WriteText(515, intTop, 0xc8, intTop + 18, 190, strDesc.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                        intTop += 18;
                                        detailband.Height = intTop;
                                    }

                                }
                            }

                            if (BriteRel.TaxYear >= 2019)
                            {
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["SpecReliefCap_childCareOrFitnessBuildCap"]) != 0)
                                {
                                    // Item 4 uses the same two-row layout as the childcare line in
                                    // the capital allowance group, but reads its own
                                    // SpecReliefCap_ column.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"4) Building used for the purposes of providing childcare", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"services or a fitness centre to employees (S 843B) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["SpecReliefCap_childCareOrFitnessBuildCap"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherSpecReliefCap_Spec"]) != 0)
                            {
                                // The item number printed is 3 or 4, set above according to the
                                // year.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, specialReliefLine.ToString() + ") All other specified relief capital allowances", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["otherSpecReliefCap_Spec"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }

                        }
                    }

                    // Terminal loss relief
                    if (BriteRel.TaxYear > 2013)
                    {
                        // Terminal loss relief has two layouts. 2014 to 2019 use the short form.
                        // From 2020 the Covid-19 form adds carry-back questions for the return
                        // year and the year after.
                        if (BriteRel.TaxYear <2020)
                        {
                            // From 2014 to 2019, the heading opens when any of the unused loss,
                            // unused allowances or loss relief amounts is non-zero.
                            if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0))
                            {
                                // The heading for the short form. sectionData is raised straight
                                // after it.
                                WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Terminal Loss Relief", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                sectionData = true;
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"]) != 0)
                                {
                                    // A one-row label in the 400 cell.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 400, @"The amount of unused loss in the final twelve months to the date of cessation :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }

                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"]) != 0)
                                {
                                    // Two 20-high rows with the amount on the second. The cursor
                                    // moves 20 and then 18, adding 38.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"The amount of unused capital allowances in the final ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"twelve months to the date of cessation : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0)
                                {
                                    // The year is in the label. For TaxYear 2018 it reads: loss
                                    // relief available for 2018. :
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Enter the amount of the loss relief available for " + BriteRel.TaxYear.ToString() + @". : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                // datetradeceased is not in the heading test, so the date prints
                                // only inside a heading that an amount opened.
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["datetradeceased"].ToString() != "")
                                {
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"State the date the trade ceased (DD/MM/YYYY) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    // Parsed and shown in the culture's short date form.
                                    DateTime datDateTradeCeased = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["datetradeceased"].ToString());
                                    strDesc = datDateTradeCeased.ToShortDateString();
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }

                            }
                        }
                        else //TY2020 Terminal Loss Relief
                        {
                            // From 2020 the heading opens when any amount is non-zero or any flag
                            // equals "Yes" exactly. These flag tests are case-sensitive and
                            // untrimmed, so "YES" or "yes" does not match.
                            if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0) || (PTaxPrintViewDataSet.Tables[0].Rows[i]["losssubsequentyrone"].ToString() == "Yes") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrone"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrone"]) != 0) || (PTaxPrintViewDataSet.Tables[0].Rows[i]["claiminterimreliefsubsequentyrone"].ToString() == "Yes") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["taxsec395bsubsequentyrone"].ToString() == "Yes") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["losssubsequentyrtwo"].ToString() == "Yes") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrtwo"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrtwo"]) != 0) || (PTaxPrintViewDataSet.Tables[0].Rows[i]["taxsec395bsubsequentyrtwo"].ToString() == "Yes") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["claiminterimreliefsubsequentyrtwo"].ToString() == "Yes") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofsubsequentlossrelief"]) != 0))
                            {
                                // The long Covid-19 heading gets the 550 cell.
                                WriteText(8, intTop, 0xc8, intTop + 20, 550, @"Terminal loss relief / Covid-19 relief (under section 395A and/or 304(3A))", @"Left", @"Tahoma", @"Bold", "", 10f);
                                intTop += 20;
                                detailband.Height = intTop;
                                sectionData = true;
                                // Once the block is open, the (a), (b)(i) and (b)(ii) lead-in rows
                                // always print, even when none of their sub-items has data.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"(a) If this trade ceased in " + BriteRel.TaxYear.ToString() + @" and you wish to claim terminal loss", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                // Three prior years counted back from the return year: for TaxYear
                                // 2020 this reads "2019, 2018, and 2017".
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"relief for the years " + (BriteRel.TaxYear-1).ToString() + @", " + (BriteRel.TaxYear - 2).ToString() + @", and " + (BriteRel.TaxYear - 3).ToString() + @" state", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                //(i) Amount of unused loss in the final 12 months to the date of cessation : 
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"]) != 0)
                                {
                                    // Sub-item (i), one row in the 400 cell.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 400, @"(i) Amount of unused loss in the final 12 months to the date of cessation : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedloss"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //(ii) Amount of unused capital allowances in the final 12 months to the date of cessation : 
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"]) != 0)
                                {
                                    // The same 38 step as the short form's capital allowances
                                    // line.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(ii) Amount of unused capital allowances in the final 12 ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"months to the date of cessation : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofunusedcapallw"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //amountoflossrelief i.e. (b)
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"]) != 0)
                                {
                                    // Three rows with an 18 step between them and the amount on
                                    // the third, adding 54.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b) If you wish to claim terminal loss relief / Covid-19 relief for ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    // The (b) claim refers to the year before the return year: for
                                    // TaxYear 2020 the text reads "the year 2019" and "available
                                    // for 2019:".
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @" the year " + (BriteRel.TaxYear - 1).ToString() + @" in respect of a loss made in a subsequent year", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"of the relief available for " + (BriteRel.TaxYear - 1).ToString() + @":", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountoflossrelief"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                // Lead-in (b)(i) with the return year. It always prints once the
                                // block is open.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(i) If this is a claim for Covid-19 relief for losses arising in " + BriteRel.TaxYear.ToString() + @":", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                //(I) Confirm that you have incurred, or reasonably expect to incur, a loss in the year of assessment
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["losssubsequentyrone"].ToString() == "Yes")
                                {
                                    // The confirmation is split over two rows, with the return
                                    // year built into the second and "Yes" beside it.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(i)(I) Confirm that you have incurred, or reasonably ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @" expect to incur, a loss in the " + BriteRel.TaxYear.ToString() + @" year of assessment :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //(ll) State the amount of losses carried back
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrone"]) != 0)
                                {
                                    // The carry-back target is the year before the return year,
                                    // for example 2019 for TaxYear 2020.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(i)(ll) State the amount of losses carried back to " + (BriteRel.TaxYear - 1).ToString() + @" : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrone"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //(lll) State the amount of capital allowances carried back
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrone"]) != 0)
                                {
                                    // Capital allowances carried back use the same target year as
                                    // the losses line above.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(i)(lll) State the amount of capital allowances carried back to " + (BriteRel.TaxYear - 1).ToString() + @" : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrone"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //(IV) Tick this box if the claim is for interim relief : 
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["claiminterimreliefsubsequentyrone"].ToString() == "Yes")
                                {
                                    // The interim relief tick, on one row with Yes beside it.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(i)(lV) Tick this box if the claim is for interim relief : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //(V) Tick this box to confirm that you are tax compliant within the meaning of Section 395B. : 
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["taxsec395bsubsequentyrone"].ToString() == "Yes")
                                {
                                    // Four 18 rows: two for the question, with Yes on the second,
                                    // then two explanation rows, 72 in total.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(i)(V) Tick this box to confirm that you are tax compliant ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, "within the meaning of Section 395B. :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"You are tax compliant if your tax affairs are up to date and ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, "there are no returns or payments outstanding. ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }


                                // (b)(ii) covers losses in the year after the return year: for
                                // TaxYear 2020 the text reads "arising in 2021".
                                WriteText(28, intTop, 0xc8, intTop + 18, 500, @"(b)(ii) If this is a claim for Covid-19 relief for losses arising in " + (BriteRel.TaxYear+1).ToString() + @": ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                //(ii)(I) Confirm that you have incurred, or reasonably expect to incur, a loss in the following year of assessment
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["losssubsequentyrtwo"].ToString() == "Yes")
                                {
                                    // Two rows, 36 in total, with Yes on the second.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 320, @"(b)(ii)(l) Confirm that you have incurred, or reasonably expect  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    // The following year is built into the text: for TaxYear 2020
                                    // it reads "a loss in the 2021 year of assessment".
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"to incur, a loss in the " + (BriteRel.TaxYear+1).ToString() + @" year of assessment : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //(ll) State the amount of losses carried back
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrtwo"]) != 0)
                                {
                                    // The carry-back target printed here is TaxYear - 1, the same
                                    // year used by (b)(i), though this group is about losses in
                                    // TaxYear + 1.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(ii)(ll) State the amount of losses carried back to " + (BriteRel.TaxYear - 1).ToString() + @" :  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["lossescarriedbacksubsequentyrtwo"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //(lll) State the amount of capital allowances carried back
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrtwo"]) != 0)
                                {
                                    // Capital allowances for the following-year group, on one row.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(ii)(lll) State the amount of capital allowances carried back to " + (BriteRel.TaxYear - 1).ToString() + @" :  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["cacarriedbacksubsequentyrtwo"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                                //(IV) Tick this box if the claim is for interim relief 
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["claiminterimreliefsubsequentyrtwo"].ToString() == "Yes")
                                {
                                    // The interim relief tick for the following-year group.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(ii)(lV) Tick this box if the claim is for interim relief", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //(V) Tick this box to confirm that you are tax compliant within the meaning of Section 395B. 
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["taxsec395bsubsequentyrtwo"].ToString() == "Yes")
                                {
                                    // The same four-row layout as (b)(i)(V), adding 72.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(ii)(V) Tick this box to confirm that you are tax compliant ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"within the meaning of Section 395B.:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"You are tax compliant if your tax affairs are up to date and ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"there are no returns or payments outstanding.", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //(iii) Where the amount at (b) is a claim for terminal loss relief
                                if (PTaxPrintViewDataSet.Tables[0].Rows[i]["datetradeceased"].ToString() != "")
                                {
                                    // Two rows, with the date sharing the second.
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b)(iii)(l) Where the amount at (b) is a claim for terminal loss", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    WriteText(28, intTop, 0xc8, intTop + 18, 300, @"relief for the year " + BriteRel.TaxYear.ToString() + @", state the date the trade ceased :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    // The cease date is parsed with SetDateTimeValue and printed
                                    // with the culture's short date pattern. A null or blank value
                                    // is skipped by the check above.
                                    strDesc = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["datetradeceased"].ToString()).ToShortDateString();
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                    sectionData = true;
                                }
                                //amount (ll)
                                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofsubsequentlossrelief"]) != 0)
                                {
                                    // The final sub-item: the terminal loss relief amount for the
                                    // return year, on one row.
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"(b)(iii)(ll) State the amount of the terminal loss relief available for " + BriteRel.TaxYear.ToString() + @" :  ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofsubsequentlossrelief"].ToString();
                                    dblAmt = SetDoubleValue(strDesc);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }
                    }

                    // A blank value counts as NO. The stored value itself is printed, not a fixed
                    // "Yes", so the report shows exactly what was saved.
                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Section657B"].ToString();
                    if (strDesc.Trim() == "")
                    {
                        strDesc = "NO";
                    }
                    if (strDesc.ToUpper().Trim() != "NO")
                    {
                        // The label in the 300 cell, with the stored value beside it.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Election under Section 657B TCA 1997:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Section657B"].ToString();
                        WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                        sectionData = true;
                    }

                    // The residential land sale and the Section 644A election are shown only
                    // before 2009.
                    if (BriteRel.TaxYear < 2009)
                    {
                        // profitdevelop prints as Sale of Residential Land.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profitdevelop"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Sale of Residential Land:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["profitdevelop"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The same blank-as-NO reading as the other tick columns.
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Section644A"].ToString();
                        if(strDesc.Trim() == "")
                        {
                            strDesc = "NO";
                        }
                        if (strDesc.ToUpper().Trim() != "NO")
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Election under Section 644A TCA 1997:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["Section644A"].ToString();
                            // As with 657B, the stored election text is printed as it is.
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            sectionData = true;
                        }
                    }

                    // The UITF Abstract 40 value is printed as stored once it is neither blank nor
                    // NO.
                    strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["utifabstract40"].ToString();
                    if(strDesc.Trim() == "")
                    {
                        strDesc = "NO";
                    }
                    if (strDesc.ToUpper().Trim() != "NO")
                    {
                        // The label and the stored value share one row.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Application of UITF Abstract 40:", @"Left", @"Tahoma", @"Regular", "", 8f);
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["utifabstract40"].ToString();
                        WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                        sectionData = true;
                    }

                    // From 2010, rezoning gains print as a two-row bold heading followed by the
                    // same text as a two-row regular label, with the amount on the last row.
                    if (BriteRel.TaxYear > 2009 && SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["rezoninggains"].ToString().Trim()) !=0)
                    {
                        // Two bold 20-high heading rows in the 600 cell, then the same text in
                        // regular type on two 18 rows. The block adds 76.
                        WriteText(8, intTop, 0xc8, intTop + 20, 600, @"Profits or gains attributable to rezoning decisions/relevant planning decisions", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 0xc8, intTop + 20, 600, @"liable to Income Tax at 80% (S. 644AB)", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 0xc8, intTop + 18, 600, @"Profits or gains attributable to rezoning decisions/relevant planning decisions", @"Left", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                        // The amount shares the second regular row.
                        WriteText(28, intTop, 0xc8, intTop + 18, 600, @"liable to Income Tax at 80% (S. 644AB)", @"Left", @"Tahoma", @"Regular", "", 8f);

                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["rezoninggains"].ToString();
                        dblAmt = SetDoubleValue(strDesc);
                        WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                        intTop += 18;
                        detailband.Height = intTop;
                        sectionData = true;
                    }

                    // The outer test uses != "NO", so a blank havechangedperiod or
                    // cessationoftrade also opens this block. The two inner checks then also
                    // require non-blank text before printing a line. "Profitsassessed" here and
                    // "ProfitsAssessed" below reach the same column, because DataRow lookup by
                    // name falls back to a case-insensitive match when no exact match exists.
                    if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["havechangedperiod"].ToString().ToUpper().Trim() != @"NO") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["cessationoftrade"].ToString().ToUpper().Trim() != @"NO") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["Profitsassessed"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustedprofits"]) != 0))
                    {
                        // current holds the year that the review block refers to.
                        int current;
                        // The review covers the year before the return year. For TaxYear 2023,
                        // current becomes 2022, and the heading reads "Review of Income Tax Year
                        // 2022".
                        current = SetIntegerValue(BriteRel.TaxYear);
                        current--;

                        // The heading prints when either column holds any text, including "NO".
                        // The detail lines below print only for values that are both non-blank and
                        // not NO.
                        if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["havechangedperiod"].ToString().Trim() != @"") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["cessationoftrade"].ToString().Trim() != @""))
                        {
                            // The heading names the prior year held in current.
                            WriteText(8, intTop, 0xc8, intTop + 20, 300, @"Review of Income Tax Year " + current.ToString(), @"Left", @"Tahoma", @"Bold", "", 10f);
                            intTop += 20;
                            detailband.Height = intTop;
                            sectionData = true;
                        }
                        if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["havechangedperiod"].ToString().ToUpper().Trim() != @"NO") && (PTaxPrintViewDataSet.Tables[0].Rows[i]["havechangedperiod"].ToString().Trim() != @""))
                        {
                            // The stored havechangedperiod text is printed as it is.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Change of Accounting Date:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["havechangedperiod"].ToString();
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["cessationoftrade"].ToString().ToUpper().Trim() != @"NO") && (PTaxPrintViewDataSet.Tables[0].Rows[i]["cessationoftrade"].ToString().Trim() != @""))
                        {
                            // The cessation label uses the return year, while the heading uses the
                            // year before it.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Cessation in " + BriteRel.TaxYear.ToString() + @":", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["cessationoftrade"].ToString();
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The profits assessed and revised profits labels use the prior year held
                        // in current. For TaxYear 2023 they read "in 2022 year of assessment".
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["ProfitsAssessed"]) != 0)
                        {
                            // The prior year in the label comes from current.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Profits assessed in " + current.ToString() + @" year of assessment:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["ProfitsAssessed"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;

                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustedprofits"]) != 0)
                        {
                            // The revised profits use the same year as the line above.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Revised profits assessable in " + current.ToString() + @" year of assessment:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["adjustedprofits"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // Prior to 2022 one line for PSWT otherwise multi credit
                    if (BriteRel.TaxYear >= 2022)
                    {
                        // From 2022, PSWT is reported as four separate amounts. The heading opens
                        // when any one of them is non-zero.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtPayment"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtDeductions"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtInterimRefunds"]) != 0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtRemainingRefunds"]) != 0)
                        {
                            // The bold heading in the 400 cell, 20 high.
                            WriteText(8, intTop, 0xc8, intTop + 20, 400, @"Credit for professional Services Withholding Tax (PSWT)", @"Left", @"Tahoma", @"Bold", "", 10f);
                            intTop += 20;
                            detailband.Height = intTop;
                            sectionData = true;
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtPayment"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Gross value of payments subjected to PSWT in basis period for " + BriteRel.TaxYear.ToString() + @" :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtPayment"].ToString();
                                // The PSWT amounts are printed from their stored text, not through
                                // strFormat. Their layout therefore follows the stored value, not
                                // the two-decimal money format.
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtDeductions"]) != 0)
                            {
                                // Two rows, 36 in all, with the amount on the second.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Gross value of PSWT deductions in basis period for " + BriteRel.TaxYear.ToString() + @".", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Do not include credit for Relevant Contracts Tax paid :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtDeductions"].ToString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtInterimRefunds"]) != 0)
                            {
                                // Interim refunds, on one row.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Gross value of interim refunds in basis period for " + BriteRel.TaxYear.ToString() + @" :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtInterimRefunds"].ToString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtRemainingRefunds"]) != 0)
                            {
                                // Remaining refunds, on one row.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Gross value of remaining credit to now be refunded in basis period for " + BriteRel.TaxYear.ToString() + @" :", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["pswtRemainingRefunds"].ToString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }
                    else if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswt"]) != 0)
                    {
                        // Before 2022, a single pswt amount is printed from its stored text.
                        WriteText(8, intTop, 0xc8, intTop + 20, 400, @"Credit for professional Services Withholding Tax (PSWT)", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["pswt"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Credit for Professional Services Withholding Tax (PSWT):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["pswt"].ToString();
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The PRSI amount is printed from its stored text. The first label row
                    // advances the cursor without updating the band height, and the height catches
                    // up after the second row.
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofprsipaid"]) != 0)
                    {
                        // The heading is 20 high at x 8.
                        WriteText(8, intTop, 0xc8, intTop + 20, 400, @"PRSI Paid", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofprsipaid"]) != 0)
                        {
                            // Two rows in the 380 cell. The stored text prints beside the second.
                            WriteText(28, intTop, 0xc8, intTop + 18, 380, @"If you are employed by An Post as a sub-postmaster/postmistress enter the ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            WriteText(28, intTop, 0xc8, intTop + 18, 380, @"amount of PRSI, if any, paid direct to An Post in respect of this income :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amountofprsipaid"].ToString();
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The accounts extracts heading prints when either accounts date is non-blank,
                    // the accounts year is non-zero, a partnership reference is present, or a
                    // spouse partner trade number is set. boolExtracts records that this heading
                    // was written.
                    if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsfrom"].ToString() != "") || (PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsto"].ToString() != "") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsyear"]) != 0) || (PTaxPrintViewDataSet.Tables[0].Rows[i]["partnershipppsn"].ToString() != "") || (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["spousepartnertradenum"].ToString()) != 0))
                    {
                        // The heading in the 250 cell. boolExtracts is set before the height
                        // update.
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Extracts From Accounts:", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        boolExtracts = true;
                        detailband.Height = intTop;
                        sectionData = true;
                        if (PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsfrom"].ToString() != "")
                        {
                            // The From: label, with the date cut to its first ten characters.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"From:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsfrom"].ToString();
                            // Takes the first ten characters of the stored date text. For example,
                            // "01/01/2023 00:00:00" becomes "01/01/2023". Substring throws
                            // ArgumentOutOfRangeException if the text is shorter than ten
                            // characters.
                            strDesc = strDesc.Substring(0, 10);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsto"].ToString() != "")
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"To:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsto"].ToString();
                            // The same ten-character cut as the From: date.
                            strDesc = strDesc.Substring(0, 10);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc, @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;

                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsyear"]) != 0)
                        {
                            // Labelled Income Tax Return, while it shows the accounts year.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Income Tax Return:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["accountsyear"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            // The accounts year goes through plain ToString, not the money format,
                            // so 2023 prints as "2023" and not "2,023.00".
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (PTaxPrintViewDataSet.Tables[0].Rows[i]["partnershipppsn"].ToString() != "")
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Partnership Tax Reference:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["partnershipppsn"].ToString();
                            // Trimmed before printing.
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc.Trim(), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // The spouse partner trade number is turned into printable text by
                        // GetExtractAccTrade. This entry advances the cursor by 20 where most
                        // single-row amounts use 18.
                        if (SetIntegerValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["spousepartnertradenum"].ToString()) != 0)
                        {
                            // Two rows in the 600 cell. The cursor moves 20 between them and 20
                            // after, 40 in all.
                            WriteText(28, intTop, 0xc8, intTop + 20, 600, @"If the income arises from a partnership with your spouse, and the partnership does not have a separate", @"Left", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 0xc8, intTop + 20, 600, @"tax reference number, enter the trade number under which the accounts information is filed in this Form 11 :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["spousepartnertradenum"].ToString();
                            int iTemp;
                            iTemp = SetIntegerValue(strDesc);
                            // GetExtractAccTrade turns the integer into the displayed text.
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, GetExtractAccTrade(iTemp), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 20;
                            detailband.Height = intTop;
                        }
                        // The iXBRL option is shown from 2012. A blank value counts as NO.
                        if (BriteRel.TaxYear > 2011)
                        {
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["submitixblviaros"].ToString();
                            if (strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                // Two 20 rows, with Yes on the second.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"If you are choosing the option to submit your financial", @"Left", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"statements in iXBRL format via ROS:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                        }
                        // Needs the stored value to equal "Yes" exactly, case-sensitive and
                        // untrimmed. That value is then printed trimmed.
                        if (PTaxPrintViewDataSet.Tables[0].Rows[i]["nonactivepartner"].ToString() == "Yes")
                        {
                            // A one-row label in the 400 cell.
                            WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Tick the box if you are a non-active partner within the meaning of Section 409A :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["nonactivepartner"].ToString();
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc.Trim(), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // For 2012 to 2014 the registered farm partnership flag appears under the
                        // accounts extracts. From 2015 it moves to the farmer block.
                        // "regfarmpartner" resolves to regFarmPartner through DataRow's
                        // case-insensitive column lookup.
                        if (BriteRel.TaxYear > 2011 && BriteRel.TaxYear < 2015)
                        {
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["regfarmpartner"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                // A single 20-high row.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"You are a partner in a Registered Farm Partnership as defined by S 667C", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                        }

                        // Before 2015 the share farming flag appears here. From 2015 it is part of
                        // the farmer block. "wholeorpartsharefarm" resolves case-insensitively to
                        // wholeOrPartShareFarm.
                        if(BriteRel.TaxYear < 2015)
                        {
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["wholeorpartsharefarm"].ToString();
                            if(strDesc.Trim() == "")
                            {
                                strDesc = "NO";
                            }
                            if (strDesc.ToUpper().Trim() != "NO")
                            {
                                // A single 20-high row with Yes beside it.
                                WriteText(28, intTop, 0xc8, intTop + 20, 500, @"This trade relates in whole or in part to Share Farming", @"Left", @"Tahoma", @"Regular", "", 8f);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 20;
                                detailband.Height = intTop;
                            }

                        }
                    }

                    // The Income heading opens when sales, government receipts or other income is
                    // non-zero.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["sales"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["govnreceipts"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherincome"]) != 0))
                    {
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Income:", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["sales"]) != 0)
                        {
                            // Sales comes first. The VAT flag, when shown, follows directly below
                            // it.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Sales / Receipts / Turnover:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["sales"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                            // From 2023, a VAT-included flag can follow the sales figure. It needs
                            // the trimmed value to be YES, and it is checked only when sales is
                            // non-zero.
                            if (BriteRel.TaxYear >= 2023)
                            {
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["included"].ToString();
                                if (strDesc.Trim() == "")
                                {
                                    strDesc = "NO";
                                }
                                // Needs exactly YES after trimming. Any other text that is not
                                // blank prints nothing.
                                if (strDesc.ToUpper().Trim() == "YES")
                                {
                                    WriteText(28, intTop, 0xc8, intTop + 20, 500, @"Sales / Receipts / Turnover figure VAT included", @"Left", @"Tahoma", @"Regular", "", 8f);
                                    WriteText(615, intTop, 0xc8, intTop + 18, 90, @"Yes", @"Right", @"Tahoma", @"Regular", "", 8f);
                                    intTop += 20;
                                    detailband.Height = intTop;
                                }
                            }
                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["govnreceipts"]) != 0)
                        {
                            // Government receipts, on one row.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Receipts from Government Agencies (GMS etc.):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["govnreceipts"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;

                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherincome"]) != 0)
                        {
                            // Other income, on one row.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other Income including tax exempt income:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["otherincome"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["purchases"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["tradeprofit"]) != 0))
                    {
                        // The heading opens when purchases or gross trading profit is non-zero.
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Trading Account Items:", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["purchases"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Purchases:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["purchases"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["tradeprofit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Gross Trading Profits:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["tradeprofit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The Expenses heading prints when any of these columns is non-zero. The lines
                    // below follow a fixed order that differs from the order of the test.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["othersubcontractors"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesothernegative"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["rentpayable"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalCosts"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["staffcosts"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["subcontractors"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["consproffees"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["motortravelsubsist"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["repairsrenewals"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["depreciation"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebts"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebtsneg"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesother"]) != 0))
                    {
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Expenses and Deductions", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;

                        // staffcosts prints first, then additional staff costs, sub-contractors
                        // and the rest, in this fixed order.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["staffcosts"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Salaries / Wages, Staff Costs:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["staffcosts"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalCosts"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Additional Staff Costs : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalCosts"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["subcontractors"]) != 0)
                        {
                            // From 2020 the sub-contractor line is labelled as RCT. A separate
                            // "Other" sub-contractor line follows.
                            if (BriteRel.TaxYear > 2019)
                            {
                                // From 2020 the label names RCT.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Sub-Contractors Relevant Contracts Tax (RCT) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            else
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Sub-Contractors:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            }
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["subcontractors"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["othersubcontractors"]) != 0)
                        {
                            // othersubcontractors prints in any year when non-zero, not only from
                            // 2020.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Sub- Contractors (Other) :", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["othersubcontractors"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["consproffees"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Consultancy, Professional Fees:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["consproffees"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["motortravelsubsist"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Motor, Travel and Subsistence:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["motortravelsubsist"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["repairsrenewals"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Repairs / Renewals:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["repairsrenewals"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["rentpayable"]) != 0)
                        {
                            // rentpayable is labelled Rental Expenses.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Rental Expenses : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["rentpayable"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["depreciation"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Depreciation, Goodwill / Capital write-off:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["depreciation"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        // Provisions and bad debts are stored as two columns: (a) for a positive
                        // figure and (b) for a negative one. Each prints only when non-zero.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebts"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(a) Provisions including bad debts - positive:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebts"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebtsneg"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b) If negative state amount here:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["provisionbaddebtsneg"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }

                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesother"]) != 0)
                        {
                            // Other expenses, then the negative entries.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other Expenses (Total):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesother"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesothernegative"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other Expenses – negative/credit entries:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["expensesothernegative"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The balance sheet heading prints when any of these fourteen columns is
                    // non-zero. Closing balance and net assets each have separate positive and
                    // negative columns.
                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["capitalintroduced"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["drawings"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalance"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalanceneg"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stock"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["debtors"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["bankdebit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["bankcredit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancedebit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancecredit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["creditorsaccruals"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["taxcreditors"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["assets"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["assetsneg"]) != 0))
                    {
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Capital Account and Balance Sheet Items", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;

                        // The items print in a fixed order, starting with capital introduced.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["capitalintroduced"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Cash/Capital Introduced:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["capitalintroduced"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["drawings"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Drawings (Net of Tax and Pension contributions):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["drawings"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalance"]) != 0)
                        {
                            // (a) is the positive closing balance, and (b) below is the negative
                            // one.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(a) Closing Capital Balance - positive:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalance"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalanceneg"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"(b) If negative state amount here:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["closingbalanceneg"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stock"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Stock, Work in progress, Finished goods:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["stock"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["debtors"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Debtors and Prepayments:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["debtors"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["bankdebit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Cash/Bank (Debit):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["bankdebit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["bankcredit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Bank/Loans/Overdraft (Credit):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["bankcredit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancedebit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Client Account Balances (Debit):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancedebit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancecredit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Client Account Balances (Credit):", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["clientaccbalancecredit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["creditorsaccruals"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Creditors and Accruals:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["creditorsaccruals"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["taxcreditors"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Tax Creditors:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["taxcreditors"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["assets"]) != 0)
                        {
                            // Net assets positive, followed by negative.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net Assets - positive:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["assets"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["assetsneg"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net Assets - negative:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["assetsneg"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["loss"]) != 0))
                    {
                        // The heading in the 350 cell, opened by profit or loss.
                        WriteText(8, intTop, 0xc8, intTop + 20, 350, @"Extracts from Adjusted Profit Computation", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["profit"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net Profit per Accounts:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["profit"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["loss"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net Loss per Accounts:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["loss"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                    }

                    // The adjustments heading prints when any listed amount is non-zero or
                    // norequiredajusttoprofit is exactly "Yes". From 2020 the heading wording
                    // changes and the no-adjustments line is shown.
                    if ((PTaxPrintViewDataSet.Tables[0].Rows[i]["norequiredajusttoprofit"].ToString() == "Yes") || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["motorexpenseless250"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["donation"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lightheatphoneless250"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["gainssaleassets"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["losssaleassets"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief666"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667B"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667C"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["deductionforincreasecarbontax"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otheraddbacks"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherdeductions"]) != 0))
                    {
                        // From 2020 the longer heading wording is used. Earlier years use
                        // "Adjustments".
                        if (BriteRel.TaxYear >= 2020)
                        {
                            // The longer heading gets the 350 cell, the short one 250.
                            WriteText(8, intTop, 0xc8, intTop + 20, 350, @"Adjustments made to Profit/Loss per Accounts", @"Left", @"Tahoma", @"Bold", "", 10f);
                        }
                        else
                        {
                            WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Adjustments", @"Left", @"Tahoma", @"Bold", "", 10f);
                        }
                        intTop += 20;
                        detailband.Height = intTop;
                        sectionData = true;
                        if(BriteRel.TaxYear >= 2020)
                        {
                            // The no-adjustments flag prints its stored, trimmed value, which the
                            // test above has already required to be exactly "Yes".
                            if (PTaxPrintViewDataSet.Tables[0].Rows[i]["norequiredajusttoprofit"].ToString() == "Yes")
                            {
                                // The label in the 400 cell.
                                WriteText(28, intTop, 0xc8, intTop + 18, 400, @"There are no adjustments required to the profit / loss per accounts : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["norequiredajusttoprofit"].ToString();
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, strDesc.Trim(), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }

                        // motorexpenseless250 is labelled Motor Expenses.
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["motorexpenseless250"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Motor Expenses:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["motorexpenseless250"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["donation"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 400, @"Donations (Political and Charitable)/Entertainment:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["donation"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["lightheatphoneless250"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Light,Heat and Phone:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["lightheatphoneless250"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["gainssaleassets"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net gain on sale of fixed / chargeable assets:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["gainssaleassets"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["losssaleassets"]) != 0)
                        {
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Net loss on sale of fixed / chargeable assets:", @"Left", @"Tahoma", @"Regular", "", 8f);
                            strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["losssaleassets"].ToString();
                            dblAmt = SetDoubleValue(strDesc);
                            WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                            intTop += 18;
                            detailband.Height = intTop;
                        }
                        // Stock relief lines under sections 666, 667B and 667C appear from 2012.
                        if (BriteRel.TaxYear > 2011)
                        {
                            // These stock relief columns are separate from the farm
                            // share-of-stock-relief columns above.
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief666"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Stock relief claimed under S 666:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief666"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667B"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Stock relief claimed under S 667B:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667B"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667C"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Stock relief claimed under S 667C:", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["stockrelief667C"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                        // The carbon tax deduction and the other addbacks and deductions appear
                        // from 2020.
                        if (BriteRel.TaxYear > 2019)
                        {
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["deductionforincreasecarbontax"]) != 0)
                            {
                                // The carbon tax deduction, on one row.
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Deduction for increase in carbon tax under section 664A : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["deductionforincreasecarbontax"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otheraddbacks"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other Addbacks : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["otheraddbacks"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["otherdeductions"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Other Deductions : ", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["otherdeductions"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }

                    }

                    // Amount of adjusted net profit or loss for accounting period (profit assessable)
                    if (BriteRel.TaxYear > 2019)
                    {
                        // From 2020 an extra "Profit assessable" group shows the adjusted net
                        // profit or loss. Its caption row is written only when at least one of the
                        // two is non-zero.
                        if ((SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetprofit"]) != 0) || (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetloss"]) != 0))
                        {
                            // A caption in regular type at x 28, not a bold heading, 18 high.
                            WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Profit assessable", @"Left", @"Tahoma", @"Regular", "", 8f);                            
                            intTop += 18;
                            detailband.Height = intTop;

                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetprofit"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Amount of adjusted net profit for accounting period", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetprofit"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                            if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetloss"]) != 0)
                            {
                                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"Amount of adjusted net Loss for accounting period", @"Left", @"Tahoma", @"Regular", "", 8f);
                                strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["amtadjustnetloss"].ToString();
                                dblAmt = SetDoubleValue(strDesc);
                                WriteText(615, intTop, 0xc8, intTop + 18, 90, dblAmt.ToString(strFormat), @"Right", @"Tahoma", @"Regular", "", 8f);
                                intTop += 18;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // Notes longer than 70 characters have CR/LF pairs collapsed to spaces and are
                    // sized by SplitLine with a 70-character limit, falling back to 18 if it
                    // throws. The cursor moves 20 before the text and after it by the larger of
                    // 40 and the height SplitLine gave.
                    if (PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalnotetext"].ToString().Trim().Length > 0)
                    {
                        // The bold heading in the 250 cell.
                        WriteText(8, intTop, 0xc8, intTop + 20, 250, @"Additional Notes", @"Left", @"Tahoma", @"Bold", "", 10f);
                        intTop += 20;
                        // Notes count as extracts too, so boolExtracts is set here as well.
                        boolExtracts = true;
                        detailband.Height = intTop;
                        sectionData = true;
                        // A 10-point caption row with an empty style string, at the same cursor as
                        // the note's leading gap.
                        WriteText(28, intTop, 0xc8, intTop + 20, 250, @"Additional Notes:", @"Left", @"Tahoma", @"", "", 10f);
                        strDesc = PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalnotetext"].ToString().Trim();
                        if(strDesc.Length > 0)
                        {
                            if (strDesc.Contains("\r\n"))
                            {
                                strDesc = strDesc.Replace("\r\n", " ");
                            }
                            if (strDesc.Length > 70)
                            {
                                int iLine = 0;
                                try
                                {
                                    // The two-argument SplitLine call passes 70, which matches the
                                    // threshold above.
                                    iLine = SplitLine(strDesc, 70);
                                }
                                catch (Exception)
                                {
                                    iLine = 18;
                                }
                                // The 20 gap moves the note text below the Additional Notes:
                                // caption.
                                intTop += 20;
                                detailband.Height = intTop;
                                // The box height is iLine.
                                WriteText(28, intTop, 0xc8, intTop + iLine, 550, strDesc, "Left", "Tahoma", "", "", 8);
                                // Advance after a wrapped note by at least 40, or by iLine when taller.
                                intTop += Math.Max(iLine, 40);
                                detailband.Height = intTop;
                            }
                            else
                            {
                                // Short notes print on one row of height 20, with 20 of space
                                // before and 20 after.
                                intTop += 20;
                                detailband.Height = intTop;
                                // Reads the cell again instead of strDesc, so a short note keeps
                                // any CR/LF pairs that the replacement above removed from strDesc.
                                WriteText(28, intTop, 0xc8, intTop + 20, 550, PTaxPrintViewDataSet.Tables[0].Rows[i]["additionalnotetext"].ToString().Trim(), "Left", "Tahoma", "", "", 8);
                                intTop += 20;
                                detailband.Height = intTop;
                            }
                        }
                    }

                    // Checked once per row, after all the groups.
                    if (!sectionData)
                    {
                        // A fixed 8-point line in black.
                        WriteText(28, intTop, 0xc8, intTop + 18, 300, @"There are no entries in this section", @"Left", @"Tahoma", @"", @"Black", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
            }
            else
            {
                // Reached only when HideEmptySection is off and no rows were loaded, so the
                // heading is followed by a single "no entries" line.
                WriteText(28, intTop, 0xc8, intTop + 18, 300, @"There are no entries in this section", @"Left", @"Tahoma", @"", @"Black", 8);
                // The cursor ends 18 below the heading's bottom, for example at 62 on a normal
                // call.
                intTop += 18;
                detailband.Height = intTop;
            }
        }
        #endregion
    }
}
