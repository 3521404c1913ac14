/*
 * Previews a saved tax calculation report, stores a report's layout through RelateFunctions, draws
 * values into PDF content with iTextSharp, opens the e-signing dialog and disposes the form.
 * PreviewSavedReport loads a layout from the path in strDevxXtraReportFile into a
 * ReportCalculationForm11 and shows it in a maximized preview with a status-dependent watermark.
 * SaveReportToFile writes a report's layout to that same path, hands the file to
 * RelateFunctions.SaveReportContent and then deletes it. newDrawText and newDrawTextDate place
 * text on a PDF line at given coordinates, one character at a time when a spacing is given.
 */
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Drawing;
using ExcelApp = Microsoft.Office.Interop.Excel;
using DevExpress.XtraBars;
using Microsoft.Win32;
using Word = Microsoft.Office.Interop.Word;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing;


namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        private void PreviewSavedReport()
        {
            ReportCalculationForm11 report = new ReportCalculationForm11(false);
            frmReportPreview frm = new frmReportPreview(strSkinName);
            if (BriteRel.UseEsigning == true)
                frm.barButtonItem1.Visibility = BarItemVisibility.Always;
            else
                frm.barButtonItem1.Visibility = BarItemVisibility.Never;
            // The preview control is bound to the report's printing system before the layout is
            // loaded, so the document built later by CreateDocument appears in it.
            frm.printControl1.PrintingSystem = report.PrintingSystem;

            try
            {
                report.ShowPreviewMarginLines = false;
                // Any failure while loading the layout or setting the watermark is ignored, and
                // the method still goes on to build and show the report.
                report.LoadLayout(strDevxXtraReportFile);

                // A Submitted status clears the watermark text, and Assessment Received replaces
                // it with a 40-point light gray label; any other status keeps the watermark from
                // the loaded layout.
                if (BriteRel.Status == "Submitted")
                    report.Watermark.Text = "";

                if (BriteRel.Status == "Assessment Received")
                {
                    report.Watermark.Font = new System.Drawing.Font("Arial", 40);
                    report.Watermark.Text = "Assessment Received";
                    report.Watermark.ForeColor = Color.LightGray;
                }
            }
            catch
            {
            }
            try
            {
                // CreateDocument must run before ShowDialog so the bound print control has pages
                // to display.
                report.CreateDocument();
                frm.printControl1.ShowPageMargins = false;

                frm.WindowState = FormWindowState.Maximized;
                frm.Refresh();

                // ShowDialog blocks until the preview closes; the form and report are disposed
                // only afterwards, and only if nothing earlier in this block threw.
                frm.ShowDialog();
                frm.Dispose();
                report.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Returns at once when the ReportSave setting in PTaxSettings is "No".
        /// </summary>
        private void SaveReportToFile(XtraReport rep, string strReportType)
        {
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ReportSave", "") == "No")
            {
                return;
            }
            // A progress form left open from an earlier call is closed first, so only one is
            // shown.
            if (this.pMsgfrm != null)
            {
                pMsgfrm.Close();
                pMsgfrm.Dispose();
                pMsgfrm = null;
                Cursor.Current = Cursors.Default;
            }

            Cursor.Current = Cursors.WaitCursor;
            if (this.pMsgfrm == null)
                this.pMsgfrm = new frm_ProgressMsg();
            pMsgfrm.lbl_Progress.Text = strReportType + " Report is Saving, Please wait....";
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            bool blnCreated = false;
            try
            {
                FileInfo fi = new FileInfo(strDevxXtraReportFile);
                if (fi.Exists)
                {
                    // Attributes are reset to Normal so that a read-only file can still be
                    // deleted.
                    fi.Attributes = System.IO.FileAttributes.Normal;
                    fi.Delete();
                }
                fi = null;
                // blnCreated becomes true only if the layout is written; on a failure the error is
                // dropped and the store step is skipped.
                rep.SaveLayout(strDevxXtraReportFile);
                blnCreated = true;
            }
            catch (Exception error)
            {
                string strError = error.Message;
            }
            if (blnCreated == true)
            {
                try
                {
                    FileInfo fi = new FileInfo(strDevxXtraReportFile);
                    if (fi.Exists)
                    {
                        // After the content is stored the file is removed, so after a successful
                        // save nothing is left at the path.
                        RelateFunctions.SaveReportContent(strDevxXtraReportFile, strReportType);
                        fi.Attributes = System.IO.FileAttributes.Normal;
                        fi.Delete();
                        fi = null;
                    }
                }
                catch { }
            }

            // The progress form is closed whether or not saving succeeded.
            if (this.pMsgfrm != null)
            {
                pMsgfrm.Close();
                pMsgfrm.Dispose();
                pMsgfrm = null;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Blank or zero values ("0", "0.0", "0.00") draw nothing. With a positive spacing and a
        /// negative myX, the text is rounded to a whole number with Math.Round's default to-even
        /// rule and drawn from its last digit, each right-aligned at the absolute value of myX.
        /// Example: myX -300, spacing 10, "1234.6" becomes "1235": "5" at 300, "3" at 290, "2" at
        /// 280, "1" at 270. With a positive myX, characters go left to right. A zero spacing draws
        /// the whole string at one point.
        /// </summary>
        private void newDrawText(PdfContentByte cb, string myText, float myX, float myY, float myCharSpacing)
        {
            if ((myText.Trim() == "0") || (myText.Trim() == "") || (myText.Trim() == "0.00") || (myText.Trim() == "0.0"))
            {
                return;
            }

            cb.BeginText();
            try
            {
                cb.SetFontAndSize(BaseFont.CreateFont(), 11);
                
                if (myCharSpacing > 0)
                {
                    if (myX < 0)
                        myText = Math.Round(Convert.ToDecimal(myText)).ToString();
                    for (int i = 0; i < myText.Length; i++)
                    {
                        if (myX < 0)
                        {
                            cb.SetTextMatrix(myX, myY);
                            cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, myText.Substring(myText.Length - (i + 1), 1), Math.Abs(myX), myY, 0f);
                            myX = myX + myCharSpacing;
                        }
                        else
                        {
                            cb.SetTextMatrix(myX, myY);
                            cb.ShowText(myText.Substring(i, 1));
                            myX = myX + myCharSpacing;
                        }
                    }
                }
                else if (myCharSpacing == 0)
                {
                    cb.SetTextMatrix(myX, myY);
                    cb.ShowText(myText);
                }
                else
                {
                    
                    for (int i = 0; i < myText.Length; i++)
                    {
                        cb.SetTextMatrix(myX, myY);
                        cb.ShowText(myText.Substring(myText.Length - i - 1, 1));
                        myX = myX + myCharSpacing;
                    }
                }
            }
            finally
            {
                // EndText in finally pairs every BeginText even if drawing throws.
                cb.EndText();
            }
        }

        /// <summary>
        /// Works like newDrawText without the zero skip or right alignment, but with a positive
        /// spacing it adds extra gaps. Example: spacing 10 from x 50 over eight characters gives
        /// 50, 60, 75, 85, 97, then spacing drops to 9 for 105, 114, 123.
        /// </summary>
        private void newDrawTextDate(PdfContentByte cb, string myText, float myX, float myY, float myCharSpacing)
        {
            cb.BeginText();
            try
            {
                cb.SetFontAndSize(BaseFont.CreateFont(), 11);
                if (myCharSpacing > 0)
                {
                    for (int i = 0; i < myText.Length; i++)
                    {
                        cb.SetTextMatrix(myX, myY);
                        cb.ShowText(myText.Substring(i, 1));
                        if (i == 1)
                            myX = myX + myCharSpacing + 5;
                        else if (i == 3)
                            myX = myX + myCharSpacing + 2;
                        else if (i == 4)
                        {
                            myX = myX + myCharSpacing - 2;
                            myCharSpacing--;
                        }
                        else
                            myX = myX + myCharSpacing;
                    }
                }
                else if (myCharSpacing == 0)
                {
                    cb.SetTextMatrix(myX, myY);
                    cb.ShowText(myText);
                }
                else
                {
                    for (int i = 0; i < myText.Length; i++)
                    {
                        cb.SetTextMatrix(myX, myY);
                        cb.ShowText(myText.Substring(myText.Length - i - 1, 1));
                        myX = myX + myCharSpacing;
                    }
                }
            }
            finally
            {
                cb.EndText();
            }
        }

        private void btn_Esigning_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Super users are refused, and the dialog opens only when RelateFunctions.chk_con
            // returns true.
            if (BriteRel.SuperUser == true)
            {
                RelateMessage.MsgInformation("Support do not have e-Signing facility.");
                return;
            }
            if (RelateFunctions.chk_con() == true)
            {
                // The form's skin is reapplied before the e-signing dialog is shown.
                ChangeThemeStatus(strSkinName);
                frmEsigningDtls frm = new frmEsigningDtls();
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                RelateMessage.MsgInformation("This Computer is not connected to internet, please contact your System Administrator");
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // While BriteRel.Validate is true, the method returns without disposing components or
            // calling the base Dispose.
            if (BriteRel.Validate == true)
                return;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
