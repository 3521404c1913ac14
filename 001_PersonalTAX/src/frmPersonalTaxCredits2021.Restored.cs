using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2021 tax credits screen that its other pieces use but no piece declared;
    // they are declared and written as the sibling years' screens have them.
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        public bool IsChildDataSaved;
        public bool IsEditChildData;
        public bool ValidateAll;
        public bool boolChildUnsaved;
        public bool boolFromGetData;
        public bool boolHome;
        public bool boolMorethan10;
        public bool boolSCIinvestmentsChange;
        public bool boolSharesIssuedChange;
        public bool boolSinglePersonTaxCredit;
        public int count;
        private int inEditChildRowNo;
        public bool isEditSCIData;
        public bool isEditSharescurrentyearsheldminsevenyearData;
        private PTaxCertsthreeyearsbeforeDBL objCertsthreeyearsbeforeDBL = new PTaxCertsthreeyearsbeforeDBL();
        private PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();
        private clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        private frmPTaxDetails objPTaxDetails;
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PTaxSCIinvestmentsDBL();
        private clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
        private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
    }
}
