/*
 * Lays out two capital-gain sections of the report by drawing label and value text rows into the
 * detail band. Both methods share intTop as a running vertical cursor and set detailband.Height to
 * it after every row, so the band always ends just below the last row drawn. Each method first
 * calls a fill routine with a table name and only then reads boolPrintViewRecordExist, which
 * decides between drawing rows, drawing nothing, or (for chargeable assets) drawing a "no entries"
 * line. The connected-person method walks every row of PTaxPrintViewDataSet1, while the
 * chargeable-assets method reads only the first row of PTaxPrintViewDataSet. Blank text fields and
 * values that come out as zero produce no row.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport // Year End Approach - Capital gain
    {
        /// <summary>
        /// Draws one block per row of PTaxPrintViewDataSet1, each with an "n of m" heading followed
        /// by the non-empty connected-person names, tax references and loss amounts, first for the
        /// taxpayer and then for the spouse or civil partner. IsHeaderExist only controls the
        /// "Capital Gains" heading and its 20-unit gap, so when it is false the first block starts
        /// directly at the current intTop.
        /// </summary>
        private void PrepareConnectedPersonData(bool IsHeaderExist)  // Year End Approach - Capital gain
        {
            // Reused for each text field in turn and overwritten before every test, so no value
            // carries over from one field or row to the next.
            string swhat = "";
            double dwhat = 0;
            // Custom numeric format: 1234567.5 prints as "1,234,567.50" and 0.5 as "0.50", because
            // the final 0 before the point forces a leading digit; group and decimal marks follow
            // the current culture.
            string fmtforstr = "###,###,##0.00";

            // The record-exists flag checked below is read only after this call, so the call must
            // stay ahead of both tests.
            FillCalcDataSetNew("PTAXConnectedPerson");
            // Returning here happens before the heading is drawn and before intTop moves, so with
            // HideEmptySection on and no records the section leaves no trace, not even its title.
            if ((BriteRel.HideEmptySection) && (boolPrintViewRecordExist == false)) return; // Don't show this if no details exist and hide empty section is checked

            // When the heading is drawn the cursor moves 20 for the gap and then 22 for the
            // heading, 42 units in total before the first row block.
            if (IsHeaderExist)
            {
                intTop = intTop + 20;
                // The band height is set before the page-break check so the check sees the
                // position including the gap.
                detailband.Height = intTop;
                // Passes the current band height plus 40 to IsPageBreak with false as the second
                // argument; this happens once for the heading and not again inside the row loop
                // below.
                IsPageBreak(detailband.Height + 40, false);
                // In every WriteText call in this file the fourth argument is intTop plus the same
                // amount the cursor then advances by: 22 for headings and 18 for rows.
                WriteText(08, intTop, 200, intTop + 22, 300, "Capital Gains", "Left", "Tahoma", "Bold", "Black", 12);
                intTop = intTop + 22;
            }

            // If no records exist and HideEmptySection is off, the method falls through here with
            // nothing drawn beyond the optional heading; unlike PrepareChargeableAssetsData it
            // writes no "no entries" line.
            if (boolPrintViewRecordExist == true)
            {
                // Captured once so every block heading can show the total; with three rows the
                // headings read "1 of 3", "2 of 3" and "3 of 3".
                int inttotalcount = PTaxPrintViewDataSet1.Tables[0].Rows.Count;
                for (int i = 0; i < PTaxPrintViewDataSet1.Tables[0].Rows.Count; i++)
                {

                    // This per-row heading is drawn even if every field in the row turns out to be
                    // blank or zero, so an empty row still takes 18 units.
                    WriteText(28, intTop, 200, intTop + 18, 300, "Gains / losses / net chargeable gains " + (i + 1).ToString() + " of " + inttotalcount.ToString(), "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;

                    #region Connected Person Data
                    // A DBNull column converts to an empty string through ToString, so a missing
                    // name fails the length test and its row is skipped rather than printed blank.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersonname"].ToString();
                    if (swhat.Length > 0)
                    {
                        // Text fields in this region share one layout: the label starts at x 28
                        // and the value is right-aligned in a box whose right edge lands at 705,
                        // either 515 plus 190 for names or 615 plus 90 for references.
                        WriteText(28, intTop, 200, intTop + 18, 400, "Connected Person - name :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, swhat, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // The spouse or civil partner name is tested on its own, so it can appear
                    // without the taxpayer's name and the other way round.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersonnamespouse"].ToString();
                    if (swhat.Length > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Connected Person - name(Spouse/Civil Partner) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(515, intTop, 200, intTop + 18, 190, swhat, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // Tax references use the narrower 615/90 value box that the numeric amounts
                    // also use, so their right edges line up with the figures below.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersontaxreference"].ToString();
                    if (swhat.Length > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Connected Person - tax reference number (if known) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, swhat, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    // Same length rule as the other text fields: only a non-empty spouse reference
                    // produces a row.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersontaxreferencespouse"].ToString();
                    if (swhat.Length > 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Connected Person - tax reference number (if known)(Spouse/Civil Partner) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, swhat, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    #endregion


                    #region amount of loss
                    // Amounts arrive as text and are turned into doubles by SetDoubleValue; only
                    // the result decides whether a row is drawn.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersonloss"].ToString();
                    dwhat = SetDoubleValue(swhat);
                    // The test is against exactly zero, so a loss of 0 prints nothing while any
                    // negative or positive value prints, for example 2500 as "2,500.00".
                    if (dwhat != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of loss :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    // The spouse loss is read and tested after the taxpayer loss, so within a
                    // block the taxpayer's amount always comes first when both are present.
                    swhat = PTaxPrintViewDataSet1.Tables[0].Rows[i]["connectedpersonlossspouse"].ToString();
                    dwhat = SetDoubleValue(swhat);
                    if (dwhat != 0)
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of loss(Spouse/Civil Partner) : ", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Draws the "Chargeable Assets" heading every time the section is shown and then up to
        /// thirty rows taken from the first row of PTaxPrintViewDataSet: for each of fifteen
        /// columns, a taxpayer value followed by a spouse value, each printed only when it is
        /// non-zero. With no records and HideEmptySection off, a single "There are no entries in
        /// this section" line replaces the rows.
        /// </summary>
        private void PrepareChargeableAssetsData()  // Year End Approach - Capital gain
        {
            // Holds each converted column value in turn; it is overwritten before every zero test,
            // so nothing leaks from one row to the next.
            double dwhat = 0;
            string fmtforstr = "###,###,##0.00";

            // Prepended to "Self" or "Spouse" to form the tag printed beside each label.
            string sprefix = "- ";

            // This section uses FillCalcDataSet, not the FillCalcDataSetNew call used for
            // connected persons, and its rows are then read from PTaxPrintViewDataSet rather than
            // PTaxPrintViewDataSet1.
            FillCalcDataSet("PTaxchargeableAssets");
            // As in the connected-person section, the return comes before the heading, so a hidden
            // empty section leaves intTop and the band height untouched.
            if ((BriteRel.HideEmptySection) && (boolPrintViewRecordExist == false)) return; // Don't show this if no details exist and hide empty section is checked

            // Unlike PrepareConnectedPersonData there is no flag here; the 20-unit gap and 22-unit
            // heading, 42 units in all, are always added once the section is shown.
            intTop = intTop + 20;
            detailband.Height = intTop;
            // The page-break check covers the heading only; none of the up to thirty rows below
            // calls IsPageBreak again.
            IsPageBreak(detailband.Height + 40, false);
            WriteText(08, intTop, 200, intTop + 22, 300, "Chargeable Assets", "Left", "Tahoma", "Bold", "Black", 12);
            intTop = intTop + 22;


            // Only the first row is read in the branch below, so any further rows in the table
            // have no effect on the output.
            if (boolPrintViewRecordExist == true)
            {

                // Each row of this section has three parts: the label at x 28, the Self or Spouse
                // tag in the column starting at 415, and the figure right-aligned in the box from
                // 615 to 705, so the tag column ends where the figure column begins.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesquoted"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Shares(quoted and unquoted):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                // Spouse rows repeat the taxpayer label and differ only in the tag, so the tag is
                // the only thing that tells the two lines apart.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesquotedspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Shares(quoted and unquoted):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // Every asset type follows the same order: value for self, value for spouse, count
                // for self, count for spouse; any of the four can be missing independently when
                // its value is zero.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["resprem"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Residential Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["respremspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Residential Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // Counts pass through the same money format as values, so a count of 3 prints as
                // "3.00".
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noresprem"].ToString());
                if (dwhat != 0)
                {
                    // The count label does not name the asset type; it is read in the context of
                    // the value rows directly above it.
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["norespremspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // If every one of the thirty columns is zero, this branch draws nothing after the
                // heading and, unlike the no-records case, no "no entries" line is written.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["commprem"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Commercial Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["commpremspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Commercial Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The count for commercial premises is shown only when non-zero, so a non-zero
                // value with a zero count prints the value row alone.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nocommprem"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nocommpremspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // Same self-then-spouse pattern as the premises rows; each drawn row moves the
                // cursor exactly 18 units.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["aggland"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Agricultural Land:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["agglandspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Agricultural Land:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // With every column non-zero the rows add 30 times 18, 540 units, on top of the 42
                // for the gap and heading.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noaggland"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noagglandspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The amount is still tested after conversion, so a column whose text converts to
                // 0 prints nothing.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["devland"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Development Land:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["devlandspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Development Land:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The spouse count is read from its own column and does not depend on the self
                // count having been printed.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nodevland"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nodevlandspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The business rows keep the label, tag and figure columns used throughout, so the
                // figures stay right-aligned at 705.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["business"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Business Assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["businessspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Business Assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // Count rows for business assets follow the two value rows, matching the order
                // used for every other asset type.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nobusiness"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["nobusinessspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // Antiques and art follow the same four-row pattern; their order here decides
                // their order in the printed section.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["art"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Antiques/works of art:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["artspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Antiques/works of art:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // As with the other counts, the spouse line follows the self line and both use the
                // money format.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noart"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["noartspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The "Other" label carries a trailing space, unlike the other labels, which has
                // no effect on the right-aligned figure.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["other"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Other: ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Other: ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }


                // The count column for "Other" is named numassother rather than following the
                // no-prefix pattern of the other count columns, so a rename must use this exact
                // name.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["numassother"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                // This is the last of the thirty possible rows; the cursor left here is where the
                // next section of the report starts.
                dwhat = SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["numassotherspouse"].ToString());
                if (dwhat != 0)
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Number of assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, sprefix + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dwhat.ToString(fmtforstr), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
            }
            else
            {
                // Reached only when no record exists and HideEmptySection is off, because the
                // earlier return handles the hidden case; an empty string is passed as the font
                // style.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                // Advancing the cursor after the message keeps the next section from being drawn
                // over it.
                intTop = intTop + 18;
                detailband.Height = intTop;
            }
        } 
    }
}
