/*
 * Builds the rental-income part of a return as an XML fragment by string concatenation, reading
 * nearly every value from fields of the partial class and only the rent-a-room figures and flags,
 * the tax year and a DataTable from its parameters. The tax year chooses which elements appear and
 * which attributes they carry: a Residential element from 2016, a Land element for every year, a
 * RentalCapital element whose nested self and spouse children appear only after 2014, and a
 * ResidentialRelief element from 2024. Numeric fields mostly become attributes only when positive,
 * Yes/No strings become true/false attributes, and free text goes through SecurityElement.Escape.
 * Rows of the DataTable are rendered by RentalReliefSectionS97Return and nested inside Residential
 * from 2019 onward. Each start tag is closed by whichever later append runs last for that year, so
 * the order of the appends matters and moving one can leave a tag open.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Security;

namespace PT_BusinessLayer
{
    //**********************************************************//
    /// <summary>
    /// Description - This project was specifically created for
    ///       Irish taxation programs. 
    /// 
    ///     Class Name: clsPTaxIrishRentalIncome
    ///       Purpose - The purpose of the class is to provide one 
    //               central location where all Irish information goes
    //               into rental income. 
    /// </summary>
    //**********************************************************//

	public partial class clsPTaxIrishRentalIncome
	{


        /// <summary>
        /// Returns the fragment as one string, built by appending to a local string in a fixed
        /// order. Only the four rent-a-room arguments, the tax year and the DataTable come in as
        /// parameters. Every other value, such as the residential, land, capital and relief
        /// figures, the Yes/No strings and the address texts, is read from fields of this partial
        /// class, so those fields must be set before the call. The rent-a-room arguments are read
        /// only for 2009 and earlier, and the table is read only from 2019.
        /// </summary>
        public  string IrishRentalIncomeReturn12009(double dblrentaroomincomeself, double dblrentaroomincomespouse, string strRentaroomself, string strRentaroomspouse, int TaxYear, DataTable dblRentalReliefSectionS97 )
		{
			// Starts empty and is only ever appended to. The Land element is written for every tax
			// year, so the returned string is never empty.
			string irishRentalIncomeReturns = "";

       
            // The Residential element exists only from 2016. For earlier years the fragment begins
            // directly with the Land element.
            if (TaxYear >= 2016)
            {
                // The first attribute doubles as the tag opener: when it is positive the start tag
                // is written together with it, otherwise a bare "<Residential " is written. Every
                // later attribute literal begins with a space, so the tag name stays separated
                // from the attributes either way.
                if (dblResidential_interestexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "<Residential interestexpensesself=\"" + dblResidential_interestexpensesself.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "<Residential ";
                }
                // Like most numeric attributes here, the spouse interest figure is written only
                // when it is greater than zero. Zero or a negative value leaves the attribute out
                // entirely rather than writing "0".
                if (dblResidential_interestexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " interestexpensesspouse =\"" + dblResidential_interestexpensesspouse.ToString() + "\"";
                }	
                // Net rent is tested for being non-zero rather than positive, so a loss is still
                // reported. For example, -1500 gives netrentself="-1500" while 0 is left out. A
                // NaN fails both comparisons and is also left out.
                if (dblResidential_netrentself > 0 || dblResidential_netrentself < 0)
                {
                  
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " netrentself=\"" + dblResidential_netrentself.ToString() + "\"";
                }	
                if (dblResidential_netrentspouse > 0 || dblResidential_netrentspouse < 0)
                {
                 
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " netrentspouse=\"" + dblResidential_netrentspouse.ToString() + "\"";
                }
                // Expense amounts are written only when positive. Zero or negative expenses
                // produce no attribute.
                if (dblResidential_otherexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " otherexpensesself=\"" + dblResidential_otherexpensesself.ToString() + "\"";
                }	
                if (dblResidential_otherexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " otherexpensesspouse=\"" + dblResidential_otherexpensesspouse.ToString() + "\"";
                }

                // Property counts are always written. Any value that is not positive is replaced
                // by a literal 0, so -2 or 0 both give properties="0". The spouse count, rentself
                // and rentspouse below follow the same always-present rule.
                if (dblResidential_properties > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " properties=\"" + dblResidential_properties.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " properties=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_propertiesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " propertiesspouse=\"" + dblResidential_propertiesspouse.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " propertiesspouse=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " reliefexpensesself=\"" + dblResidential_reliefexpensesself.ToString() + "\"";
                }
                if (dblResidential_reliefexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " reliefexpensesspouse=\"" + dblResidential_reliefexpensesspouse.ToString() + "\"";
                }
                // Rent follows the always-present rule: a positive amount is written as is, and
                // anything else becomes rentself="0".
                if (dblResidential_rentself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentself=\"" + dblResidential_rentself.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentself=\"" + 0.ToString() + "\"";
                }
                if (dblResidential_rentspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentspouse=\"" + dblResidential_rentspouse.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentspouse=\"" + 0.ToString() + "\"";
                }

                // Repairs expenses follow the positive-only rule for both self and spouse.
                if (dblResidential_repairsexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " repairsexpensesself=\"" + dblResidential_repairsexpensesself.ToString() + "\"";
                }
                if (dblResidential_repairsexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " repairsexpensesspouse=\"" + dblResidential_repairsexpensesspouse.ToString() + "\"";
                }

                // The Yes/No string becomes a boolean after trimming and upper-casing, so "yes" or
                // " Yes " give true and anything else, including an empty string, gives false. The
                // attribute is always written, and the field must not be null because Trim is
                // called on it directly.
                if (strResidential_restenanciesactself.Trim().ToUpper() == "YES")
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactself=\"true\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactself=\"false\"";
                }
                if (strResidential_restenanciesactspouse.Trim().ToUpper() == "YES")
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactspouse=\"true\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactspouse=\"false\"";
                }

                // Pre-letting expenses begin a year later than the enclosing block: strictly after
                // 2016, so 2016 itself never carries them.
                if (TaxYear > 2016)
                {
                    //Prelet Expenses - Self
                    if (dblpreletexpensesself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " preletexpensesself=\"" + dblpreletexpensesself.ToString() + "\"";
                    }
                    //Prelet Expenses - Spouse
                    if (dblpreletexpensesspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " preletexpensesspouse=\"" + dblpreletexpensesspouse.ToString() + "\"";
                    }
                }

                //Previous Years Relevant Interest Claimed - Self
                if (TaxYear >= 2019 && TaxYear < 2023)
                {
                    if (dblpreviousyearsrelevantinterestclaimedsf > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " previousyearsrelevantinterestclaimedsf=\"" + dblpreviousyearsrelevantinterestclaimedsf.ToString() + "\"";
                    }
                    //Previous Years Relevant Interest Claimed - Spouse
                    if (dblpreviousyearsrelevantinterestclaimedsp > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " previousyearsrelevantinterestclaimedsp=\"" + dblpreviousyearsrelevantinterestclaimedsp.ToString() + "\"";
                    }
                }
                // How Residential is closed depends on the year. Before 2019 the start tag is
                // self-closed here, and this unbraced if controls only the single append that
                // follows it. From 2019 the block below closes the element in one of two ways.
                if (TaxYear < 2019)
                irishRentalIncomeReturns += "/>";
                //Section 97 Rental Relief Changes in 2019
                if (TaxYear >= 2019)
                {
                    // When the table has rows, the start tag is ended by the ">" at the front of
                    // the literal and the child element and both end tags follow. With no rows,
                    // Residential is simply self-closed. For example, 2020 with three rows gives
                    // ...><RentalReliefSectionS97 s97Confirmation="true"> followed by the rendered
                    // rows, then </RentalReliefSectionS97> </Residential>.
                    if(dblRentalReliefSectionS97.Rows.Count > 0)
                    {
                        irishRentalIncomeReturns += "><RentalReliefSectionS97 ";
                        // The confirmation string is read only when the table has rows. It is
                        // converted with the same trimmed, case-insensitive YES test as the other
                        // flags and is always written as true or false.
                        if (strs97Confirmation.Trim().ToUpper() == "YES")
                        {
                            irishRentalIncomeReturns += " s97Confirmation=\"true\"";
                        }
                        else
                        {
                            irishRentalIncomeReturns += " s97Confirmation=\"false\"";
                        }
                        irishRentalIncomeReturns += "> ";
                        // RentalReliefSectionS97Return receives the same table and tax year. Its
                        // result is inserted verbatim between the opening and closing tags, so it
                        // has to be valid element content or the whole fragment stops being
                        // well-formed.
                        irishRentalIncomeReturns += RentalReliefSectionS97Return(dblRentalReliefSectionS97, TaxYear);
                        irishRentalIncomeReturns += "</RentalReliefSectionS97> ";                     
                        irishRentalIncomeReturns += "</Residential>";

                    }
                    else
                    {
                        irishRentalIncomeReturns += "/>";
                    }
                }
            }
                // Although this is indented like the block above, it sits outside the 2016 test,
                // so the Land element is written for every tax year. It uses the same opener
                // pattern: the first attribute is attached to the tag when positive, otherwise a
                // bare "<Land " is written.
                if (dblfarmretschemeself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "<Land farmretschemeself=\"" + dblfarmretschemeself.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "<Land ";
                }
                // From here the land attributes use the positive-only rule, except net rent and
                // the property counts, which use the rules described below.
                if (dblfarmretschemespouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " farmretschemespouse =\"" + dblfarmretschemespouse.ToString() + "\"";
                }
                if (dblinterestexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " interestexpensesself=\"" + dblinterestexpensesself.ToString() + "\"";
                }
                if (dblinterestexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " interestexpensesspouse=\"" + dblinterestexpensesspouse.ToString() + "\"";
                }
                if (dbllossself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " lossself=\"" + dbllossself.ToString() + "\"";
                }
                if (dbllossspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " lossspouse=\"" + dbllossspouse.ToString() + "\"";
                }

                // As in the residential section, a non-zero net rent is written, so negative
                // amounts appear and zero is left out.
                if (dblnetrentself > 0 || dblnetrentself < 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " netrentself=\"" + dblnetrentself.ToString() + "\"";
                }


                if (dblnetrentspouse > 0 || dblnetrentspouse < 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " netrentspouse=\"" + dblnetrentspouse.ToString() + "\"";
                }

                // The acreage figures for self and spouse are written only when greater than zero.
                if (dblnoacreage > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " noacreage=\"" + dblnoacreage.ToString() + "\"";
                }
                if (dblnoaceragespouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " noaceragespouse=\"" + dblnoaceragespouse.ToString() + "\"";
                }
                if (dblotherexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " otherexpensesself=\"" + dblotherexpensesself.ToString() + "\"";
                }
                if (dblotherexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " otherexpensesspouse=\"" + dblotherexpensesspouse.ToString() + "\"";
                }

                // The property counts on Land are always written, with any value that is not
                // positive replaced by 0.
                if (dblproperties > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " properties=\"" + dblproperties.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " properties=\"" + 0.ToString() + "\"";
                }
                if (dblpropertiesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " propertiesspouse=\"" + dblpropertiesspouse.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " propertiesspouse=\"" + 0.ToString() + "\"";
                }

                // On Land, relief expenses are written only before 2016. From 2016 the Residential
                // element carries its own relief-expense attributes from separate fields instead.
                if (TaxYear < 2016)
                {

                    if (dblreliefexpensesself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " reliefexpensesself=\"" + dblreliefexpensesself.ToString() + "\"";
                    }
                    if (dblreliefexpensesspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " reliefexpensesspouse=\"" + dblreliefexpensesspouse.ToString() + "\"";
                    }
                }
                // The rent-a-room values are used only for 2009 and earlier. This is the only
                // place the four rent-a-room parameters are read, so for later years they are
                // ignored. Within that window the two amounts are positive-only, while the two
                // flags are always written as true or false.
                if (TaxYear <= 2009)
                {
                    if (dblrentaroomincomeself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                    }
                    if (dblrentaroomincomespouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomincomespouse=\"" + dblrentaroomincomespouse.ToString() + "\"";
                    }

                    if (strRentaroomself.Trim().ToUpper() == "YES")
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomself=\"true\"";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomself=\"false\"";
                    }
                    if (strRentaroomspouse.Trim().ToUpper() == "YES")
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomspouse=\"true\"";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " rentaroomspouse=\"false\"";
                    }
                }

                // Rent on Land is always written, and any value that is not positive becomes
                // rentself="0". The spouse rent follows the same rule.
                if (dblrentself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentself=\"" + dblrentself.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentself=\"" + 0.ToString() + "\"";
                }
                if (dblrentspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentspouse=\"" + dblrentspouse.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " rentspouse=\"" + 0.ToString() + "\"";
                }
                // Repairs expenses on Land follow the positive-only rule.
                if (dblrepairsexpensesself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " repairsexpensesself=\"" + dblrepairsexpensesself.ToString() + "\"";
                }
                if (dblrepairsexpensesspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " repairsexpensesspouse=\"" + dblrepairsexpensesspouse.ToString() + "\"";
                }

                // Special-relief losses are written only from 2012, and then only when positive.
                if (TaxYear >= 2012)
                {
                    //Loss Special Relief - Self
                    if (dbllossspecreliefself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " lossspecreliefself=\"" + dbllossspecreliefself.ToString() + "\"";
                    }
                    //Loss Special Relief - Spouse
                    if (dbllossspecreliefspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " lossspecreliefspouse=\"" + dbllossspecreliefspouse.ToString() + "\"";
                    }
                }

                // Before 2016 the tenancies flags are the last Land attributes, and the spouse
                // literal also carries the "/>" that closes Land. From 2016 the else branch closes
                // Land with a bare "/>", because those flags then belong to Residential. Land is
                // therefore closed exactly once in every year.
                if (TaxYear < 2016)
                {
                    if (strrestenanciesactself.Trim().ToUpper() == "YES")
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactself=\"true\"";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactself=\"false\"";
                    }
                    if (strrestenanciesactspouse.Trim().ToUpper() == "YES")
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactspouse=\"true\"/>";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restenanciesactspouse=\"false\"/>";
                    }
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "/>";
                }

                // Opens RentalCapital with the same opener pattern as the other elements. The
                // start tag is left open here and is closed later: after 2014 by the ">" in the
                // claimpropertyspouse literal, and for 2014 and earlier by the "/>" in the final
                // else branch.
                if (dblcapallthisyearself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " <RentalCapital capallthisyearself=\"" + dblcapallthisyearself.ToString() + "\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " <RentalCapital ";

                }

                // The aviation facility amounts are written only from 2016, and only when
                // positive.
                if (TaxYear >= 2016)
                {
                    if (dblaviationservicesfacilityself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " aviationservicesfacilityself=\"" + dblaviationservicesfacilityself.ToString() + "\"";
                    }
                    if (dblaviationservicesfacilityspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " aviationservicesfacilityspouse=\"" + dblaviationservicesfacilityspouse.ToString() + "\"";
                    }
                }

                // The capital allowance, capital A/B and section restriction amounts are all
                // positive-only.
                if (dblcapallthisyearspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " capallthisyearspouse=\"" + dblcapallthisyearspouse.ToString() + "\"";
                }
                if (dblcapitalselfA > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " capitalselfA=\"" + dblcapitalselfA.ToString() + "\"";
                }
                if (dblcapitalselfB > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " capitalselfB=\"" + dblcapitalselfB.ToString() + "\"";
                }
                if (dblcapitalspouseA > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " capitalspouseA=\"" + dblcapitalspouseA.ToString() + "\"";
                }
                if (dblcapitalspouseB > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " capitalspouseB=\"" + dblcapitalspouseB.ToString() + "\"";
                }
                if (dblsectionnorestrictionself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " sectionnorestrictionself=\"" + dblsectionnorestrictionself.ToString() + "\"";
                }
                if (dblsectionnorestrictionspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " sectionnorestrictionspouse=\"" + dblsectionnorestrictionspouse.ToString() + "\"";
                }
                if (dblsectionrestrictionself > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " sectionrestrictionself=\"" + dblsectionrestrictionself.ToString() + "\"";
                }
                if (dblsectionrestrictionspouse > 0)
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " sectionrestrictionspouse=\"" + dblsectionrestrictionspouse.ToString() + "\"";
                }

                // From 2012 sixteen further special-relief capital attributes are added, eight for
                // self and eight for spouse. Each is written only when positive.
                if (TaxYear >= 2012)
                {
                    if (dblnorestrictionotherspecreliefcapself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " norestrictionotherspecreliefcapself=\"" + dblnorestrictionotherspecreliefcapself.ToString() + "\"";
                    }
                    if (dblnorestrictionotherspecreliefcapspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " norestrictionotherspecreliefcapspouse=\"" + dblnorestrictionotherspecreliefcapspouse.ToString() + "\"";
                    }
                    if (dblnorestrictionspecreliefcapself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " norestrictionspecreliefcapself=\"" + dblnorestrictionspecreliefcapself.ToString() + "\"";
                    }
                    if (dblnorestrictionspecreliefcapspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " norestrictionspecreliefcapspouse=\"" + dblnorestrictionspecreliefcapspouse.ToString() + "\"";
                    }
                    if (dblrestrictionotherspecreliefcapself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restrictionotherspecreliefcapself=\"" + dblrestrictionotherspecreliefcapself.ToString() + "\"";
                    }
                    if (dblrestrictionotherspecreliefcapspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restrictionotherspecreliefcapspouse=\"" + dblrestrictionotherspecreliefcapspouse.ToString() + "\"";
                    }
                    if (dblrestrictionspecreliefcapself > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restrictionspecreliefcapself=\"" + dblrestrictionspecreliefcapself.ToString() + "\"";
                    }
                    if (dblrestrictionspecreliefcapspouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " restrictionspecreliefcapspouse=\"" + dblrestrictionspecreliefcapspouse.ToString() + "\"";
                    }

                    if (dblotherspecreliefcapselfB > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherspecreliefcapselfB=\"" + dblotherspecreliefcapselfB.ToString() + "\"";
                    }
                    if (dblotherspecreliefcapspouseB > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherspecreliefcapspouseB=\"" + dblotherspecreliefcapspouseB.ToString() + "\"";
                    }
                    if (dblspecreliefcapselfB > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " specreliefcapselfB=\"" + dblspecreliefcapselfB.ToString() + "\"";
                    }
                    if (dblspecreliefcapspouseB > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " specreliefcapspouseB=\"" + dblspecreliefcapspouseB.ToString() + "\"";
                    }
                    if (dblotherspecreliefcapselfA > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherspecreliefcapselfA=\"" + dblotherspecreliefcapselfA.ToString() + "\"";
                    }
                    if (dblotherspecreliefcapspouseA > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherspecreliefcapspouseA=\"" + dblotherspecreliefcapspouseA.ToString() + "\"";
                    }
                    if (dblspecreliefcapselfA > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " specreliefcapselfA=\"" + dblspecreliefcapselfA.ToString() + "\"";
                    }
                    if (dblspecreliefcapspouseA > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " specreliefcapspouseA=\"" + dblspecreliefcapspouseA.ToString() + "\"";
                    }
                }
                // The self claim flag is written on RentalCapital for every year, always as true
                // or false.
                if (strclaimpropertyself.Trim().ToUpper() == "YES")
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " claimpropertyself=\"true\"";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns +" claimpropertyself=\"false\"";
                }
                // The additional living-city amounts start in 2017. Because this block comes
                // before the more-than-2014 block, they come ahead of livingCitySelf in the
                // output.
                if (TaxYear > 2016)
                {
                    if (dbllivingCitySelfAdditional > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySelfAdditional=\"" + dbllivingCitySelfAdditional.ToString() + "\"";
                    }
                    if (dbllivingCitySpouseAdditional > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySpouseAdditional=\"" + dbllivingCitySpouseAdditional.ToString() + "\"";
                    }
                }
                // This test decides the shape of RentalCapital. After 2014 its start tag is closed
                // with ">" and it gets two child elements and an end tag. For 2014 and earlier the
                // final else branch self-closes it. In both branches claimpropertyspouse is the
                // last attribute, and its literal carries the tag terminator.
                if (TaxYear > 2014)
                {
                    
                    if (dbllivingCitySelf > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                    }
                    if (dbllivingCitySpouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                    }

                    // Unlike the self flag, this literal ends with ">", which closes the
                    // RentalCapital start tag so that the child elements can follow.
                    if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " claimpropertyspouse=\"true\">";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " claimpropertyspouse=\"false\">";
                    }
                    
                    // The self child element is opened with the same pattern: the amount is
                    // attached to the tag when positive, otherwise the bare tag is written.
                    if (dblamountSpecReliefCap > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " <SpecReliefCapAllowSelf amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " <SpecReliefCapAllowSelf ";

                    }
                    if (dbllivingCitySpecReliefCap > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                    }
                    // Free-text values are trimmed and then passed through SecurityElement.Escape,
                    // which replaces <, >, &, " and ' with entity references so the text stays
                    // inside its double-quoted attribute. A value that is empty or only whitespace
                    // produces no attribute. The field must not be null.
                    if (strqualPremisesAddress.Trim().Length > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress.Trim()) + "\"";
                    }
                    if (straggQualExpendDetail.Trim().Length > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail.Trim()) + "\"";
                    }
                    // The service description is an integer field and is written only when it is
                    // greater than zero.
                    if (intserviceDescription > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                    }
                    if (dblmarketValuePrior > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }
                    if (dblotherSpecReliefCap > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherSpecReliefCap=\"" + dblotherSpecReliefCap.ToString() + "\"";
                    }
                    // From 2016 three more attributes are added. The building-structure address is
                    // length-checked and escaped without trimming, so surrounding spaces are kept
                    // and a whitespace-only value is still written.
                    if (TaxYear >= 2016)
                    {
                        if (straddressbuildingstruc.Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                        }
                        if (dblaggamountspeccapital > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                        }
                        if (dblaviationservicefacilitiescapallow > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                        }
                    }
                    // From 2017 the local-authority and premises text fields are added, trimmed
                    // and escaped. Each of them must be non-null because Trim is called on it
                    // directly.
                    if (TaxYear > 2016)
                    {
                        if (dbllivingcitycap > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " livingcitycap=\"" + dbllivingcitycap.ToString() + "\"";
                        }
                        if (strpremisesaddress.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress.Trim()) + "\"";
                        }
                        if (straggregatedetails.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails.Trim()) + "\"";
                        }
                        if (strlocalauthorityreferencenumber.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber.Trim()) + "\"";
                        }
                        if (struniqueidnumber.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber.Trim()) + "\"";
                        }

                    }                


                    // Self-closes the self child element. It has no content of its own.
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "/>";

                    // The spouse child mirrors the self child attribute for attribute, reading the
                    // _spouse fields and reusing the same attribute names. The two children differ
                    // only in their element name.
                    if (dblamountSpecReliefCap_spouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " <SpecReliefCapAllowSpouse amountSpecReliefCap=\"" + dblamountSpecReliefCap_spouse.ToString() + "\"";
                    }
                    else
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " <SpecReliefCapAllowSpouse ";

                    }
                    if (dbllivingCitySpecReliefCap_spouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap_spouse.ToString() + "\"";
                    }
                    // Here a null field is treated as empty and skipped, so the unguarded Trim
                    // inside the branch runs only on a non-null value. The aggregate-detail field
                    // below gets the same treatment.
                    if ((strqualPremisesAddress_spouse ?? "").Trim().Length > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress_spouse.Trim()) + "\"";
                    }
                    if ((straggQualExpendDetail_spouse ?? "").Trim().Length > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail_spouse.Trim()) + "\"";
                    }
                    if (intserviceDescription_spouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " serviceDescription=\"" + intserviceDescription_spouse.ToString() + "\"";
                    }
                    if (dblmarketValuePrior_spouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " marketValuePrior=\"" + dblmarketValuePrior_spouse.ToString() + "\"";
                    }
                    if (dblotherSpecReliefCap_spouse > 0)
                    {
                        irishRentalIncomeReturns = irishRentalIncomeReturns + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_spouse.ToString() + "\"";
                    }
                    // From 2016 the spouse gets the same three extra attributes as self, again
                    // with the building address left untrimmed.
                    if (TaxYear >= 2016)
                    {
                        if (straddressbuildingstruc_spouse.Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc_spouse) + "\"";
                        }
                        if (dblaggamountspeccapital_spouse > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aggamountspeccapital=\"" + dblaggamountspeccapital_spouse.ToString() + "\"";
                        }
                        if (dblaviationservicefacilitiescapallow_spouse > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow_spouse.ToString() + "\"";
                        }
                    }

                    // Unlike the two null-coalesced spouse fields above, these four spouse strings
                    // are trimmed directly and so must be non-null.
                    if (TaxYear > 2016)
                    {
                        if (dbllivingcitycap_spouse > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " livingcitycap=\"" + dbllivingcitycap_spouse.ToString() + "\"";
                        }
                        if (strpremisesaddress_spouse.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " premisesaddress=\"" + SecurityElement.Escape(strpremisesaddress_spouse.Trim()) + "\"";
                        }
                        if (straggregatedetails_spouse.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " aggregatedetails=\"" + SecurityElement.Escape(straggregatedetails_spouse.Trim()) + "\"";
                        }
                        if (strlocalauthorityreferencenumber_spouse.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " localauthorityreferencenumber=\"" + SecurityElement.Escape(strlocalauthorityreferencenumber_spouse.Trim()) + "\"";
                        }
                        if (struniqueidnumber_spouse.Trim().Length > 0)
                        {
                            irishRentalIncomeReturns = irishRentalIncomeReturns + " uniqueidnumber=\"" + SecurityElement.Escape(struniqueidnumber_spouse.Trim()) + "\"";
                        }
                    }
                    
                    // Self-closes the spouse child and then writes the RentalCapital end tag. For
                    // years after 2014 this is the only place RentalCapital is closed.
                    irishRentalIncomeReturns = irishRentalIncomeReturns + "/>";
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " </RentalCapital>";

                    //Residential Relief Schedule
                    if (TaxYear >= 2024)
                    {
                        // These flags record whether any of the three self, or spouse, premises
                        // answers is YES. A true flag changes the matching numeric attributes
                        // below from being written only when positive to being written when zero
                        // or more.
                        bool foundPremisesSelf = false;
                        bool foundPremisesSpouse = false;
                        // The element is filled in if any of the eight strings has a non-zero
                        // untrimmed length or any of the eight numbers is positive. Otherwise an
                        // empty element is written. A string holding only spaces passes this test
                        // but then yields no attribute. If every value is empty or zero, the
                        // result is just <ResidentialRelief/>.
                        if(residentialPremisesSelf.Length > 0 || residentialPremisesSpouse.Length > 0 || residentialPremisesSelf2.Length > 0 || residentialPremisesSpouse2.Length > 0 || residentialPremisesSelf3.Length > 0 || residentialPremisesSpouse3.Length > 0 || 
                            lptPropertyIdSelf.Length > 0 || lptPropertyIdSpouse.Length > 0 || netRentalIncomeSelf > 0 || netRentalIncomeSpouse > 0 || ownershipPercentageSelf > 0 || ownershipPercentageSpouse > 0 || availableReliefSelf > 0 || 
                            availableReliefSpouse > 0 || cappedReliefSelf > 0 || cappedReliefSpouse > 0)
                        {
                            irishRentalIncomeReturns += " <ResidentialRelief ";
                            // The premises answers are written only when they are YES, and then as
                            // "true". Any other answer writes nothing, rather than "false".
                            if (residentialPremisesSelf.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSelf=\"true\"";
                                foundPremisesSelf = true;
                            }
                            if (residentialPremisesSpouse.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSpouse=\"true\"";
                                foundPremisesSpouse = true;
                            }
                            if (residentialPremisesSelf2.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSelf2=\"true\"";
                                foundPremisesSelf = true;
                            }
                            if (residentialPremisesSpouse2.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSpouse2=\"true\"";
                                foundPremisesSpouse = true;
                            }
                            if (residentialPremisesSelf3.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSelf3=\"true\"";
                                foundPremisesSelf = true;
                            }
                            if (residentialPremisesSpouse3.Trim().ToUpper() == "YES")
                            {
                                irishRentalIncomeReturns += " residentialPremisesSpouse3=\"true\"";
                                foundPremisesSpouse = true;
                            }
                            // Both property ids are trimmed, written only when non-empty, and
                            // escaped like the other free-text attributes.
                            if (lptPropertyIdSelf.Trim().Length > 0)
                            {
                                irishRentalIncomeReturns += " lptPropertyIdSelf=\"" + SecurityElement.Escape(lptPropertyIdSelf.Trim()) + "\"";
                            }
                            if (lptPropertyIdSpouse.Trim().Length > 0)
                            {
                                irishRentalIncomeReturns += " lptPropertyIdSpouse=\"" + SecurityElement.Escape(lptPropertyIdSpouse.Trim()) + "\"";
                            }
                            // If any self premises answer was YES, net rental income is written
                            // even when it is zero. Otherwise it is written only when positive.
                            // For example, a value of 0 gives netRentalIncomeSelf="0" when the
                            // flag is set and no attribute when it is not. A negative value is
                            // left out in both cases.
                            if (foundPremisesSelf)
                            {
                                if (netRentalIncomeSelf >= 0)
                                {
                                    irishRentalIncomeReturns += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (netRentalIncomeSelf > 0)
                                {
                                    irishRentalIncomeReturns += " netRentalIncomeSelf=\"" + netRentalIncomeSelf.ToString() + "\"";
                                }
                            }
                            // The spouse net rental income follows the same rule, keyed on the
                            // spouse premises flag.
                            if (foundPremisesSpouse)
                            {
                                if (netRentalIncomeSpouse >= 0)
                                {
                                    irishRentalIncomeReturns += " netRentalIncomeSpouse=\"" + netRentalIncomeSpouse.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (netRentalIncomeSpouse > 0)
                                {
                                    irishRentalIncomeReturns += " netRentalIncomeSpouse=\"" + netRentalIncomeSpouse.ToString() + "\"";
                                }
                            }
                            // The ownership percentage follows the same rule: zero is written only
                            // when a self premises answer was YES, and a negative value is never
                            // written.
                            if (foundPremisesSelf)
                            {
                                if (ownershipPercentageSelf >= 0)
                                {
                                    irishRentalIncomeReturns += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (ownershipPercentageSelf > 0)
                                {
                                    irishRentalIncomeReturns += " ownershipPercentageSelf=\"" + ownershipPercentageSelf.ToString() + "\"";
                                }
                            }
                            if (foundPremisesSpouse)
                            {
                                if (ownershipPercentageSpouse >= 0)
                                {
                                    irishRentalIncomeReturns += " ownershipPercentageSpouse=\"" + ownershipPercentageSpouse.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (ownershipPercentageSpouse > 0)
                                {
                                    irishRentalIncomeReturns += " ownershipPercentageSpouse=\"" + ownershipPercentageSpouse.ToString() + "\"";
                                }
                            }
                            // Available relief follows the same flag-dependent rule for self and
                            // spouse.
                            if (foundPremisesSelf)
                            {
                                if (availableReliefSelf >= 0)
                                {
                                    irishRentalIncomeReturns += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (availableReliefSelf > 0)
                                {
                                    irishRentalIncomeReturns += " availableReliefSelf=\"" + availableReliefSelf.ToString() + "\"";
                                }
                            }
                            if (foundPremisesSpouse)
                            {
                                if (availableReliefSpouse >= 0)
                                {
                                    irishRentalIncomeReturns += " availableReliefSpouse=\"" + availableReliefSpouse.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (availableReliefSpouse > 0)
                                {
                                    irishRentalIncomeReturns += " availableReliefSpouse=\"" + availableReliefSpouse.ToString() + "\"";
                                }
                            }
                            // Capped relief follows the same flag-dependent rule for self and
                            // spouse.
                            if (foundPremisesSelf)
                            {
                                if (cappedReliefSelf >= 0)
                                {
                                    irishRentalIncomeReturns += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (cappedReliefSelf > 0)
                                {
                                    irishRentalIncomeReturns += " cappedReliefSelf=\"" + cappedReliefSelf.ToString() + "\"";
                                }
                            }
                            if (foundPremisesSpouse)
                            {
                                if (cappedReliefSpouse >= 0)
                                {
                                    irishRentalIncomeReturns += " cappedReliefSpouse=\"" + cappedReliefSpouse.ToString() + "\"";
                                }
                            }
                            else
                            {
                                if (cappedReliefSpouse > 0)
                                {
                                    irishRentalIncomeReturns += " cappedReliefSpouse=\"" + cappedReliefSpouse.ToString() + "\"";
                                }
                            }
                            // Self-closes the filled element. It never has child content.
                            irishRentalIncomeReturns += "/>";
                        }
                        else
                        {
                            // When nothing qualifies, an empty element is still written, so from
                            // 2024 the fragment always ends with a ResidentialRelief element.
                            irishRentalIncomeReturns += " <ResidentialRelief/>";
                        }                   
                    }

            }
            else
            {
                // Reached for 2014 and earlier. The spouse claim flag becomes the last
                // RentalCapital attribute, and its literal "/>" self-closes the element, so in
                // those years RentalCapital has no children and no separate end tag.
                if (strclaimpropertyspouse.Trim().ToUpper() == "YES")
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " claimpropertyspouse=\"true\"/>";
                }
                else
                {
                    irishRentalIncomeReturns = irishRentalIncomeReturns + " claimpropertyspouse=\"false\"/>";
                }
            }

            // Returns the elements as siblings with no common root. For example, 2020 yields
            // Residential, then Land, then RentalCapital, while 2010 yields only Land and a
            // self-closed RentalCapital.
            return irishRentalIncomeReturns;
	    }
	}
}
