/*
 * Keeps one return's Irish rental income figures for a claimant (self) and a spouse in fields of a
 * partial class, and turns them into an XML fragment. InitDatabaseField puts the fields it lists
 * back to empty strings or zeros. IrishRentalIncomeReturn1 then reads those fields, plus two
 * rent-a-room amounts passed in, and appends attributes by hand to one string. The tax year
 * decides which elements and attributes appear. The builder calls Trim and Length on many of the
 * string fields, so they must be non-null before it runs; InitDatabaseField sets them to "" for
 * that reason.
 */
using System;
using System.Data.SqlClient;
using System.Security;

namespace PT_BusinessLayer
{
    public partial class clsPTaxIrishRentalIncome
    {
        /// <summary>
        /// Initialises the fields of clsPTaxIrishRentalIncome
        /// </summary>
        public void InitDatabaseField()
        {
            // Resets the object before a new record is loaded. Strings become "" rather than null
            // because IrishRentalIncomeReturn1 calls Trim() or Length on them, for example
            // strclaimpropertyself, strqualPremisesAddress and straddressbuildingstruc, and a null
            // there would throw NullReferenceException. Numbers become 0, which the builder treats
            // as absent for most attributes. As a result, a freshly reset object produces only the
            // attributes that are always written, such as properties="0", rentself="0" and the
            // false flags.
            strclaimpropertyself = "";
            strclaimpropertyspouse = "";
            // Zero property counts are not dropped: the builder still writes properties="0" and
            // propertiesspouse="0", unlike most other zero values.
            dblproperties = 0;
            dblpropertiesspouse = 0;
            dblcapitalselfA = 0;
            dblcapitalselfB = 0;
            dblcapitalspouseA = 0;
            dblcapitalspouseB = 0;
            dblcapallthisyearself = 0;
            dblcapallthisyearspouse = 0;
            dblsectionnorestrictionself = 0;
            dblsectionnorestrictionspouse = 0;
            dblsectionrestrictionself = 0;
            dblsectionrestrictionspouse = 0;
            strrestenanciesactself = "";
            strrestenanciesactspouse = "";
            dblrepairsexpensesself = 0;
            dblrepairsexpensesspouse = 0;
            dblrentself = 0;
            dblrentspouse = 0;
            // Net rent is the only amount here that the builder writes when it is negative; any
            // non-zero value is emitted, so resetting to 0 is what leaves netrentself and
            // netrentspouse out.
            dblnetrentself = 0;
            dblnetrentspouse = 0;
            dblnoacreage = 0;
            dblnoaceragespouse = 0;
            dblotherexpensesself = 0;
            dblotherexpensesspouse = 0;
            dbllossself = 0;
            dbllossspouse = 0;
            strrentaroomself = "";
            strrentaroomspouse = "";
            dblinterestexpensesself = 0;
            dblinterestexpensesspouse = 0;
            dblfarmretschemeself = 0;
            dblfarmretschemespouse = 0;
            dblamttaxwithheldself = 0;
            dblamttaxwithheldspouse = 0;
            dblreliefexpensesself = 0;
            dblreliefexpensesspouse = 0;
            
            strtenantppsnself = "";
            strtenantppsnspouse = "";
            dbllossspecreliefself = 0;
            dbllossspecreliefspouse = 0;
            dblnorestrictionotherspecreliefcapself = 0;
            dblnorestrictionotherspecreliefcapspouse = 0;
            dblnorestrictionspecreliefcapself = 0;
            dblnorestrictionspecreliefcapspouse = 0;
            dblrestrictionotherspecreliefcapself = 0;
            dblrestrictionotherspecreliefcapspouse = 0;
            dblrestrictionspecreliefcapself = 0;
            dblrestrictionspecreliefcapspouse = 0;
           
            dblotherspecreliefcapselfB = 0;
            dblotherspecreliefcapspouseB = 0;
            dblspecreliefcapselfB = 0;
            dblspecreliefcapspouseB = 0;
            dblotherspecreliefcapselfA = 0;
            dblotherspecreliefcapspouseA = 0;
            dblspecreliefcapselfA = 0;
            dblspecreliefcapspouseA = 0;
            dbllivingCitySelf = 0;
            dbllivingCitySpouse = 0;
            dblamountSpecReliefCap = 0;
            dbllivingCitySpecReliefCap = 0;
            strqualPremisesAddress = "";
            straggQualExpendDetail = "";
            // An integer code; the builder writes serviceDescription only when it is greater than
            // 0, so 0 means none.
            intserviceDescription = 0;
            dblmarketValuePrior = 0 ;
            dblotherSpecReliefCap = 0;
            dblamountSpecReliefCap_spouse = 0;
            dbllivingCitySpecReliefCap_spouse = 0;
            strqualPremisesAddress_spouse = "";
            straggQualExpendDetail_spouse = "";
            intserviceDescription_spouse = 0;
            dblmarketValuePrior_spouse = 0;
            dblotherSpecReliefCap_spouse = 0;
            // The Residential_ fields feed the separate Residential element, which is written only
            // for tax year 2016 onward. From 2016 the restenanciesact flags and the relief
            // expenses are taken from here rather than from the Land fields.
            strResidential_restenanciesactself = "";
            strResidential_restenanciesactspouse = "";
            dblResidential_rentself = 0;
            dblResidential_rentspouse = 0;
            dblResidential_netrentself = 0;
            dblResidential_netrentspouse = 0;
            dblResidential_repairsexpensesself = 0;
            dblResidential_repairsexpensesspouse = 0;
            dblResidential_interestexpensesself = 0;
            dblResidential_interestexpensesspouse = 0;
            dblResidential_reliefexpensesself = 0;
            dblResidential_reliefexpensesspouse = 0;
            dblResidential_otherexpensesself = 0;
            dblResidential_otherexpensesspouse = 0;
            dblResidential_properties = 0;
            dblResidential_propertiesspouse = 0;
            dblaviationservicesfacilityself = 0;
            dblaviationservicesfacilityspouse = 0;
            dblnettotalrentself = 0;
            dblnettotalrentspouse = 0;
            dblaviationservicefacilitiescapallow = 0;
            dblaggamountspeccapital = 0;
            // The builder tests this address with Length alone, without trimming, so a value made
            // only of spaces would still produce an attribute; keeping "" here avoids that.
            straddressbuildingstruc = "";
            dblaviationservicefacilitiescapallow_spouse =0;
            dblaggamountspeccapital_spouse = 0;
            straddressbuildingstruc_spouse = "";
            dbllivingcitycap = 0;
            strpremisesaddress ="";
            straggregatedetails = "";
            strlocalauthorityreferencenumber = "";
            struniqueidnumber = "";
            // These additional living-city amounts become RentalCapital attributes only for tax
            // years after 2016.
            dbllivingCitySelfAdditional = 0;
            dbllivingCitySpouseAdditional = 0;
            // Pre-let expenses are written onto the Residential element only when the tax year is
            // after 2016.
            dblpreletexpensesself = 0;
            dblpreletexpensesspouse = 0;
            dbllivingcitycap_spouse = 0;
            strpremisesaddress_spouse = "";
            straggregatedetails_spouse = "";
            strlocalauthorityreferencenumber_spouse = "";
            struniqueidnumber_spouse = "";
            dblpreviousyearsrelevantinterestclaimedsf = 0;
            dblpreviousyearsrelevantinterestclaimedsp = 0;
            dblpreviousyearsrelevantinterestclaimed = 0;

            //START-TAXYEAR-2017 - Added elements in XML tag items.
            strs97Confirmation = "";
            strformcompbycollagent = "";
            strtaxwithheldbytenant = "";
            strformcompbycollagentspouse = "";
            strtaxwithheldbytenantspouse = "";
            grosspaynlwt = 0;
            deductionamountnlwt = 0;
            strresidentialPremisesSelf = "";
            strresidentialPremisesSpouse = "";
            strresidentialPremisesSelf2 = "";
            strresidentialPremisesSpouse2 = "";
            strresidentialPremisesSelf3 = "";
            strresidentialPremisesSpouse3 = "";
            strlptPropertyIdSelf = "";
            strlptPropertyIdSpouse = "";
            dblnetRentalIncomeSelf = 0;
            dblnetRentalIncomeSpouse = 0;
            dblownershipPercentageSelf = 0;
            dblownershipPercentageSpouse = 0;
            dblavailableReliefSelf = 0;
            dblavailableReliefSpouse = 0;
            dblcappedReliefSelf = 0;
            dblcappedReliefSpouse = 0;
            strfarmland7yearslessself = "";
            strfarmland7yearslessspouse = "";
            strfarmlandsurvivorself = "";
            strfarmlandsurvivorspouse = "";
            strfarmlandinheritanceorgiftself = "";
            strfarmlandinheritanceorgiftspouse ="";
            //END-TAXYEAR-2017

        }




        /// <summary>
        /// This function returns the XML string which can used for the 
        /// Irish Rental Income for TY 2010
        /// </summary>
        public string IrishRentalIncomeReturn1(double dblrentaroomincomeself, double dblrentaroomincomespouse, int TaxYear)
        {
            // Builds the fragment by appending to one string in a fixed order: an optional
            // Residential element, then Land, then RentalCapital. The result has no single root
            // element. Each start tag is opened without '>' and later attributes are appended,
            // each led by a space, until a step closes the tag with "/>" or ">". Any new attribute
            // must therefore be added before the closing step for its element. Most numeric
            // attributes are emitted only when greater than 0.
            string strXML = "";
            //START-TAXYEAR-2016
            if (TaxYear >= 2016)
            {
                // From 2016 residential letting figures get their own element. A positive self
                // interest amount opens the tag with its attribute, so 300 gives <Residential
                // interestexpensesself="300". Otherwise the tag opens bare with a trailing space,
                // and the next attribute's leading space only adds extra whitespace inside the
                // tag.
                if (dblResidential_interestexpensesself > 0)
                {
                    strXML += "<Residential" + " " + "interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    strXML = strXML + "<Residential" + " ";

                }

                if (dblResidential_interestexpensesspouse > 0)
                {
                    // The name is followed by " =", which XML accepts because whitespace is
                    // allowed around the equals sign.
                    strXML += " " + "interestexpensesspouse" + " =\"" + dblResidential_interestexpensesspouse.ToString() + "\"";
                }
                // Net rent can be a loss, so it is written for any non-zero value: -200 gives
                // netrentself="-200", while exactly 0 is left out.
                if ((dblResidential_netrentself > 0) || (dblResidential_netrentself < 0))
                {
                    strXML += " " + "netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }
                if ((dblResidential_netrentspouse > 0) || (dblResidential_netrentspouse < 0))
                {
                    strXML += " " + "netrentspouse=\"" + dblResidential_netrentspouse.ToString() + "\"";
                }
                // Expense amounts are written only when positive; zero or negative values produce
                // no attribute.
                if (dblResidential_otherexpensesself > 0)
                {
                    strXML += " " + "otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }
                if (dblResidential_otherexpensesspouse > 0)
                {
                    strXML += " " + "otherexpensesspouse=\"" + dblResidential_otherexpensesspouse.ToString() + "\"";
                }
                // Property counts and rents are always present. A zero or negative value is
                // written as "0" rather than being omitted or written negative, so -1 gives
                // properties="0".
                if (dblResidential_properties > 0)
                {
                    strXML += " " + "properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "properties=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_propertiesspouse > 0)
                {
                    strXML += " " + "propertiesspouse=\"" + dblResidential_propertiesspouse.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "propertiesspouse=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesself > 0)
                {
                    strXML += " " + "reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesspouse > 0)
                {
                    strXML += " " + "reliefexpensesspouse=\"" + dblResidential_reliefexpensesspouse.ToString() + "\"";
                }
                if (dblResidential_rentself > 0)
                {
                    strXML += " " + "rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "rentself=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_rentspouse > 0)
                {
                    strXML += " " + "rentspouse=\"" + dblResidential_rentspouse.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "rentspouse=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_repairsexpensesself > 0)
                {
                    strXML += " " + "repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }
                if (dblResidential_repairsexpensesspouse > 0)
                {
                    strXML += " " + "repairsexpensesspouse=\"" + dblResidential_repairsexpensesspouse.ToString() + "\"";
                }
                // Flags become XML booleans. Only a value equal to YES after trimming and
                // upper-casing gives true, so " yes " is true while "", "Y" or "No" give false.
                // From 2016 these flags are written here instead of on Land.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strXML += " " + "restenanciesactself=\"true\"";
                }
                else
                {
                    strXML += " " + "restenanciesactself=\"false\"";
                }
                if (strResidential_restenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    strXML += " " + "restenanciesactspouse=\"true\"";
                }
                else
                {
                    strXML += " " + "restenanciesactspouse=\"false\"";
                }
                
                //START-TAXYEAR-2017
                if(TaxYear > 2016)
                {
                    // This block runs only for tax years after 2016, that is 2017 onward; for 2016
                    // both pre-let attributes are skipped.
                    if (dblpreletexpensesself > 0)
                    {
                        strXML += " " + "preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                    if (dblpreletexpensesspouse > 0)
                    {
                        strXML += " " + "preletexpensesspouse=\"" + dblpreletexpensesspouse.ToString() + "\"";
                    }
                }
                // Closes Residential as an empty element for every year from 2016, including 2016,
                // where the pre-let block is skipped.
                strXML += "/>";
                //END-TAXYEAR-2017
            }

            // Land is written for every year. As with Residential, a positive self farm retirement
            // amount opens the tag with its attribute; otherwise the tag opens bare.
            if (dblfarmretschemeself > 0)
            {
                strXML += "<Land" + " " + "farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strXML = strXML + "<Land" + " ";
            }

            // Spouse farm retirement amounts use the same " =" spacing as the residential spouse
            // interest attribute.
            if (dblfarmretschemespouse > 0)
            {
                strXML += " " + "farmretschemespouse" + " =\"" + dblfarmretschemespouse.ToString() + "\"";
            }
            if (dblinterestexpensesself > 0)
            {
                strXML += " " + "interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }

            if (dblinterestexpensesspouse > 0)
            {
                strXML += " " + "interestexpensesspouse=\"" + dblinterestexpensesspouse.ToString() + "\"";
            }
            // Losses are written only as positive amounts; a zero or negative loss is left out.
            if (dbllossself > 0)
            {
                strXML += " " + "lossself=\"" + dbllossself.ToString() + "\"";
            }
            if (dbllossspouse > 0)
            {
                strXML += " " + "lossspouse=\"" + dbllossspouse.ToString() + "\"";
            }

            // Same non-zero rule as the residential net rent, so a loss is kept and exactly 0 is
            // dropped.
            if ((dblnetrentself > 0) || (dblnetrentself < 0))
            {
                strXML += " " + "netrentself=\"" + dblnetrentself.ToString() + "\"";
            }
            if ((dblnetrentspouse > 0) || (dblnetrentspouse < 0))
            {
                strXML += " " + "netrentspouse=\"" + dblnetrentspouse.ToString() + "\"";
            }
            // Acreage appears only when it is positive.
            if (dblnoacreage > 0)
            {
                strXML += " " + "noacreage=\"" + dblnoacreage.ToString() + "\"";
            }
            if (dblnoaceragespouse > 0)
            {
                strXML += " " + "noaceragespouse=\"" + dblnoaceragespouse.ToString() + "\"";
            }
            if (dblotherexpensesself > 0)
            {
                strXML += " " + "otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }
            if (dblotherexpensesspouse > 0)
            {
                strXML += " " + "otherexpensesspouse=\"" + dblotherexpensesspouse.ToString() + "\"";
            }
            // Always written and clamped to "0" when not positive, matching the residential
            // counts.
            if (dblproperties > 0)
            {
                strXML += " " + "properties=\"" + dblproperties.ToString() + "\"";
            }
            else
            {
                strXML += " " + "properties=\"" + 0.ToString() + "\"";
            }
            if (dblpropertiesspouse > 0)
            {
                strXML += " " + "propertiesspouse=\"" + dblpropertiesspouse.ToString() + "\"";
            }
            else
            {
                strXML += " " + "propertiesspouse=\"" + 0.ToString() + "\"";
            }
            //START-TAXYEAR-2016
            if (TaxYear < 2016)
            {
                // Before 2016 relief expenses go on Land; from 2016 the Residential element
                // carries them instead, so no year has both.
                if (dblreliefexpensesself > 0)
                {
                    strXML += " " + "reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                }
                if (dblreliefexpensesspouse > 0)
                {
                    strXML += " " + "reliefexpensesspouse=\"" + dblreliefexpensesspouse.ToString() + "\"";
                }
            }
            //END-TAXYEAR-2016

            if (TaxYear < 2010)
            {
                // The rent-a-room amounts come from the arguments, not from fields, and are
                // written only for years before 2010. From 2010 only the rentaroomself and
                // rentaroomspouse flags below remain.
                if (dblrentaroomincomeself > 0)
                {
                    strXML += " " + "rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }
                if (dblrentaroomincomespouse > 0)
                {
                    strXML += " " + "rentaroomincomespouse=\"" + dblrentaroomincomespouse.ToString() + "\"";
                }
            }
            // The rent-a-room flags are written for every year and use the same YES test as the
            // other flags.
            if (strrentaroomself.Trim().ToUpper() == "YES")
            {
                strXML += " " + "rentaroomself=\"true\"";
            }
            else
            {
                strXML += " " + "rentaroomself=\"false\"";
            }
            if (strrentaroomspouse.Trim().ToUpper() ==  "YES")
            {
                strXML += " " + "rentaroomspouse=\"true\"";
            }
            else
            {
                strXML += " " + "rentaroomspouse=\"false\"";
            }

            // Rents are always written, with "0" for any value that is not positive.
            if (dblrentself > 0)
            {
                strXML += " " + "rentself=\"" + dblrentself.ToString() + "\"";
            }
            else
            {
                strXML += " " + "rentself=\"" + 0.ToString() + "\"";
            }

            if (dblrentspouse > 0)
            {
                strXML += " " + "rentspouse=\"" + dblrentspouse.ToString() + "\"";
            }
            else
            {
                strXML += " " + "rentspouse=\"" + 0.ToString() + "\"";
            }
            // Repairs are written only when positive.
            if (dblrepairsexpensesself > 0)
            {
                strXML += " " + "repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }

            if (dblrepairsexpensesspouse > 0)
            {
                strXML += " " + "repairsexpensesspouse=\"" + dblrepairsexpensesspouse.ToString() + "\"";
            }
            //START-TAXYEAR-2016
            if (TaxYear < 2016)
            {
                // Before 2016 the restenanciesact flags end the Land element, so the spouse flag
                // carries the closing "/>". From 2016 they were already written on Residential,
                // and the else branch closes Land by itself. In both cases Land is closed before
                // RentalCapital starts.
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strXML += " " + "restenanciesactself=\"true\"";
                }
                else
                {
                    strXML += " " + "restenanciesactself=\"false\"";
                }
                if (strrestenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    strXML += " " + "restenanciesactspouse=\"true\"/>";
                }
                else
                {
                    strXML += " " + "restenanciesactspouse=\"false\"/>";
                }
            }
            else
            {
                strXML += "/>";
            }
            //END-TAXYEAR-2016

            // add rental capital information
            if (dblcapallthisyearself > 0)
            {
                // RentalCapital is opened but not closed here. Whether it ends as an empty element
                // or gets child elements depends on the tax year test further down. A positive
                // self capital allowance starts its attributes; otherwise the tag opens bare.
                strXML += " " + "<RentalCapital" + " " + "capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strXML += " " + "<RentalCapital" + " "; 
            }
            //START-TAXYEAR-2016
            if (TaxYear >= 2016)
            {
                // Aviation services facility amounts are attributes of RentalCapital only from
                // 2016.
                if (dblaviationservicesfacilityself > 0)
                {
                  strXML += " " + "aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                }
                if(dblaviationservicesfacilityspouse > 0)
                {
                  strXML += " " + "aviationservicesfacilityspouse=\"" + dblaviationservicesfacilityspouse.ToString() + "\"";
                }
            }
            if (dblcapallthisyearspouse > 0)
            {
                strXML += " " + "capallthisyearspouse=\"" + dblcapallthisyearspouse.ToString() + "\"";
            }

            // Capital amounts A and B for each person are separate attributes, each written only
            // when positive.
            if (dblcapitalselfA > 0)
            {
                strXML += " " + "capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }
            if (dblcapitalselfB > 0)
            {
                strXML += " " + "capitalselfB=\"" + dblcapitalselfB.ToString() +"\"";
            }

            if (dblcapitalspouseA > 0)
            {
                strXML += " " + "capitalspouseA=\"" + dblcapitalspouseA.ToString() +"\"";
            }
            if (dblcapitalspouseB > 0)
            {
                strXML += " " + "capitalspouseB=\"" + dblcapitalspouseB.ToString() + "\"";
            }
            // Section amounts are split into restricted and unrestricted for each person, and each
            // is written only when positive.
            if(dblsectionnorestrictionself > 0)
            {
                strXML += " " + "sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }
            if (dblsectionnorestrictionspouse > 0)
            {
                strXML += " " + "sectionnorestrictionspouse=\"" + dblsectionnorestrictionspouse.ToString() + "\"";
            }

            if (dblsectionrestrictionself > 0)
            {
                strXML += " " + "sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }
            if (dblsectionrestrictionspouse > 0)
            {
                strXML += " " + "sectionrestrictionspouse=\"" + dblsectionrestrictionspouse.ToString() + "\"";
            }

            // The self claim flag is always written, before any tax year branch, so it appears for
            // every year.
            if (strclaimpropertyself.Trim().ToUpper() == "YES")
            {
                strXML += " " + "claimpropertyself=\"true\"";
            }
            else
            {
                strXML += " " + "claimpropertyself=\"false\"";
            }
            //START-TAXYEAR-2017
            if (TaxYear > 2016)
            {            
                // These additional living-city amounts, for years after 2016, must stay before the
                // claimpropertyspouse attribute below, because that attribute closes the
                // RentalCapital start tag.
                if (dbllivingCitySelfAdditional  > 0)
                {
                    strXML += " " + "livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                }

                if (dbllivingCitySpouseAdditional > 0)
                {
                    strXML += " " + "livingCitySpouseAdditional=\"" + dbllivingCitySpouseAdditional.ToString() + "\"";
                }
            }
            //END-TAXYEAR-2017

            //START-TAXYEAR-2015
            if (TaxYear > 2014)
            {
                // From 2015, that is any year above 2014, RentalCapital gets living-city amounts
                // and two child elements for specified relief.
                if (dbllivingCitySelf > 0)
                {
                    strXML += " " + "livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strXML += " " + "livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }

                // In this branch claimpropertyspouse ends the start tag with '>' rather than "/>".
                // That opens RentalCapital as a container, so the two SpecReliefCapAllow children
                // can follow and the closing tag can be written at the end of this block.
                if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
                {
                    strXML += " " + "claimpropertyspouse=\"true\">";
                }
                else
                {
                    strXML += " " + "claimpropertyspouse=\"false\">";
                }

                // The self specified capital relief element. A positive amount opens the tag with
                // its attribute; otherwise the tag opens bare.
                if (dblamountSpecReliefCap > 0)
                {
                    strXML += " " + "<SpecReliefCapAllowSelf" + " " + "amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "<SpecReliefCapAllowSelf" + " ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strXML += " " + "livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                //START-TAXYEAR-2017
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    // Free text is trimmed, skipped when blank, and passed through
                    // SecurityElement.Escape, so characters such as &, <, > and quotes become
                    // entities and cannot break the quoted attribute.
                    strXML += " " + "qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strXML += " " + "aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                }
                //END-TAXYEAR-2017

                if (intserviceDescription > 0)
                {
                    // serviceDescription is an integer and is written only when it is positive.
                    strXML += " " + "serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                if (dblmarketValuePrior > 0)
                {
                    strXML += " " + "marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                }
                if (dblotherSpecReliefCap > 0)
                {
                    strXML += " " + "otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                }
                // Checked with Length and escaped without trimming, so surrounding spaces are kept
                // in the attribute value.
                if (straddressbuildingstruc.Length > 0)
                {
                    strXML += " " + "addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                }
                // Aggregate specified capital and aviation allowance amounts appear only when
                // positive.
                if (dblaggamountspeccapital > 0)
                {
                    strXML += " " + "aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                }
                if (dblaviationservicefacilitiescapallow > 0)
                {
                    strXML += " " + "aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                }

                // The living-city cap and the premises, aggregate, local authority and unique id
                // details are extra attributes for years after 2016.
                if (TaxYear > 2016)
                {
                    if (dbllivingcitycap > 0)
                    {
                        strXML += " " + "livingcitycap=\"" + dbllivingcitycap.ToString() + "\"";
                    }
                    //START-TAXYEAR-2017  
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        strXML += " " + "premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        strXML += " " + "aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        strXML += " " + "localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    if (struniqueidnumber.Trim().Length > 0)
                    {
                        strXML += " " + "uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                    //END-TAXYEAR-2017
                }

                // Closes SpecReliefCapAllowSelf as an empty element. It is written in every year
                // of this branch, even when all values are 0, which leaves a bare
                // <SpecReliefCapAllowSelf />.
                strXML += "/>";
                
                // The spouse element mirrors the self one but reads the _spouse fields. Most
                // attribute names match the self element, since the element name tells the two
                // apart. addressbuildingstruc_spouse, aggamountspeccapital_spouse and
                // aviationservicefacilitiescapallow_spouse carry the suffix in the attribute name
                // too.
                if (dblamountSpecReliefCap_spouse > 0)
                {
                    strXML += " " + "<SpecReliefCapAllowSpouse" + " " + "amountSpecReliefCap=\"" + dblamountSpecReliefCap_spouse.ToString() + "\"";
                }
                else
                {
                    strXML += " " + "<SpecReliefCapAllowSpouse" + " ";
                }
                if(dbllivingCitySpecReliefCap_spouse >0)
                {
                    strXML += " " + "livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap_spouse.ToString() + "\"";
                }
                //START-TAXYEAR-2017
                if (strqualPremisesAddress_spouse.Trim().Length > 0)
                {
                    // Spouse free text is trimmed, skipped when blank and escaped in the same way
                    // as the self values.
                    strXML += " " + "qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress_spouse.Trim()) + "\"";
                }
                if (straggQualExpendDetail_spouse.Trim().Length > 0)
                {
                    strXML += " " + "aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail_spouse.Trim()) + "\"";
                }
                
                if (intserviceDescription_spouse > 0)
                {
                    strXML += " " + "serviceDescription=\"" + intserviceDescription_spouse.ToString() + "\"";
                }
                //END-TAXYEAR-2017
                if (dblmarketValuePrior_spouse > 0)
                {
                    strXML += " " + "marketValuePrior=\"" + dblmarketValuePrior_spouse.ToString() + "\"";
                }
                if (dblotherSpecReliefCap_spouse > 0)
                {
                    strXML += " " + "otherSpecReliefCap=\"" + dblotherSpecReliefCap_spouse.ToString() + "\"";
                }
                if (straddressbuildingstruc_spouse.Length > 0)
                {
                    strXML += " " + "addressbuildingstruc_spouse=\"" + SecurityElement.Escape(straddressbuildingstruc_spouse) + "\"";
                }
                if (dblaggamountspeccapital_spouse > 0)
                {
                    strXML += " " + "aggamountspeccapital_spouse=\"" + dblaggamountspeccapital_spouse.ToString() + "\"";
                }
                if (dblaviationservicefacilitiescapallow_spouse > 0)
                {
                    strXML += " " + "aviationservicefacilitiescapallow_spouse=\"" + dblaviationservicefacilitiescapallow_spouse.ToString() + "\"";
                }

                // As for self, these spouse attributes are limited to years after 2016.
                if (TaxYear > 2016)
                {
                    if (dbllivingcitycap_spouse > 0)
                    {
                        strXML += " " + "livingcitycap=\"" + dbllivingcitycap_spouse.ToString() + "\"";
                    }

                    //START-TAXYEAR-2017  
                    if (strpremisesaddress_spouse.Trim().Length > 0)
                    {
                        strXML += " " + "premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress_spouse.Trim()) + "\"";
                    }
                    if (straggregatedetails_spouse.Trim().Length > 0)
                    {
                        strXML += " " + "aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails_spouse.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber_spouse.Trim().Length > 0)
                    {
                        strXML += " " + "localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber_spouse.Trim()) + "\"";
                    }
                    if (struniqueidnumber_spouse.Trim().Length > 0)
                    {
                        strXML += " " + "uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber_spouse.Trim()) + "\"";
                    }
                    //END-TAXYEAR-2017
                }

                // Closes the spouse child, then the container opened by claimpropertyspouse. For
                // example, TaxYear 2015 with reset fields gives <RentalCapital
                // claimpropertyself="false" claimpropertyspouse="false"> <SpecReliefCapAllowSelf
                // /> <SpecReliefCapAllowSpouse /> </RentalCapital>.
                strXML += "/>";
                strXML += " </RentalCapital>";
            }
            else if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
            {
                // Years up to 2014 have no child elements, so the spouse flag closes RentalCapital
                // as an empty element. For example, TaxYear 2009 with reset fields gives <Land
                // properties="0" propertiesspouse="0" rentaroomself="false"
                // rentaroomspouse="false" rentself="0" rentspouse="0" restenanciesactself="false"
                // restenanciesactspouse="false"/> <RentalCapital  claimpropertyself="false"
                // claimpropertyspouse="false"/>.
                strXML += " " + "claimpropertyspouse=\"true\"/>";
            }
            else
            {
                // Any value other than YES after trimming, including an empty string, falls here
                // and writes false.
                strXML += " " + "claimpropertyspouse=\"false\"/>";
            }
            //END-TAXYEAR-2015

            return strXML;
        }


    }
}
