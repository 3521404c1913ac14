// Fields of frmRestrictionOfReliefs2012 that its pieces use but none declared: the navigation state read by
// frmPTaxDetails and the owner screen.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012
    {
        public int NoOfLink;
        public int LinkCount1;
        public int LinkCount2;
        public int count;
        public bool boolHome;
        public bool boolChange;
        private frmPTaxDetails objPTaxDetails;

    }
}
