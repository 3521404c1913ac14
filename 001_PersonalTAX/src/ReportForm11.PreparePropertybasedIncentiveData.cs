/*
 * Prints the property-based incentives part of the report after FillCalcDataSet is called with the
 * PTaxPropertyBasedIncentive name, reading every value from the first row of the first table in
 * PTaxPrintViewDataSet. Depending on BriteRel.HideEmptySection and boolPrintViewRecordExist, it
 * does one of three things: writes nothing, writes the title with a single "no entries" line, or
 * walks a fixed list of residential schemes followed by industrial ones. Each scheme has a self
 * row and a spouse row, and each row is printed only when its own amounts are nonzero. Every cell
 * is placed through WriteText at fixed x positions. The shared intTop cursor and detailband.Height
 * move forward together after each printed row, so the method returns with both pointing just
 * below its last row. BriteRel.TaxYear decides which of the later industrial columns are read and
 * which rows appear.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Personal_TAX {
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Writes the property-based incentives section into detailband, starting at intTop and
        /// leaving intTop at the bottom of the last row written. Layout columns are fixed: scheme
        /// name at 28, section reference at 405, the "- Self"/"- Spouse" marker at 505, the
        /// owner/occupier amount right-aligned at 515 and the investor/lessor amount right-aligned
        /// at 615. Each amount row is 18 high. Headings are 20 high.
        /// </summary>
        private void PreparePropertybasedIncentiveData() {
            // Reused for each cell read. It holds either a numeric value as text or, for the
            // "other" rows, the free-text description that is printed.
            string strColValue = "";
            // In each two-column block this holds the owner/occupier amount and
            // dblTotDeductAmountSp the investor/lessor amount, both for the same person (self or
            // spouse). Neither is a running total. Both are overwritten by every block, so no
            // value carries from one scheme to the next.
            double dblTotDeductAmount = 0;
            // Every block assigns these variables before it reads them, so their starting zeros
            // never reach the report. A block that reads only one of them leaves the other holding
            // the previous block's value. That block does not print the stale value.
            double dblTotDeductAmountSp = 0;
            // Custom numeric format. 1234567.5 prints as "1,234,567.50", 0.5 as "0.50", and -1234
            // as "-1,234.00". The thousands separator and decimal point come from the current
            // culture.
            string strNumFormat = "###,###,##0.00";
            // Put in front of the person marker, so rows read "- Self" and "- Spouse".
            string strTaxAgentPrefix = "- ";

            // The skip decision and every read below use PTaxPrintViewDataSet and
            // boolPrintViewRecordExist, so this call has to come before both.
            FillCalcDataSet("PTaxPropertyBasedIncentive");
            // Returns before intTop or the band is touched, so a hidden empty section leaves no
            // gap in the report. When the hide option is off, the title is still printed and the
            // else branch below writes the "no entries" line.
            if (BriteRel.HideEmptySection && !boolPrintViewRecordExist)
                return;
            // Twenty points of space above the section title. The band height is updated before
            // the page-break check, because that check works from detailband.Height.
            intTop += 20;
            // Worked example: if intTop is 300 on entry, this step makes intTop and the band
            // height 320. The page-break check below is then given 360, and the title covers 320
            // to 342.
            detailband.Height = intTop;
            // The check runs before the title is written, with 40 added to the current height. The
            // title itself takes 22, so the margin also covers part of the first row under it.
            IsPageBreak(detailband.Height + 40);
            // The title starts at x 8, to the left of the 28 used by every scheme row. It is the
            // only text in this method drawn at size 12. The headings further down use size 10 or
            // 8 and pass an empty colour argument.
            WriteText(8, intTop, 200, intTop + 22, 300, "Property Based Incentives", "Left", "Tahoma", "Bold", "Black", 12);
            // Moves past the 22-high title so the headings or rows start below it.
            intTop += 22;
            // Every read below indexes Rows[0] of Tables[0]. That indexer throws
            // IndexOutOfRangeException on an empty table, so this branch needs
            // boolPrintViewRecordExist to be true only when that first row is present.
            if (boolPrintViewRecordExist) {
                // The Residential Property heading and its column headings print only when one of
                // these amounts is nonzero. Each scheme row below repeats its own nonzero test, so
                // the rows do not depend on this result.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resseasideinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resseasideinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resstudentaccinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resstudentaccinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyincentiveself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyincentivespouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyinvestorspouse"]) != 0) {
                    // The margin of 60 covers the residential headings written next: 20 for
                    // "Residential Property" plus two 18-high heading lines, 56 in total.
                    IsPageBreak(detailband.Height + 60);
                    // Section heading is placed at 450, above the amount columns rather than at
                    // the left margin.
                    WriteText(450, intTop, 200, intTop + 20, 200, "Residential Property", "Left", "Tahoma", "Bold", "", 10);
                    // The Residential Property heading is 20 high, so intTop moves by 20 here. The
                    // heading lines and amount rows that follow each move it by 18.
                    intTop += 20;
                    // Every change to intTop in this method is followed at once by this
                    // assignment. A new step that moves intTop without it would leave
                    // detailband.Height behind the cursor when the next page-break check or row
                    // reads it.
                    detailband.Height = intTop;
                    // First heading line: column captions aligned with the scheme, section, owner
                    // and investor columns used by every row below.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Incentive Schemes", "Left", "Tahoma", "Bold", "", 8);
                    // Section references in every row below start at this same x of 405. Scheme
                    // names start at 28 and sit under "Incentive Schemes".
                    WriteText(405, intTop, 200, intTop + 18, 90, "Sections in", "Left", "Tahoma", "Bold", "", 8);
                    // The two amount captions start at the same x positions as the amounts under
                    // them, 515 and 615, and are right-aligned like those amounts.
                    WriteText(515, intTop, 200, intTop + 18, 110, "Owner/Occupier", "Right", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 110, "Investor/Lessor", "Right", "Tahoma", "Bold", "", 8);
                    // A heading line moves the cursor by 18, the same height as an amount row.
                    intTop += 18;
                    detailband.Height = intTop;
                    // Second heading line: the act name under "Sections in" and the section codes
                    // under each amount column.
                    WriteText(405, intTop, 200, intTop + 18, 90, "TCA 1997", "Left", "Tahoma", "Bold", "", 8);
                    // Only the amount columns get section codes on this second line. The 28 column
                    // stays blank under "Incentive Schemes".
                    WriteText(515, intTop, 200, intTop + 18, 90, "S.372 AR", "Right", "Tahoma", "Bold", "", 8);
                    // S.372 AP/AU sits over the investor column. The seaside resort and student
                    // accommodation rows, which cite S.372AU and S.372AP, print their only amount
                    // in this column.
                    WriteText(615, intTop, 200, intTop + 18, 90, "S.372 AP/AU", "Right", "Tahoma", "Bold", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }
                #region Residential Property
                // Pattern for every two-column scheme: read the owner and investor amounts, and
                // print the row when either is nonzero. A row with one nonzero side still shows
                // the other side as "0.00". For example, owner 0 and investor 2500 prints "0.00"
                // at 515 and "2,500.00" at 615. Values go through ToString() first, so a DBNull
                // cell reaches SetDoubleValue as an empty string.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalownerself"].ToString();
                // The value is compared to zero exactly. Any nonzero amount therefore prints the
                // row, however small and whatever its sign. A DBNull cell has already become an
                // empty string by this point.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // Either side being nonzero is enough to print the row. If both are zero, no cell
                // is written and intTop stays where it was, so the next scheme takes this row's
                // place.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // A self row writes five cells at the same intTop: scheme name, section
                    // reference, marker, owner amount and investor amount. All five share the top
                    // intTop and the bottom intTop + 18.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Urban Renewal", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP & AR", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    // Because the test is "nonzero", a stored 0.004 prints a row whose owner cell
                    // reads "0.00" after rounding by the format. A value of -250 keeps its sign
                    // and reads "-250.00".
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    // intTop advances only after all five cells are written, which keeps them on
                    // one line. Moving this step earlier would drop the remaining cells onto the
                    // next row.
                    intTop += 18;
                    // In the running example this self row covers 398 to 416. Both intTop and the
                    // band height are now 416.
                    detailband.Height = intTop;
                }
                // The spouse row carries no scheme name or section reference; it relies on sitting
                // directly under the self row of the same scheme. It is tested on its own, so it
                // also prints when the self row was skipped.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalownerspouse"].ToString();
                // The spouse block overwrites both variables with the spouse columns. From this
                // point the self amounts read above are no longer held anywhere.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resurbanrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // When the self amounts were zero and these are not, no urban renewal name or
                // section reference appears at all. The reader sees only the marker and the two
                // figures.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // The marker uses the same x of 505 as the self marker. Only the word after
                    // the "- " prefix differs, so the two markers line up in one column.
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    // A scheme with both rows printed takes 36 points. Urban renewal in the
                    // example covers 398 to 434.
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Town renewal repeats the urban renewal pattern exactly, including the S.372AP &
                // AR reference. Only the column names and the label text differ.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Following the example where urban renewal printed both rows, this label
                    // would start at 434.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Town Renewal", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP & AR", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // The spouse town renewal amounts are read even when the self row above printed
                // nothing, because every row has its own test.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["restownrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // Owner 0 and investor 1500 print "0.00" at 515 and "1,500.00" at 615 on a row
                // with only the "- Spouse" marker beside them.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Seaside resort has only an investor/lessor amount here. The value is printed in
                // the 615 column and the owner column stays blank, so a single nonzero test
                // decides the row.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resseasideinvestorself"].ToString();
                // Only one column is read for this scheme, so this single value decides the row on
                // its own.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // An amount of 3000 prints "3,000.00" at 615 with nothing at 515. A zero prints no
                // row at all and leaves intTop unchanged.
                if (dblTotDeductAmount != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Seaside Resort", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AU", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    // No owner cell is written, so the 515 column is empty here. Two-column rows
                    // show "0.00" there instead.
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Reuses dblTotDeductAmount for the spouse amount; it is still printed in the
                // investor column only.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resseasideinvestorspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // This is tested on its own, so a nonzero spouse seaside amount prints a row with
                // only a marker and a figure, even when the self amount was zero.
                if (dblTotDeductAmount != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");

                    // The figure goes in the same 615 column as the self seaside row. The row
                    // holds just the marker and this amount.
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Rural renewal uses the same section reference as urban and town renewal, and the
                // same two-column layout.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalownerself"].ToString();
                // The rural renewal self owner amount goes into dblTotDeductAmount and the
                // matching investor amount into dblTotDeductAmountSp. This is the same pairing
                // used by every two-column block.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Rural Renewal", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP & AR", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // The rural renewal spouse pair is read and tested the same way as the other
                // spouse rows, and takes its own 18 points when printed.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resruralrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Living over the shop: owner and investor amounts for self, then spouse, as in
                // the urban renewal block.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopownerself"].ToString();
                // Living over the shop self owner amount. The investor value read on the next line
                // completes the pair tested below.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Living over the Shop", "Left", "Tahoma");
                    // The section reference is the same S.372AP & AR used by urban, town and rural
                    // renewal in this residential part.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP & AR", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopownerspouse"].ToString();
                // Spouse amounts for living over the shop. When both are zero the next block, park
                // and ride, starts at the current intTop.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingovershopinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Park and ride cites S.372AP only, with both amount columns.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideownerself"].ToString();
                // Park and ride self amounts are paired and tested like the blocks above.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Park and Ride", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // Investor 600 with owner 0 prints "0.00" and "600.00" beside "- Spouse".
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resparkrideinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Student accommodation has only an investor/lessor amount. It is printed at 615
                // and the owner column is left blank.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resstudentaccinvestorself"].ToString();
                // Only dblTotDeductAmount is assigned for the self student value.
                // dblTotDeductAmountSp still holds the park and ride spouse investor amount, which
                // this row does not print.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Student Accommodation", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AP", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    // Only the investor cell is written. 4000 prints "4,000.00" at 615, and the
                    // 515 column stays blank.
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Uses dblTotDeductAmountSp for the spouse amount. The layout is the same single
                // investor column as the self row above.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["resstudentaccinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // This is tested alone, so a spouse student amount can appear without a self row
                // above it.
                if (dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // Living City Initiative has one amount per person, and it is printed in the
                // owner/occupier column at 515, not the investor column.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingcityself"].ToString();
                // The reslivingcity columns are not part of the Residential Property heading test.
                // A Living City amount on its own therefore prints this row under the section
                // title with no residential heading or column captions above it.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // There is one value per person, so the test is on this amount alone. 800 prints
                // "800.00" at 515, and the 615 column stays blank.
                if (dblTotDeductAmount != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Living City Initiative", "Left", "Tahoma");
                    // S.372AAB is the residential reference. The industrial Living City rows
                    // further down cite S.372AAC and, from 2017, S.372AAD.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AAB", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Spouse amount for the same scheme, again in the owner/occupier column only.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["reslivingcityspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // A spouse value of 800 with a zero self value gives a row holding only "- Spouse"
                // and "800.00", with no scheme name on it.
                if (dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }

                // The label and the "- Self" marker are written at the current intTop without
                // moving down. The investor amount read next is placed on the same row, and only
                // that step advances intTop. The description is trimmed before printing, so
                // leading and trailing blanks never reach the report.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyincentiveself"].ToString().Trim();
                // A description made only of blanks becomes empty and writes nothing. A DBNull
                // cell also gives an empty string through ToString, so it is treated the same way.
                if (strColValue.Trim() != "") {
                    // The description is written at 28 like a fixed scheme name, but no section
                    // reference is written at 405 for free-text rows.
                    WriteText(28, intTop, 200, intTop + 18, 190, strColValue, "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                }
                // Investor amount for the self free-text row. It lands on the row started by the
                // description above, and intTop moves only when this amount is nonzero.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyinvestorself"].ToString();
                // The investor amount is the only figure on a free-text row. No owner amount is
                // read for other residential incentives.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // With description "Scheme X" and amount 900, one row shows "Scheme X", "- Self"
                // and "900.00", and intTop moves 18. With no description and amount 900, the row
                // shows only "900.00".
                if (dblTotDeductAmount != 0) {
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Spouse counterpart of the free-text row. It starts wherever intTop was left by
                // the self amount step.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyincentivespouse"].ToString().Trim();
                // The spouse description is trimmed like the self description, so surrounding
                // blanks are removed before the test and before printing.
                if (strColValue.Trim() != "") {
                    WriteText(28, intTop, 200, intTop + 18, 190, strColValue, "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                }
                // Investor amount for the spouse free-text row, printed on the same row as the
                // spouse description.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialotherpropertyinvestorspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // This figure is written at the current intTop, which is the spouse description's
                // row when one was printed. A zero leaves intTop unchanged and ends the
                // residential part.
                if (dblTotDeductAmount != 0) {
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                #endregion
                #region I.B.A
                // Column names read here must exist in the data set for every tax year. That
                // includes the psychospital columns and indempchildcarefitnessbuildingownerself,
                // whose rows print only in some years. DataRow's string indexer throws
                // ArgumentException for an unknown column, and this test reads them all
                // unconditionally. The || chain stops at the first nonzero amount. The Industrial
                // Buildings Allowance headings print only when one of these amounts is nonzero.
                // The scheme rows below test their own columns and can still print without these
                // headings.
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Indlivingovershopownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["Indlivingovershopownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indlivingovershopinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indlivingovershopinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareaownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareaownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareainvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareainvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildingownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildingownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildinginvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildinginvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indempchildcarefitnessbuildingownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indempchildcarefitnessbuildingownerspouse"]) != 0 ||
                (BriteRel.TaxYear != 2007 &&
                (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuinvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravanownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravanownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravaninvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravaninvestorspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrownerself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrownerspouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrinvestorspouse"]) != 0)) ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeOwnerSelf"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorSelf"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeOwnerSpouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorSpouse"]) != 0 ||
                (BriteRel.TaxYear >= 2017 &&
                (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorAadSelf"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorAadSpouse"]) != 0)) ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesOwnerSelf"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesInvestorSelf"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesOwnerSpouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesInvestorSpouse"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyinvestorself"]) != 0 ||
                SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyinvestorspouse"]) != 0 ||
                SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyincentiveself"]).Trim() != "" ||
                SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyincentivespouse"]).Trim() != "") {
                    // Twenty points of space between the last residential row and the industrial
                    // heading.
                    intTop += 20;
                    // The test that opens this block reads the palliative care, caravan and
                    // Mid-Shannon columns only when the tax year is not 2007. It reads the two Aad
                    // columns only from 2017, because && skips its right side when the year check
                    // is false. The industrial free-text descriptions also count, through
                    // SetString and a blank test.
                    detailband.Height = intTop;
                    // The industrial heading is placed at 450 like the residential one, and is 250
                    // wide to fit the longer text.
                    WriteText(450, intTop, 200, intTop + 20, 250, "Industrial Buildings Allowance", "Left", "Tahoma", "Bold", "", 10);
                    // The heading is 20 high like the residential one. With intTop 600 on entry,
                    // the gap covers 600 to 620 and the heading 620 to 640.
                    intTop += 20;
                    detailband.Height = intTop;
                    // The scheme caption starts at 8 here, while the residential heading used 28.
                    // The rows below still start at 28.
                    WriteText(8, intTop, 200, intTop + 18, 150, "Incentive Schemes", "Left", "Tahoma", "Bold", "", 8);
                    // "Sections in" and the amount captions use the same x positions as the
                    // residential caption line. Rows in both parts therefore share columns.
                    WriteText(405, intTop, 200, intTop + 18, 90, "Sections in", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 110, "Owner/Occupier", "Right", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 110, "Investor/Lessor", "Right", "Tahoma", "Bold", "", 8);
                    intTop += 18;
                    // With two 18-point caption lines after the 20-point heading and the 20-point
                    // gap, the industrial headings take 76 points: 600 to 676 in the example.
                    detailband.Height = intTop;
                    // Only the act name is printed on the second heading line here. The section
                    // codes appear on each row because they differ per scheme.
                    WriteText(405, intTop, 200, intTop + 18, 90, "TCA 1997", "Left", "Tahoma", "Bold", "", 8);
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // These are the ind-prefixed columns, kept apart from the res-prefixed ones above.
                // Urban renewal can therefore print once in each part, each time with its own
                // amounts.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // Every column tested by the rows in this industrial part is also read by the
                // heading test above.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Urban Renewal", "Left", "Tahoma");
                    // The section references are fixed text per scheme and differ from the
                    // residential part for the same scheme name. For urban renewal this is S.372C
                    // & D here against S.372AP & AR above.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372C & D", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    // Owner 12000 and investor 0 print "12,000.00" at 515 and "0.00" at 615 beside
                    // "- Self" and S.372C & D.
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalownerspouse"].ToString();
                // Industrial urban renewal spouse amounts. If both are zero, town renewal starts
                // at the row this would have used.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indurbanrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Town Renewal", "Left", "Tahoma");
                    // Industrial town renewal cites S.372AC & AD, whereas the residential town
                    // renewal row cites S.372AP & AR.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AC & AD", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indtownrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideownerself"].ToString();
                // The industrial seaside owner amount goes into dblTotDeductAmount and is printed
                // at 515, next to the investor amount at 615.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Seaside Resort", "Left", "Tahoma");
                    // Seaside resort has both owner and investor amounts in the industrial part,
                    // unlike the residential seaside row.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.352 & S.353", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideownerspouse"].ToString();
                // The spouse seaside pair uses the standard two-column test, unlike residential
                // seaside, which tests one value per person.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indseasideinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Rural Renewal", "Left", "Tahoma");
                    // Rural renewal cites S.372M & N here, against S.372AP & AR in the residential
                    // part.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372M & N", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indruralrenewalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Multi-storey car parks: the standard self/spouse pair with both amount columns.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Multi-storey Car Parks", "Left", "Tahoma");
                    // Each industrial scheme has its own fixed reference text in this column.
                    // Changing a reference means editing only this literal for that scheme.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.344", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmultistoreycarinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["Indlivingovershopownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indlivingovershopinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Living over the Shop", "Left", "Tahoma");
                    // Living over the shop cites S.372D alone, while industrial urban renewal
                    // cites S.372C & D.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372D", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["Indlivingovershopownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indlivingovershopinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Enterprise areas: the standard self/spouse pair.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareaownerself"].ToString();
                // The enterprise area self amounts are paired and printed with S.343 as the
                // reference.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareainvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Enterprise Areas", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.343", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareaownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indenterpriseareainvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Park and ride industrial amounts, cited under S.372V & W.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideownerself"].ToString();
                // Park and ride self amounts for the industrial part, separate from the
                // residential park and ride columns.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Park and Ride", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372V & W", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indparkrideinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // The hotel label fits on one row. The other S.268-defined schemes below wrap
                // their label onto a second row.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // The label fits on one row, so a hotel self entry takes 18 points instead of
                    // the 36 taken by the wrapped labels that follow.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Hotels [Defined S.268(1)(d)]", "Left", "Tahoma");
                    // S.272 & 274 is the reference shared by hotels and the S.268-defined schemes
                    // after it, down to mental health centres.
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhotelinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // The scheme label is split across two rows. The first part goes on the amount
                    // row, and the continuation is written after intTop moves down, so a self
                    // entry here takes 36 points. The spouse row follows the continuation line.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Holiday Cottages [Defined S.268", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // Continuation of the label started on the row above. It has no marker or
                    // amounts.
                    WriteText(28, intTop, 200, intTop + 18, 400, "(3)]", "Left", "Tahoma");
                    // This is the second advance. A self holiday cottage entry starting at 700
                    // ends at 736, and a spouse row, if printed, covers 736 to 754.
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidaycottageinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // When the self amounts were zero, this spouse row appears with neither the
                    // label nor its continuation above it.
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Same two-row label pattern as holiday cottages.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Holiday Hostels [Defined S.268", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // The continuation is a separate WriteText, so the label spans two 18-point
                    // rows instead of being squeezed into one.
                    WriteText(28, intTop, 200, intTop + 18, 400, "(2c)(b)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelownerspouse"].ToString();
                // Holiday hostel spouse amounts, tested with the standard either-side rule.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indholidayhostelinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Same two-row label pattern; the text after intTop advances completes the
                    // bracketed definition.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Guest Houses [Defined S.268", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "2c)(a)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeownerspouse"].ToString();
                // Guest house spouse amounts. The spouse row comes after the two label rows when
                // the self entry printed.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indguesthomeinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // The label is cut inside the bracketed reference and finished on the next
                    // row.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Nursing Homes [Defined S.268(1)(", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, ")(g)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeownerspouse"].ToString();
                // Nursing home spouse amounts, read from their own columns even when no self row
                // was printed.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indnursinghomeinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Two-row label: scheme name on the amount row, definition reference on the
                    // row after.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Housing for elderly / infirm", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // The whole bracketed definition sits on this row, whereas holiday cottages
                    // and hostels split the bracket across two rows.
                    WriteText(28, intTop, 200, intTop + 18, 400, "[Defined S.268(3a)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyownerspouse"].ToString();
                // Spouse amounts for housing for the elderly or infirm, printed as a single
                // 18-point row.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indhousingelderlyinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Two-row label; the continuation carries the S.268 reference.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Convalescent Homes [Defined", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // The second row of the convalescent home label carries the S.268 reference,
                    // and no amounts are written on it.
                    WriteText(28, intTop, 200, intTop + 18, 400, "S.268(1)(i)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeownerspouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indconvalescenthomeinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    // Two-row label with the definition on the second row.
                    WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying Private Hospitals", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 400, "[Defined S.268(1)(j)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalownerspouse"].ToString();
                // Private hospital spouse amounts, placed after the two-row self entry when one
                // was printed.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indprivatehospitalinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Psychiatric hospital rows are printed only for tax years before 2009. From 2009
                // on, these amounts are not shown even when stored, although the heading test
                // above still reads them.
                if (BriteRel.TaxYear < 2009) {
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospownerself"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospinvestorself"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    // A self psychiatric entry starting at 700 advances three times: 700 to 718
                    // for the amounts, then 718 to 736 and 736 to 754 for the two label
                    // continuations.
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying Psychiatric Care", "Left", "Tahoma");
                        WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                        // This label wraps over three rows, so a self entry takes 54 points: the
                        // amount row plus two continuation rows.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Hospitals [Defined S.268(2a)(f)", "Left", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "(xv)]", "Left", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // The spouse block sits inside the same year check, so from 2009 the self and
                    // spouse psychiatric rows are both left out.
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospownerspouse"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psychospinvestorspouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                // Sports injury clinics: two-row label, printed for every tax year.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying Sports Injury Clinics", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // The definition reference is written on its own row after the amount row has
                    // advanced intTop.
                    WriteText(28, intTop, 200, intTop + 18, 400, "[Defined S.268(1)(k)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicownerspouse"].ToString();
                // Sports injury clinic spouse amounts, tested with the either-side rule.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indsportsinjuryclinicinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Mental health centres: two-row label, printed for every tax year.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentinvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Qualifying Mental Health Centres", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.272 & 274", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // The defining reference for mental health centres sits on the continuation
                    // row.
                    WriteText(28, intTop, 200, intTop + 18, 400, "[Defined S.268(1c)]", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentownerspouse"].ToString();
                // Mental health centre spouse amounts. The row follows the two-row self entry when
                // one was printed.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["psyccentinvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // The first label part ends in a space; the wording continues on the following
                // row.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildingownerself"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildinginvestorself"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Buildings used for certain ", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.843A", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                    // This second row completes the childcare label. Together with the amount row
                    // above, a self entry takes 36 points.
                    WriteText(28, intTop, 200, intTop + 18, 400, "childcare purposes", "Left", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildingownerspouse"].ToString();
                // Childcare building spouse amounts, printed as a single row.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indchildcarebuildinginvestorspouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // These four schemes are skipped only for tax year 2007 and are printed for every
                // other year.
                if (BriteRel.TaxYear != 2007) {
                    // In tax year 2007 the heading test also skips these columns, so none of them
                    // is read at all that year.
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuownerself"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuinvestorself"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        // The section column shows the defining subsection rather than the
                        // allowance sections used by the other S.268 schemes.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Specialist Palliative Care Units", "Left", "Tahoma");
                        WriteText(405, intTop, 200, intTop + 18, 90, "S.268(1)(m)", "Left", "Tahoma");
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Palliative care spouse amounts. The self row above takes only 18 points,
                    // because its label does not wrap.
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuownerspouse"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indspecialpallcuinvestorspouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravanownerself"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravaninvestorself"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        // Two-row label: the first part on the amount row, "caravan and camping
                        // sites" on the next.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Buildings or structures in registered", "Left", "Tahoma");
                        // The section column holds the defining subsection S.268(2D), in the same
                        // style as the palliative care row above.
                        WriteText(405, intTop, 200, intTop + 18, 90, "S.268(2D)", "Left", "Tahoma");
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "caravan and camping sites", "Left", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravanownerspouse"].ToString();
                    // Caravan site spouse amounts, placed after the two-row self entry when one
                    // was printed.
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indbscaravaninvestorspouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // Mid-Shannon rows: two-row label with S.372AW as the section reference.
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrownerself"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrinvestorself"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        // Only "Investment Scheme" is moved to a continuation row. The rest of the
                        // label stays on the amount row.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Mid-Shannon Corridor Tourism Infrastructure", "Left", "Tahoma");
                        WriteText(405, intTop, 200, intTop + 18, 90, "S.372AW", "Left", "Tahoma");
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "Investment Scheme", "Left", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrownerspouse"].ToString();
                    // Mid-Shannon spouse amounts, the last rows inside the tax-year check.
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indmidshannontourismcorrinvestorspouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                // Industrial Living City Initiative cites S.372AAC and, unlike the residential
                // one, uses both amount columns.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeOwnerSelf"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorSelf"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // The industrial Living City rows use the standard two-column test, whereas the
                // residential Living City rows test one value per person.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Living City Initiative", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.372AAC", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeOwnerSpouse"].ToString();
                // Spouse amounts for the industrial Living City Initiative, printed whatever the
                // tax year.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorSpouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // From tax year 2017, a separate Living City block for S.372AAD. Here the self and
                // spouse values both come from investor columns and are printed at 615.
                if (BriteRel.TaxYear >= 2017) {
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorAadSelf"].ToString();
                    // Here dblTotDeductAmount holds the self investor value and
                    // dblTotDeductAmountSp the spouse investor value. This differs from the
                    // owner/investor split used in the two-column blocks.
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indLivingCityInitiativeInvestorAadSpouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    // The label and section reference are written without moving down, so they
                    // share a row with the first marker printed below.
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Living City Initiative", "Left", "Tahoma");
                        WriteText(405, intTop, 200, intTop + 18, 90, "S.372AAD", "Left", "Tahoma");
                    }
                    // When only the spouse amount is nonzero, the label row carries the "- Spouse"
                    // marker instead of "- Self".
                    if (dblTotDeductAmount != 0) {
                        // Self 500 and spouse 700 give two rows. The first holds the label,
                        // S.372AAD, "- Self" and "500.00"; the next holds "- Spouse" and "700.00",
                        // 36 points in all.
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // The spouse value is tested separately from the self value, so each person
                    // gets at most one row and a zero is never printed.
                    if (dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                // Aviation services facilities: the standard pair, printed for every tax year,
                // cited as S.268(1)(n).
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesOwnerSelf"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesInvestorSelf"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                // Aviation services self amounts, printed for every tax year with the standard
                // pair test.
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Aviation Services Facilities", "Left", "Tahoma");
                    WriteText(405, intTop, 200, intTop + 18, 90, "S.268(1)(n)", "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesOwnerSpouse"].ToString();
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // Aviation services spouse investor amount. A nonzero value here alone prints
                // "0.00" at 515 beside it.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indAviationServicesInvestorSpouse"].ToString();
                dblTotDeductAmountSp = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                    WriteText(515, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // Printed only from tax year 2019. Both values are owner columns (self and
                // spouse), and both are printed in the 615 column.
                if (BriteRel.TaxYear >= 2019) {
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indempchildcarefitnessbuildingownerself"].ToString();
                    dblTotDeductAmount = SetDoubleValue(strColValue);
                    strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["indempchildcarefitnessbuildingownerspouse"].ToString();
                    dblTotDeductAmountSp = SetDoubleValue(strColValue);
                    if (dblTotDeductAmount != 0 || dblTotDeductAmountSp != 0) {
                        // The label takes two rows. The first moves intTop down on its own, and
                        // the second shares its row with the section reference and the first
                        // marker written below.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Buildings used for the purposes of providing childcare", "Left", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 400, "services or a fitness centre to employees", "Left", "Tahoma");
                        WriteText(405, intTop, 200, intTop + 18, 90, "S842B", "Left", "Tahoma");
                    }
                    // Self and spouse each get their own row. When only the spouse value is
                    // nonzero, the spouse marker sits on the second label row.
                    if (dblTotDeductAmount != 0) {
                        // Worked example: self 1000, spouse 0, starting at 900. The first label
                        // row covers 900 to 918. The second label row with S842B, "- Self" and
                        // "1,000.00" covers 918 to 936. intTop ends at 936.
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // With both values nonzero, the spouse row covers 936 to 954, and the whole
                    // block takes 54 points.
                    if (dblTotDeductAmountSp != 0) {
                        WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                        WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmountSp.ToString(strNumFormat), "Right", "Tahoma");
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                }
                // Not trimmed, unlike the residential free text. A whitespace-only value counts as
                // empty, but a non-blank value is printed with any surrounding blanks it holds.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyincentiveself"].ToString();
                if (strColValue.Trim() != "") {
                    // Unlike the residential free-text rows, the industrial ones first move down
                    // 18. This leaves one empty row above the description. The investor amount
                    // that follows is then written on the description's row.
                    intTop += 18;
                    detailband.Height = intTop;
                    // The description is written at 28 with no section reference, the same layout
                    // as the residential free-text rows.
                    WriteText(28, intTop, 200, intTop + 18, 190, strColValue, "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Self", "Left", "Tahoma");
                }
                // The investor amount is written at the current intTop, which is the description
                // row when a description was printed.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyinvestorself"].ToString();
                // When no description was printed, this amount is written on the row after the
                // last scheme rather than after a blank row, because the extra 18 is added only
                // together with a description.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                // Description "Y" with amount 250, starting at 1000: the blank row covers 1000 to
                // 1018, and the description, "- Self" and "250.00" cover 1018 to 1036. intTop ends
                // at 1036.
                if (dblTotDeductAmount != 0) {
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    intTop += 18;
                    detailband.Height = intTop;
                }
                // The spouse description also gets a blank 18-point row above it before it is
                // written.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyincentivespouse"].ToString();
                if (strColValue.Trim() != "") {
                    intTop += 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 190, strColValue, "Left", "Tahoma");
                    WriteText(505, intTop, 607, intTop + 18, 90, strTaxAgentPrefix + "Spouse", "Left", "Tahoma");
                }
                // Investor amount for the spouse free-text row, on the same row as that
                // description.
                strColValue = PTaxPrintViewDataSet.Tables[0].Rows[0]["industrialotherpropertyinvestorspouse"].ToString();
                // A nonzero spouse amount with no spouse description is written on a row with no
                // marker or description, only the figure at 615.
                dblTotDeductAmount = SetDoubleValue(strColValue);
                if (dblTotDeductAmount != 0) {
                    WriteText(615, intTop, 200, intTop + 18, 90, dblTotDeductAmount.ToString(strNumFormat), "Right", "Tahoma");
                    // This is the last place intTop can move in the industrial part. The value it
                    // reaches here is the one intTop keeps when the method returns.
                    intTop += 18;
                    detailband.Height = intTop;
                }
                #endregion
            }
            else {
                // This message depends only on boolPrintViewRecordExist. A record whose amounts
                // are all zero takes the branch above and prints the title with no rows under it.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 18;
                // The method returns with intTop and the band height both at the bottom of the
                // message, 360 in the example.
                detailband.Height = intTop;
            }
        }

    }
}
