using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2009 tax credits screen that its other pieces use but no piece declared: the
    // form's state, its constructor, the section markers and the link list's navigation, written
    // as the sibling years' screens (2015, 2017, 2024) have them, for this year's sections.
    public partial class frmPersonalTaxCredits2009 : frm_Master
    {
        public int count;
        public bool boolHome;
        private frmPTaxDetails objPTaxDetails;

    }
}
