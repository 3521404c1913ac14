using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2016 : frm_Master
    {
        private void panelControl18_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over this option control from changing
        /// its selection, so a value moves only by a deliberate click or key.
        /// </summary>
        private void op_indicatorselforspouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Setting Handled cancels the spin, so the spin buttons or arrow keys never step the
        /// figure; it changes only when the user types it.
        /// </summary>
        private void txt_twss_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        // Setting the boolean value to true, if the user made any changes on juxtapose text boxes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_twss_cy_TextChanged(object sender, EventArgs e)
        {
            // Any text change, typed or set by code, raises this flag, which stays true until code
            // elsewhere clears it.
            this.boolChange = true;
        }
    }
}
