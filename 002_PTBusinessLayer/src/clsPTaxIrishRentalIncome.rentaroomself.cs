/*
 * Builds the rental-income part of a tax return as XML text by joining strings, taking its figures
 * from the class's fields, two method parameters and two DataTables. IrishRentalIncomeReturn2009
 * is the entry point. It chooses elements and attributes by TaxYear and writes Residential from
 * 2016, Land and RentalCapital for every year, and ResidentialRelief with renovation-relief rows
 * from 2024. It calls RentalReliefSectionS97Return to fill Residential from 2019, and
 * RRPRInfoListReturn with boolSelf set to true for the renovation rows. Tags are often opened in
 * one year-gated branch and closed in another, so the year bounds of paired branches must be
 * changed together.
 */
using System;
using System.Security;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Holds one taxpayer's rental-income figures and writes them as XML attribute fragments. The
    /// caller supplies the outer return element; this class only appends Residential, Land,
    /// RentalCapital and related elements.
    /// </summary>
    public partial class clsPTaxIrishRentalIncome
    {

        #region Declaration
        #endregion
        #region Properties
        /// <summary>
        /// Wraps strrentaroomself. IrishRentalIncomeReturn2009 does not read this property: its
        /// rent-a-room flag comes from the strRentaroomself parameter, so setting the property
        /// alone does not change the generated XML.
        /// </summary>
        public string rentaroomself
        {
            get { return strrentaroomself; }
            set { strrentaroomself = value; }
        }

        #region Residential premises relief
        #endregion
        #region Farmland
        #endregion


        #endregion
        #region Methods
        /// <summary>
        /// Return Rental Income Ireland Information according to the PTaxYear.
        /// </summary>
        public string IrishRentalIncomeReturn2009(double dblrentaroomincomeself, string strRentaroomself, int TaxYear, System.Data.DataTable dtblRentalReliefSectionS97, System.Data.DataTable dtblRRPRInfoList)
        {
            // The result is built by repeated concatenation and is never empty, because Land and
            // RentalCapital are written for every year. For TaxYear 2010 with every amount at zero
            // and every flag "No", the trace gives `<Land  properties="0" rentself="0"
            // restenanciesactself="false"/> <RentalCapital  claimpropertyself="false"/>`.
            string strxml = "";
            // The Residential element exists only from 2016. Its opening tag is started with or
            // without its first attribute, so later attributes always begin with a space.
            if (TaxYear >= 2016)
            {               

                // Only a positive interest figure is folded into the opening tag. Zero or a
                // negative value falls to the bare "<Residential " form, and the attribute is then
                // left out.
                if (dblResidential_interestexpensesself > 0)
                {
                    strxml += "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    // The trailing space, together with the leading space on every later
                    // attribute, gives a double space such as "<Residential  netrentself=...".
                    // That is still valid XML.
                    strxml += "<Residential ";
                }
                // Net rent may be negative and is written whenever it is non-zero, unlike the
                // expense figures, which must be positive.
                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                    // double.ToString() follows the current culture, so the decimal separator in
                    // the output depends on the thread's culture. A net rent of -1500.5 gives
                    // "-1500.5" under a culture that uses a point.
                    strxml += " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }
                if (dblResidential_otherexpensesself > 0)
                {
                    strxml += " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }
                // properties and rentself are always written, as 0 when not positive, so the
                // element always carries them.
                if (dblResidential_properties > 0)
                {
                    strxml += " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    // 0.ToString() formats the integer literal, so the fallback is always the text
                    // "0" and never "0.0".
                    strxml += " properties=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesself > 0)
                {
                    strxml += " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }
                if (dblResidential_rentself > 0)
                {
                    // A zero or negative rent is never written as its own value: it becomes
                    // rentself="0" in the else branch.
                    strxml += " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    strxml += " rentself=\"" + 0.ToString() + "\"";
                }

                if (dblResidential_repairsexpensesself > 0)
                {
                    strxml += " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }

                // The comparison trims and upper-cases the value, so " yes " and "Yes" both count
                // as true. Empty or any other text gives false. The field must be non-null for
                // years from 2016, because Trim is called on it without a check.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    strxml += " restenanciesactself=\"true\"";
                }
                else
                {
                    strxml += " restenanciesactself=\"false\"";
                }

                // Pre-letting expenses belong only to years after 2016; for 2016 itself they are
                // left out even when set.
                if (TaxYear > 2016)
                {
                    // A zero or negative amount is left out even for years after 2016.
                    if (dblpreletexpensesself > 0)
                    {
                        strxml += " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                }
                
                // The range covers tax years 2019 to 2022 inclusive. From 2023 this attribute is
                // no longer written, even when the field holds a positive value.
                if (TaxYear >= 2019 && TaxYear < 2023)
                {
                    if (dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        strxml += " previousyearsrelevantinterestclaimedsf=\"" + dblpreviousyearsrelevantinterestclaimedsf.ToString() + "\"";
                    }
                }

                // Before 2019 Residential is self-closed here. From 2019 the closing depends on
                // the S97 table, so exactly one of these two branches ends the tag. Changing
                // either bound on its own would leave the tag open or close it twice.
                if (TaxYear < 2019)
                {
                    // For 2016 to 2018 this is the only place Residential is closed. The TaxYear
                    // >= 2019 block below does not run for those years.
                    strxml += "/>";

                }
                
                // This test must stay the exact complement of the TaxYear < 2019 test above. For
                // 2019 and later, one of the two inner branches below writes the close.
                if (TaxYear >= 2019)
                {
                           // With tenancy rows, Residential becomes an element with content and a
                           // RentalReliefSectionS97 child and closes with its own end tag. Without
                           // rows it is self-closed.
                           if (dtblRentalReliefSectionS97.Rows.Count > 0)
                            {
                                // ">" ends the Residential opening tag, which makes the following
                                // text its content. RentalReliefSectionS97 is then opened so that
                                // its confirmation attribute can be added before it is closed.
                                strxml += "><RentalReliefSectionS97 ";
                                // strs97Confirmation is read only when tenancy rows exist, so it
                                // needs a value only in that case. "YES" in any case, surrounded
                                // by any spaces, gives true.
                                if (strs97Confirmation.Trim().ToUpper() == "YES")
                                {
                                    strxml += " s97Confirmation=\"true\"";
                                }
                                else
                                {
                                    strxml += " s97Confirmation=\"false\"";
                                }
                                // "> " closes the RentalReliefSectionS97 opening tag. The space is
                                // only whitespace between elements.
                                strxml += "> ";
                                // Inserts one ResidentTenancyDetails element per table row, in row
                                // order, as the children of RentalReliefSectionS97.
                                strxml += RentalReliefSectionS97Return(dtblRentalReliefSectionS97, TaxYear);
                                strxml += "</RentalReliefSectionS97> ";
                                // This explicit end tag stands in for the "/>" used in the else
                                // branch, so Residential is closed exactly once in either case.
                                strxml += "</Residential>";
                            }
                            else
                            {
                                // With an empty S97 table, strs97Confirmation is not read at all
                                // and no RentalReliefSectionS97 element appears.
                                strxml += "/>";
                            }
                }
            }

            // The Land element is written for every year. Like Residential, the first attribute is
            // folded into the opening tag.
            if (dblfarmretschemeself > 0)
            {
                // Land always follows Residential directly, with no separating space, when
                // Residential was written.
                strxml += "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
            }
            else
            {
                strxml += "<Land ";
            }
            if (dblinterestexpensesself > 0)
            {
                strxml += " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
            }
            if (dbllossself > 0)
            {
                strxml += " lossself=\"" + dbllossself.ToString() + "\"";
            }
            // As with the residential net rent, a negative value is written here, including its
            // minus sign.
            if (dblnetrentself > 0 || dblnetrentself < 0)
            {
                strxml += " netrentself=\"" + dblnetrentself.ToString() + "\"";
            }
            if (dblnoacreage > 0)
            {
                strxml += " noacreage=\"" + dblnoacreage.ToString() + "\"";
            }
            if (dblotherexpensesself > 0)
            {
                strxml += " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
            }
            // properties is always present on Land. A zero or negative count is replaced by "0".
            if (dblproperties > 0)
            {
                strxml += " properties=\"" + dblproperties.ToString() + "\"";
            }
            else { strxml += " properties=\"" + 0.ToString() + "\""; }
            // From 2016 relief expenses go on Residential rather than Land, so they are dropped
            // here to avoid reporting them twice.
            if (TaxYear < 2016 && dblreliefexpensesself > 0)
            {
                // Before 2016 the relief expenses come from dblreliefexpensesself. The Residential
                // element uses the separate dblResidential_reliefexpensesself field instead.
                strxml += " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
            }
            // Rent-a-room details appear only for 2009 and earlier. strRentaroomself is read only
            // in this branch, so a null value matters only for those years.
            if (TaxYear <= 2009)
            {
                // The income amount comes from the method argument dblrentaroomincomeself, not
                // from a field, and is written only when it is positive.
                if (dblrentaroomincomeself > 0)
                {
                    strxml += " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                }
                // rentaroomself is always written for 2009 and earlier, as true or false. Anything
                // other than a trimmed, case-insensitive "YES" gives false.
                if (strRentaroomself.Trim().ToUpper() == "YES")
                {
                    strxml += " rentaroomself=\"true\"";
                }
                else
                {
                    strxml += " rentaroomself=\"false\"";
                }
            }
            // rentself is always present on Land. A zero or negative rent becomes "0".
            if (dblrentself > 0)
            {
                strxml += " rentself=\"" + dblrentself.ToString() + "\"";
            }
            else { strxml += " rentself=\"" + 0.ToString() + "\""; }
            if (dblrepairsexpensesself > 0)
            {
                strxml += " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
            }

            // lossspecreliefself is left out before 2012, even when it is positive.
            if (TaxYear >= 2012)
            {
                if (dbllossspecreliefself > 0)
                {
                    strxml += " lossspecreliefself=\"" + dbllossspecreliefself.ToString() + "\"";
                }
            }
            #region Farmland conditions
            // From 2025 all three farmland flags are always written as true or false, so their
            // string fields must be non-null for those years.
            if(TaxYear>=2025)
            {
                // Each flag is true only for a trimmed, case-insensitive "YES". An empty string
                // gives false.
                if (strfarmland7yearslessself.Trim().ToUpper() == "YES")
                {
                    strxml += " farmland7yearslessself=\"true\"";
                }
                else
                {
                    strxml += " farmland7yearslessself=\"false\"";
                }

                if (strfarmlandsurvivorself.Trim().ToUpper() == "YES")
                {
                    strxml += " farmlandsurvivorself=\"true\"";
                }
                else
                {
                    strxml += " farmlandsurvivorself=\"false\"";
                }

                if (strfarmlandinheritanceorgiftself.Trim().ToUpper() == "YES")
                {
                    strxml += " farmlandinheritanceorgiftself=\"true\"";
                }
                else
                {
                    strxml += " farmlandinheritanceorgiftself=\"false\"";
                }
            }
            #endregion

            // Land is closed here in both branches. Before 2016 restenanciesactself is written on
            // Land before the close; later it is carried on Residential instead.
            if (TaxYear < 2016)
            {
                // This reads strrestenanciesactself, which is a field separate from
                // strResidential_restenanciesactself used on Residential. The two can hold
                // different answers. The "/>" is built into both strings, so this branch also ends
                // the Land tag.
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    strxml += " restenanciesactself=\"true\"/>";
                }
                else
                {
                    strxml += " restenanciesactself=\"false\"/>";
                }
            }
            else
            {
                // From 2016 restenanciesactself is not written on Land, and the tag is simply
                // self-closed.
                strxml += "/>";
            }

            // RentalCapital is opened here but left without a closing bracket. How it is closed
            // depends on the year: from 2015 the claimpropertyself attribute ends the opening tag
            // with ">" to hold a child, and earlier it self-closes.
            if (dblcapallthisyearself > 0)
            {
                // The leading space separates RentalCapital from the closed Land tag.
                // RentalCapital is a sibling of Land, not its child.
                strxml += " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
            }
            else
            {
                strxml += " <RentalCapital ";
            }
            // Aviation services facility capital is written only from 2016, and only when it is
            // positive.
            if (TaxYear >= 2016 && dblaviationservicesfacilityself > 0)
            {
                strxml += " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
            }

            if (dblcapitalselfA > 0)
            {
                strxml += " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
            }
            if (dblcapitalselfB > 0)
            {
                strxml += " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
            }
            if (dblsectionnorestrictionself > 0)
            {
                strxml += " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
            }
            if (dblsectionrestrictionself > 0)
            {
                strxml += " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
            }
            // Before 2012 none of these eight special-relief amounts is written, whatever their
            // values.
            if (TaxYear >= 2012)
            {
                if (dblnorestrictionotherspecreliefcapself > 0)
                {
                    strxml += " norestrictionotherspecreliefcapself=\"" + dblnorestrictionotherspecreliefcapself.ToString() + "\"";
                }
                if (dblnorestrictionspecreliefcapself > 0)
                {
                    strxml += " norestrictionspecreliefcapself=\"" + dblnorestrictionspecreliefcapself.ToString() + "\"";
                }
                if (dblrestrictionotherspecreliefcapself > 0)
                {
                    strxml += " restrictionotherspecreliefcapself=\"" + dblrestrictionotherspecreliefcapself.ToString() + "\"";
                }
                if (dblrestrictionspecreliefcapself > 0)
                {
                    strxml += " restrictionspecreliefcapself=\"" + dblrestrictionspecreliefcapself.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfB > 0)
                {
                    strxml += " otherspecreliefcapselfB=\"" + dblotherspecreliefcapselfB.ToString() + "\"";
                }
                if (dblspecreliefcapselfB > 0)
                {
                    strxml += " specreliefcapselfB=\"" + dblspecreliefcapselfB.ToString() + "\"";
                }
                if (dblotherspecreliefcapselfA > 0)
                {
                    strxml += " otherspecreliefcapselfA=\"" + dblotherspecreliefcapselfA.ToString() + "\"";
                }
                if (dblspecreliefcapselfA > 0)
                {
                    strxml += " specreliefcapselfA=\"" + dblspecreliefcapselfA.ToString() + "\"";
                }
            }
            // The additional living-city amount is written only for years after 2016, and it is
            // placed before livingCitySelf.
            if (TaxYear > 2016 && dbllivingCitySelfAdditional>0)
            {
			    // This amount is appended to the open RentalCapital tag for every year after 2016.
			    // For those years the tag is always still open here, because the TaxYear > 2014
			    // branch below writes its end.
			    strxml +=" livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
            }

            // Years after 2014 give RentalCapital a SpecReliefCapAllowSelf child and an explicit
            // end tag. The else branch below self-closes it instead.
            if (TaxYear > 2014)
            {
                // livingCitySelf is written only after 2014, and it comes after
                // livingCitySelfAdditional in the attribute order.
                if (dbllivingCitySelf > 0)
                {
                    strxml += " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                // Whichever string is chosen ends with ">", so claimpropertyself is always the
                // last attribute of RentalCapital and the opening tag is always finished.
                // strclaimpropertyself must be non-null for every year, because both this branch
                // and the else branch call Trim on it.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    strxml += " claimpropertyself=\"true\">";
                }
                else
                {
                    strxml += " claimpropertyself=\"false\">";
                }

                if (dblamountSpecReliefCap > 0)
                {
                    // The SpecReliefCapAllowSelf child is written for every year after 2014. When
                    // no positive amount exists it still appears as an element with no attributes.
                    strxml += " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strxml += " <SpecReliefCapAllowSelf ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strxml += " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                // Free-text values are trimmed and escaped with SecurityElement.Escape so that
                // quotes, ampersands and angle brackets cannot break the attribute.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    // SecurityElement.Escape turns the five XML special characters into entities.
                    // For example, "O'Brien & Co" becomes "O&apos;Brien &amp; Co". The string is
                    // trimmed before it is escaped, so the stored field keeps any surrounding
                    // spaces.
                    strxml += " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strxml += " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                }
                if (intserviceDescription > 0)
                {
                    // serviceDescription is an integer, so it is written without a decimal part.
                    // Zero or a negative value means it is left out.
                    strxml += " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                if (dblmarketValuePrior > 0)
                {
                    strxml += " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                }
                if (dblotherSpecReliefCap > 0)
                {
                    strxml += " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                }
                if (TaxYear >= 2016)
                {
                    // Unlike the other text fields, this one is neither trimmed, so a value of
                    // spaces only is still written, nor null-safe apart from Length.
                    if (straddressbuildingstruc.Length > 0)
                    {
                        // The value is escaped but not trimmed, so any leading or trailing spaces
                        // are written into the attribute as they are.
                        strxml += " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strxml += " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strxml += " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    }
                }
                if (TaxYear > 2016)
                {
                    if (dbllivingcitycap > 0)
                    {
                        // livingcitycap and the four text attributes below are written only for
                        // years after 2016. For 2015 and 2016 they are left out, even when they
                        // are set.
                        strxml += " livingcitycap=\"" + dbllivingcitycap.ToString() + "\"";
                    }
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        strxml += " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        strxml += " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        strxml += " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    if (struniqueidnumber.Trim().Length > 0)
                    {
                        strxml += " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                    }
                }
                // Closes SpecReliefCapAllowSelf and then ends RentalCapital, pairing with the ">"
                // written after claimpropertyself.
                strxml += "/>";
                // This end tag is written only in the TaxYear > 2014 branch. The else branch
                // self-closes RentalCapital instead, so each year closes it exactly once.
                strxml += " </RentalCapital>";
                #region Residential relief
                // From 2024 a ResidentialRelief element is always written, empty when no relief
                // data is present. It sits after RentalCapital and is a sibling of it.
                if (TaxYear >= 2024)
                {
                    // The lptPropertyIdSpouse field is not part of this test, so a spouse property
                    // ID on its own produces an empty element and the ID is not written.
                    if (residentialPremisesSelf.Length > 0 || residentialPremisesSelf2.Length > 0 || residentialPremisesSelf3.Length > 0 || lptPropertyIdSelf.Length > 0||netRentalIncomeSelf > 0 || ownershipPercentageSelf > 0 || availableReliefSelf > 0 || cappedReliefSelf > 0)
                    {
                        // Once any of the three premises flags is "YES", the four amounts below
                        // are also written when they are zero. Without such a flag, only positive
                        // amounts are written.
                        bool reliefAvailable = false;
                        // This element is opened only when at least one relief input is present.
                        // The test checks Length without trimming, so a premises flag of spaces
                        // only is enough to produce this branch, even though no attribute may
                        // follow.
                        strxml += " <ResidentialRelief ";
                        // Any flag equal to a trimmed, case-insensitive "YES" writes true and sets
                        // reliefAvailable. A "No" value writes nothing, and no false attribute is
                        // ever written.
                        if (residentialPremisesSelf.Trim().ToUpper() == "YES")
                        {
                            strxml += " residentialPremisesSelf=\"true\"";
                            reliefAvailable = true;
                        }
                        if (residentialPremisesSelf2.Trim().ToUpper() == "YES")
                        {
                            strxml += " residentialPremisesSelf2=\"true\"";
                            reliefAvailable = true;
                        }
                        if (residentialPremisesSelf3.Trim().ToUpper() == "YES")
                        {
                            strxml += " residentialPremisesSelf3=\"true\"";
                            reliefAvailable = true;
                        }
                        // The self property ID is trimmed and escaped. An ID of spaces only passes
                        // the outer test but is not written here.
                        if (lptPropertyIdSelf.Trim().Length > 0)
                        {
                            strxml += " lptPropertyIdSelf=\"" + SecurityElement.Escape(lptPropertyIdSelf.Trim()) + "\"";
                        }
                        // The spouse ID is written only when the outer test has already passed on
                        // some other value.
                        if (lptPropertyIdSpouse.Trim().Length > 0)
                        {
                            strxml += " lptPropertyIdSpouse=\"" + SecurityElement.Escape(lptPropertyIdSpouse.Trim()) + "\"";
                        }
                        // With reliefAvailable, zero passes the >= test: a YES flag with
                        // netRentalIncomeSelf 0 writes netRentalIncomeSelf="0". Without a YES
                        // flag, the same 0 is left out. A negative value is never written in
                        // either branch.
                        if(reliefAvailable)
                        {
                            if (netRentalIncomeSelf >= 0)
                            {
                                strxml += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (netRentalIncomeSelf > 0)
                            {
                                strxml += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                            }
                        }
                        if (reliefAvailable)
                        {
                            // The same rule as for net rental income applies: with a YES flag, 0
                            // is written as "0", and without one only positive percentages appear.
                            if (ownershipPercentageSelf >= 0)
                            {
                                strxml += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (ownershipPercentageSelf > 0)
                            {
                                strxml += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                            }
                        }
                        if (reliefAvailable)
                        {
                            // availableReliefSelf follows the same rule: it is written when it is
                            // zero or more after a YES flag, and only when it is positive
                            // otherwise.
                            if (availableReliefSelf >= 0)
                            {
                                strxml += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if(availableReliefSelf > 0)
                            {
                                strxml += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                            }
                        }
                        if(reliefAvailable)
                        {
                            // cappedReliefSelf follows the same rule as the three amounts above
                            // it.
                            if (cappedReliefSelf >= 0)
                            {
                                strxml += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (cappedReliefSelf > 0)
                            {
                                strxml += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                            }
                        }
                        // This closes ResidentialRelief as an element with no content. All relief
                        // data is carried in attributes.
                        strxml += "/>";
                    }
                    else
                    {
                        // The empty element is still written, so from 2024 the output always
                        // contains a ResidentialRelief element after RentalCapital.
                        strxml += " <ResidentialRelief/>";
                    }
                    // Renovation relief rows are wrapped in RentIncomeRRPRInfo and RentIncomeRRPR,
                    // and the self-only layout is requested. No wrapper is written when the table
                    // has no rows.
                    if (dtblRRPRInfoList.Rows.Count > 0)
                    {
                        // The two wrapper elements are written only here, inside the TaxYear >
                        // 2014 branch and from 2024. The helper supplies only the inner list
                        // elements.
                        strxml += " <RentIncomeRRPRInfo>";
                        strxml += " <RentIncomeRRPR>";
                        // true selects the self-only columns. Only registrationConfirm,
                        // dateQualifyingWork, lptID, vatID, eircode and the five amount columns
                        // are read, so the table needs just those columns.
                        strxml += RRPRInfoListReturn(dtblRRPRInfoList, TaxYear,true);
                         strxml += "</RentIncomeRRPR>";
                        strxml += "</RentIncomeRRPRInfo>";
                    }
                }
                #endregion
            }
            else
            {
                // For 2014 and earlier, claimpropertyself is the last attribute of RentalCapital
                // and self-closes it, so no SpecReliefCapAllowSelf child appears.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    // The "/>" is part of the attribute string, so no SpecReliefCapAllowSelf,
                    // ResidentialRelief or RRPR elements can follow for these years.
                    strxml += " claimpropertyself=\"true\"/>";
                }
                else
                {
                    strxml += " claimpropertyself=\"false\"/>";
                }
            }
            // The returned fragment has no surrounding root element. The caller must place it
            // inside its own element for the result to be well-formed XML.
            return strxml;

        }
        #endregion

        /// <summary>
        /// Writes one self-closed ResidentTenancyDetails element for each row, in row order. A row
        /// with an empty number still yields an element with no attribute. TaxYear is not used.
        /// </summary>
        public string RentalReliefSectionS97Return(System.Data.DataTable dtblRentalReliefSectionS97,int TaxYear)
        {
            // An empty table leaves the loop unrun, so "" is returned and Residential receives an
            // empty RentalReliefSectionS97. The caller checks Rows.Count first, so this case does
            // not arise from IrishRentalIncomeReturn2009.
            string strXML = "";
            foreach (System.Data.DataRow dr in dtblRentalReliefSectionS97.Rows)
            {
                // Length is checked before trimming, so a number made only of spaces still
                // produces the attribute with an empty value.
                if (GlobalFunction.SetString(dr["residenttenancynumber"]).Length > 0)
                {
                    // The stored value is trimmed and escaped before it is written. A number such
                    // as " 123 " is written as residenttenancynumber="123".
                    strXML += " <ResidentTenancyDetails residenttenancynumber=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["residenttenancynumber"]).Trim()) + "\"";
                }
                else
                {
                    strXML += " <ResidentTenancyDetails";
                }             
                
                // Each ResidentTenancyDetails element is self-closed and has no children, and
                // elements follow one another separated by a leading space.
                strXML += "/>";

            }
            return strXML;
        }
        #region RRPR information list
        /// <summary>
        /// Writes one self-closed RentIncomeRRPRInfoList element for each row. When boolSelf is
        /// true only the self columns are read; when it is false the spouse columns are read too,
        /// and so must exist in the table. TaxYear is not used.
        /// </summary>
        public string RRPRInfoListReturn(System.Data.DataTable dtblRRPRInfoList, int TaxYear, bool boolSelf)
        {
            // The fragments for all rows are concatenated in table order. An empty table returns
            // "".
            string strXML = "";
            // These flags live outside the loop but are reset at the start of each row, so their
            // value is meaningful only within one row.
            bool normalConFlag = false;
            bool normalConFlagSpouse = false;
            foreach (System.Data.DataRow dr in dtblRRPRInfoList.Rows)
            {
                // The flags are reset for each row so that one row's confirmation cannot carry
                // over to the next.
                normalConFlag = false;
                normalConFlagSpouse = false;
                // Each row opens its own element here, and the "/>" at the end of the loop closes
                // it. Every attribute in between must therefore stay inside the row loop.
                strXML += " <RentIncomeRRPRInfoList ";
                // The self branch never touches any Spouse column, so a table without those
                // columns works only with boolSelf true.
                if(boolSelf)
                {
                    // A confirmed registration lets zero amounts through, so that a confirmed row
                    // reports 0 values. An unconfirmed row writes only positive amounts.
                    if (GlobalFunction.SetString(dr["registrationConfirm"]).Trim().ToUpper() == "YES")
                    {
                        strXML += " registrationConfirm=\"true\"";
                        normalConFlag = true;
                    }
                    else
                    {
                        normalConFlag = false;
                    }
                    #region Added By overriding existing method value check On 01/31/2024
                    // The date is compared with default(DateTime), which Convert.ToDateTime(null)
                    // returns, so an unset date writes no attribute. The short date format follows
                    // the current culture.
                    if (GlobalFunction.SetDateTimeValue(dr["dateQualifyingWork"]) != Convert.ToDateTime(null))
                    {
                        // The date is written with ToShortDateString. Its format follows the
                        // current culture and is not fixed by the code.
                        strXML += " dateQualifyingWork=\"" + GlobalFunction.SetDateTimeValue(dr["dateQualifyingWork"]).ToShortDateString() + "\"";
                    }
                    // As in the tenancy helper, Length is tested before Trim. An lptID of spaces
                    // only still produces lptID="" here, and the same holds for vatID and eircode.
                    if (GlobalFunction.SetString(dr["lptID"]).Length > 0)
                    {
                        strXML += " lptID=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["lptID"]).Trim()) + "\"";
                    }
                   
                    if (GlobalFunction.SetString(dr["vatID"]).Length > 0)
                    {
                        strXML += " vatID=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["vatID"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["eircode"]).Length > 0)
                    {
                        strXML += " eircode=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eircode"]).Trim()) + "\"";
                    }

                    if (normalConFlag)
                    {
                        // With a confirmed registration, a netRentalIncome of 0 is written as "0".
                        // A negative amount is still left out. The other four amounts below follow
                        // the same rule.
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncome"]) >= 0)
                        {
                            strXML += " netRentalIncome=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncome"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]) >= 0)
                        {
                            strXML += " percentageOfOwner=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]) >= 0)
                        {
                            strXML += " totalQualifyingWork=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValue"]) >= 0)
                        {
                            strXML += " grantValue=\"" + GlobalFunction.SetDoubleValue(dr["grantValue"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCredit"]) >= 0)
                        {
                            strXML += " netCredit=\"" + GlobalFunction.SetDoubleValue(dr["netCredit"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        // Without confirmation, only positive amounts are written, so zeros and
                        // negatives are all left out.
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncome"]) > 0)
                        {
                            strXML += " netRentalIncome=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncome"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]) > 0)
                        {
                            strXML += " percentageOfOwner=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]) > 0)
                        {
                            strXML += " totalQualifyingWork=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValue"]) > 0)
                        {
                            strXML += " grantValue=\"" + GlobalFunction.SetDoubleValue(dr["grantValue"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCredit"]) > 0)
                        {
                            strXML += " netCredit=\"" + GlobalFunction.SetDoubleValue(dr["netCredit"]).ToString() + "\"";
                        }
                    }
                    #endregion
                }
                else
                {
                    // In the joint layout, the self and spouse confirmations are read separately.
                    // Each writes its attribute only when it is "YES", and neither writes false.
                    if (GlobalFunction.SetString(dr["registrationConfirm"]).Trim().ToUpper() == "YES")
                    {
                        strXML += " registrationConfirm=\"true\"";
                        normalConFlag = true;
                    }
                    else
                    {
                        normalConFlag = false;
                    }
                    if (GlobalFunction.SetString(dr["registrationConfirmSpouse"]).Trim().ToUpper() == "YES")
                    {
                        strXML += " registrationConfirmSpouse=\"true\"";
                        normalConFlagSpouse = true;
                    }
                    else
                    {
                        normalConFlagSpouse = false;
                    }
                    #region Added By overriding existing method value check On 01/31/2024
                    // Both dates use the same unset test. An unset self date does not prevent the
                    // spouse date from being written, and an unset spouse date does not prevent
                    // the self date.
                    if (GlobalFunction.SetDateTimeValue(dr["dateQualifyingWork"]) != Convert.ToDateTime(null))
                    {
                        strXML += " dateQualifyingWork=\"" + GlobalFunction.SetDateTimeValue(dr["dateQualifyingWork"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(dr["dateQualifyingWorkSpouse"]) != Convert.ToDateTime(null))
                    {
                        strXML += " dateQualifyingWorkSpouse=\"" + GlobalFunction.SetDateTimeValue(dr["dateQualifyingWorkSpouse"]).ToShortDateString() + "\"";
                    }
                    // Each ID pair is written as self and then spouse. Every value is trimmed and
                    // escaped, and a value of spaces only yields an empty attribute.
                    if (GlobalFunction.SetString(dr["lptID"]).Length > 0)
                    {
                        strXML += " lptID=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["lptID"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["lptIDSpouse"]).Length > 0)
                    {
                        strXML += " lptIDSpouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["lptIDSpouse"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["vatID"]).Length > 0)
                    {
                        strXML += " vatID=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["vatID"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["vatIDSpouse"]).Length > 0)
                    {
                        strXML += " vatIDSpouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["vatIDSpouse"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["eircode"]).Length > 0)
                    {
                        strXML += " eircode=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eircode"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["eircodeSpouse"]).Length > 0)
                    {
                        strXML += " eircodeSpouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eircodeSpouse"]).Trim()) + "\"";
                    }

                    // Zero amounts are written only when both self and spouse have confirmed. If
                    // only one has confirmed, both sides fall back to writing positive amounts
                    // only.
                    if (normalConFlag && normalConFlagSpouse != false)
                    {
                        // "normalConFlagSpouse != false" means the same as normalConFlagSpouse.
                        // Both flags must be true for this branch. For example, self "YES" with
                        // spouse "No" falls to the else branch, where a self netRentalIncome of 0
                        // is left out.
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncome"]) >= 0)
                        {
                            strXML += " netRentalIncome=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncome"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncomeSpouse"]) >= 0)
                        {
                            strXML += " netRentalIncomeSpouse=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncomeSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]) >= 0)
                        {
                            strXML += " percentageOfOwner=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwnerSpouse"]) >= 0)
                        {
                            strXML += " percentageOfOwnerSpouse=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwnerSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]) >= 0)
                        {
                            strXML += " totalQualifyingWork=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWorkSpouse"]) >= 0)
                        {
                            strXML += " totalQualifyingWorkSpouse=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWorkSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValue"]) >= 0)
                        {
                            strXML += " grantValue=\"" + GlobalFunction.SetDoubleValue(dr["grantValue"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValueSpouse"]) >= 0)
                        {
                            strXML += " grantValueSpouse=\"" + GlobalFunction.SetDoubleValue(dr["grantValueSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCredit"]) >= 0)
                        {
                            strXML += " netCredit=\"" + GlobalFunction.SetDoubleValue(dr["netCredit"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCreditSpouse"]) >= 0)
                        {
                            strXML += " netCreditSpouse=\"" + GlobalFunction.SetDoubleValue(dr["netCreditSpouse"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        // This branch runs when either side is unconfirmed, and then only positive
                        // self and spouse amounts are written.
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncome"]) > 0)
                        {
                            strXML += " netRentalIncome=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncome"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netRentalIncomeSpouse"]) > 0)
                        {
                            strXML += " netRentalIncomeSpouse=\"" + GlobalFunction.SetDoubleValue(dr["netRentalIncomeSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]) > 0)
                        {
                            strXML += " percentageOfOwner=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwner"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["percentageOfOwnerSpouse"]) > 0)
                        {
                            strXML += " percentageOfOwnerSpouse=\"" + GlobalFunction.SetDoubleValue(dr["percentageOfOwnerSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]) > 0)
                        {
                            strXML += " totalQualifyingWork=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWork"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["totalQualifyingWorkSpouse"]) > 0)
                        {
                            strXML += " totalQualifyingWorkSpouse=\"" + GlobalFunction.SetDoubleValue(dr["totalQualifyingWorkSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValue"]) > 0)
                        {
                            strXML += " grantValue=\"" + GlobalFunction.SetDoubleValue(dr["grantValue"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["grantValueSpouse"]) > 0)
                        {
                            strXML += " grantValueSpouse=\"" + GlobalFunction.SetDoubleValue(dr["grantValueSpouse"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCredit"]) > 0)
                        {
                            strXML += " netCredit=\"" + GlobalFunction.SetDoubleValue(dr["netCredit"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["netCreditSpouse"]) > 0)
                        {
                            strXML += " netCreditSpouse=\"" + GlobalFunction.SetDoubleValue(dr["netCreditSpouse"]).ToString() + "\"";
                        }
                    }
                    #endregion
                }
                // Closes this row's RentIncomeRRPRInfoList as a self-closed element, whichever
                // branch wrote its attributes.
                strXML += "/>";

            }
            // The result holds only the list elements. IrishRentalIncomeReturn2009 wraps them in
            // RentIncomeRRPR and RentIncomeRRPRInfo.
            return strXML;
        }
        #endregion
    }
}
