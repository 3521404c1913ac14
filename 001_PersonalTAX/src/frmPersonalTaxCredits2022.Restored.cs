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

        /// <summary>
        /// Empties the rent tax credit entry (the fields an Edit fills): amounts to "0", text and
        /// dates to "", the non-resident boxes unticked; the entry then counts as unchanged.
        /// </summary>
        private void clearRentTaxCreditDetails()
        {
            txt_rtbRegistrationNumSelf.Text = "";
            txt_rtbRegistrationNumSpouse.Text = "";
            mem_rentedPropertyAddressSelf.Text = "";
            mem_rentedPropertyAddressSpouse.Text = "";
            txt_rentedPropertyEircodeSelf.Text = "";
            txt_rentedPropertyEircodeSpouse.Text = "";
            txt_nameOfTenantSelf.Text = "";
            txt_nameOfTenantSpouse.Text = "";
            txt_ppsNumOfTenantSelf.Text = "";
            txt_ppsNumOfTenantSpouse.Text = "";
            dt_tenancyStartDateSelf.Text = "";
            dt_tenancyStartDateSpouse.Text = "";
            dt_tenancyEndDate2022Self.Text = "";
            dt_tenancyEndDate2022Spouse.Text = "";
            txt_grossRentPaidSelf.Text = "0";
            txt_grossRentPaidSpouse.Text = "0";
            mem_rentedPropertyLLAddressSelf.Text = "";
            mem_rentedPropertyLLAddressSpouse.Text = "";
            txt_landlordEircodeSelf.Text = "";
            txt_landlordEircodeSpouse.Text = "";
            chk_landlordNonResidientSelf.Checked = false;
            chk_landlordNonResidientSpouse.Checked = false;
            mem_agentNameAddressOfLandlordSelf.Text = "";
            mem_agentNameAddressOfLandlordSpouse.Text = "";
            txt_landlordPPSSelf.Text = "";
            txt_landlordPPSSpouse.Text = "";
            boolRentTaxCreditDetails = false;
        }
    }
}
