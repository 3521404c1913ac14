/*
 * Builds the rental-income part of a tax return as one XML string, using the class's fields, two
 * room-rental amounts, two Yes/No answers, the tax year and two DataTables. Elements are appended
 * in a fixed order: Residential, Land, RentalCapital and, from 2024, ResidentialRelief and
 * RentIncomeRRPRInfo. Each one is built by opening a start tag, adding attributes one condition at
 * a time and then closing it. The tax year decides which elements and attributes appear, so the
 * same field values give different output for different years. Child content for Section 97 rows
 * and RRPR rows comes from RentalReliefSectionS97Return and RRPRInfoListReturn and is inserted
 * between tags unchanged. The method itself only reads fields.
 */
namespace PT_BusinessLayer
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    public partial class clsPTaxIrishRentalIncome
    {
        /// <summary>
        /// Returns the rental-income part of the return as one XML fragment of sibling elements:
        /// Residential (2016 on), Land, RentalCapital and, from 2024, ResidentialRelief and
        /// RentIncomeRRPRInfo. No root wraps them. Every string field compared with "YES" or
        /// trimmed must be non-null, or Trim throws. dblRentalReliefSectionS97 is read only from
        /// 2019 and dtblRRPRInfoList only from 2024. Each must be non-null for those years.
        /// </summary>
        public string IrishRentalIncomeReturn12009(double dblrentaroomincomeself, double dblrentaroomincomespouse,
            string strRentaroomself, string strRentaroomspouse, int TaxYear, DataTable dblRentalReliefSectionS97,DataTable dtblRRPRInfoList)
        {
            // The result grows by repeated += and each append goes straight after the previous
            // one, so every step depends on how the step before it left the current tag, open or
            // closed. For example TaxYear 2015 produces only <Land .../> <RentalCapital .../>.
            // TaxYear 2024 produces Residential, Land, a RentalCapital with two children,
            // ResidentialRelief and, when rows exist, RentIncomeRRPRInfo.
            string StrRentalIncome = "";
            // The Residential element exists only for 2016 and later. Before 2016 its fields are
            // written on Land instead: relief expenses and the tenancies flags.
            if (TaxYear >= 2016)
            {
                #region Residential
                // The opening tag carries this attribute when it is positive. Otherwise a bare
                // "<Residential " is opened so later attributes can be appended either way.
                if (this.dblResidential_interestexpensesself > 0)
                {
                    // Adding a double to a string calls its default ToString, which formats with
                    // the current culture. Under a culture that uses a comma decimal separator,
                    // 1500.5 would appear as 1500,5. Only the closing quote is appended here, with
                    // no trailing space, so every later attribute supplies its own leading space.
                    StrRentalIncome += "<Residential interestexpensesself=\"" + this.dblResidential_interestexpensesself + "\"";
                }
                else
                {
                    // The bare opening already ends in a space and each later attribute adds
                    // another, so the tag may hold double spaces. XML allows any whitespace
                    // between attributes.
                    StrRentalIncome += "<Residential ";
                }
                // The spouse value is tested on its own, so it can appear even when the self value
                // was left out and the tag was opened bare.
                if (this.dblResidential_interestexpensesspouse > 0)
                {
                    // A space before the equals sign is allowed by XML, so this attribute reads
                    // the same as one written without it.
                    StrRentalIncome += " interestexpensesspouse =\"" + this.dblResidential_interestexpensesspouse + "\"";
                }

                // Net rent can be a loss, so it is written whenever it is nonzero, negative values
                // included. Expense fields are written only when positive.
                if (this.dblResidential_netrentself > 0 || this.dblResidential_netrentself < 0)
                {
                    // For example a net rent of -250 is written as netrentself="-250", while
                    // exactly 0 writes nothing.
                    StrRentalIncome += " netrentself=\"" + this.dblResidential_netrentself + "\"";
                }

                // The spouse's net rent gets the same nonzero test, independent of the self value.
                if (this.dblResidential_netrentspouse > 0 || this.dblResidential_netrentspouse < 0)
                {
                    StrRentalIncome += " netrentspouse=\"" + this.dblResidential_netrentspouse + "\"";
                }

                // Other expenses, like the remaining expense attributes, are dropped when zero or
                // negative, so a negative amount is not written at all.
                if (this.dblResidential_otherexpensesself > 0)
                {
                    StrRentalIncome += " otherexpensesself=\"" + this.dblResidential_otherexpensesself + "\"";
                }
                if (this.dblResidential_otherexpensesspouse > 0)
                {
                    StrRentalIncome += " otherexpensesspouse=\"" + this.dblResidential_otherexpensesspouse + "\"";
                }

                // Properties and rent are always written. A zero or negative value becomes 0, so
                // these attributes are present even when nothing was let.
                if (this.dblResidential_properties > 0)
                {
                    StrRentalIncome += " properties=\"" + this.dblResidential_properties + "\"";
                }
                else
                {
                    // The literal 0 is an int, so the text is exactly 0 whatever the culture,
                    // unlike the formatted double in the other branch.
                    StrRentalIncome += " properties=\"" + 0 + "\"";
                }

                // Spouse properties follow the same always-present rule, so propertiesspouse="0"
                // appears even when no spouse value was entered.
                if (this.dblResidential_propertiesspouse > 0)
                {
                    StrRentalIncome += " propertiesspouse=\"" + this.dblResidential_propertiesspouse + "\"";
                }
                else
                {
                    StrRentalIncome += " propertiesspouse=\"" + 0 + "\"";
                }

                // The attribute names match those that Land writes before 2016, but the values
                // come from the separate Residential_ fields.
                if (this.dblResidential_reliefexpensesself > 0)
                {
                    StrRentalIncome += " reliefexpensesself=\"" + this.dblResidential_reliefexpensesself + "\"";
                }
                if (this.dblResidential_reliefexpensesspouse > 0)
                {
                    StrRentalIncome += " reliefexpensesspouse=\"" + this.dblResidential_reliefexpensesspouse + "\"";
                }

                if (this.dblResidential_rentself > 0)
                {
                    StrRentalIncome += " rentself=\"" + this.dblResidential_rentself + "\"";
                }
                else
                {
                    // A negative rent is replaced by 0 here, unlike net rent, which keeps its
                    // sign.
                    StrRentalIncome += " rentself=\"" + 0 + "\"";
                }
                if (this.dblResidential_rentspouse > 0)
                {
                    StrRentalIncome += " rentspouse=\"" + this.dblResidential_rentspouse + "\"";
                }
                else
                {
                    StrRentalIncome += " rentspouse=\"" + 0 + "\"";
                }
                // Repairs use the positive-only rule. For example 0 or -40 leaves
                // repairsexpensesself out entirely.
                if (this.dblResidential_repairsexpensesself > 0)
                {
                    StrRentalIncome += " repairsexpensesself=\"" + this.dblResidential_repairsexpensesself + "\"";
                }
                if (this.dblResidential_repairsexpensesspouse > 0)
                {
                    StrRentalIncome += " repairsexpensesspouse=\"" + this.dblResidential_repairsexpensesspouse + "\"";
                }

                // Only "yes", in any case and with any padding, gives true. Anything else,
                // including an empty string, gives false, so the flag is always present.
                if (this.strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " restenanciesactself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " restenanciesactself=\"false\"";
                }
                // The self and spouse flags are read independently, so both, either or neither can
                // be true.
                if (this.strResidential_restenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " restenanciesactspouse=\"true\"";
                }
                else
                {
                    StrRentalIncome += " restenanciesactspouse=\"false\"";
                }
                // Pre-letting expenses start strictly after 2016, unlike the 2016 start of the
                // Residential element itself.
                if (TaxYear > 2016)
                {
                    // For example TaxYear 2016 writes no pre-letting attributes, while 2017 writes
                    // each one when positive.
                    if (this.dblpreletexpensesself > 0)
                    {
                        StrRentalIncome += " preletexpensesself=\"" + this.dblpreletexpensesself + "\"";
                    }
                    if (this.dblpreletexpensesspouse > 0)
                    {
                        StrRentalIncome += " preletexpensesspouse=\"" + this.dblpreletexpensesspouse + "\"";
                    }
                }

                // These prior-year interest attributes are written only for 2019 to 2022
                // inclusive.
                if (TaxYear >= 2019 && TaxYear < 2023)
                {
                    // From TaxYear 2023 these two fields are ignored even when positive. The
                    // suffixes sf and sp are used as the names stand.
                    if (this.dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        StrRentalIncome += " previousyearsrelevantinterestclaimedsf=\"" + this.dblpreviousyearsrelevantinterestclaimedsf + "\"";
                    }
                    if (this.dblpreviousyearsrelevantinterestclaimedsp > 0)
                    {
                        StrRentalIncome += " previousyearsrelevantinterestclaimedsp=\"" + this.dblpreviousyearsrelevantinterestclaimedsp + "\"";
                    }
                }

                // Before 2019 Residential never has children, so it is self-closed here. From 2019
                // the next block closes it, either with a child or self-closed. Each year must
                // reach exactly one of these closings, or the fragment will not be well formed.
                if (TaxYear < 2019)
                {
                    // For example TaxYear 2018 ends Residential here with <Residential ... />. The
                    // Section 97 table is never read in that case, so it may be null for years
                    // before 2019.
                    StrRentalIncome += "/>";

                }

                // Details For Section 97 (2019 Dropdown selection)
                if (TaxYear >= 2019)
                {

                    // With Section 97 rows, the start tag is ended with ">" so
                    // RentalReliefSectionS97 can nest inside. Residential is then closed
                    // explicitly after it. With no rows it is self-closed instead.
                    if (dblRentalReliefSectionS97.Rows.Count > 0)
                    {
                        // Only Rows.Count is checked, so a table whose rows hold empty values
                        // still produces the child element.
                        StrRentalIncome += "><RentalReliefSectionS97 ";

                        // strs97Confirmation is read only when the table has rows. With an empty
                        // table it is never touched, so its value does not matter then.
                        if (this.strs97Confirmation.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " s97Confirmation=\"true\"";
                        }
                        else
                        {
                            StrRentalIncome += " s97Confirmation=\"false\"";
                        }
                        // The attribute list above must be complete before this ">" is appended.
                        // Anything added after it would land in element content.
                        StrRentalIncome += "> ";

                        // The helper's output is placed between the child's tags as it stands.
                        StrRentalIncome += RentalReliefSectionS97Return(dblRentalReliefSectionS97,TaxYear);

                        // The closing tags come in reverse of opening order, the child first and
                        // then Residential, which keeps the nesting balanced.
                        StrRentalIncome += "</RentalReliefSectionS97> ";

                        StrRentalIncome += "</Residential>";

                    }
                    else
                    {
                        // For example TaxYear 2021 with an empty table gives <Residential ... />
                        // and no RentalReliefSectionS97 at all, whatever strs97Confirmation holds.
                        StrRentalIncome += "/>";
                    }

                  
                }
                
                #endregion
            }

            #region Land

            // Land is written for every tax year. It opens with farmretschemeself when that is
            // positive and bare otherwise, in the same way as Residential.
            if (this.dblfarmretschemeself > 0)
            {
                // Land has no year test, so it appears for every year, including those before 2009
                // and after 2024. Only its attributes vary with the year.
                StrRentalIncome += "<Land farmretschemeself=\"" + this.dblfarmretschemeself + "\"";
            }
            else
            {
                StrRentalIncome += "<Land ";
            }
            if (this.dblfarmretschemespouse > 0)
            {
                StrRentalIncome += " farmretschemespouse =\"" + this.dblfarmretschemespouse + "\"";
            }

            // Land reads its own fields without the Residential_ prefix, so the same attribute
            // names carry different values in the two elements.
            if (this.dblinterestexpensesself > 0)
            {
                StrRentalIncome += " interestexpensesself=\"" + this.dblinterestexpensesself + "\"";
            }
            if (this.dblinterestexpensesspouse > 0)
            {
                StrRentalIncome += " interestexpensesspouse=\"" + this.dblinterestexpensesspouse + "\"";
            }
            // Loss is positive-only even though net rent may be negative, so a loss entered as a
            // negative number is not written.
            if (this.dbllossself > 0)
            {
                StrRentalIncome += " lossself=\"" + this.dbllossself + "\"";
            }
            if (this.dbllossspouse > 0)
            {
                StrRentalIncome += " lossspouse=\"" + this.dbllossspouse + "\"";
            }

            // A nonzero net rent is written even when negative. A zero net rent is left out.
            if (this.dblnetrentself > 0 || this.dblnetrentself<0)
            {
                // For example dblnetrentself = -1200 writes netrentself="-1200".
                StrRentalIncome += " netrentself=\"" + this.dblnetrentself + "\"";
            }

            if (this.dblnetrentspouse > 0 || this.dblnetrentspouse<0)
            {
                StrRentalIncome += " netrentspouse=\"" + this.dblnetrentspouse + "\"";
            }
            // The names noacreage and noaceragespouse are used as they stand. Both are written
            // only when positive.
            if (this.dblnoacreage > 0)
            {
                StrRentalIncome += " noacreage=\"" + this.dblnoacreage + "\"";
            }
            if (this.dblnoaceragespouse > 0)
            {
                StrRentalIncome += " noaceragespouse=\"" + this.dblnoaceragespouse + "\"";
            }
            if (this.dblotherexpensesself > 0)
            {
                StrRentalIncome += " otherexpensesself=\"" + this.dblotherexpensesself + "\"";
            }
            if (this.dblotherexpensesspouse > 0)
            {
                StrRentalIncome += " otherexpensesspouse=\"" + this.dblotherexpensesspouse + "\"";
            }

            if (this.dblproperties > 0)
            {
                StrRentalIncome += " properties=\"" + this.dblproperties + "\"";
            }
            else
            {
                // For example dblproperties = -1 and dblproperties = 0 both give properties="0".
                StrRentalIncome += " properties=\"" + 0 + "\"";
            }

            if (this.dblpropertiesspouse > 0)
            {
                StrRentalIncome += " propertiesspouse=\"" + this.dblpropertiesspouse + "\"";
            }
            else
            {
                StrRentalIncome += " propertiesspouse=\"" + 0 + "\"";
            }

            // Remove after 2015
            if (TaxYear < 2016)
            {
                // For example TaxYear 2015 writes dblreliefexpensesself here when it is positive,
                // while TaxYear 2016 ignores it even when it is positive.
                if (this.dblreliefexpensesself > 0)
                {
                    StrRentalIncome += " reliefexpensesself=\"" + this.dblreliefexpensesself + "\"";
                }
                if (this.dblreliefexpensesspouse > 0)
                {
                    StrRentalIncome += " reliefexpensesspouse=\"" + this.dblreliefexpensesspouse + "\"";
                }
            }
            // Room-rental values come from the parameters, not the class fields, and are written
            // only for 2009 and earlier. The two Yes/No flags are always written in those years.
            if (TaxYear <= 2009)
            {
                // For TaxYear 2010 and later the two amounts and both flag strings are never read,
                // so the flags may be null then. For 2009 and earlier both flag strings must be
                // non-null.
                if (dblrentaroomincomeself > 0)
                {
                    StrRentalIncome += " rentaroomincomeself=\"" + dblrentaroomincomeself + "\"";
                }
                if (dblrentaroomincomespouse > 0)
                {
                    StrRentalIncome += " rentaroomincomespouse=\"" + dblrentaroomincomespouse + "\"";
                }
                // For example " yes " gives rentaroomself="true", while "Y" or "true" gives false,
                // because only the word yes matches after trimming and upper-casing.
                if (strRentaroomself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " rentaroomself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " rentaroomself=\"false\"";
                }
                if (strRentaroomspouse.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " rentaroomspouse=\"true\"";
                }
                else
                {
                    StrRentalIncome += " rentaroomspouse=\"false\"";
                }
            }
            // As on Residential, rent is always written, with 0 when the value is not positive.
            if (this.dblrentself > 0)
            {
                StrRentalIncome += " rentself=\"" + this.dblrentself + "\"";
            }
            else
            {
                StrRentalIncome += " rentself=\"" + 0 + "\"";
            }

            if (this.dblrentspouse > 0)
            {
                StrRentalIncome += " rentspouse=\"" + this.dblrentspouse + "\"";
            }
            else
            {
                StrRentalIncome += " rentspouse=\"" + 0 + "\"";
            }
            if (this.dblrepairsexpensesself > 0)
            {
                StrRentalIncome += " repairsexpensesself=\"" + this.dblrepairsexpensesself + "\"";
            }
            if (this.dblrepairsexpensesspouse > 0)
            {
                StrRentalIncome += " repairsexpensesspouse=\"" + this.dblrepairsexpensesspouse + "\"";
            }
            // After 2012
            if (TaxYear >= 2012)
            {
                // For TaxYear 2011 and earlier the special-relief loss fields are ignored even
                // when positive.
                if (this.dbllossspecreliefself > 0)
                {
                    StrRentalIncome += " lossspecreliefself=\"" + this.dbllossspecreliefself + "\"";
                }
                if (this.dbllossspecreliefspouse > 0)
                {
                    StrRentalIncome += " lossspecreliefspouse=\"" + this.dbllossspecreliefspouse + "\"";
                }
            }

            // Added 2025
            if (TaxYear >= 2025)
            {
                // The six farmland flags are always written for 2025 and later, as true or false,
                // so all six string fields must be non-null for those years. Before 2025 they are
                // never read.
                if (strfarmland7yearslessself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmland7yearslessself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmland7yearslessself=\"false\"";
                }
                if (strfarmland7yearslessspouse.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmland7yearslessspouse=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmland7yearslessspouse=\"false\"";
                }

                if (strfarmlandsurvivorself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmlandsurvivorself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmlandsurvivorself=\"false\"";
                }
                if (strfarmlandsurvivorspouse.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmlandsurvivorspouse=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmlandsurvivorspouse=\"false\"";
                }

                // Each flag is tested on its own, so the output always carries exactly one true or
                // false per person for each of the three farmland questions.
                if (strfarmlandinheritanceorgiftself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmlandinheritanceorgiftself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmlandinheritanceorgiftself=\"false\"";
                }
                if (strfarmlandinheritanceorgiftspouse.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " farmlandinheritanceorgiftspouse=\"true\"";
                }
                else
                {
                    StrRentalIncome += " farmlandinheritanceorgiftspouse=\"false\"";
                }
            }

            // Land is closed in one of two ways. Before 2016 the closing "/>" is part of the last
            // tenancies attribute. From 2016 it is appended alone. Any new Land attribute must be
            // added before this block.
            if (TaxYear < 2016)
            {
                // Before 2016 the tenancies flags come from the strrestenanciesact fields, not
                // from the Residential_ fields that Residential uses from 2016.
                if (strrestenanciesactself.Trim().ToUpper() == "YES")
                {
                    StrRentalIncome += " restenanciesactself=\"true\"";
                }
                else
                {
                    StrRentalIncome += " restenanciesactself=\"false\"";
                }
                if (strrestenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    // For example TaxYear 2014 with a No answer ends Land with
                    // restenanciesactspouse="false"/>. Nothing else may be appended to Land after
                    // this.
                    StrRentalIncome += " restenanciesactspouse=\"true\"/>";
                }
                else
                {
                    StrRentalIncome += " restenanciesactspouse=\"false\"/>";
                }
            }
            else
            {
                // For example TaxYear 2025 ends Land straight after the farmland flags, because
                // nothing follows the last attribute in years from 2016.
                StrRentalIncome += "/>";
            }
            #endregion

            #region Rental Capital Allowance
            // RentalCapital begins with a space and opens bare when capallthisyearself is not
            // positive.
            if (this.dblcapallthisyearself > 0)
            {
                // RentalCapital is written for every year, straight after Land. The leading space
                // falls between two sibling elements, where XML allows whitespace.
                StrRentalIncome += " <RentalCapital capallthisyearself=\"" + this.dblcapallthisyearself + "\"";
            }
            else
            {
                StrRentalIncome += " <RentalCapital ";
            }

            // New From 2016
            if (TaxYear >= 2016)
            {
                // For TaxYear 2015 and earlier the two aviation fields are ignored even when
                // positive.
                if (this.dblaviationservicesfacilityself > 0)
                {
                    StrRentalIncome += " aviationservicesfacilityself=\"" + this.dblaviationservicesfacilityself + "\"";
                }
                if (this.dblaviationservicesfacilityspouse > 0)
                {
                    StrRentalIncome += " aviationservicesfacilityspouse=\"" + this.dblaviationservicesfacilityspouse + "\"";
                }
            }
            // The spouse this-year allowance follows the aviation attributes but does not depend
            // on them. Attribute order does not change the meaning of the XML.
            if (this.dblcapallthisyearspouse > 0)
            {
                StrRentalIncome += " capallthisyearspouse=\"" + this.dblcapallthisyearspouse + "\"";
            }
            // The A and B suffixes are used as they stand. Each of the four capital amounts is
            // written only when positive.
            if (this.dblcapitalselfA > 0)
            {
                StrRentalIncome += " capitalselfA=\"" + this.dblcapitalselfA + "\"";
            }
            if (this.dblcapitalselfB > 0)
            {
                StrRentalIncome += " capitalselfB=\"" + this.dblcapitalselfB + "\"";
            }
            if (this.dblcapitalspouseA > 0)
            {
                StrRentalIncome += " capitalspouseA=\"" + this.dblcapitalspouseA + "\"";
            }
            if (this.dblcapitalspouseB > 0)
            {
                StrRentalIncome += " capitalspouseB=\"" + this.dblcapitalspouseB + "\"";
            }
            if (this.dblsectionnorestrictionself > 0)
            {
                StrRentalIncome += " sectionnorestrictionself=\"" + this.dblsectionnorestrictionself + "\"";
            }
            if (this.dblsectionnorestrictionspouse > 0)
            {
                StrRentalIncome += " sectionnorestrictionspouse=\"" + this.dblsectionnorestrictionspouse + "\"";
            }
            if (this.dblsectionrestrictionself > 0)
            {
                StrRentalIncome += " sectionrestrictionself=\"" + this.dblsectionrestrictionself + "\"";
            }
            if (this.dblsectionrestrictionspouse > 0)
            {
                StrRentalIncome += " sectionrestrictionspouse=\"" + this.dblsectionrestrictionspouse + "\"";
            }
            // New From 2012
            if (TaxYear >= 2012)
            {
                // For TaxYear 2011 and earlier all sixteen special-relief capital fields in this
                // block are ignored, however large they are.
                if (this.dblnorestrictionotherspecreliefcapself > 0)
                {
                    StrRentalIncome += " norestrictionotherspecreliefcapself=\"" + this.dblnorestrictionotherspecreliefcapself + "\"";
                }
                if (this.dblnorestrictionotherspecreliefcapspouse > 0)
                {
                    StrRentalIncome += " norestrictionotherspecreliefcapspouse=\"" + this.dblnorestrictionotherspecreliefcapspouse + "\"";
                }
                if (this.dblnorestrictionspecreliefcapself > 0)
                {
                    StrRentalIncome += " norestrictionspecreliefcapself=\"" + this.dblnorestrictionspecreliefcapself + "\"";
                }
                if (this.dblnorestrictionspecreliefcapspouse > 0)
                {
                    StrRentalIncome += " norestrictionspecreliefcapspouse=\"" + this.dblnorestrictionspecreliefcapspouse + "\"";
                }
                if (this.dblrestrictionotherspecreliefcapself > 0)
                {
                    StrRentalIncome += " restrictionotherspecreliefcapself=\"" + this.dblrestrictionotherspecreliefcapself + "\"";
                }
                if (this.dblrestrictionotherspecreliefcapspouse > 0)
                {
                    StrRentalIncome += " restrictionotherspecreliefcapspouse=\"" + this.dblrestrictionotherspecreliefcapspouse + "\"";
                }
                if (this.dblrestrictionspecreliefcapself > 0)
                {
                    StrRentalIncome += " restrictionspecreliefcapself=\"" + this.dblrestrictionspecreliefcapself + "\"";
                }
                if (this.dblrestrictionspecreliefcapspouse > 0)
                {
                    StrRentalIncome += " restrictionspecreliefcapspouse=\"" + this.dblrestrictionspecreliefcapspouse + "\"";
                }
                if (this.dblotherspecreliefcapselfB > 0)
                {
                    StrRentalIncome += " otherspecreliefcapselfB=\"" + this.dblotherspecreliefcapselfB + "\"";
                }
                if (this.dblotherspecreliefcapspouseB > 0)
                {
                    StrRentalIncome += " otherspecreliefcapspouseB=\"" + this.dblotherspecreliefcapspouseB + "\"";
                }
                if (this.dblspecreliefcapselfB > 0)
                {
                    StrRentalIncome += " specreliefcapselfB=\"" + this.dblspecreliefcapselfB + "\"";
                }
                if (this.dblspecreliefcapspouseB > 0)
                {
                    StrRentalIncome += " specreliefcapspouseB=\"" + this.dblspecreliefcapspouseB + "\"";
                }
                if (this.dblotherspecreliefcapselfA > 0)
                {
                    StrRentalIncome += " otherspecreliefcapselfA=\"" + this.dblotherspecreliefcapselfA + "\"";
                }
                if (this.dblotherspecreliefcapspouseA > 0)
                {
                    StrRentalIncome += " otherspecreliefcapspouseA=\"" + this.dblotherspecreliefcapspouseA + "\"";
                }
                if (this.dblspecreliefcapselfA > 0)
                {
                    StrRentalIncome += " specreliefcapselfA=\"" + this.dblspecreliefcapselfA + "\"";
                }
                if (this.dblspecreliefcapspouseA > 0)
                {
                    StrRentalIncome += " specreliefcapspouseA=\"" + this.dblspecreliefcapspouseA + "\"";
                }
            }
            // claimpropertyself is always written. claimpropertyspouse is written last in both
            // branches below because it also ends the start tag.
            if (this.strclaimpropertyself.Trim().ToUpper() == "YES")
            {
                // claimpropertyself comes before the year test that picks how RentalCapital is
                // closed, so it appears in both the nested and the self-closed forms.
                StrRentalIncome += " claimpropertyself=\"true\"";
            }
            else
            {
                StrRentalIncome += " claimpropertyself=\"false\"";
            }
            // living city Property not in xml schema for 2015	
            if (TaxYear > 2016)
            {
                // For example TaxYear 2016 writes neither additional living-city value, while 2017
                // writes each one when positive. These attributes come before the TaxYear > 2014
                // split, so they still land inside the start tag.
                if (this.dbllivingCitySelfAdditional > 0)
                {
                    StrRentalIncome += " livingCitySelfAdditional=\"" + this.dbllivingCitySelfAdditional + "\"";
                }
                if (this.dbllivingCitySpouseAdditional > 0)
                {
                    StrRentalIncome += " livingCitySpouseAdditional=\"" + this.dbllivingCitySpouseAdditional + "\"";
                }
            }
            // After 2014, claimpropertyspouse ends the start tag with ">" so
            // SpecReliefCapAllowSelf and SpecReliefCapAllowSpouse can nest. RentalCapital is
            // closed explicitly at the end of this branch. For 2014 and earlier the else branch
            // self-closes it instead.
            if (TaxYear > 2014)
            {
                // livingCitySelf and livingCitySpouse start from 2015, earlier than the additional
                // values above. They are placed before claimpropertyspouse because that attribute
                // ends the start tag.
                if (this.dbllivingCitySelf > 0)
                {
                    StrRentalIncome += " livingCitySelf=\"" + this.dbllivingCitySelf + "\"";
                }

                if (this.dbllivingCitySpouse > 0)
                {
                    StrRentalIncome += " livingCitySpouse=\"" + this.dbllivingCitySpouse + "\"";
                }
                if (this.strclaimpropertyspouse.Trim().ToUpper() == "YES")
                {
                    // Because this string ends with >, the SpecReliefCapAllowSelf child must come
                    // next. No further RentalCapital attribute can be added after this point.
                    StrRentalIncome += " claimpropertyspouse=\"true\">";
                }
                else
                {
                    StrRentalIncome += " claimpropertyspouse=\"false\">";
                }
                // After 2014
                if (this.dblamountSpecReliefCap > 0)
                {
                    // SpecReliefCapAllowSelf is always written for years after 2014, even when all
                    // its values are empty. A positive amount goes into the opening string itself.
                    StrRentalIncome += " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + this.dblamountSpecReliefCap + "\"";
                }
                else
                {
                    StrRentalIncome += " <SpecReliefCapAllowSelf ";
                }
                if (this.dbllivingCitySpecReliefCap > 0)
                {
                    StrRentalIncome += " livingCitySpecReliefCap=\"" + this.dbllivingCitySpecReliefCap + "\"";
                }
                // Text fields are trimmed before both the emptiness test and the output, so
                // whitespace-only input is left out.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    // Free text goes through GlobalFunction.ChangeText before it is placed between
                    // quotes, while numbers are appended directly.
                    StrRentalIncome += " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress.Trim()) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    StrRentalIncome += " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail.Trim()) + "\"";
                }
                // serviceDescription is an integer and is written only when positive. A zero value
                // means nothing is chosen.
                if (this.intserviceDescription > 0)
                {
                    // The int is appended as its plain decimal digits. For example 3 gives
                    // serviceDescription="3".
                    StrRentalIncome += " serviceDescription=\"" + this.intserviceDescription + "\"";
                }
                if (this.dblmarketValuePrior > 0)
                {
                    StrRentalIncome += " marketValuePrior=\"" + this.dblmarketValuePrior + "\"";
                }
                if (dblotherSpecReliefCap > 0)
                {
                    StrRentalIncome += " otherSpecReliefCap=\"" + this.dblotherSpecReliefCap + "\"";
                }
                if (TaxYear >= 2016)
                {
                   
                    // This address is tested without trimming, unlike the other text fields, so a
                    // whitespace-only value is still written (ChangeText trims it to empty).
                    if (straddressbuildingstruc.Length > 0)
                    {
                        // For TaxYear 2015 the building, aggregate and aviation capital values are
                        // not written, even though the SpecReliefCapAllowSelf element exists.
                        StrRentalIncome += " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        StrRentalIncome += " aggamountspeccapital=\"" + this.dblaggamountspeccapital + "\"";
                    }
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        StrRentalIncome += " aviationservicefacilitiescapallow=\"" + this.dblaviationservicefacilitiescapallow + "\"";
                    }
                }
                // The living-city cap and the premises and reference details are written only
                // after 2016.
                if (TaxYear > 2016)
                {
                    // For example TaxYear 2016 writes addressbuildingstruc when it is set but
                    // skips livingcitycap and the premises details, which start in 2017.
                    if (dbllivingcitycap > 0)
                    {
                        StrRentalIncome += " livingcitycap=\"" + this.dbllivingcitycap + "\"";
                    }
                    if (strpremisesaddress.Trim().Length > 0)
                    {
                        StrRentalIncome += " premisesaddress=\"" + GlobalFunction.ChangeText(strpremisesaddress.Trim()) + "\"";
                    }
                    if (straggregatedetails.Trim().Length > 0)
                    {
                        StrRentalIncome += " aggregatedetails=\"" + GlobalFunction.ChangeText(straggregatedetails.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber.Trim().Length > 0)
                    {
                        StrRentalIncome += " localauthorityreferencenumber=\"" + GlobalFunction.ChangeText(strlocalauthorityreferencenumber.Trim()) + "\"";
                    }
                    // uniqueidnumber is the last optional attribute of the self child. Any new
                    // attribute for this element must be added before the closing below.
                    if (this.struniqueidnumber.Trim().Length > 0)
                    {
                        StrRentalIncome += " uniqueidnumber=\"" + GlobalFunction.ChangeText(struniqueidnumber.Trim()) + "\"";
                    }
                }
                // This closes only SpecReliefCapAllowSelf. RentalCapital stays open so that the
                // spouse child can follow inside it.
                StrRentalIncome += "/>";

                #region For Spouse
                // After 2014
                if (this.dblamountSpecReliefCap_spouse > 0)
                {
                    // The spouse child matches the self child attribute for attribute. It reads
                    // the _spouse fields but uses the same attribute names, so the two are told
                    // apart only by the element name.
                    StrRentalIncome += " <SpecReliefCapAllowSpouse amountSpecReliefCap=\"" + this.dblamountSpecReliefCap_spouse + "\"";
                }
                else
                {
                    StrRentalIncome += " <SpecReliefCapAllowSpouse ";
                }
                if (this.dbllivingCitySpecReliefCap_spouse > 0)
                {
                    StrRentalIncome += " livingCitySpecReliefCap=\"" + this.dbllivingCitySpecReliefCap_spouse + "\"";
                }
                // These spouse text fields are read for every year after 2014, so they must be set
                // even when there is no spouse claim.
                if (strqualPremisesAddress_spouse.Trim().Length > 0)
                {
                    StrRentalIncome += " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress_spouse.Trim()) + "\"";
                }
                if (straggQualExpendDetail_spouse.Trim().Length > 0)
                {
                    StrRentalIncome += " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail_spouse.Trim()) + "\"";
                }
                if (this.intserviceDescription_spouse > 0)
                {
                    StrRentalIncome += " serviceDescription=\"" + this.intserviceDescription_spouse + "\"";
                }
                if (this.dblmarketValuePrior_spouse > 0)
                {
                    StrRentalIncome += " marketValuePrior=\"" + this.dblmarketValuePrior_spouse + "\"";
                }
                if (dblotherSpecReliefCap_spouse > 0)
                {
                    StrRentalIncome += " otherSpecReliefCap=\"" + this.dblotherSpecReliefCap_spouse + "\"";
                }
                if (TaxYear >= 2016)
                {                   
                    // The value is tested untrimmed here, as with the self address above.
                    if (straddressbuildingstruc_spouse.Length > 0)
                    {
                        StrRentalIncome += " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc_spouse) + "\"";
                    }
                    if (dblaggamountspeccapital_spouse > 0)
                    {
                        StrRentalIncome += " aggamountspeccapital=\"" + this.dblaggamountspeccapital_spouse + "\"";
                    }
                    if (dblaviationservicefacilitiescapallow_spouse > 0)
                    {
                        StrRentalIncome += " aviationservicefacilitiescapallow=\"" + this.dblaviationservicefacilitiescapallow_spouse + "\"";
                    }
                }
                if (TaxYear > 2016)
                {
                    // Spouse living-city and premises details start after 2016, in step with the
                    // self block year for year.
                    if (dbllivingcitycap_spouse > 0)
                    {
                        StrRentalIncome += " livingcitycap=\"" + this.dbllivingcitycap_spouse + "\"";
                    }
                    if (strpremisesaddress_spouse.Trim().Length > 0)
                    {
                        StrRentalIncome += " premisesaddress=\"" + GlobalFunction.ChangeText(strpremisesaddress_spouse.Trim()) + "\"";
                    }
                    if (straggregatedetails_spouse.Trim().Length > 0)
                    {
                        StrRentalIncome += " aggregatedetails=\"" + GlobalFunction.ChangeText(straggregatedetails_spouse.Trim()) + "\"";
                    }
                    if (strlocalauthorityreferencenumber_spouse.Trim().Length > 0)
                    {
                        StrRentalIncome += " localauthorityreferencenumber=\"" + GlobalFunction.ChangeText(strlocalauthorityreferencenumber_spouse.Trim()) + "\"";
                    }
                    if (this.struniqueidnumber_spouse.Trim().Length > 0)
                    {
                        StrRentalIncome += " uniqueidnumber=\"" + GlobalFunction.ChangeText(struniqueidnumber_spouse.Trim()) + "\"";
                    }
                }
                // This closes SpecReliefCapAllowSpouse. RentalCapital must be closed next, before
                // any sibling element is written.
                StrRentalIncome += "/>";
                #endregion

                // This closes the RentalCapital opened with ">" above. The 2024 elements follow it
                // as siblings, not children.
                StrRentalIncome += " </RentalCapital>";

                // New Section added in TaxYear 2024
                if (TaxYear >= 2024)
                {
                    // Text fields here are tested for length without trimming. A whitespace-only
                    // flag therefore produces a ResidentialRelief with no true attributes, rather
                    // than the empty element.
                    if (residentialPremisesSelf.Length > 0 || residentialPremisesSpouse.Length > 0 ||
                        residentialPremisesSelf2.Length > 0 || residentialPremisesSpouse2.Length > 0 ||
                        residentialPremisesSelf3.Length > 0 || residentialPremisesSpouse3.Length > 0 ||
                        lptPropertyIdSelf.Length > 0 || lptPropertyIdSpouse.Length > 0 || netRentalIncomeSelf > 0 ||
                        netRentalIncomeSpouse > 0 || ownershipPercentageSelf > 0 || ownershipPercentageSpouse > 0 ||
                        availableReliefSelf > 0 || availableReliefSpouse > 0 || cappedReliefSelf > 0 || cappedReliefSpouse > 0)
                    {
                        // These record whether any of the three premises flags is Yes for each
                        // person. That decides below whether zero amounts are written.
                        bool blnresidentialPremisesSelfYes = false ;
                        bool blnresidentialPremisesSpouseYes  = false ;

                        // The test above checks lengths and positive amounts. For example
                        // ownershipPercentageSelf = 50 with every flag empty is enough to write
                        // the element, which then holds only ownershipPercentageSelf="50". All
                        // eight string fields in that test must be non-null from 2024.
                        StrRentalIncome += " <ResidentialRelief ";
                        // Premises flags are written only as true. A No answer leaves the
                        // attribute out instead of writing false.
                        if (residentialPremisesSelf.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSelf=\"true\"";
                            // The marker is only ever set and never cleared, so a later flag
                            // cannot undo an earlier Yes.
                            blnresidentialPremisesSelfYes = true;
                        }

                        if (residentialPremisesSpouse.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSpouse=\"true\"";
                            blnresidentialPremisesSpouseYes = true;
                        }

                        if (residentialPremisesSelf2.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSelf2=\"true\"";
                            blnresidentialPremisesSelfYes = true;
                        }

                        if (residentialPremisesSpouse2.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSpouse2=\"true\"";
                            blnresidentialPremisesSpouseYes = true;
                        }

                        if (residentialPremisesSelf3.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSelf3=\"true\"";
                            // Any one of the three self flags is enough. For example with only
                            // residentialPremisesSelf3 = "Yes", the self marker is still true.
                            blnresidentialPremisesSelfYes = true;
                        }

                        if (residentialPremisesSpouse3.Trim().ToUpper() == "YES")
                        {
                            StrRentalIncome += " residentialPremisesSpouse3=\"true\"";
                            blnresidentialPremisesSpouseYes = true;
                        }

                        if (this.lptPropertyIdSelf.Trim().Length > 0)
                        {
                            // The property id is trimmed and written without ChangeText, unlike
                            // the address fields in RentalCapital.
                            StrRentalIncome += " lptPropertyIdSelf=\"" + this.lptPropertyIdSelf.Trim() + "\"";
                           
                        }

                        if (this.lptPropertyIdSpouse.Trim().Length > 0)
                        {
                            StrRentalIncome += " lptPropertyIdSpouse=\"" + this.lptPropertyIdSpouse.Trim() + "\"";
                           
                        }

                        // When a premises flag is Yes for this person, an amount of 0 is still
                        // written so the claim carries explicit values. Otherwise only positive
                        // amounts appear. Negative amounts are never written here. For example,
                        // with residentialPremisesSelf2 = "Yes" and netRentalIncomeSelf = 0,
                        // netRentalIncomeSelf="0" is written. With no self flag set, it is left
                        // out.
                        if (blnresidentialPremisesSelfYes == true)
                        {
                            // Even with a Yes flag a negative amount is left out, because the test
                            // is >= 0. For example -300 writes nothing.
                            if (this.netRentalIncomeSelf >= 0)
                            {
                                StrRentalIncome += " netRentalIncomeSelf=\"" + this.netRentalIncomeSelf + "\"";
                            }

                        }
                        else
                        {
                            if (this.netRentalIncomeSelf > 0)
                            {
                                StrRentalIncome += " netRentalIncomeSelf=\"" + this.netRentalIncomeSelf + "\"";
                            }
                        }

                        // The spouse marker is used here, so self and spouse zeros are decided
                        // independently.
                        if (blnresidentialPremisesSpouseYes == true)
                        {
                            if (this.netRentalIncomeSpouse >= 0)
                            {
                                StrRentalIncome += " netRentalIncomeSpouse=\"" + this.netRentalIncomeSpouse + "\"";
                            }
                        }
                        else
                        {
                            if (this.netRentalIncomeSpouse > 0)
                            {
                                StrRentalIncome += " netRentalIncomeSpouse=\"" + this.netRentalIncomeSpouse + "\"";
                            }
                        }

                        // Ownership follows the same rule: 0 is written only when the person has a
                        // Yes premises flag.
                        if (blnresidentialPremisesSelfYes == true)
                        {
                            if (this.ownershipPercentageSelf >= 0)
                            {
                                StrRentalIncome += " ownershipPercentageSelf=\"" + this.ownershipPercentageSelf + "\"";
                            }
                        }
                        else
                        {
                            if (this.ownershipPercentageSelf > 0)
                            {
                                StrRentalIncome += " ownershipPercentageSelf=\"" + this.ownershipPercentageSelf + "\"";
                            }
                        }
                        
                        if (blnresidentialPremisesSpouseYes == true)
                        {
                            if (this.ownershipPercentageSpouse >= 0)
                            {
                                StrRentalIncome += " ownershipPercentageSpouse=\"" + this.ownershipPercentageSpouse + "\"";
                            }

                        }
                        else
                        {
                            if (this.ownershipPercentageSpouse > 0)
                            {
                                StrRentalIncome += " ownershipPercentageSpouse=\"" + this.ownershipPercentageSpouse + "\"";
                            }
                        }

                        // Available relief follows the same zero rule, keyed to that person's
                        // premises flags.
                        if (blnresidentialPremisesSelfYes == true)
                        {
                            // For example with only a spouse flag set to Yes and
                            // availableReliefSelf = availableReliefSpouse = 0,
                            // availableReliefSpouse="0" is written and availableReliefSelf is left
                            // out.
                            if (this.availableReliefSelf >= 0)
                            {
                                StrRentalIncome += " availableReliefSelf=\"" + this.availableReliefSelf + "\"";
                            }
                        }
                        else
                        {
                            if (this.availableReliefSelf > 0)
                            {
                                StrRentalIncome += " availableReliefSelf=\"" + this.availableReliefSelf + "\"";
                            }
                        }

                        if (blnresidentialPremisesSpouseYes == true)
                        {
                            if (this.availableReliefSpouse >= 0)
                            {
                                StrRentalIncome += " availableReliefSpouse=\"" + this.availableReliefSpouse + "\"";
                            }
                        }
                        else
                        {
                            if (this.availableReliefSpouse > 0)
                            {
                                StrRentalIncome += " availableReliefSpouse=\"" + this.availableReliefSpouse + "\"";
                            }
                        }

                        // Capped relief follows the same zero rule.
                        if (blnresidentialPremisesSelfYes == true)
                        {
                            if (this.cappedReliefSelf >= 0)
                            {
                                StrRentalIncome += " cappedReliefSelf=\"" + this.cappedReliefSelf + "\"";
                            }
                        }
                        else
                        {
                            if (this.cappedReliefSelf > 0)
                            {
                                StrRentalIncome += " cappedReliefSelf=\"" + this.cappedReliefSelf + "\"";
                            }
                        }

                        if (blnresidentialPremisesSpouseYes == true)
                        {
                            if (this.cappedReliefSpouse >= 0)
                            {
                                StrRentalIncome += " cappedReliefSpouse=\"" + this.cappedReliefSpouse + "\"";
                            }
                        }
                        else
                        {
                            if (this.cappedReliefSpouse > 0)
                            {
                                StrRentalIncome += " cappedReliefSpouse=\"" + this.cappedReliefSpouse + "\"";
                            }
                        }

                        // ResidentialRelief has no content. All of its data is carried in
                        // attributes, so it is self-closed.
                        StrRentalIncome += "/>";
                    }
                    else
                    {
                        // When every test in the condition fails the element is still written,
                        // empty, so ResidentialRelief is present for every year from 2024.
                        StrRentalIncome += " <ResidentialRelief/>";
                    }

                    // RRPR information is written only when rows exist. With no rows, nothing is
                    // written, not even an empty element.
                    if(dtblRRPRInfoList.Rows.Count >0)
                    {
                        // The RentIncomeRRPRInfo and RentIncomeRRPR wrappers appear once, however
                        // many rows there are. RRPRInfoListReturn supplies all of the per-row
                        // content between them.
                        StrRentalIncome += " <RentIncomeRRPRInfo>";
                        
                        StrRentalIncome += " <RentIncomeRRPR>";
                        // The third argument is passed as false here. The rows are nested inside
                        // RentIncomeRRPR, which sits inside RentIncomeRRPRInfo.
                        StrRentalIncome += RRPRInfoListReturn(dtblRRPRInfoList, TaxYear, false);
                        // The closings come in reverse of the opening order, inner RentIncomeRRPR
                        // first, so the two wrappers stay properly nested.
                        StrRentalIncome += "</RentIncomeRRPR>";

                        StrRentalIncome += "</RentIncomeRRPRInfo>";
                    }

                }
            }
           
            else
            {
                // This branch runs for TaxYear 2014 and earlier. There RentalCapital has no
                // children, and ResidentialRelief and RRPR data are never written, because the
                // 2024 block sits only inside the other branch.
                if (this.strclaimpropertyspouse.Trim().ToUpper() == "YES")
                {
                    // The spouse flag carries the self-closing />. For example TaxYear 2013 ends
                    // with claimpropertyspouse="false"/>, and the output stops there.
                    StrRentalIncome += " claimpropertyspouse=\"true\"/>";
                }
                else
                {
                    StrRentalIncome += " claimpropertyspouse=\"false\"/>";
                }
            }
            #endregion
            // The result is built by plain concatenation. Address and detail text goes through ChangeText;
            // other values are inserted into the attributes as they are.
            return StrRentalIncome;
        }

    }
}
