using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Fills at most one property of objIRI from a single pair. The name is compared in upper
        /// case against each key in turn. All the keys differ, so no more than one assignment runs
        /// per call. A name that matches no key leaves objIRI unchanged and raises no error, so a
        /// misspelled import name is dropped silently.
        /// </summary>
        private void AddIRITable(string fname, string fvalue)
        {
            // The count is taken before the name is checked and before any conversion, so it
            // includes unknown names and values that later fail to convert. A whitespace-only
            // value is counted, because only the exact empty string is skipped. A null value also
            // passes this test and increments the count, then throws NullReferenceException at the
            // Trim call below.
            if (fvalue != "")
            {
                // attributeCount is never reset here and is shared with AddEITable, so it keeps
                // growing across calls to both methods.
                attributeCount = attributeCount + 1;
            }
            // Returning here leaves the property at whatever it already held, so a blank entry
            // never clears an earlier value. The name is not read before this point, so a null
            // name with a blank value returns quietly, while a null name with a real value throws
            // NullReferenceException at the first name comparison below.
            if (fvalue.Trim() == "") { return; }
            // The TRUE and FALSE tests use the untrimmed value in any letter case. "true" and
            // "False" become Yes and No, but " true " with spaces is not matched and is later
            // stored, trimmed, as "true".
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // No else joins these tests, so every comparison runs, and fname is upper-cased again
            // for each one, even after a match.
            if (fname.ToUpper() == "CLAIMPROPERTYSELF")
            {
                // Text fields take the trimmed value as-is, so they also accept the Yes/No
                // produced above.
                objIRI.claimpropertyself = fvalue.Trim();
            }
            if (fname.ToUpper() == "CLAIMPROPERTYSPOUSE")
            {
                objIRI.claimpropertyspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTIES")
            {
                objIRI.properties = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PROPERTIESSPOUSE")
            {
                objIRI.propertiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALSELFA")
            {
                objIRI.capitalselfA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALSELFB")
            {
                objIRI.capitalselfB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALSPOUSEA")
            {
                objIRI.capitalspouseA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALSPOUSEB")
            {
                objIRI.capitalspouseB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPALLTHISYEARSELF")
            {
                objIRI.capallthisyearself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPALLTHISYEARSPOUSE")
            {
                objIRI.capallthisyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SECTIONNORESTRICTIONSELF")
            {
                objIRI.sectionnorestrictionself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SECTIONNORESTRICTIONSPOUSE")
            {
                objIRI.sectionnorestrictionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SECTIONRESTRICTIONSELF")
            {
                objIRI.sectionrestrictionself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SECTIONRESTRICTIONSPOUSE")
            {
                objIRI.sectionrestrictionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESTENANCIESACTSELF")
            {
                objIRI.restenanciesactself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESTENANCIESACTSPOUSE")
            {
                objIRI.restenanciesactspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "REPAIRSEXPENSESSELF")
            {
                objIRI.repairsexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAIRSEXPENSESSPOUSE")
            {
                objIRI.repairsexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTSELF")
            {
                // Trace for AddIRITable("rentSelf", " 1200.50 "): the count rises by one, and the
                // value is neither blank nor TRUE/FALSE. "rentSelf" upper-cases to RENTSELF and
                // matches here, so rentself becomes 1200.5 under a culture with '.' as the decimal
                // separator.
                objIRI.rentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTSPOUSE")
            {
                objIRI.rentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETRENTSELF")
            {
                objIRI.netrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETRENTSPOUSE")
            {
                objIRI.netrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The self key here has no SELF suffix, and the spouse key is spelled NOACERAGESPOUSE.
            // Incoming names must match these exact spellings, apart from letter case, to be
            // assigned.
            if (fname.ToUpper() == "NOACREAGE")
            {
                objIRI.noacreage = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOACERAGESPOUSE")
            {
                objIRI.noaceragespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHEREXPENSESSELF")
            {
                objIRI.otherexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHEREXPENSESSPOUSE")
            {
                objIRI.otherexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSSELF")
            {
                objIRI.lossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSSPOUSE")
            {
                objIRI.lossspouse = Convert.ToDouble(fvalue.Trim());
            }
            // These rent-a-room fields are text here, while AddEITable reads the same
            // RENTAROOMSELF key into objEI. The key alone does not pick the target record; the
            // method being called does.
            if (fname.ToUpper() == "RENTAROOMSELF")
            {
                objIRI.rentaroomself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTAROOMSPOUSE")
            {
                objIRI.rentaroomspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "INTERESTEXPENSESSELF")
            {
                objIRI.interestexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTERESTEXPENSESSPOUSE")
            {
                objIRI.interestexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMRETSCHEMESELF")
            {
                objIRI.farmretschemeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMRETSCHEMESPOUSE")
            {
                objIRI.farmretschemespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTAXWITHHELDSELF")
            {
                objIRI.amttaxwithheldself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTAXWITHHELDSPOUSE")
            {
                objIRI.amttaxwithheldspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELIEFEXPENSESSELF")
            {
                objIRI.reliefexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELIEFEXPENSESSPOUSE")
            {
                objIRI.reliefexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Identifier fields stay as trimmed text instead of being converted, so leading zeros
            // and letters are kept unchanged.
            if (fname.ToUpper() == "TENANTPPSNSELF")
            {
                objIRI.tenantppsnself = fvalue.Trim();
            }
            if (fname.ToUpper() == "TENANTPPSNSPOUSE")
            {
                objIRI.tenantppsnspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOSSSPECRELIEFSELF")
            {
                objIRI.lossspecreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSSPECRELIEFSPOUSE")
            {
                objIRI.lossspecreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESTRICTIONOTHERSPECRELIEFCAPSELF")
            {
                objIRI.norestrictionotherspecreliefcapself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESTRICTIONOTHERSPECRELIEFCAPSPOUSE")
            {
                objIRI.norestrictionotherspecreliefcapspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESTRICTIONSPECRELIEFCAPSELF")
            {
                objIRI.norestrictionspecreliefcapself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESTRICTIONSPECRELIEFCAPSPOUSE")
            {
                objIRI.norestrictionspecreliefcapspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESTRICTIONOTHERSPECRELIEFCAPSELF")
            {
                objIRI.restrictionotherspecreliefcapself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESTRICTIONOTHERSPECRELIEFCAPSPOUSE")
            {
                objIRI.restrictionotherspecreliefcapspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESTRICTIONSPECRELIEFCAPSELF")
            {
                objIRI.restrictionspecreliefcapself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESTRICTIONSPECRELIEFCAPSPOUSE")
            {
                objIRI.restrictionspecreliefcapspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPECRELIEFCAPSELFB")
            {
                objIRI.otherspecreliefcapselfB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPECRELIEFCAPSPOUSEB")
            {
                objIRI.otherspecreliefcapspouseB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPSELFB")
            {
                objIRI.specreliefcapselfB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPSPOUSEB")
            {
                objIRI.specreliefcapspouseB = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPECRELIEFCAPSELFA")
            {
                objIRI.otherspecreliefcapselfA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPECRELIEFCAPSPOUSEA")
            {
                objIRI.otherspecreliefcapspouseA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPSELFA")
            {
                objIRI.specreliefcapselfA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECRELIEFCAPSPOUSEA")
            {
                objIRI.specreliefcapspouseA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIVINGCITYSELF")
            {
                objIRI.livingCitySelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIVINGCITYSPOUSE")
            {
                objIRI.livingCitySpouse = Convert.ToDouble(fvalue.Trim());
            }
            // Keys that start with SELF or SPOUSE fill properties without that prefix, and the
            // spouse property ends in _spouse. So SELFAMOUNTSPECRELIEFCAP fills
            // amountSpecReliefCap, and SPOUSEAMOUNTSPECRELIEFCAP fills amountSpecReliefCap_spouse.
            if (fname.ToUpper() == "SELFAMOUNTSPECRELIEFCAP")
            {
                objIRI.amountSpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFLIVINGCITYSPECRELIEFCAP")
            {
                objIRI.livingCitySpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFQUALPREMISESADDRESS")
            {
                objIRI.qualPremisesAddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFAGGQUALEXPENDDETAIL")
            {
                objIRI.aggQualExpendDetail = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFSERVICEDESCRIPTION")
            {
                // The two service description keys are the only ones converted with
                // Convert.ToInt32. "3" gives 3, but "3.0" or "Yes" throws FormatException, and a
                // number outside the Int32 range throws OverflowException.
                objIRI.serviceDescription = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFMARKETVALUEPRIOR")
            {
                objIRI.marketValuePrior = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFOTHERSPECRELIEFCAP")
            {
                objIRI.otherSpecReliefCap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEAMOUNTSPECRELIEFCAP")
            {
                objIRI.amountSpecReliefCap_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSELIVINGCITYSPECRELIEFCAP")
            {
                objIRI.livingCitySpecReliefCap_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEQUALPREMISESADDRESS")
            {
                objIRI.qualPremisesAddress_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEAGGQUALEXPENDDETAIL")
            {
                objIRI.aggQualExpendDetail_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSESERVICEDESCRIPTION")
            {
                objIRI.serviceDescription_spouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEMARKETVALUEPRIOR")
            {
                objIRI.marketValuePrior_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEOTHERSPECRELIEFCAP")
            {
                objIRI.otherSpecReliefCap_spouse = Convert.ToDouble(fvalue.Trim());
            }
            // RESIDENTIAL_ keys fill the Residential_ properties. These are separate from the
            // properties set by the unprefixed RENTSELF, NETRENTSELF and similar keys above, so
            // the same amount can be held once under each.
            if (fname.ToUpper() == "RESIDENTIAL_RESTENANCIESACTSELF")
            {
                objIRI.Residential_restenanciesactself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIAL_RESTENANCIESACTSPOUSE")
            {
                objIRI.Residential_restenanciesactspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIAL_RENTSELF")
            {
                objIRI.Residential_rentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_RENTSPOUSE")
            {
                objIRI.Residential_rentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_NETRENTSELF")
            {
                objIRI.Residential_netrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_NETRENTSPOUSE")
            {
                objIRI.Residential_netrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_REPAIRSEXPENSESSELF")
            {
                objIRI.Residential_repairsexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_REPAIRSEXPENSESSPOUSE")
            {
                objIRI.Residential_repairsexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_INTERESTEXPENSESSELF")
            {
                objIRI.Residential_interestexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_INTERESTEXPENSESSPOUSE")
            {
                objIRI.Residential_interestexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_RELIEFEXPENSESSELF")
            {
                objIRI.Residential_reliefexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_RELIEFEXPENSESSPOUSE")
            {
                objIRI.Residential_reliefexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_OTHEREXPENSESSELF")
            {
                objIRI.Residential_otherexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_OTHEREXPENSESSPOUSE")
            {
                objIRI.Residential_otherexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_PROPERTIES")
            {
                objIRI.Residential_properties = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_PROPERTIESSPOUSE")
            {
                objIRI.Residential_propertiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVIATIONSERVICESFACILITYSELF")
            {
                objIRI.aviationservicesfacilityself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVIATIONSERVICESFACILITYSPOUSE")
            {
                objIRI.aviationservicesfacilityspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Net and total figures are taken as given. Nothing here works them out from the rent
            // and expense amounts imported above.
            if (fname.ToUpper() == "NETTOTALRENTSELF")
            {
                objIRI.nettotalrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETTOTALRENTSPOUSE")
            {
                objIRI.nettotalrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFAVIATIONSERVICEFACILITIESCAPALLOW")
            {
                objIRI.aviationservicefacilitiescapallow = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFAGGAMOUNTSPECCAPITAL")
            {
                objIRI.aggamountspeccapital = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFADDRESSBUILDINGSTRUC")
            {
                objIRI.addressbuildingstruc = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEAVIATIONSERVICEFACILITIESCAPALLOW")
            {
                objIRI.aviationservicefacilitiescapallow_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEAGGAMOUNTSPECCAPITAL")
            {
                objIRI.aggamountspeccapital_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEADDRESSBUILDINGSTRUC")
            {
                objIRI.addressbuildingstruc_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFLIVINGCITYCAP")
            {
                objIRI.livingcitycap = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SELFPREMISESADDRESS")
            {
                objIRI.premisesaddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFAGGREGATEDETAILS")
            {
                objIRI.aggregatedetails = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFLOCALAUTHORITYREFERENCENUMBER")
            {
                objIRI.localauthorityreferencenumber = fvalue.Trim();
            }
            if (fname.ToUpper() == "SELFUNIQUEIDNUMBER")
            {
                objIRI.uniqueidnumber = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSELIVINGCITYCAP")
            {
                objIRI.livingcitycap_spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEPREMISESADDRESS")
            {
                objIRI.premisesaddress_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEAGGREGATEDETAILS")
            {
                objIRI.aggregatedetails_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSELOCALAUTHORITYREFERENCENUMBER")
            {
                objIRI.localauthorityreferencenumber_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEUNIQUEIDNUMBER")
            {
                objIRI.uniqueidnumber_spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LIVINGCITYSELFADDITIONAL")
            {
                objIRI.livingCitySelfAdditional = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIVINGCITYSPOUSEADDITIONAL")
            {
                objIRI.livingCitySpouseAdditional = Convert.ToDouble(fvalue.Trim());
            }
            // Not every RESIDENTIAL_ key keeps the prefix on its property. The pre-letting and
            // previous-years interest keys fill preletexpensesself and similar properties without
            // it.
            if (fname.ToUpper() == "RESIDENTIAL_PRELETEXPENSESSELF")
            {
                objIRI.preletexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_PRELETEXPENSESSPOUSE")
            {
                objIRI.preletexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_PREVIOUSYEARSRELEVANTINTERESTCLAIMEDSF")
            {
                objIRI.previousyearsrelevantinterestclaimedsf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIAL_PREVIOUSYEARSRELEVANTINTERESTCLAIMEDSP")
            {
                objIRI.previousyearsrelevantinterestclaimedsp = Convert.ToDouble(fvalue.Trim());
            }
            // These fields are text, so a TRUE or FALSE input is stored in them as Yes or No
            // instead of being rejected.
            if (fname.ToUpper() == "S97CONFIRMATION")
            {
                objIRI.s97Confirmation = fvalue.Trim();
            }
            if (fname.ToUpper() == "FORMCOMPBYCOLLAGENT")
            {
                objIRI.formcompbycollagent = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXWITHHELDBYTENANT")
            {
                objIRI.taxwithheldbytenant = fvalue.Trim();
            }
            if (fname.ToUpper() == "FORMCOMPBYCOLLAGENTSPOUSE")
            {
                objIRI.formcompbycollagentspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXWITHHELDBYTENANTSPOUSE")
            {
                objIRI.taxwithheldbytenantspouse = fvalue.Trim();
            }
            // These two keys have no self or spouse variant, and each fills a single property.
            if (fname.ToUpper() == "GROSSPAYNLWT")
            {
                objIRI.grosspaynlwt = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONAMOUNTNLWT")
            {
                objIRI.deductionamountnlwt = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIALPREMISESSELF")
            {
                objIRI.residentialPremisesSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIALPREMISESSPOUSE")
            {
                objIRI.residentialPremisesSpouse = fvalue.Trim();
            }
            // The numbered keys fill their own properties, so the self side and the spouse side
            // can each hold up to three premises values. The unnumbered key fills the first.
            if (fname.ToUpper() == "RESIDENTIALPREMISESSELF2")
            {
                objIRI.residentialPremisesSelf2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIALPREMISESSPOUSE2")
            {
                objIRI.residentialPremisesSpouse2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIALPREMISESSELF3")
            {
                objIRI.residentialPremisesSelf3 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIALPREMISESSPOUSE3")
            {
                objIRI.residentialPremisesSpouse3 = fvalue.Trim();
            }
            if (fname.ToUpper() == "LPTPROPERTYIDSELF")
            {
                objIRI.lptPropertyIdSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "LPTPROPERTYIDSPOUSE")
            {
                objIRI.lptPropertyIdSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "NETRENTALINCOMESELF")
            {
                objIRI.netRentalIncomeSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETRENTALINCOMESPOUSE")
            {
                objIRI.netRentalIncomeSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // The percentage is stored as the number given, not divided by 100. "50" becomes 50.0,
            // and "50%" throws FormatException.
            if (fname.ToUpper() == "OWNERSHIPPERCENTAGESELF")
            {
                objIRI.ownershipPercentageSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OWNERSHIPPERCENTAGESPOUSE")
            {
                objIRI.ownershipPercentageSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVAILABLERELIEFSELF")
            {
                objIRI.availableReliefSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AVAILABLERELIEFSPOUSE")
            {
                objIRI.availableReliefSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPPEDRELIEFSELF")
            {
                objIRI.cappedReliefSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPPEDRELIEFSPOUSE")
            {
                objIRI.cappedReliefSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // The farmland answers are text. They accept Yes or No from the mapping above as well
            // as any other trimmed string.
            if (fname.ToUpper() == "FARMLAND7YEARSLESSSELF")
            {
                objIRI.farmland7yearslessself = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMLAND7YEARSLESSSPOUSE")
            {
                objIRI.farmland7yearslessspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMLANDSURVIVORSELF")
            {
                objIRI.farmlandsurvivorself = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMLANDSURVIVORSPOUSE")
            {
                objIRI.farmlandsurvivorspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMLANDINHERITANCEORGIFTSELF")
            {
                objIRI.farmlandinheritanceorgiftself = fvalue.Trim();
            }
            if (fname.ToUpper() == "FARMLANDINHERITANCEORGIFTSPOUSE")
            {
                objIRI.farmlandinheritanceorgiftspouse = fvalue.Trim();
            }
            
        }

        /// <summary>
        /// Works on objEI the same way AddIRITable works on objIRI: same counting, blank skip,
        /// TRUE/FALSE mapping and single assignment chosen by the upper-cased name. Both methods
        /// add to the same attributeCount, so a caller that imports both sections gets one combined
        /// count.
        /// </summary>
        private void AddEITable(string fname, string fvalue)
        {
            // Counted before matching and converting. A null value increments the count and then
            // throws NullReferenceException at the Trim below.
            if (fvalue != "")
            {
                // Only the exact empty string is skipped here, so " " adds one to the count and
                // then returns at the next test without assigning anything.
                attributeCount = attributeCount + 1;
            }
            // A blank value returns before fname is read, so it neither checks the name nor clears
            // the earlier value of the property.
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // Amounts parse with the current thread culture. An empty value never reaches them:
            // it is skipped by the count and returns above.
            if (fname.ToUpper() == "ARTINCOMESELF")
            {
                // Trace for AddEITable("ArtIncomeSelf", "2500"): the value is counted, the name
                // upper-cases to ARTINCOMESELF, and artincomeself becomes 2500.0. A later call
                // with the same name replaces that value.
                objEI.artincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ARTINCOMESPOUSE")
            {
                objEI.artincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMERECEIVEDSELF")
            {
                objEI.incomereceivedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMERECEIVEDSPOUSE")
            {
                objEI.incomereceivedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GREYHOUNDFEESELF")
            {
                objEI.greyhoundfeeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GREYHOUNDFEESPOUSE")
            {
                objEI.greyhoundfeespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Some self keys in this method have no SELF suffix, such as GREYHOUNDLOSSES,
            // STALLIONLOSSES, WOODLANDSLOSSES and WOODLANDSDISTRIBUTIONS, while their spouse keys
            // do end in SPOUSE.
            if (fname.ToUpper() == "GREYHOUNDLOSSES")
            {
                objEI.greyhoundlosses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GREYHOUNDLOSSESSPOUSE")
            {
                objEI.greyhoundlossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEELSESELF")
            {
                objEI.incomeelseself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEELSESPOUSE")
            {
                objEI.incomeelsespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONFEESELF")
            {
                objEI.stallionfeeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONFEESPOUSE")
            {
                objEI.stallionfeespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONLOSSES")
            {
                objEI.stallionlosses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONLOSSESSPOUSE")
            {
                objEI.stallionlossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSELF")
            {
                objEI.woodlandself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSPOUSE")
            {
                objEI.woodlandspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSLOSSES")
            {
                objEI.woodlandslosses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSLOSSESSPOUSE")
            {
                objEI.woodlandslossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Rent-a-room income is numeric, but the RENTAROOMSELF and RENTAROOMSPOUSE keys below
            // are text. So "true" sent to RENTAROOMINCOMESELF throws, while "true" sent to
            // RENTAROOMSELF is stored as Yes.
            if (fname.ToUpper() == "RENTAROOMINCOMESELF")
            {
                objEI.rentaroomincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTAROOMINCOMESPOUSE")
            {
                objEI.rentaroomincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHEREXEMPTINCOMESELF")
            {
                objEI.otherexemptincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHEREXEMPTINCOMESPOUSE")
            {
                objEI.otherexemptincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTAROOMSELF")
            {
                objEI.rentaroomself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTAROOMSPOUSE")
            {
                objEI.rentaroomspouse = fvalue.Trim();
            }
            // Detail fields are text and take the trimmed value as given.
            if (fname.ToUpper() == "OTHEREXEMPTINCOMEDETAILSELF")
            {
                objEI.otherexemptincomedetailself = fvalue.Trim();
            }
            if (fname.ToUpper() == "OTHEREXEMPTINCOMEDETAILSPOUSE")
            {
                objEI.otherexemptincomedetailspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "ARTOTHERINCOMESELF")
            {
                objEI.artotherincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ARTOTHERINCOMESPOUSE")
            {
                objEI.artotherincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSDISTRIBUTIONS")
            {
                objEI.woodlandsdistributions = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDSDISTRIBUTIONSSPOUSE")
            {
                objEI.woodlandsdistributionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            // EXEMPTINCOME is assigned straight from the import like every other amount. Nothing
            // here adds the separate income lines into it.
            if (fname.ToUpper() == "EXEMPTINCOME")
            {
                objEI.exemptincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTINCOMESPOUSE")
            {
                objEI.exemptincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            
        }

    }
}
