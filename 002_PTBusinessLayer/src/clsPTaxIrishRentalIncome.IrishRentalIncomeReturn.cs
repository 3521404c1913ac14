/*
 * Builds the text of an Irish rental-income return as XML markup, using values held in the class's
 * fields. The single-filer method writes only the filer's own figures, while
 * IrishRentalIncomeReturn12009 also writes spouse figures and takes its rent-a-room values as
 * parameters. Both methods append in a fixed order: a Residential element for tax year 2016 and
 * later, a Land element for every year, then a RentalCapital element. For years after 2014,
 * RentalCapital becomes a container for one or two child elements. Attributes are switched on or
 * off by TaxYear thresholds and by whether a value is positive. The result is a run of sibling
 * elements with no enclosing root element.
 */
using System;
using System.Data.SqlClient;
using System.Security;
namespace PT_BusinessLayer
{
    public partial class clsPTaxIrishRentalIncome
    {
        /// <summary>
        /// Builds the self-only markup. The dblrentaroomincomeself parameter is read only when
        /// TaxYear is before 2010; every other value comes from the class's fields, so they must be
        /// filled before the call. The string fields must be non-null, because each one is trimmed,
        /// upper-cased or measured with no null guard.
        /// </summary>
        public string IrishRentalIncomeReturn(double dblrentaroomincomeself, int TaxYear)
        {
            // The result is built by repeated concatenation, in the attribute order the branches
            // below follow. No step removes or rewrites earlier text, so the order of the blocks
            // is the order of the output.
            string strRental1 = "";

            // The Residential element exists only from 2016 on. For a 2015 return the output
            // starts straight with "<Land".
            if (TaxYear >= 2016)
            {
                // The first attribute is folded into the opening tag when it has a value.
                // Otherwise "<Residential " ends with a space, and the next attribute's leading
                // space gives two spaces, which XML accepts between attributes.
                if (dblResidential_interestexpensesself > 0 )
                {
                    strRental1 = strRental1 + "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + "<Residential ";
                }

                // A nonzero test, not a positive one, so a net loss is written. For example, -250
                // gives netrentself="-250", while exactly zero is left out. NaN fails both
                // comparisons and is also left out.
                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                    strRental1 = strRental1 + " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }

                if (dblResidential_otherexpensesself > 0)
                {
                    strRental1 = strRental1 + " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }


                // properties is always present. A zero or negative count is written as
                // properties="0", so -1 becomes "0" and not "-1".
                if (dblResidential_properties > 0)
                {
                    strRental1 = strRental1 + " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " properties=\"" + 0.ToString() + "\"";
                }

                if (dblResidential_reliefexpensesself > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }

                // rentself follows the same always-present rule as properties: any value that is
                // not positive is written as "0".
                if (dblResidential_rentself > 0)
                {
                    strRental1 = strRental1 + " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " rentself=\"" + 0.ToString() + "\"";
                }

                if (dblResidential_repairsexpensesself > 0)
                {
                    strRental1 = strRental1 + " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }
                // The yes/no text is trimmed and upper-cased before the comparison, so " yes "
                // gives true. "No", an empty string or any other text gives false. A null field
                // throws before any attribute is written.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactself=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactself=\"false\"";
                }

                // Pre-letting expenses need a year strictly after 2016, so a 2016 return has the
                // Residential element but none of these attributes. Both the self and the spouse
                // pre-letting fields are written here when positive.
                if (TaxYear > 2016)
                {
                    if (dblpreletexpensesself > 0)
                    {
                        strRental1 = strRental1 + " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                    if (dblpreletexpensesspouse > 0)
                    {
                        strRental1 = strRental1 + " preletexpensesspouse=\"" + dblpreletexpensesspouse.ToString() + "\"";
                    }                    
                }
                // Closes Residential as an empty element, since all of its data is carried in
                // attributes.
                strRental1 = strRental1 + "/>";
            }

            // Land is written for every tax year. Its first attribute folds into the opening tag
            // in the same way as Residential's interest attribute.
            if (dblfarmretschemeself > 0)
            {
                strRental1 = strRental1 + "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + "<Land ";
            }

            if (dblinterestexpensesself > 0)
            {
                strRental1 = strRental1 + " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }
            // Unlike netrentself, a loss is written only when it is positive. Zero and negative
            // values are left out.
            if (dbllossself > 0)
            {
                strRental1 = strRental1 + " lossself=\"" + dbllossself.ToString() + "\"";
            }
            if (dblnetrentself > 0 || dblnetrentself < 0)
            {
                strRental1 = strRental1 + " netrentself=\"" + dblnetrentself.ToString() + "\"";
            }

            if (dblnoacreage > 0)
            {
                strRental1 = strRental1 + " noacreage=\"" + dblnoacreage.ToString() + "\"";
            }
            if (dblotherexpensesself > 0)
            {
                strRental1 = strRental1 + " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }

            // Land's properties has the same default as Residential's: "0" whenever the value is
            // not positive.
            if (dblproperties > 0)
            {
                strRental1 = strRental1 + " properties=\"" + dblproperties.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " properties=\"" + 0.ToString() + "\"";
            }

            // Before 2016 relief expenses go on Land. From 2016 they are written on Residential
            // instead, so a given year carries this figure in exactly one of the two places.
            if (TaxYear < 2016)
            {
                if (dblreliefexpensesself > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                }
            }
            // Rent-a-room income is taken from the parameter only for years up to 2009. For
            // TaxYear 2010, a positive dblrentaroomincomeself has no effect on the output.
            if (TaxYear < 2010)
            {
                if (dblrentaroomincomeself > 0)
                {
                    strRental1 = strRental1 + " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }
            }
            // The rent-a-room flag is read from the strrentaroomself field and not from a
            // parameter, and it is written for every year, even when the income figure above is
            // skipped.
            if (strrentaroomself.Trim().ToUpper() == "YES")
            {
                strRental1 = strRental1 + " rentaroomself=\"true\"";
            }
            else
            {
                strRental1 = strRental1 + " rentaroomself=\"false\"";
            }
            if (dblrentself > 0)
            {
                strRental1 = strRental1 + " rentself=\"" + dblrentself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " rentself=\"" + 0.ToString() + "\"";
            }

            if (dblrepairsexpensesself > 0)
            {
                strRental1 = strRental1 + " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }

            // Before 2016 the tenancies flag is Land's last attribute and carries the "/>" that
            // closes the element. From 2016 that flag lives on Residential, so Land is closed
            // bare. Either way Land is closed exactly once.
            if (TaxYear < 2016)
            {
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactself=\"true\"/>";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactself=\"false\"/>";
                }
            }
            else
            {
                strRental1 = strRental1 + "/>";
            }

          

            // The leading space separates RentalCapital from the closed Land element.
            // capallthisyearself folds into the opening tag as the Land and Residential first
            // attributes do.
            if (dblcapallthisyearself > 0)
            {
                strRental1 = strRental1 + " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " <RentalCapital ";
            }
            // The aviation services figure is written only from 2016 on; earlier years omit it
            // even when it is positive.
            if (TaxYear >= 2016)
            {
                if (dblaviationservicesfacilityself > 0)
                {
                    strRental1 = strRental1 + " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                }
            }
            if (dblcapitalselfA > 0)
            {
                strRental1 = strRental1 + " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }
            if (dblcapitalselfB > 0)
            {
                strRental1 = strRental1 + " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
            }

            if (dblsectionnorestrictionself > 0)
            {
                strRental1 = strRental1 + " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }
            if (dblsectionrestrictionself > 0)
            {
                strRental1 = strRental1 + " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }

            // The additional living-city figures need a year after 2016, which is one year later
            // than the base livingCitySelf figure gated below.
            if (TaxYear > 2016)
            {
                if (dbllivingCitySelfAdditional > 0)
                {
                    strRental1 = strRental1 + " livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                }
                if (dbllivingCitySpouseAdditional > 0)
                {
                    strRental1 = strRental1 + " livingCitySpouseAdditional=\"" + dbllivingCitySpouseAdditional.ToString() + "\"";
                }
            }
            // This test decides the shape of RentalCapital. After 2014 the element stays open and
            // gains a SpecReliefCapAllowSelf child with an explicit closing tag. For 2014 and
            // earlier, the else branch closes it as an empty element.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strRental1 = strRental1 + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                    // The ">" ends RentalCapital's opening tag. Every attribute appended after
                    // this point belongs to the child element opened next, not to RentalCapital.
                    if (strclaimpropertyself.Trim().ToUpper() == "YES")
                    {
                        strRental1 = strRental1 + " claimpropertyself=\"true\">";
                    }
                    else
                    {
                        strRental1 = strRental1 + " claimpropertyself=\"false\">";
                    }

                    // Opens the child element; the relief amount folds into its opening tag when
                    // it is positive.
                    if (dblamountSpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                    }
                    else
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSelf ";
                    }

                    if (dbllivingCitySpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                    }
                    // Address text is trimmed before the length test and before escaping, so
                    // whitespace alone writes nothing. "Unit 3 & 4" is written as "Unit 3 &amp;
                    // 4".
                    if (strqualPremisesAddress.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                    }
                    if (straggQualExpendDetail.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                    }
                    // serviceDescription is an integer and is written only when positive. Zero
                    // means no value.
                    if (intserviceDescription > 0)
                    {
                        strRental1 = strRental1 + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                    }

                    if (dblmarketValuePrior > 0)
                    {
                        strRental1 = strRental1 + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }
                    if (dblotherSpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                    }
                    // This address is tested and escaped without trimming, so a value made only of
                    // spaces is still written, as spaces.
                    if (straddressbuildingstruc.Length > 0)
                    {
                        strRental1 = strRental1 + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strRental1 = strRental1 + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }

                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strRental1 = strRental1 + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    }
                    // These five attributes need a year after 2016. They still go on the
                    // SpecReliefCapAllowSelf child, because RentalCapital's tag was already closed
                    // by the claimpropertyself step.
                    if (TaxYear > 2016)
                {
                    if (dbllivingcitycap > 0)
                    {
                        strRental1 = strRental1 + " livingcitycap=\"" + dbllivingcitycap.ToString() + "\"";
                    }
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    if (struniqueidnumber.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                   
                }
                // The order matters: "/>" first closes the SpecReliefCapAllowSelf child, and only
                // then is the container closed. Swapping the two lines would nest the closing tag
                // inside an open start tag.
                strRental1 = strRental1 + "/>";
                    strRental1 = strRental1 + " </RentalCapital>";
            }
            else
            {
                // For 2014 and earlier, the claim flag is RentalCapital's last attribute and
                // self-closes it, so no child element or closing tag follows.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " claimpropertyself=\"true\"/>";
                }
                else
                {
                    strRental1 = strRental1 + " claimpropertyself=\"false\"/>";
                }
            }

            // For TaxYear 2014 with all numbers zero and all flags "NO", the trace gives: <Land
            // properties="0" rentaroomself="false" rentself="0" restenanciesactself="false"/>
            // <RentalCapital  claimpropertyself="false"/>.
            return strRental1;
        }

        /// <summary>
        /// Joint-filer version of the method above. The rent-a-room amounts and both rent-a-room
        /// flags come from parameters and are written only for 2009 and earlier. Every spouse
        /// figure elsewhere is read from fields ending in spouse or _spouse, which must be filled
        /// and non-null under the same rules as the self fields.
        /// </summary>
        public string IrishRentalIncomeReturn12009(double dblrentaroomincomeself, double dblrentaroomincomespouse, string strRentaroomself, string strRentaroomspouse, int TaxYear)
        {
            string strRental1 = "";

            // As in the single-filer method, Residential exists only from 2016 on. Each self
            // attribute here is followed by its spouse counterpart.
            if (TaxYear >= 2016)
            {
                if (dblResidential_interestexpensesself > 0 )
                {
                    strRental1 = strRental1 + "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + "<Residential ";
                }
                if (dblResidential_interestexpensesspouse > 0)
                {
                    strRental1 = strRental1 + " interestexpensesspouse =\"" + dblResidential_interestexpensesspouse.ToString() + "\"";
                }
                // Both net-rent figures use the nonzero test, so a negative spouse result such as
                // -90 is written while zero is left out.
                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                    strRental1 = strRental1 + " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }

                if (dblResidential_netrentspouse > 0 || dblResidential_netrentspouse < 0)
                {
                    strRental1 = strRental1 + " netrentspouse=\"" + dblResidential_netrentspouse.ToString() + "\"";
                }
                if (dblResidential_otherexpensesself > 0)
                {
                    strRental1 = strRental1 + " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }

                if (dblResidential_otherexpensesspouse > 0)
                {
                    strRental1 = strRental1 + " otherexpensesspouse=\"" + dblResidential_otherexpensesspouse.ToString() + "\"";
                }

                if (dblResidential_properties > 0)
                {
                    strRental1 = strRental1 + " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " properties=\"" + 0.ToString() + "\"";
                }

                // propertiesspouse defaults to "0" just as properties does, so the Residential tag
                // always carries both counts.
                if (dblResidential_propertiesspouse > 0)
                {
                    strRental1 = strRental1 + " propertiesspouse=\"" + dblResidential_propertiesspouse.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " propertiesspouse=\"" + 0.ToString() + "\"";
                }

                if (dblResidential_reliefexpensesself > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesspouse > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesspouse=\"" + dblResidential_reliefexpensesspouse.ToString() + "\"";
                }

                if (dblResidential_rentself > 0)
                {
                    strRental1 = strRental1 + " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " rentself=\"" + 0.ToString() + "\"";
                }

                // rentspouse follows the same always-present "0" default as rentself.
                if (dblResidential_rentspouse > 0)
                {
                    strRental1 = strRental1 + " rentspouse=\"" + dblResidential_rentspouse.ToString() + "\"";
                }
                else
                {
                    strRental1 = strRental1 + " rentspouse=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_repairsexpensesself > 0)
                {
                    strRental1 = strRental1 + " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }
                if (dblResidential_repairsexpensesspouse > 0)
                {
                    strRental1 = strRental1 + " repairsexpensesspouse=\"" + dblResidential_repairsexpensesspouse.ToString() + "\"";
                }
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactself=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactself=\"false\"";
                }
                // Both tenancies flags are always written on Residential from 2016, as "true" only
                // for a trimmed, case-insensitive "YES".
                if (strResidential_restenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactspouse=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactspouse=\"false\"";
                }
           
            // Pre-letting expenses again need a year after 2016, the same threshold the
            // single-filer method uses.
            if (TaxYear > 2016)
                {
                    if (dblpreletexpensesself > 0)
                    {
                        strRental1 = strRental1 + " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                    if (dblpreletexpensesspouse > 0)
                    {
                        strRental1 = strRental1 + " preletexpensesspouse=\"" + dblpreletexpensesspouse.ToString() + "\"";
                    }                 
                }

                // A closed range: 2019 through 2022 inclusive. A 2018 or 2023 return omits both
                // previous-years interest figures, even when they are positive.
                if(TaxYear >= 2019 && TaxYear < 2023)
                {
                    if (dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        strRental1 = strRental1 + " previousyearsrelevantinterestclaimedsf=\"" + dblpreviousyearsrelevantinterestclaimedsf.ToString() + "\"";
                    }
                    if (dblpreviousyearsrelevantinterestclaimedsp > 0)
                    {
                        strRental1 = strRental1 + " previousyearsrelevantinterestclaimedsp=\"" + dblpreviousyearsrelevantinterestclaimedsp.ToString() + "\"";
                    }
                }
                // Closes Residential after every year-gated attribute has been appended, so new
                // Residential attributes must be added above this line.
                strRental1 = strRental1 + "/>";
            }
            // Land is written for every year, with the self and spouse figures interleaved
            // attribute by attribute.
            if (dblfarmretschemeself > 0)
            {
                strRental1 = strRental1 + "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + "<Land ";
            }

            if (dblfarmretschemespouse > 0)
            {
                strRental1 = strRental1 + " farmretschemespouse =\"" + dblfarmretschemespouse.ToString() + "\"";
            }
            if (dblinterestexpensesself > 0)
            {
                strRental1 = strRental1 + " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }
            if (dblinterestexpensesspouse > 0)
            {
                strRental1 = strRental1 + " interestexpensesspouse=\"" + dblinterestexpensesspouse.ToString() + "\"";
            }
            if (dbllossself > 0)
            {
                strRental1 = strRental1 + " lossself=\"" + dbllossself.ToString() + "\"";
            }
            if (dbllossspouse > 0)
            {
                strRental1 = strRental1 + " lossspouse=\"" + dbllossspouse.ToString() + "\"";
            }
            if (dblnetrentself > 0 || dblnetrentself < 0)
            {
                strRental1 = strRental1 + " netrentself=\"" + dblnetrentself.ToString() + "\"";
            }

            if (dblnetrentspouse > 0 || dblnetrentspouse < 0)
            {
                strRental1 = strRental1 + " netrentspouse=\"" + dblnetrentspouse.ToString() + "\"";
            }

            if (dblnoacreage > 0)
            {
                strRental1 = strRental1 + " noacreage=\"" + dblnoacreage.ToString() + "\"";
            }
            // The spouse acreage is written under the same name as its field.
            if (dblnoaceragespouse > 0)
            {
                strRental1 = strRental1 + " noaceragespouse=\"" + dblnoaceragespouse.ToString() + "\"";
            }
            if (dblotherexpensesself > 0)
            {
                strRental1 = strRental1 + " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }

            if (dblotherexpensesspouse > 0)
            {
                strRental1 = strRental1 + " otherexpensesspouse=\"" + dblotherexpensesspouse.ToString() + "\"";
            }
            if (dblproperties > 0)
            {
                strRental1 = strRental1 + " properties=\"" + dblproperties.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " properties=\"" + 0.ToString() + "\"";
            }

            if (dblpropertiesspouse > 0)
            {
                strRental1 = strRental1 + " propertiesspouse=\"" + dblpropertiesspouse.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " propertiesspouse=\"" + 0.ToString() + "\"";
            }

            // Relief expenses for both parties go on Land only before 2016. From 2016 the
            // Residential element carries them instead.
            if (TaxYear < 2016)
            {
                if (dblreliefexpensesself > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                }
                if (dblreliefexpensesspouse > 0)
                {
                    strRental1 = strRental1 + " reliefexpensesspouse=\"" + dblreliefexpensesspouse.ToString() + "\"";
                }
            }
            // Unlike the single-filer method, the rent-a-room flags here sit inside this year
            // gate. For TaxYear 2010, no rent-a-room attribute is written at all, even when
            // strRentaroomself is "YES".
            if (TaxYear <= 2009)
            {
                if (dblrentaroomincomeself > 0)
                {
                    strRental1 = strRental1 + " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }
                if (dblrentaroomincomespouse > 0)
                {
                    strRental1 = strRental1 + " rentaroomincomespouse=\"" + dblrentaroomincomespouse.ToString() + "\"";
                }
                // The flags come from the parameters strRentaroomself and strRentaroomspouse, not
                // from fields, and a null argument throws on Trim.
                if (strRentaroomself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " rentaroomself=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " rentaroomself=\"false\"";
                }
                if (strRentaroomspouse.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " rentaroomspouse=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " rentaroomspouse=\"false\"";
                }
            }
            if (dblrentself > 0)
            {
                strRental1 = strRental1 + " rentself=\"" + dblrentself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " rentself=\"" + 0.ToString() + "\"";
            }

            if (dblrentspouse > 0)
            {
                strRental1 = strRental1 + " rentspouse=\"" + dblrentspouse.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " rentspouse=\"" + 0.ToString() + "\"";
            }
            if (dblrepairsexpensesself > 0)
            {
                strRental1 = strRental1 + " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }
            if (dblrepairsexpensesspouse > 0)
            {
                strRental1 = strRental1 + " repairsexpensesspouse=\"" + dblrepairsexpensesspouse.ToString() + "\"";
            }
            // The special-relief loss figures are written only from 2012 on, and only when
            // positive.
            if (TaxYear >= 2012)
            {
                if (dbllossspecreliefself > 0)
                {
                    strRental1 = strRental1 + " lossspecreliefself=\"" + dbllossspecreliefself.ToString() + "\"";
                }
                if (dbllossspecreliefspouse > 0)
                {
                    strRental1 = strRental1 + " lossspecreliefspouse=\"" + dbllossspecreliefspouse.ToString() + "\"";
                }
            }
            // Before 2016 the spouse tenancies flag is Land's final attribute and closes it with
            // "/>". From 2016 the else branch closes Land bare, because the flags moved to
            // Residential.
            if (TaxYear < 2016)
            {
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactself=\"true\"";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactself=\"false\"";
                }
                if (strrestenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " restenanciesactspouse=\"true\"/>";
                }
                else
                {
                    strRental1 = strRental1 + " restenanciesactspouse=\"false\"/>";
                }
            }
            else
            {
                strRental1 = strRental1 + "/>";
            }

            // The leading space separates RentalCapital from Land. The self capital allowance
            // folds into the opening tag when it is positive.
            if (dblcapallthisyearself > 0)
            {
                strRental1 = strRental1 + " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strRental1 = strRental1 + " <RentalCapital ";
            }
            // The aviation figures for both parties need 2016 or later.
            if (TaxYear >= 2016)
            {
                if (dblaviationservicesfacilityself > 0)
                {
                    strRental1 = strRental1 + " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                }
                if (dblaviationservicesfacilityspouse > 0)
                {
                    strRental1 = strRental1 + " aviationservicesfacilityspouse=\"" + dblaviationservicesfacilityspouse.ToString() + "\"";
                }
            }
            if (dblcapallthisyearspouse > 0)
            {
                strRental1 = strRental1 + " capallthisyearspouse=\"" + dblcapallthisyearspouse.ToString() + "\"";
            }
            if (dblcapitalselfA > 0)
            {
                strRental1 = strRental1 + " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }
            if (dblcapitalselfB > 0)
            {
                strRental1 = strRental1 + " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
            }
            if (dblcapitalspouseA > 0)
            {
                strRental1 = strRental1 + " capitalspouseA=\"" + dblcapitalspouseA.ToString() + "\"";
            }
            if (dblcapitalspouseB > 0)
            {
                strRental1 = strRental1 + " capitalspouseB=\"" + dblcapitalspouseB.ToString() + "\"";
            }
            if (dblsectionnorestrictionself > 0)
            {
                strRental1 = strRental1 + " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }
            if (dblsectionnorestrictionspouse > 0)
            {
                strRental1 = strRental1 + " sectionnorestrictionspouse=\"" + dblsectionnorestrictionspouse.ToString() + "\"";
            }
            if (dblsectionrestrictionself > 0)
            {
                strRental1 = strRental1 + " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }
            if (dblsectionrestrictionspouse > 0)
            {
                strRental1 = strRental1 + " sectionrestrictionspouse=\"" + dblsectionrestrictionspouse.ToString() + "\"";
            }
            // From 2012 on, up to sixteen special-relief capital figures (self and spouse,
            // restricted and unrestricted, A and B variants) are appended. Each one is written
            // only when positive.
            if (TaxYear >= 2012)
            {
                if (dblnorestrictionotherspecreliefcapself > 0)
                {
                    strRental1 = strRental1 + " norestrictionotherspecreliefcapself=\"" + dblnorestrictionotherspecreliefcapself.ToString() + "\"";
                }
                if (dblnorestrictionotherspecreliefcapspouse > 0)
                {
                    strRental1 = strRental1 + " norestrictionotherspecreliefcapspouse=\"" + dblnorestrictionotherspecreliefcapspouse.ToString() + "\"";
                }
                if (dblnorestrictionspecreliefcapself > 0)
                {
                    strRental1 = strRental1 + " norestrictionspecreliefcapself=\"" + dblnorestrictionspecreliefcapself.ToString() + "\"";
                }
                if (dblnorestrictionspecreliefcapspouse > 0)
                {
                    strRental1 = strRental1 + " norestrictionspecreliefcapspouse=\"" + dblnorestrictionspecreliefcapspouse.ToString() + "\"";
                }
                if (dblrestrictionotherspecreliefcapself > 0)
                {
                    strRental1 = strRental1 + " restrictionotherspecreliefcapself=\"" + dblrestrictionotherspecreliefcapself.ToString() + "\"";
                }
                if (dblrestrictionotherspecreliefcapspouse > 0)
                {
                    strRental1 = strRental1 + " restrictionotherspecreliefcapspouse=\"" + dblrestrictionotherspecreliefcapspouse.ToString() + "\"";
                }
                if (dblrestrictionspecreliefcapself > 0)
                {
                    strRental1 = strRental1 + " restrictionspecreliefcapself=\"" + dblrestrictionspecreliefcapself.ToString() + "\"";
                }
                if (dblrestrictionspecreliefcapspouse > 0)
                {
                    strRental1 = strRental1 + " restrictionspecreliefcapspouse=\"" + dblrestrictionspecreliefcapspouse.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfB > 0)
                {
                    strRental1 = strRental1 + " otherspecreliefcapselfB=\"" + dblotherspecreliefcapselfB.ToString() + "\"";
                }
                if (dblotherspecreliefcapspouseB > 0)
                {
                    strRental1 = strRental1 + " otherspecreliefcapspouseB=\"" + dblotherspecreliefcapspouseB.ToString() + "\"";
                }
                if (dblspecreliefcapselfB > 0)
                {
                    strRental1 = strRental1 + " specreliefcapselfB=\"" + dblspecreliefcapselfB.ToString() + "\"";
                }
                if (dblspecreliefcapspouseB > 0)
                {
                    strRental1 = strRental1 + " specreliefcapspouseB=\"" + dblspecreliefcapspouseB.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfA > 0)
                {
                    strRental1 = strRental1 + " otherspecreliefcapselfA=\"" + dblotherspecreliefcapselfA.ToString() + "\"";
                }
                if (dblotherspecreliefcapspouseA > 0)
                {
                    strRental1 = strRental1 + " otherspecreliefcapspouseA=\"" + dblotherspecreliefcapspouseA.ToString() + "\"";
                }
                if (dblspecreliefcapselfA > 0)
                {
                    strRental1 = strRental1 + " specreliefcapselfA=\"" + dblspecreliefcapselfA.ToString() + "\"";
                }
                if (dblspecreliefcapspouseA > 0)
                {
                    strRental1 = strRental1 + " specreliefcapspouseA=\"" + dblspecreliefcapspouseA.ToString() + "\"";
                }
            }
            // The self claim flag is always written here and never closes the tag. The spouse flag
            // that follows, in either branch of the next test, is what ends RentalCapital's
            // opening tag.
            if (strclaimpropertyself.Trim().ToUpper() == "YES")
            {
                strRental1 = strRental1 + " claimpropertyself=\"true\"";
            }
            else
            {
                strRental1 = strRental1 + " claimpropertyself=\"false\"";
            }

            // The additional living-city figures need a year after 2016, while the base figures
            // below need only a year after 2014.
            if (TaxYear > 2016)
            {
                if (dbllivingCitySelfAdditional > 0)
                {
                    strRental1 = strRental1 + " livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                }
                if (dbllivingCitySpouseAdditional > 0)
                {
                    strRental1 = strRental1 + " livingCitySpouseAdditional=\"" + dbllivingCitySpouseAdditional.ToString() + "\"";
                }
            }
            // After 2014 RentalCapital becomes a container holding two children,
            // SpecReliefCapAllowSelf and then SpecReliefCapAllowSpouse, followed by an explicit
            // closing tag.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strRental1 = strRental1 + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strRental1 = strRental1 + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }
                    // The ">" ends RentalCapital's opening tag. Everything appended after it
                    // belongs to the child elements.
                    if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
                    {
                        strRental1 = strRental1 + " claimpropertyspouse=\"true\">";
                    }
                    else
                    {
                        strRental1 = strRental1 + " claimpropertyspouse=\"false\">";
                    }

                    // Opens the self child element with the same attribute layout as in the
                    // single-filer method.
                    if (dblamountSpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                    }
                    else
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSelf ";
                    }

                    if (dbllivingCitySpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                    }
                    if (strqualPremisesAddress.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                    }
                    if (straggQualExpendDetail.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                    }
                    if (intserviceDescription > 0)
                    {
                        strRental1 = strRental1 + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                    }
                    if (dblmarketValuePrior > 0)
                    {
                        strRental1 = strRental1 + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }
                    if (dblotherSpecReliefCap > 0)
                    {
                        strRental1 = strRental1 + " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                    }
                    // In this method these three self attributes need 2016 or later. A 2015 joint
                    // return therefore writes only the attributes above them on this child.
                    if (TaxYear >= 2016)
                    {

                        if (straddressbuildingstruc.Length > 0)
                    {
                        strRental1 = strRental1 + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strRental1 = strRental1 + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }

                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strRental1 = strRental1 + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    }
                }
                    // Values from after 2016 go on the self child, still inside its opening tag.
                    if (TaxYear > 2016)
                    {
                    if (dbllivingcitycap > 0)
                    {
                        strRental1 = strRental1 + " livingcitycap=\"" + dbllivingcitycap.ToString() + "\"";
                    }
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    if (struniqueidnumber.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                    }
                    // Closes SpecReliefCapAllowSelf before the spouse child opens, so the two
                    // children are siblings inside RentalCapital.
                    strRental1 = strRental1 + "/>";
                    // The spouse child uses the same attribute names as the self child, but its
                    // values come from the _spouse fields.
                    if (dblamountSpecReliefCap_spouse > 0)
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSpouse amountSpecReliefCap=\"" + dblamountSpecReliefCap_spouse.ToString() + "\"";
                    }
                    else
                    {
                        strRental1 = strRental1 + " <SpecReliefCapAllowSpouse ";
                    }

                    if (dbllivingCitySpecReliefCap_spouse > 0)
                    {
                        strRental1 = strRental1 + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap_spouse.ToString() + "\"";
                    }
                    // These two text fields are null-guarded with ?? "". The Escape call runs only
                    // when the field is non-null, because a null gives length zero and fails the
                    // test.
                    if ((strqualPremisesAddress_spouse ?? "").Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress_spouse.Trim()) + "\"";
                    }
                    if ((straggQualExpendDetail_spouse ?? "").Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail_spouse.Trim()) + "\"";
                    }
                    // As on the self child, serviceDescription is an integer written only when
                    // positive.
                    if (intserviceDescription_spouse > 0)
                    {
                        strRental1 = strRental1 + " serviceDescription=\"" + intserviceDescription_spouse.ToString() + "\"";
                    }
                    if (dblmarketValuePrior_spouse > 0)
                    {
                        strRental1 = strRental1 + " marketValuePrior=\"" + dblmarketValuePrior_spouse.ToString() + "\"";
                    }
                    if (dblotherSpecReliefCap_spouse > 0)
                    {
                        strRental1 = strRental1 + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_spouse.ToString() + "\"";
                    }
                    // The spouse building address is escaped without trimming, the same as the
                    // self value, so whitespace-only text is still written.
                    if (TaxYear >= 2016)
                    {
                        if (straddressbuildingstruc_spouse.Length > 0)
                        {
                            strRental1 = strRental1 + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc_spouse) + "\"";
                        }
                        if (dblaggamountspeccapital_spouse > 0)
                        {
                            strRental1 = strRental1 + " aggamountspeccapital=\"" + dblaggamountspeccapital_spouse.ToString() + "\"";
                        }

                        if (dblaviationservicefacilitiescapallow_spouse > 0)
                        {
                            strRental1 = strRental1 + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow_spouse.ToString() + "\"";
                        }
                    }
                    if (TaxYear > 2016)
                {
                    if (dbllivingcitycap_spouse > 0)
                    {
                        strRental1 = strRental1 + " livingcitycap=\"" + dbllivingcitycap_spouse.ToString() + "\"";
                    }
                    // These spouse text fields are trimmed with no null guard, so each must be
                    // non-null once the year is after 2016.
                    if (strpremisesaddress_spouse.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress_spouse.Trim()) + "\"";
                    }
                    if (straggregatedetails_spouse.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails_spouse.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber_spouse.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber_spouse.Trim()) + "\"";
                    }
                    if (struniqueidnumber_spouse.Trim().Length > 0)
                    {
                        strRental1 = strRental1 + " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber_spouse.Trim()) + "\"";
                    }
                }
                // Closes SpecReliefCapAllowSpouse, the last child. The next line then closes the
                // container.
                strRental1 = strRental1 + "/>";

                    // This closing tag is written only in the after-2014 branch, matching the ">"
                    // that left RentalCapital open.
                    strRental1 = strRental1 + " </RentalCapital>";
            }
            else
            {
                // For 2014 and earlier, the spouse claim flag is RentalCapital's last attribute
                // and self-closes it, so no children follow.
                if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
                {
                    strRental1 = strRental1 + " claimpropertyspouse=\"true\"/>";
                }
                else
                {
                    strRental1 = strRental1 + " claimpropertyspouse=\"false\"/>";
                }
            }

            // The returned string holds up to three sibling elements with no root element, in the
            // order Residential, Land, RentalCapital.
            return strRental1;
        }

    }
}
