/*
 * Draws two sections of a tax report, short notice and capital acquisitions, onto the shared
 * detail band. Each method calls FillCalcDataSet with a section name. It then returns early,
 * writes a placeholder line, or writes answer lines read from the first row of the first table of
 * PTaxPrintViewDataSet. Both methods advance the shared vertical cursor intTop and set
 * detailband.Height to it after each line, so later sections start below this text. An answer is
 * shown only when its trimmed, upper-cased text is not "NO".
 */
#region Using directives
using System;
using System.Data.OleDb;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.IdentityModel.Tokens;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace Personal_TAX
{
    /// <summary>
    /// ReportForm11 Class
    /// </summary>
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        #region TABLE : SHORT NOTICE VALIDATION REQUEST
        /// <summary>
        /// Writes a heading and, unless the answer is NO, one labelled line; with intTop at 100,
        /// the heading goes at 120, the answer at 142, and intTop ends at 160.
        /// </summary>
        private void PrepareShortNoticeData()
        {
            string strStringToDisplay = "";

            FillCalcDataSet("PTaxRequestForShortNotice");
            // When empty sections are hidden and no record exists, nothing is drawn and intTop is
            // left unchanged.
            if ((BriteRel.HideEmptySection == true) && (boolPrintViewRecordExist == false))
            { return; }

            intTop += 20;

            // The band height is synced before the page break check, so the check starts from a
            // height that includes the 20-unit gap.
            detailband.Height = intTop;
            IsPageBreak(detailband.Height + 40, false);

            WriteText(8, intTop, 200, intTop + 22, 300, "Request for Short Notice", "Left", "Tahoma", "Bold", "Black", 12);
            intTop += 22;

            if (boolPrintViewRecordExist == true)
            {
                // The displayed text keeps its case, but the test below upper-cases it, so "no" or
                // " No " also hide the line; a DBNull value turns into an empty string, which is
                // not "NO", so the line is drawn with a blank answer.
                strStringToDisplay = PTaxPrintViewDataSet.Tables[0].Rows[0]["shortnoarequested"].ToString().Trim();
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["shortnoarequested"].ToString().ToUpper().Trim() != "NO")
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Short Notice:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, strStringToDisplay, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;

                    detailband.Height = intTop;
                }
            }
            else
            {
                // With no record and hiding turned off, this placeholder takes the place of the
                // answers.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 18;
                detailband.Height = intTop;
            }
        }
        #endregion

        #region TABLE : CAPITAL ACQUISITIONS
        private void PrepareCapitalAcquisitionData()
        {
            string strStringToDisplay = "";
            // Joined with "Self" or "Spouse" to show whose answer a line gives.
            string strCategory = "- ";

            FillCalcDataSet("PTaxCapitalAcquisitions");
            if ((BriteRel.HideEmptySection == true) && (boolPrintViewRecordExist == false))
            { return; }

            intTop += 20;

            detailband.Height = intTop;
            IsPageBreak(detailband.Height + 40, false);

            WriteText(8, intTop, 200, intTop + 22, 300, "Capital Acquisitions", "Left", "Tahoma", "Bold", "Black", 12);
            intTop += 22;

            if (boolPrintViewRecordExist == true)
            {
                // Self and spouse are tested independently, so zero, one or two lines can follow
                // the heading, each moving intTop down by 18.
                strStringToDisplay = PTaxPrintViewDataSet.Tables[0].Rows[0]["giftinheritanceself"].ToString().Trim();
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["giftinheritanceself"].ToString().ToUpper().Trim() != "NO")
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Received gift or inheritance:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, strCategory + "Self", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, strStringToDisplay, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;

                    detailband.Height = intTop;
                }

                strStringToDisplay = PTaxPrintViewDataSet.Tables[0].Rows[0]["giftinheritancespouse"].ToString().Trim();
                if (PTaxPrintViewDataSet.Tables[0].Rows[0]["giftinheritancespouse"].ToString().ToUpper().Trim() != "NO")
                {
                    WriteText(28, intTop, 200, intTop + 18, 400, "Received gift or inheritance:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 607, intTop + 18, 200, strCategory + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, strStringToDisplay, "Right", "Tahoma", "Regular", "", 8);
                    intTop += 18;

                    detailband.Height = intTop;
                }
            }
            else
            {
                // Same placeholder as the short notice section, also followed by an 18-unit
                // advance and a band height update.
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 18;

                detailband.Height = intTop;
            }
        }
        #endregion
    }
}
