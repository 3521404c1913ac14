using System;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{
		#region Methods

		/// <summary>
		/// Runs every time the navigation needs refreshing. For each return section it asks the
		/// section's data layer to make sure a starting record exists for the chosen client and tax
		/// year. It then sets each navigation item's small image: 0 means data exists for the
		/// current year, 7 means data exists only for last year, and -1 clears the image. The
		/// record checks run before the image checks, so rows created by IsBlankData are already
		/// there when IsDataExist counts current-year rows.
		/// </summary>
		public void CheckTable()
		{
			//---------------------------
			objCapitalGains = new clsPTaxCapitalGains();
			// Each section's object is set up with InitDatabaseField before its data layer check
			// runs. The object is set to null afterwards, because only the data layer call is
			// needed here.
			objCapitalGains.InitDatabaseField();
   
			objCapitalGainsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objCapitalGains = null;

			//---------------------------
			objChargeableAssets = new clsPTaxChargeableAssets();
			objChargeableAssets.InitDatabaseField();

			objChargeableAssetsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objChargeableAssets = null;

         //---------------------------
         objChargesDeduction = new clsPTaxChargesDeduction();
         objChargesDeduction.InitDatabaseField();
        
         objChargesDeductionDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
         objChargesDeduction = null;

         //---------------------------
         objChargesDeduction2008 = new clsPTaxChargesDeduction();
         objChargesDeduction2008.InitDatabaseField();
         
         // The same data layer and arguments are used as for the charges and deduction section
         // above.
         objChargesDeductionDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
         objChargesDeduction2008 = null;

         //---------------------------
			objDirectorships = new clsPTaxDirectorships();
			objDirectorships.InitDatabaseField();

			objDirectorShipsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objDirectorships = null;

            //---------------------------
            objExemptIncome = new clsPTaxExemptIncome();
            objExemptIncome.InitDatabaseField();
            
            objExemptIncomeDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objExemptIncome = null;

            //---------------------------
            objExemptIncome2008 = new clsPTaxExemptIncome();
            objExemptIncome2008.InitDatabaseField();
            
            // The same data layer and arguments are used as for the exempt income section above.
            objExemptIncomeDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objExemptIncome2008 = null;

			//---------------------------
			objForeignAccounts = new clsPTaxForeignAccounts();
			objForeignAccounts.InitDatabaseField();

			// A fresh data layer object is created before this call. The same happens again for
			// the second foreign accounts check below.
			objForeignAccountsDBL = new PTaxForeignAccountsDBL();
			// This data layer takes the connection string first and an extra 0 before the tax
			// year. That is a different argument order from most sections, so it must not be
			// copied from them.
			objForeignAccountsDBL.IsBlankData(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 0, BriteRel.TaxYear);
			objForeignAccounts = null;

			//---------------------------
			objForeignIncome = new clsPTaxForeignIncome();
			objForeignIncome.InitDatabaseField();

			objForeignIncomeDBL = new PTaxForeignIncomeDBL();
			objForeignIncomeDBL.IsBlankData(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			objForeignIncome = null;

			//---------------------------
			objForeignLifePolicies = new clsPTaxForeignLifePolicies();
			objForeignLifePolicies.InitDatabaseField();

			objForeignLifePoliciesDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objForeignLifePolicies = null;

			//---------------------------
			objOffShoreFunds = new clsPTaxOffShoreFunds();
			objOffShoreFunds.InitDatabaseField();

			// This section uses the IsBlankData_2007 variant of the call.
			objOffShoreFundsDBL.IsBlankData_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objOffShoreFunds = null;

			//---------------------------
			objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
			objOtherOffShoreFunds.InitDatabaseField();

			// This overload takes a leading 0 ahead of the client ID.
			objOtherOffShoreFundsDBL.IsBlankData(0, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objOtherOffShoreFunds = null;

            //---------------------------
            objForeignAccounts2008 = new clsPTaxForeignAccounts();
            objForeignAccounts2008.InitDatabaseField();

            objForeignAccountsDBL = new PTaxForeignAccountsDBL();
            // The same call is made as for the foreign accounts section above.
            objForeignAccountsDBL.IsBlankData(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 0, BriteRel.TaxYear);
            objForeignAccounts2008 = null;

            //---------------------------
            objForeignLifePolicies2008 = new clsPTaxForeignLifePolicies();
            objForeignLifePolicies2008.InitDatabaseField();

            // Unlike the call above for the same data layer, this call passes a leading 0.
            objForeignLifePoliciesDBL.IsBlankData(0, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objForeignLifePolicies2008 = null;

            //---------------------------
            objOffShoreFunds2008 = new clsPTaxOffShoreFunds();
            objOffShoreFunds2008.InitDatabaseField();

            // Unlike the IsBlankData_2007 call above, this one uses IsBlankData with a leading 0.
            objOffShoreFundsDBL.IsBlankData(0, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objOffShoreFunds2008 = null;

            //---------------------------
            objOtherOffShoreFunds2008 = new clsPTaxOtherOffShoreFunds();
            objOtherOffShoreFunds2008.InitDatabaseField();

            objOtherOffShoreFundsDBL.IsBlankData(0, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objOtherOffShoreFunds2008 = null;

            //---------------------------
            objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            objIrishOtherIncome.InitDatabaseField();

            objIrishOtherIncomeDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objIrishOtherIncome = null;

			//---------------------------
			objIrishRentalIncome = new clsPTaxIrishRentalIncome();
			objIrishRentalIncome.InitDatabaseField();

			objIrishRentalIncomeDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objIrishRentalIncome = null;

			//---------------------------
			objPayeBikPensions = new clsPTaxPayeBikPensions();
			objPayeBikPensions.InitDatabaseField();

			objPayeBikPensionsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

			//---------------------------
			objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
			objPersonalTaxCredits.InitDatabaseField();

			objPersonalTaxCreditsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objPersonalTaxCredits = null;

            //---------------------------
            objPersonalTaxCredits2008 = new clsPTaxPersonalTaxCredits();
            objPersonalTaxCredits2008.InitDatabaseField();
            
            // The same data layer and arguments are used as for the personal tax credits section
            // above.
            objPersonalTaxCreditsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objPersonalTaxCredits2008 = null;

			//---------------------------
			objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
			objPropertyBasedIncentive.InitDatabaseField();

			objPropertyBasedIncentiveDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objPropertyBasedIncentive = null;

            //---------------------------
            objPropertyBasedIncentive2008 = new clsPTaxPropertyBasedIncentive();
            objPropertyBasedIncentive2008.InitDatabaseField();

            // The same data layer and arguments are used as for the property based incentive
            // section above.
            objPropertyBasedIncentiveDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objPropertyBasedIncentive2008 = null;

			//---------------------------
			objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
			objRestrictionofReliefs.InitDatabaseField();

			objRestrictionofReliefsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objRestrictionofReliefs = null;

            //---------------------------
            objRestrictionofReliefs2008 = new clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs2008.InitDatabaseField();

            // The same data layer and arguments are used as for the restriction of reliefs section
            // above.
            objRestrictionofReliefsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objRestrictionofReliefs2008 = null;

			//---------------------------
			objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome.InitDatabaseField();

			// This data layer takes the connection string first and a 1 before the client ID.
			objSelfEmployedIncomeDBL.IsBlankData(BriteRel.ConnectionString, 1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
         
			// This repeats the check above with a new object and identical arguments.
			objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome.InitDatabaseField();

			objSelfEmployedIncomeDBL.IsBlankData(BriteRel.ConnectionString, 1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
         
			//---------------------------
			objCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
			objCapitalAcquisitions.InitDatabaseField();

			objCapitalAcquisitionsDBL.IsBlankData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			objCapitalAcquisitions = null;
			 
         // The rest of the method needs last year's tax year ID, and that ID is found by its
         // display name. The current year's name is read first so that name can be built from it.
         string strTaxYearName = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
         // The name must be at least 13 characters, or Substring throws. The four digits must
         // start at index 9, which is the length of "Tax Year ". For example, "Tax Year 2015"
         // gives "2015".
         strTaxYearName = strTaxYearName.Substring(9, 4);

         // Convert.ToInt32 throws if those four characters are not digits. For example, 2015
         // becomes 2014 here.
         int i = Convert.ToInt32(strTaxYearName);
         i = i - 1;

         // The name is rebuilt in the same "Tax Year " format so GetLastPTAXYearID can match it,
         // for example "Tax Year 2014".
         strTaxYearName = "Tax Year " + i.ToString();

         // Get Last year Tax Year ID
         int intLastTaxYearID = RelateFunctions.GetLastPTAXYearID(BriteRel.ClientID, strTaxYearName);
         //--------------------------------------        
         // Personal Info 			
         if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem1.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem1.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem1.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Chargeable Assets	
         if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem14.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem14.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem14.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Irish Rental Income, Included RROR
         if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) > 0 ||
             RelateFunctions.IsDataExist("PTaxRRPRInfoList", BriteRel.ClientID, BriteRel.PTaxYearID) > 0 )
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem3.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem3.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem3.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Irish Other Income
         if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) > 0 ||
             RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID) > 0 ||
             RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID) > 0) 
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem6.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem6.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem6.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Exempt Income
         if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem7.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem7.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem7.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Self Employed Income
         if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem2.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem2.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem2.SmallImageIndex = -1;
         }

         //--------------------------------------        
         if (BriteRel.TaxYear <= 2015)
         {
             // PAYE/BIK/Pensions Income
             if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
             {
                 // If data is exist in current year table, show image for current year
                 this.navBarItem4.SmallImageIndex = 0;
             }
             else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
             {
                 // If data is exist in current year table, show image for current year
                 this.navBarItem4.SmallImageIndex = 0;
             }
             else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
             {
                 // If data is exist in current year table, show image for current year
                 this.navBarItem4.SmallImageIndex = 0;
             }
             else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
             {
                 // If data is exist in current year table, show image for current year
                 this.navBarItem4.SmallImageIndex = 0;
             }
             else if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, intLastTaxYearID) > 0)
             {
                 // If data is not exist in current year table, and exist in last year. Show image for last year
                 this.navBarItem4.SmallImageIndex = 7;
             }
             else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, intLastTaxYearID) > 0)
             {
                 // If data is not exist in current year table, and exist in last year. Show image for last year
                 this.navBarItem4.SmallImageIndex = 7;
             }
             else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, intLastTaxYearID) > 0)
             {
                 // If data is not exist in current year table, and exist in last year. Show image for last year
                 this.navBarItem4.SmallImageIndex = 7;
             }
             else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, intLastTaxYearID) > 0)
             {
                 // If data is not exist in current year table, and exist in last year. Show image for last year
                 this.navBarItem4.SmallImageIndex = 7;
             }
             else
             {
                 // Else remove image
                 this.navBarItem4.SmallImageIndex = -1;
             }
         }
         else
         {
            // PAYE Income
            if (RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem4.SmallImageIndex = 0;
            }
            else if (RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem4.SmallImageIndex = 7;
            }
            else
            {
               // Else remove image
               this.navBarItem4.SmallImageIndex = -1;
            }

            // BIK Income
            if (RelateFunctions.IsDataExistPayBIK2("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem19.SmallImageIndex = 0;
            }
            // Pension Income
            else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem19.SmallImageIndex = 0;
            }
            // DEP
            else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem19.SmallImageIndex = 0;
            }
            // Election Section 84
            else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem19.SmallImageIndex = 0;
            }
            // Foreign Earning Deduction
            else if (RelateFunctions.IsDataExist("PTaxForeignEarningDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
               // If data is exist in current year table, show image for current year
               this.navBarItem19.SmallImageIndex = 0;
            }
            // BIK Income
            else if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem19.SmallImageIndex = 7;
            }
            // Pension Income
            else if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem19.SmallImageIndex = 7;
            }
            // DEP
            else if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem19.SmallImageIndex = 7;
            }
            // Election Section 84
            else if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem19.SmallImageIndex = 7;
            }
            // Foreign Earning Deduction
            else if (RelateFunctions.IsDataExist("PTaxForeignEarningDeduction", BriteRel.ClientID, intLastTaxYearID) > 0)
            {
               // If data is not exist in current year table, and exist in last year. Show image for last year
               this.navBarItem19.SmallImageIndex = 7;
            }            
            else
            {
               // Else remove image
               this.navBarItem19.SmallImageIndex = -1;
            }
         }

         //--------------------------------------        
         // Foreign Income
         if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem5.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem5.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem5.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem5.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxOtherOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem5.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem5.SmallImageIndex = 7;
         }
         else if (RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem5.SmallImageIndex = 7;
         }
         else if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem5.SmallImageIndex = 7;
         }
         else if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem5.SmallImageIndex = 7;
         }
         else if (RelateFunctions.IsDataExist("PTaxOtherOffShoreFunds", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem5.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem5.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Interests Paid/Tax Deduction
         if (RelateFunctions.IsBlankChargesANDDeduction())
         {
             // This is the only check here that takes no table, client or year argument. When it
             // returns true, the item is marked as current year before the interest-paid table is
             // looked at.
             this.navBarItem8.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxInterestPaidTaxDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem8.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem8.SmallImageIndex = 7;
         }
         else if (RelateFunctions.IsDataExist("PTaxInterestPaidTaxDeduction", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem8.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem8.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Capital Gains
         if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) > 0 ||
            RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem13.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem13.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem13.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Property Based Incentive
         if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem15.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem15.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem15.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Restrictions of Reliefs
         if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem10.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem10.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem10.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Personal Tax Credits
         if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem9.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem9.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem9.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // RTNS
         if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem12.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem12.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem12.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Capital Acquisitions
         if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem16.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem16.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem16.SmallImageIndex = -1;
         }

         //--------------------------------------        
         // Final Preview	
         if (RelateFunctions.IsDataExist("PTaxSelfAssessment", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
             // If data is exist in current year table, show image for current year
             this.navBarItem17.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxSelfAssessment", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
             // If data is not exist in current year table, and exist in last year. Show image for last year
             this.navBarItem17.SmallImageIndex = 7;
         }
         else
         {
             // Else remove image
             this.navBarItem17.SmallImageIndex = -1;
         }

         // This is the capital gains self assessment item. It follows the same three-way rule as
         // Final Preview, but on its own table.
         if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
         {
            // Current-year data takes priority, so last year is never checked when this year has
            // rows.
            this.navBarItem18.SmallImageIndex = 0;
         }
         else if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, intLastTaxYearID) > 0)
         {
            // This is reached only when there are no current-year rows and last year has some.
            this.navBarItem18.SmallImageIndex = 7;
         }
         else
         {
            // With no rows in either year, the image index is set to -1, which shows no image.
            this.navBarItem18.SmallImageIndex = -1;
         }
      }
      #endregion
   }
}
