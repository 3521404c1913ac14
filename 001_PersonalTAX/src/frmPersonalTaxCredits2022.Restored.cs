using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2022 tax credits screen that its other pieces use but no piece declared;
    // they are declared and written as the sibling years' screens have them.
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        public bool IsChildDataSaved;
        public bool IsEditChildData;
        public bool boolChildUnsaved;
        public bool boolFromGetData;
        public bool boolSharesIssuedAfterBudgetChange;
        public bool boolSharesIssuedChange;
        public bool boolSharesIssuedInvestmentsShares;
        private int inEditChildRowNo;
        public bool isEditShareIssuedAfterBudgetData;
        public bool isEditSharesIssuedInvestmentsShares;
        public bool isEditSharesIssuedThreeMonthsBefore;
        private PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();
        private PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();
        private clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();
        private frmPTaxDetails objPTaxDetails;
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
        private clsPTaxSCIinvestmentssevenyears objPTaxSCIinvestmentssevenyears = new clsPTaxSCIinvestmentssevenyears();
        private PTaxSCIinvestmentssevenyearsDBL objPTaxSCIinvestmentssevenyearsDBL = new PTaxSCIinvestmentssevenyearsDBL();
        private PTaxSharesissuedthreemonthsbeforeDBL objPTaxSharesissuedthreemonthsbeforeDBL = new PTaxSharesissuedthreemonthsbeforeDBL();
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
        private clsPTAXStaySpends objPTaxStaySpend = new clsPTAXStaySpends();
        private clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
        private PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        private clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
        private PTaxSharesissuedincurrentyearafterbudgetDBL objSharesissuedincurrentyearafterbudgetDBL = new PTaxSharesissuedincurrentyearafterbudgetDBL();
        private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        private PTaxStaySpendsDBL objStaySpendDBL = new PTaxStaySpendsDBL();
        private clsPTaxSharesissuedthreemonthsbefore objTaxSharesissuedthreemonthsbefore = new clsPTaxSharesissuedthreemonthsbefore();
        private PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();
        public string strIndicator;
        private System.ComponentModel.IContainer components;
    }
}
