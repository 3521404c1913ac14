/*
 * Builds a rental-income return as an XML fragment string by appending attributes one at a time to
 * a local string. The fragment holds sibling elements: an optional Residential element, then Land,
 * then RentalCapital with a nested SpecReliefCapAllowSelf, and in the second overload a
 * ResidentialRelief element after that. Nearly all values are read at call time from instance
 * fields of the partial class, so those fields must hold their values before either overload runs.
 * Only the rent-a-room amount and flag, the tax year and the S97 table are passed in, and the tax
 * year decides which elements and attributes appear. No XML API is used, so each step depends on
 * the step before it leaving a tag open or closed at the right point.
 */
namespace PT_BusinessLayer
{
    /// <summary>
    /// Class Name     : clsPTaxIrishRentalIncome
    /// </summary>
    public partial class clsPTaxIrishRentalIncome
    {
        #region Methods

        #region "View Public IrishRentalIncomeReturn Method "
        /// <summary>
        /// For Ireland taxation Rental Income Reading for Return type 2009 & 2010.
        /// </summary>
        public string IrishRentalIncomeReturn2009(double dblrentaroomincomeself,
            string strRentaroomself,int TaxYear)
        {
            // The result grows by concatenation from an empty string. An element is opened without
            // ">" so that later steps can add attributes to it, and a later step writes "/>" or
            // ">" to close it. When TaxYear is below 2016 the string stays empty until Land
            // starts.
            string strRentalIncomeReturn2009;
            strRentalIncomeReturn2009 = "";
            // Residential is written only from 2016 on; for earlier years the output starts at
            // Land. Land writes reliefexpensesself and restenanciesactself only below 2016, so for
            // any year each of those names appears on at most one of the two elements.
            if(TaxYear >= 2016)
            {
                // The first attribute is folded into the opening tag. When the interest value is
                // zero or negative, a bare "<Residential " is written so that the following
                // attributes still have a tag to join. Example: 1500 gives <Residential
                // interestexpensesself="1500".
                if (dblResidential_interestexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Residential ";
                }

                // This is tested as nonzero rather than positive, so a negative net rent such as
                // -250 is written as netrentself="-250"; only an exact 0 is left out.
                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }

                // Optional amounts like this one are written only when greater than zero; a zero
                // or negative value leaves the attribute out entirely.
                if (dblResidential_otherexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }

                // properties and rentself are always written. Any value not above zero, including
                // a negative one, is replaced by "0", so properties="0" appears even when the
                // field was never set.
                if (dblResidential_properties > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    // The literal (0).ToString() is written, so the text does not depend on the
                    // field; a field holding -3 also ends up here.
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + (0).ToString() + "\"";
                }

                if (dblResidential_reliefexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }

                if (dblResidential_rentself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + (0).ToString() + "\"";
                }

                if (dblResidential_repairsexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }

                // The flag field is trimmed and upper-cased before the compare, so "yes", " Yes "
                // and "YES" all give true, and any other text, including empty, gives false. The
                // attribute is written in both cases, and a null field throws
                // NullReferenceException at Trim.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"true\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"false\"";
                }

                // The test is strictly after 2016, so a 2016 return never carries
                // preletexpensesself even when the field is positive.
                if (TaxYear > 2016)
                {
                    if (dblpreletexpensesself > 0)
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                }

                //Newly added for the year 2019

                if (TaxYear >= 2019 && TaxYear < 2023)
                {
                    // The enclosing range limits this attribute to 2019 through 2022 inclusive;
                    // from 2023 it is dropped whatever the field holds.
                    if (dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " previousyearsrelevantinterestclaimedsf=\"" + dblpreviousyearsrelevantinterestclaimedsf.ToString() + "\"";
                    }
                }

                // Closes Residential as an empty element. In this overload it never has children,
                // so the returned text starts with a self-closed <Residential .../>.
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";
            }
            //'End Residential

            if (dblfarmretschemeself > 0)
            {
                // Land is written for every tax year and uses the same opening pattern as
                // Residential: farmretschemeself is folded into the tag when positive, and
                // otherwise "<Land " is opened bare.
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Land ";
            }

            if (dblinterestexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }

            if (dbllossself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " lossself=\"" + dbllossself.ToString() + "\"";
            }

            // As with the Residential net rent, any nonzero value is written, including a negative
            // one; exactly zero is left out.
            if (dblnetrentself > 0 || dblnetrentself < 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " netrentself=\"" + dblnetrentself.ToString() + "\"";
            }

            if (dblnoacreage > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " noacreage=\"" + dblnoacreage.ToString() + "\"";
            }

            if (dblotherexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }

            // The same always-present rule as Residential properties applies: a non-positive value
            // is written as "0".
            if (dblproperties > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + dblproperties.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + (0).ToString() + "\"";
            }

            // On Land, reliefexpensesself is written only before 2016; from 2016 the Residential
            // element carries it instead.
            if (TaxYear < 2016)
            {
                if (dblreliefexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                }
            }

            // The rent-a-room values come from the method parameters, not from fields, and are
            // written only for 2009 and earlier. For later years both parameters are ignored and
            // strRentaroomself is never trimmed, so a null value throws only for 2009 or earlier.
            if (TaxYear <= 2009)
            {
                if (dblrentaroomincomeself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }

                // This uses the same YES test as the other flags, so for 2009 or earlier
                // rentaroomself is always present as true or false.
                if (strRentaroomself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomself=\"true\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomself=\"false\"";
                }
            }
           
            // rentself on Land is always present, and a non-positive value is written as "0".
            if (dblrentself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + dblrentself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + (0).ToString() + "\"";
            }

            if (dblrepairsexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }

            //'For Year 2012 Start

            if (TaxYear >= 2012)
            {
                // Written from 2012 on, and only when positive.
                if (dbllossspecreliefself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " lossspecreliefself=\"" + dbllossspecreliefself.ToString() + "\"";
                }
            }

            // The Land tag is closed in one of two ways. Below 2016 the restenanciesactself flag
            // is written with "/>" attached; from 2016 a bare "/>" closes it, because the flag has
            // moved to Residential. Either way Land ends self-closed before RentalCapital begins.
            if (TaxYear < 2016)
            {
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"true\"/>";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"false\"/>";
                }
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";
            }


            // RentalCapital opens with a leading space and, unlike Land, is not closed here. It
            // stays open through all the capital attributes and is closed at the end: as a parent
            // for years above 2014, or self-closed for 2014 and earlier.
            if (dblcapallthisyearself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <RentalCapital ";
            }
            // aviationservicesfacilityself is written only from 2016, and only when positive.
            if (TaxYear >= 2016)
            {
                if (dblaviationservicesfacilityself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                }
            }

            // The A and B capital amounts and the two section amounts have no year gate; they are
            // written for every year when positive.
            if (dblcapitalselfA > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }

            if (dblcapitalselfB > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
            }

            if (dblsectionnorestrictionself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }

            if (dblsectionrestrictionself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }

            //'For Year 2012 Start

            if (TaxYear >= 2012)
            {
                // The eight relief-cap amounts in this block share the 2012 gate and the
                // positive-only rule. The order of these tests fixes the attribute order in the
                // output.
                if (dblnorestrictionotherspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " norestrictionotherspecreliefcapself=\"" + dblnorestrictionotherspecreliefcapself.ToString() + "\"";
                }

                if (dblnorestrictionspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " norestrictionspecreliefcapself=\"" + dblnorestrictionspecreliefcapself.ToString() + "\"";
                }

                if (dblrestrictionotherspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restrictionotherspecreliefcapself=\"" + dblrestrictionotherspecreliefcapself.ToString() + "\"";
                }

                if (dblrestrictionspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restrictionspecreliefcapself=\"" + dblrestrictionspecreliefcapself.ToString() + "\"";
                }
                // The B variants are appended before the A variants, in the order these tests run.
                if (dblotherspecreliefcapselfB > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherspecreliefcapselfB=\"" + dblotherspecreliefcapselfB.ToString() + "\"";
                }
                if (dblspecreliefcapselfB > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " specreliefcapselfB=\"" + dblspecreliefcapselfB.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfA > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherspecreliefcapselfA=\"" + dblotherspecreliefcapselfA.ToString() + "\"";
                }
                if (dblspecreliefcapselfA > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " specreliefcapselfA=\"" + dblspecreliefcapselfA.ToString() + "\"";
                }
            }
            //'For Year 2012 End

            if (TaxYear > 2016)
            {
                // livingCitySelfAdditional needs a year after 2016, while livingCitySelf below
                // needs only a year after 2014, so a 2015 or 2016 return can carry the second
                // without the first.
                if (dbllivingCitySelfAdditional > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                }
            }

            // This branch decides how RentalCapital ends. Above 2014, claimpropertyself closes the
            // start tag with ">" so that SpecReliefCapAllowSelf can be nested, and
            // "</RentalCapital>" follows it; for 2014 and below, the else branch closes it with
            // "/>". Example: 2015 with claimpropertyself "No" gives claimpropertyself="false">
            // <SpecReliefCapAllowSelf .../> </RentalCapital>.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                // claimpropertyself is written on both branches as true or false; here its text
                // also ends the RentalCapital start tag.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"true\">";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"false\">";
                }
                // The child element uses the same folded-first-attribute pattern:
                // amountSpecReliefCap goes into the opening tag when positive, and otherwise "
                // <SpecReliefCapAllowSelf " is opened bare.
                if (dblamountSpecReliefCap > 0)
                {
                    // Example: 2000 gives <SpecReliefCapAllowSelf amountSpecReliefCap="2000", and
                    // the 2016 and 2017 attributes below are added to this same start tag.
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <SpecReliefCapAllowSelf ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                // Free-text values are trimmed, skipped when empty after trimming, and passed
                // through SecurityElement.Escape. That call replaces <, >, &, " and ' with entity
                // references, so the text cannot end the attribute early. Example: A & B becomes A
                // &amp; B.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " qualPremisesAddress=\"" + System.Security.SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " aggQualExpendDetail=\"" + System.Security.SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                }
                // serviceDescription is an integer field, written as a whole number when above
                // zero.
                if (intserviceDescription > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                if (dblmarketValuePrior > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                }
                if (dblotherSpecReliefCap > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                }

                //newly added for year 2016-17 start

                if (TaxYear >= 2016)
                {
                    // This field is tested and escaped without Trim, so a value made only of
                    // spaces passes the Length check and is written as spaces. The other text
                    // fields in this element drop such values.
                    if (straddressbuildingstruc.Length > 0)
                    {
                        strRentalIncomeReturn2009 += " addressbuildingstruc=\"" + System.Security.SecurityElement.Escape(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strRentalIncomeReturn2009 += " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        // The double is concatenated directly rather than through ToString();
                        // concatenation calls ToString on it, so the text matches the other
                        // amounts.
                        strRentalIncomeReturn2009 += " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow + "\"";
                    }

                }

                //'For Year 2017 Start

                if (TaxYear > 2016)
                {
                    // The attributes in this block need a year strictly after 2016. Like the rest
                    // of this element, they are all written before the single "/>" that closes
                    // SpecReliefCapAllowSelf.
                    if (dbllivingcitycap > 0)
                    {
                        strRentalIncomeReturn2009 += " livingcitycap=\"" + dbllivingcitycap + "\"";
                    }
                    if (strpremisesaddress.Trim().Length >0)
                    {
                        strRentalIncomeReturn2009 += " premisesaddress=\"" + System.Security.SecurityElement.Escape(strpremisesaddress.Trim())+ "\"";
                    }
                    if (straggregatedetails.Trim().Length >0)
                    {
                        strRentalIncomeReturn2009 += " aggregatedetails=\"" + System.Security.SecurityElement.Escape(straggregatedetails.Trim())+ "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length >0)
                    {
                        strRentalIncomeReturn2009 += " localauthorityreferencenumber=\"" + System.Security.SecurityElement.Escape(strlocalauthorityreferencenumber.Trim())+ "\"";
                    }
                    if (struniqueidnumber.Trim().Length >0)
                    {
                        strRentalIncomeReturn2009 += " uniqueidnumber=\"" + System.Security.SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                }
                //'For Year 2017 End
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";

                // Closes RentalCapital after the self-closed SpecReliefCapAllowSelf, which is the
                // only child element this overload gives it.
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " </RentalCapital>";
            }
            else
            {
                // For 2014 and earlier, claimpropertyself is the last attribute and ends
                // RentalCapital as a self-closed element. SpecReliefCapAllowSelf and its
                // attributes are not written for these years.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"true\"/>";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"false\"/>";
                }
            }
            // Returns the fragment as built. Nothing here checks it against a schema, so element
            // order and closing depend only on the branches above.
            return strRentalIncomeReturn2009;
        }
        #endregion
        /// <summary>
        /// Produces the same output as the three-parameter overload, with two additions: from 2019,
        /// Residential can contain a RentalReliefSectionS97 element built from the rows of
        /// dtblRentalReliefSectionS97; from 2024, a ResidentialRelief element follows
        /// RentalCapital. The table is read only when TaxYear is 2019 or later, where a null table
        /// throws at Rows.
        /// </summary>
        public string IrishRentalIncomeReturn2009(double dblrentaroomincomeself,
          string strRentaroomself, int TaxYear,System.Data.DataTable dtblRentalReliefSectionS97 )
        {
            string strRentalIncomeReturn2009;
            strRentalIncomeReturn2009 = "";
            if (TaxYear >= 2016)
            {
            
                // The Residential attributes up to previousyearsrelevantinterestclaimedsf are
                // built exactly as in the other overload; only the way the tag is closed differs.
                if (dblResidential_interestexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Residential ";
                }

                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }

                if (dblResidential_otherexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }

                if (dblResidential_properties > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + (0).ToString() + "\"";
                }

                if (dblResidential_reliefexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }

                if (dblResidential_rentself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + (0).ToString() + "\"";
                }

                if (dblResidential_repairsexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }

                // The other overload builds these same Residential attributes separately, so both
                // give identical attribute text up to the closing step.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"true\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"false\"";
                }

                if (TaxYear > 2016)
                {
                    if (dblpreletexpensesself > 0)
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                }

                //Newly added for the year 2019

                if (TaxYear >= 2019 && TaxYear<2023)
                {
                    // The range is the same 2019 to 2022 as in the other overload. From 2023
                    // Residential can still get the S97 child below, even though this attribute is
                    // no longer written.
                    if (dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " previousyearsrelevantinterestclaimedsf=\"" + dblpreviousyearsrelevantinterestclaimedsf.ToString() + "\"";
                    }
                }
                // Below 2019 Residential is closed as an empty element. From 2019 the closing is
                // left to the next block, which chooses between a child element and "/>".
                if (TaxYear < 2019)
                {

                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";
                }


                if (TaxYear >= 2019)

                {
                    // With at least one row, ">" ends the Residential start tag and a
                    // RentalReliefSectionS97 child is opened; an empty table self-closes
                    // Residential instead. Example: 2020 with two rows gives <Residential
                    // ...><RentalReliefSectionS97 s97Confirmation="true">
                    // ...</RentalReliefSectionS97> </Residential>, while zero rows gives
                    // <Residential .../>.
                    if (dtblRentalReliefSectionS97.Rows.Count > 0)
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "><RentalReliefSectionS97 ";
                        // s97Confirmation comes from the instance field, not from the table. It is
                        // always written as true or false once any row exists.
                        if (strs97Confirmation.Trim().ToUpper() == "YES")
                        {
                            strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " s97Confirmation=\"true\"";
                        }
                        else
                        {
                            strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " s97Confirmation=\"false\"";
                        }
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "> ";

                        // RentalReliefSectionS97Return receives the same table and year, and the
                        // text it returns is placed between the S97 start and end tags as is.
                        strRentalIncomeReturn2009 =strRentalIncomeReturn2009+ RentalReliefSectionS97Return(dtblRentalReliefSectionS97, TaxYear);
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "</RentalReliefSectionS97> ";
                        // Residential is closed by an end tag here because it now has a child;
                        // this is the only path on which Residential is not self-closed.
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "</Residential>";
                    }
                    else
                    {
                        strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";
                    }
                }
              
            }
            //'End Residential

            if (dblfarmretschemeself > 0)
            {
                // From here, Land and RentalCapital repeat the three-parameter overload attribute
                // for attribute, with the same year gates.
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "<Land ";
            }

            if (dblinterestexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }

            if (dbllossself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " lossself=\"" + dbllossself.ToString() + "\"";
            }

            if (dblnetrentself > 0 || dblnetrentself < 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " netrentself=\"" + dblnetrentself.ToString() + "\"";
            }

            if (dblnoacreage > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " noacreage=\"" + dblnoacreage.ToString() + "\"";
            }

            if (dblotherexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }

            if (dblproperties > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + dblproperties.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " properties=\"" + (0).ToString() + "\"";
            }

            if (TaxYear < 2016)
            {
                if (dblreliefexpensesself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                }
            }

            if (TaxYear <= 2009)
            {
                if (dblrentaroomincomeself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }

                if (strRentaroomself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomself=\"true\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentaroomself=\"false\"";
                }
            }

            if (dblrentself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + dblrentself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " rentself=\"" + (0).ToString() + "\"";
            }

            if (dblrepairsexpensesself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }

            //'For Year 2012 Start

            if (TaxYear >= 2012)
            {
                if (dbllossspecreliefself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " lossspecreliefself=\"" + dbllossspecreliefself.ToString() + "\"";
                }

             
            }

            // Land is self-closed on both paths, so RentalCapital below always starts as a
            // sibling, never as a child.
            if (TaxYear < 2016)
            {
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"true\"/>";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restenanciesactself=\"false\"/>";
                }
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";
            }


            // RentalCapital is left open here. In this overload its closing branch also decides
            // whether ResidentialRelief can be written, because that element is added only inside
            // the above-2014 branch.
            if (dblcapallthisyearself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <RentalCapital ";
            }

            if (TaxYear >= 2016)
            {
                if (dblaviationservicesfacilityself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                }
            }

            if (dblcapitalselfA > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }

            if (dblcapitalselfB > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
            }

            if (dblsectionnorestrictionself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }

            if (dblsectionrestrictionself > 0)
            {
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }

            //'For Year 2012 Start

            if (TaxYear >= 2012)
            {
                if (dblnorestrictionotherspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " norestrictionotherspecreliefcapself=\"" + dblnorestrictionotherspecreliefcapself.ToString() + "\"";
                }

                if (dblnorestrictionspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " norestrictionspecreliefcapself=\"" + dblnorestrictionspecreliefcapself.ToString() + "\"";
                }

                if (dblrestrictionotherspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restrictionotherspecreliefcapself=\"" + dblrestrictionotherspecreliefcapself.ToString() + "\"";
                }

                if (dblrestrictionspecreliefcapself > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " restrictionspecreliefcapself=\"" + dblrestrictionspecreliefcapself.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfB > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherspecreliefcapselfB=\"" + dblotherspecreliefcapselfB.ToString() + "\"";
                }
                if (dblspecreliefcapselfB > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " specreliefcapselfB=\"" + dblspecreliefcapselfB.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfA > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherspecreliefcapselfA=\"" + dblotherspecreliefcapselfA.ToString() + "\"";
                }
                if (dblspecreliefcapselfA > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " specreliefcapselfA=\"" + dblspecreliefcapselfA.ToString() + "\"";
                }
            }
            //'For Year 2012 End

            if (TaxYear > 2016)
            {
                if (dbllivingCitySelfAdditional > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                }
            }

            // The 2024 ResidentialRelief block sits inside this branch. The branch is always taken
            // for 2024 and later, so the else path never skips ResidentialRelief for those years.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"true\">";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"false\">";
                }
                if (dblamountSpecReliefCap > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " <SpecReliefCapAllowSelf ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " qualPremisesAddress=\"" + System.Security.SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " aggQualExpendDetail=\"" + System.Security.SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                }
                if (intserviceDescription > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                if (dblmarketValuePrior > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                }
                if (dblotherSpecReliefCap > 0)
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                }

                //newly added for year 2016-17 start

                if (TaxYear >= 2016)
                {
                    if (straddressbuildingstruc.Length > 0)
                    {
                        strRentalIncomeReturn2009 += " addressbuildingstruc=\"" + System.Security.SecurityElement.Escape(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strRentalIncomeReturn2009 += " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strRentalIncomeReturn2009 += " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow + "\"";
                    }
                }

                //'For Year 2017 Start

                if (TaxYear > 2016)
                {
                    if (dbllivingcitycap > 0)
                    {
                        strRentalIncomeReturn2009 += " livingcitycap=\"" + dbllivingcitycap + "\"";
                    }
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        strRentalIncomeReturn2009 += " premisesaddress=\"" + System.Security.SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        strRentalIncomeReturn2009 += " aggregatedetails=\"" + System.Security.SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        strRentalIncomeReturn2009 += " localauthorityreferencenumber=\"" + System.Security.SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    if (struniqueidnumber.Trim().Length > 0)
                    {
                        strRentalIncomeReturn2009 += " uniqueidnumber=\"" + System.Security.SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                  
                }
                //'For Year 2017 End
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + "/>";

                // Closes RentalCapital; any ResidentialRelief element is appended after it as a
                // sibling, not inside it.
                strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " </RentalCapital>";
                #region ResidentialRelief Property
                // From 2024 ResidentialRelief is written for every return, either with attributes
                // or as the empty " <ResidentialRelief/>" element.
                if (TaxYear >= 2024)
                {
                    // The gate uses the raw Length of the three premises flags and the property
                    // ID, so any non-empty text, even "No" or spaces, opens the attribute form;
                    // the numeric fields count only when positive. lptPropertyIdSpouse is not in
                    // this test, so a spouse ID with everything else empty or zero still gives the
                    // empty element. These strings are read without a null check.
                    if ((residentialPremisesSelf.Length > 0) || (residentialPremisesSelf2.Length > 0) || (residentialPremisesSelf3.Length > 0)
                      || (lptPropertyIdSelf.Length > 0)
                      || netRentalIncomeSelf > 0 || ownershipPercentageSelf > 0 || availableReliefSelf > 0 || cappedReliefSelf > 0
                        )
                    {
                        // Set when any of the three premises flags reads YES after trimming and
                        // upper-casing. It changes the rule for the four amounts below from "write
                        // when above zero" to "write when zero or above", so a YES property
                        // reports explicit zeros.
                        bool IsOnePropertyTrue = false;
                        strRentalIncomeReturn2009 += " <ResidentialRelief ";
                        if (residentialPremisesSelf.Trim().ToUpper()=="YES")
                        {
                            strRentalIncomeReturn2009 += " residentialPremisesSelf=\"true\"";
                            IsOnePropertyTrue = true;
                        }
                        if (residentialPremisesSelf2.Trim().ToUpper() == "YES")
                        {
                            strRentalIncomeReturn2009 += " residentialPremisesSelf2=\"true\"";
                            IsOnePropertyTrue = true;
                        }
                        if (residentialPremisesSelf3.Trim().ToUpper() == "YES")
                        {
                            strRentalIncomeReturn2009 += " residentialPremisesSelf3=\"true\"";
                            IsOnePropertyTrue = true;
                        }

                        // Property IDs are trimmed, skipped when blank, and escaped.
                        // lptPropertyIdSpouse is read only here and must be non-null when this
                        // block runs.
                        if (lptPropertyIdSelf.Trim().Length > 0)
                        {
                            strRentalIncomeReturn2009 += " lptPropertyIdSelf=\"" + System.Security.SecurityElement.Escape(lptPropertyIdSelf.Trim()) + "\"";
                        }

                        if (lptPropertyIdSpouse.Trim().Length > 0)
                        {
                            strRentalIncomeReturn2009 += " lptPropertyIdSpouse=\"" + System.Security.SecurityElement.Escape(lptPropertyIdSpouse.Trim()) + "\"";
                        }

                        // Example: residentialPremisesSelf "Yes" with netRentalIncomeSelf 0 gives
                        // netRentalIncomeSelf="0"; with all three flags "No" and the same 0, the
                        // attribute is left out. A negative value is left out in both cases.
                        if (IsOnePropertyTrue)
                        {
                            if (netRentalIncomeSelf >= 0)
                            {
                                strRentalIncomeReturn2009 += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (netRentalIncomeSelf > 0)
                            {
                                strRentalIncomeReturn2009 += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                            }
                        }
                        // ownershipPercentageSelf, availableReliefSelf and cappedReliefSelf follow
                        // the same two-way rule, each tested separately against IsOnePropertyTrue.
                        if (IsOnePropertyTrue)
                        {
                            if (ownershipPercentageSelf >= 0)
                            {
                                strRentalIncomeReturn2009 += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (ownershipPercentageSelf > 0)
                            {
                                strRentalIncomeReturn2009 += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                            }
                        }
                        if (IsOnePropertyTrue)
                        {
                            if (availableReliefSelf >= 0)
                            {
                                strRentalIncomeReturn2009 += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (availableReliefSelf > 0)
                            {
                                strRentalIncomeReturn2009 += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                            }
                        }
                        if (IsOnePropertyTrue)
                        {
                            if (cappedReliefSelf >= 0)
                            {
                                strRentalIncomeReturn2009 += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (cappedReliefSelf > 0)
                            {
                                strRentalIncomeReturn2009 += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                            }
                        }
                        // Self-closes ResidentialRelief. If the gate passed only because of a text
                        // field such as "No" and every attribute test failed, the result is "
                        // <ResidentialRelief />" with no attributes.
                        strRentalIncomeReturn2009 += "/>";
                    }
                    else
                    {
                        // Written when no gate condition holds, so from 2024 the element is
                        // present in every return.
                        strRentalIncomeReturn2009 += " <ResidentialRelief/>";
                    }
                }
                #endregion
            }
            else
            {
                // For 2014 and earlier this overload ends the same way as the other: RentalCapital
                // is self-closed by claimpropertyself, with no SpecReliefCapAllowSelf and no
                // ResidentialRelief.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"true\"/>";
                }
                else
                {
                    strRentalIncomeReturn2009 = strRentalIncomeReturn2009 + " claimpropertyself=\"false\"/>";
                }
            }
            // The returned text starts with Residential from 2016, or with Land before that. It
            // ends with RentalCapital, or with ResidentialRelief from 2024.
            return strRentalIncomeReturn2009;
        }
        #endregion
    }
}
