/*
 * Adjusts the self-assessment form's layout by tax year and handles a few of its events.
 * ControlOrder, for tax years 2016 and later, enlarges the body panels, pushes the lower rows of
 * labels, text boxes, check boxes and the transfer button down, and reveals extra rows for
 * deferred tax amounts in the gap this opens; for earlier years it only hides those rows. A
 * text-change handler sets the shared boolChange flag, a mouse-wheel handler swallows wheel input
 * on the agreement check box, and Dispose releases the designer's components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using PT_BusinessLayer;

using PT_WinDataLayer;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;

using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Data.SqlClient;
using System.Data.OleDb;

using DevExpress.XtraEditors.Controls;


namespace Personal_TAX
{
    public partial class frmSelfAssessment : frm_Master
    {
        /// <summary>
        /// Offsets are added to each control's current position and size, so each call moves
        /// everything again; running it twice on one form would grow panels by 60 and shift
        /// controls by 52.
        /// </summary>
        private void ControlOrder()
        {
            // The year comes from BriteRel.TaxYear; 2016 itself takes the enlarged layout.
            if(BriteRel.TaxYear >= 2016) {
                // Panels grow by 30 while controls move by 26, so the panel bottoms end up 4
                // pixels further below the shifted controls than before.
                int iPanelSizeIncrease = 30;
                int iLabelIncrease = 26;

                // The four containers are enlarged by the same amount so the shifted controls stay
                // inside their visible area.
                this.pnl_Body.Height = this.pnl_Body.Height + iPanelSizeIncrease;
                this.pnl_ProfitAssessable2007.Height = this.pnl_ProfitAssessable2007.Height + iPanelSizeIncrease;
                this.panel9.Height = this.panel9.Height + iPanelSizeIncrease;
                this.panel10.Height = this.panel10.Height + iPanelSizeIncrease;
                // Only Y changes; for example, a label at (X, 100) moves to (X, 126), keeping its
                // column.
                this.label10.Location = new System.Drawing.Point(this.label10.Location.X, this.label10.Location.Y + iLabelIncrease);
                this.label44.Location = new System.Drawing.Point(this.label44.Location.X, this.label44.Location.Y + iLabelIncrease);
                this.txt_Ccebalancetaxpayable_R.Location = new System.Drawing.Point(this.txt_Ccebalancetaxpayable_R.Location.X, this.txt_Ccebalancetaxpayable_R.Location.Y + iLabelIncrease);
                this.label50.Location = new System.Drawing.Point(this.label50.Location.X, this.label50.Location.Y + iLabelIncrease);
                this.txt_Selfbalancetaxpayable.Location = new System.Drawing.Point(this.txt_Selfbalancetaxpayable.Location.X, this.txt_Selfbalancetaxpayable.Location.Y + iLabelIncrease);
                this.label42.Location = new System.Drawing.Point(this.label42.Location.X, this.label42.Location.Y + iLabelIncrease);
                this.label45.Location = new System.Drawing.Point(this.label45.Location.X, this.label45.Location.Y + iLabelIncrease);
                this.txt_Ccebalancetaxoverpaid_R.Location = new System.Drawing.Point(this.txt_Ccebalancetaxoverpaid_R.Location.X, this.txt_Ccebalancetaxoverpaid_R.Location.Y + iLabelIncrease);
                this.label51.Location = new System.Drawing.Point(this.label51.Location.X, this.label51.Location.Y + iLabelIncrease);
                this.txt_Selfbalancetaxoverpaid.Location = new System.Drawing.Point(this.txt_Selfbalancetaxoverpaid.Location.X, this.txt_Selfbalancetaxoverpaid.Location.Y + iLabelIncrease);
                this.label52.Location = new System.Drawing.Point(this.label52.Location.X, this.label52.Location.Y + iLabelIncrease);
                this.chk_Agreewithfigures.Location = new System.Drawing.Point(this.chk_Agreewithfigures.Location.X, this.chk_Agreewithfigures.Location.Y + iLabelIncrease);
                this.label14.Location = new System.Drawing.Point(this.label14.Location.X, this.label14.Location.Y + iLabelIncrease);
                this.btnTransferValue.Location = new System.Drawing.Point(this.btnTransferValue.Location.X, this.btnTransferValue.Location.Y + iLabelIncrease);
                this.label24.Location = new System.Drawing.Point(this.label24.Location.X, this.label24.Location.Y + iLabelIncrease);
                this.medit_Reasonfordisagreeing.Location = new System.Drawing.Point(this.medit_Reasonfordisagreeing.Location.X, this.medit_Reasonfordisagreeing.Location.Y + iLabelIncrease);
                this.label25.Location = new System.Drawing.Point(this.label25.Location.X, this.label25.Location.Y + iLabelIncrease);
                this.chk_Declareselfassessment.Location = new System.Drawing.Point(this.chk_Declareselfassessment.Location.X, this.chk_Declareselfassessment.Location.Y + iLabelIncrease);
                this.label26.Location = new System.Drawing.Point(this.label26.Location.X, this.label26.Location.Y + iLabelIncrease);
                this.label27.Location = new System.Drawing.Point(this.label27.Location.X, this.label27.Location.Y + iLabelIncrease);
                this.label28.Location = new System.Drawing.Point(this.label28.Location.X, this.label28.Location.Y + iLabelIncrease);
                this.label29.Location = new System.Drawing.Point(this.label29.Location.X, this.label29.Location.Y + iLabelIncrease);
                this.label31.Location = new System.Drawing.Point(this.label31.Location.X, this.label31.Location.Y + iLabelIncrease);
                this.label30.Location = new System.Drawing.Point(this.label30.Location.X, this.label30.Location.Y + iLabelIncrease);
                this.label54.Location = new System.Drawing.Point(this.label54.Location.X, this.label54.Location.Y + iLabelIncrease);
                this.label56.Location = new System.Drawing.Point(this.label56.Location.X, this.label56.Location.Y + iLabelIncrease);
                this.label57.Location = new System.Drawing.Point(this.label57.Location.X, this.label57.Location.Y + iLabelIncrease);
                this.label36.Location = new System.Drawing.Point(this.label36.Location.X, this.label36.Location.Y + iLabelIncrease);
                this.label32.Location = new System.Drawing.Point(this.label32.Location.X, this.label32.Location.Y + iLabelIncrease);
                this.label39.Location = new System.Drawing.Point(this.label39.Location.X, this.label39.Location.Y + iLabelIncrease);
                this.label38.Location = new System.Drawing.Point(this.label38.Location.X, this.label38.Location.Y + iLabelIncrease);
                this.label53.Location = new System.Drawing.Point(this.label53.Location.X, this.label53.Location.Y + iLabelIncrease);
                this.label55.Location = new System.Drawing.Point(this.label55.Location.X, this.label55.Location.Y + iLabelIncrease);

                // The new label takes label9's X and a Y 26 below it, the row height that the
                // shift above freed up.
                label59.Visible = true;
                label59.Location = new System.Drawing.Point(label9.Location.X, label9.Location.Y + iLabelIncrease);

                label60.Visible = true;
                // The deferred-amount row is anchored to the row of label43 and the direct-paid
                // text box, so it sits directly under those controls.
                label60.Location = new System.Drawing.Point(label43.Location.X, label43.Location.Y + iLabelIncrease);
                txt_cceamttaxdeferred_R.Visible = true;
                // Uses the direct-paid text box's position rather than its own, so the new box
                // lines up in the same column.
                this.txt_cceamttaxdeferred_R.Location = new System.Drawing.Point(this.txt_Cceamttaxpaiddirect_R.Location.X, this.txt_Cceamttaxpaiddirect_R.Location.Y + iLabelIncrease);

                label61.Visible = true;
                // The self column's new label and text box follow the same pattern, based on
                // label49 and the self direct-paid text box.
                label61.Location = new System.Drawing.Point(label49.Location.X, label49.Location.Y + iLabelIncrease);
                txt_Selfamttaxdeferred.Visible = true;
                this.txt_Selfamttaxdeferred.Location = new System.Drawing.Point(this.txt_Selfamttaxpaiddirect.Location.X, this.txt_Selfamttaxpaiddirect.Location.Y + iLabelIncrease);
            }
            else {
                // Earlier years keep the designer layout unchanged; only the deferred-amount rows
                // are hidden, in case they are visible at design time.
                label59.Visible = false;
                label60.Visible = false;
                txt_cceamttaxdeferred_R.Visible = false;
                label61.Visible = false;
                txt_Selfamttaxdeferred.Visible = false;
            }

        }

        /// <summary>
        /// Any edit to this text box marks the form as changed.
        /// </summary>
        private void txt_Selfamtincomeorprofit_TextChanged(object sender, EventArgs e)
        {
            // Set on every text change, including changes made in code, with no check of the new
            // value.
            boolChange = true;
        }

        /// <summary>
        /// Wheel events over the agreement check box are marked handled, so scrolling the mouse
        /// over it does not reach the editor.
        /// </summary>
        private void chk_Agreewithfigures_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // GetMouseArgs turns the standard MouseEventArgs into DevExpress's form, whose Handled
            // flag the editor honours.
            DevExpress.Utils.DXMouseEventArgs ex = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);
            ex.Handled = true;
        }

        /// <summary>
        /// Standard designer Dispose pattern for the form's components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer, and only
            // if the designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whatever the flag, so its own resources are
            // released too.
            base.Dispose(disposing);
        }
    }
}
