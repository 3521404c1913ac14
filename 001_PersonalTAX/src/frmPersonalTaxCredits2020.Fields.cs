using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2020 tax credits screen that its other pieces use but no piece declared;
    // they are declared and written as the sibling years' screens have them.
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        public bool IsChildDataSaved;
        public bool IsEditChildData;
        public bool boolChildUnsaved;
        public bool boolFromGetData;
        public bool boolHome;
        public bool boolSharesIssuedAfterBudgetChange;
        public bool boolSinglePersonTaxCredit;
        public int count;
        private int inEditChildRowNo;
        public bool isEditSCIData;
        public bool isEditShareIssuedAfterBudgetData;
        private frmPTaxDetails objPTaxDetails;
        public string strIndicator;
    }
}
