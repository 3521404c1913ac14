/*
 * Builds XML markup fragments, as plain strings, for two personal tax credit sections from
 * DataTables of row data. ReturnSCIinvestmentssevenyears emits one self-closing
 * SCIinvestmentssevenyears element per row. ReturnRentTaxCredit emits one RentTaxCredit element
 * whose attributes come from confirmation fields on this instance and whose child AddressList
 * elements come from the table rows. In both, boolSelf picks a self-only attribute set or a
 * self-plus-spouse set, and TaxYear gates or renames some attributes. Each table column is read
 * through GlobalFunction converters and text goes through GlobalFunction.ChangeText; most
 * attributes are written only when the value is non-empty, positive or not the default date.
 */
using System;
using System.Data;
using PT_BusinessLayer;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        public clsPTaxPersonalTaxCredits()
        {
        }

        /// <summary>
        /// Concatenates one element per row of the table, each starting with a space, and returns
        /// the elements back to back with no wrapping element. Columns are always read by fixed
        /// name, so the table must contain every column the chosen branch reads, or the row indexer
        /// throws.
        /// </summary>
        public string ReturnSCIinvestmentssevenyears(DataTable dtblSCIinvestmentssevenyears, int TaxYear, bool boolSelf)
        {
            // With no rows the loop never runs, and the method returns an empty string.
            string strReturn = "";
            foreach (DataRow dr in dtblSCIinvestmentssevenyears.Rows)
            {
                // When boolSelf is true, only the self columns are read, so the spouse columns
                // need not exist in the table for this branch.
                if (boolSelf == true)
                {
                    // The element is opened either with the company name as its first attribute or
                    // bare, so every later attribute can simply be appended after it.
                    if (GlobalFunction.SetString(dr["companynameself"]).Length > 0)
                    {
                        strReturn = strReturn + " <SCIinvestmentssevenyears companynameself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["companynameself"]).Trim()) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <SCIinvestmentssevenyears";
                    }
                    // Zero and negative amounts are left out entirely rather than written as 0.
                    if (GlobalFunction.SetDoubleValue(dr["amtSharesself"]) > 0)
                    {
                        strReturn = strReturn + " amtSharesself=\"" + GlobalFunction.SetDoubleValue(dr["amtSharesself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetString(dr["taxnumberself"]).Length > 0)
                    {
                        strReturn = strReturn + " taxnumberself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["taxnumberself"]).Trim()) + "\"";
                    }
                    // A date equal to DateTime.MinValue, which is what Convert.ToDateTime(null)
                    // returns, counts as not set and is skipped.
                    if (GlobalFunction.SetDateTimeValue(dr["dateofqualificationself"]) != System.Convert.ToDateTime(null))
                    {
                        // ToShortDateString formats using the current thread culture, so the date
                        // text in the output depends on that culture.
                        strReturn = strReturn + " dateofqualificationself=\"" + GlobalFunction.SetDateTimeValue(dr["dateofqualificationself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtinvestunder502aself"]) > 0)
                    {
                        strReturn = strReturn + " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aself"]) > 0)
                    {
                        strReturn = strReturn + " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdself"]) > 0)
                    {
                        strReturn = strReturn + " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdself"]).ToString() + "\"";
                    }
                    // Unlike the other amounts, this one is written from tax year 2022 on whenever
                    // it is zero or more. For example, 0 gives amtinvestedprevself="0", while in
                    // 2021 the attribute is never written.
                    if (TaxYear >= 2022 && GlobalFunction.SetDoubleValue(dr["amtinvestedprevself"]) >= 0)
                    {
                        strReturn = strReturn + " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestedprevself"]).ToString() + "\"";
                    }
                    // Closes the element as self-closing. No child content is ever written.
                    strReturn = strReturn + "/>";
                }
                else
                {
                    // The joint branch still starts with the self company name, then adds each
                    // spouse attribute straight after its self counterpart. The attribute order is
                    // self, spouse, self, spouse throughout.
                    if (GlobalFunction.SetString(dr["companynameself"]).Length > 0)
                    {
                        strReturn = strReturn + " <SCIinvestmentssevenyears companynameself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["companynameself"]).Trim()) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <SCIinvestmentssevenyears";
                    }
                    if (GlobalFunction.SetString(dr["companynamespouse"]).Length > 0)
                    {
                        strReturn = strReturn + " companynamespouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["companynamespouse"]).Trim()) + "\"";
                    }
                    // Same positive-only rule as the self branch, applied to the self and spouse
                    // share amounts independently. One can appear without the other.
                    if (GlobalFunction.SetDoubleValue(dr["amtSharesself"]) > 0)
                    {
                        strReturn = strReturn + " amtSharesself=\"" + GlobalFunction.SetDoubleValue(dr["amtSharesself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtSharesspouse"]) > 0)
                    {
                        strReturn = strReturn + " amtSharesspouse=\"" + GlobalFunction.SetDoubleValue(dr["amtSharesspouse"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetString(dr["taxnumberself"]).Length > 0)
                    {
                        strReturn = strReturn + " taxnumberself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["taxnumberself"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(dr["taxnumberspouse"]).Length > 0)
                    {
                        strReturn = strReturn + " taxnumberspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["taxnumberspouse"]).Trim()) + "\"";
                    }
                    // Each partner's qualification date is checked against DateTime.MinValue on
                    // its own, so only the dates that are set are written.
                    if (GlobalFunction.SetDateTimeValue(dr["dateofqualificationself"]) != System.Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " dateofqualificationself=\"" + GlobalFunction.SetDateTimeValue(dr["dateofqualificationself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(dr["dateofqualificationspouse"]) != System.Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " dateofqualificationspouse=\"" + GlobalFunction.SetDateTimeValue(dr["dateofqualificationspouse"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtinvestunder502aself"]) > 0)
                    {
                        strReturn = strReturn + " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtinvestunder502aspouse"]) > 0)
                    {
                        strReturn = strReturn + " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestunder502aspouse"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aself"]) > 0)
                    {
                        strReturn = strReturn + " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aspouse"]) > 0)
                    {
                        strReturn = strReturn + " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aspouse"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdself"]) > 0)
                    {
                        strReturn = strReturn + " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdspouse"]) > 0)
                    {
                        strReturn = strReturn + " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdspouse"]).ToString() + "\"";
                    }
                    // Both previous-investment amounts share the tax year 2022 gate. Inside it,
                    // each is written separately when it is zero or more.
                    if (TaxYear >= 2022)
                    {
                        if (GlobalFunction.SetDoubleValue(dr["amtinvestedprevself"]) >= 0)
                        {
                            strReturn = strReturn + " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestedprevself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(dr["amtinvestedprevspouse"]) >= 0)
                        {
                            strReturn = strReturn + " amtinvestedprevspouse=\"" + GlobalFunction.SetDoubleValue(dr["amtinvestedprevspouse"]).ToString() + "\"";
                        }
                    }
                    // Same self-closing end as the self branch, so both branches yield one element
                    // per row.
                    strReturn = strReturn + "/>";
                }
            }
            // Returns the fragments joined in row order. For example, two rows give "
            // <SCIinvestmentssevenyears .../> <SCIinvestmentssevenyears .../>".
            return strReturn;
        }

        /// <summary>
        /// Builds a single RentTaxCredit element. Its attributes come from instance confirmation
        /// fields, and one AddressList child is added per row of dtblRentTaxCreditAddr. The element
        /// is self-closing when the table has no rows.
        /// </summary>
        public string ReturnRentTaxCredit(DataTable dtblRentTaxCreditAddr, int TaxYear, bool boolSelf)
        {
            string strReturn = "";

            // The start tag is left open here so that confirmation attributes can be appended. It
            // is closed later, with ">" or "/>" depending on the row count.
            strReturn = strReturn + " <RentTaxCredit ";
            if (boolSelf == true)
            {
                // Each confirmation is compared case-insensitively through ToUpper against "YES".
                // Only a match writes the attribute, as "true"; any other value writes nothing,
                // never "false".
                if (strrentConfirmationSelf1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf1=\"true\"";
                }
                if (strrentConfirmationSelf2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf2=\"true\"";
                }
                if (strrentConfirmationSelf3.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf3=\"true\"";
                }
                if (strpropertyConfirmationSelf1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSelf1=\"true\"";
                }
                if (strpropertyConfirmationSelf2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSelf2=\"true\"";
                }
            }
            else
            {
                // In the joint branch, each numbered self confirmation is followed by the spouse
                // confirmation with the same number.
                if (strrentConfirmationSelf1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf1=\"true\"";
                }
                if (strrentConfirmationSpouse1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSpouse1=\"true\"";
                }
                if (strrentConfirmationSelf2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf2=\"true\"";
                }
                if (strrentConfirmationSpouse2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSpouse2=\"true\"";
                }
                if (strrentConfirmationSelf3.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSelf3=\"true\"";
                }
                if (strrentConfirmationSpouse3.ToUpper() == "YES")
                {
                    strReturn = strReturn + " rentConfirmationSpouse3=\"true\"";
                }
                if (strpropertyConfirmationSelf1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSelf1=\"true\"";
                }
                if (strpropertyConfirmationSpouse1.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSpouse1=\"true\"";
                }
                if (strpropertyConfirmationSelf2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSelf2=\"true\"";
                }
                if (strpropertyConfirmationSpouse2.ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyConfirmationSpouse2=\"true\"";
                }
            }

            // The start tag ends with ">" only when children follow. Otherwise it stays open for
            // the "/>" written at the end.
            if (dtblRentTaxCreditAddr.Rows.Count > 0)
            {
                strReturn = strReturn + ">";
            }

            // Each row becomes one AddressList element. The boolSelf choice is re-tested per row,
            // but it is the same for every row.
            foreach (DataRow dr in dtblRentTaxCreditAddr.Rows)
            {
                if (boolSelf == true)
                {
                    // The AddressList element is opened with the property address when there is
                    // one, or bare, as the SCI elements are.
                    if (GlobalFunction.SetString(dr["rentedPropertyAddressSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " <AddressList rentedPropertyAddressSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyAddressSelf"]).Trim()) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <AddressList";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyEircodeSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyEircodeSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyEircodeSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["nameOfTenantSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " nameOfTenantSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameOfTenantSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["ppsNumOfTenantSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " ppsNumOfTenantSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["ppsNumOfTenantSelf"]).Trim()) + "\"";
                    }

                    // The tenancy start date is written only when it differs from
                    // DateTime.MinValue.
                    if (GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSelf"]) != System.Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " tenancyStartDateSelf=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSelf"]).ToShortDateString() + "\"";
                    }

                    // The end date is always read from the tenancyEndDate2022Self column, but
                    // TaxYear picks the attribute name. For example, TaxYear 2023 writes
                    // tenancyEndDate2023Self, 2025 writes tenancyEndDate2024Self, and 2021 or 2022
                    // writes tenancyEndDate2022Self.
                    if (GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]) != System.Convert.ToDateTime(null))
                    {
                        if (TaxYear == 2023)
                        {
                            strReturn = strReturn + " tenancyEndDate2023Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                        else if (TaxYear >= 2024)
                        {
                            strReturn = strReturn + " tenancyEndDate2024Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " tenancyEndDate2022Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                    }

                    // Gross rent is written only when positive, so a zero rent row has no
                    // grossRentPaidSelf attribute.
                    if (GlobalFunction.SetDoubleValue(dr["grossRentPaidSelf"]) > 0)
                    {
                        strReturn = strReturn + " grossRentPaidSelf=\"" + GlobalFunction.SetDoubleValue(dr["grossRentPaidSelf"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyLLAddressSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyLLAddressSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyLLAddressSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordEircodeSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordEircodeSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordEircodeSelf"]).Trim()) + "\"";
                    }

                    // Unlike the other flags, this one is always written: "true" for a YES value,
                    // "false" for anything else, including an empty value.
                    if (GlobalFunction.SetString(dr["landlordNonResidientSelf"]).ToUpper() == "YES")
                    {
                        strReturn = strReturn + " landlordNonResidientSelf=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " landlordNonResidientSelf=\"false\"";
                    }

                    if (GlobalFunction.SetString(dr["agentNameAddressOfLandlordSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " agentNameAddressOfLandlordSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["agentNameAddressOfLandlordSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordPPSSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordPPSSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordPPSSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rtbRegistrationNumSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rtbRegistrationNumSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rtbRegistrationNumSelf"]).Trim()) + "\"";
                    }
                    // Each AddressList child is self-closing.
                    strReturn = strReturn + "/>";
                }
                else
                {
                    // The joint branch reads both self and spouse columns from the same row and
                    // interleaves them self first, as the SCI method does.
                    if (GlobalFunction.SetString(dr["rentedPropertyAddressSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " <AddressList rentedPropertyAddressSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyAddressSelf"]).Trim()) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <AddressList";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyAddressSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyAddressSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyAddressSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyEircodeSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyEircodeSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyEircodeSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyEircodeSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyEircodeSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyEircodeSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["nameOfTenantSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " nameOfTenantSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameOfTenantSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["nameOfTenantSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " nameOfTenantSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameOfTenantSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["ppsNumOfTenantSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " ppsNumOfTenantSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["ppsNumOfTenantSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["ppsNumOfTenantSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " ppsNumOfTenantSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["ppsNumOfTenantSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSelf"]) != System.Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " tenancyStartDateSelf=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSelf"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSpouse"]) != System.Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " tenancyStartDateSpouse=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyStartDateSpouse"]).ToShortDateString() + "\"";
                    }


                    // The self and spouse end dates each get the same year-based attribute naming,
                    // each from its own 2022-named column.
                    if (GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]) != System.Convert.ToDateTime(null))
                    {
                        if (TaxYear == 2023)
                        {
                            strReturn = strReturn + " tenancyEndDate2023Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                        else if (TaxYear >= 2024)
                        {
                            strReturn = strReturn + " tenancyEndDate2024Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " tenancyEndDate2022Self=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Self"]).ToShortDateString() + "\"";
                        }
                    }

                    // The spouse end date follows the same year mapping. For example, TaxYear 2024
                    // writes tenancyEndDate2024Spouse from the tenancyEndDate2022Spouse column.
                    if (GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Spouse"]) != System.Convert.ToDateTime(null))
                    {
                        if (TaxYear == 2023)
                        {
                            strReturn = strReturn + " tenancyEndDate2023Spouse=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Spouse"]).ToShortDateString() + "\"";
                        }
                        else if (TaxYear >= 2024)
                        {
                            strReturn = strReturn + " tenancyEndDate2024Spouse=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Spouse"]).ToShortDateString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " tenancyEndDate2022Spouse=\"" + GlobalFunction.SetDateTimeValue(dr["tenancyEndDate2022Spouse"]).ToShortDateString() + "\"";
                        }
                    }



                    // Self and spouse gross rent are each written only when positive,
                    // independently of each other.
                    if (GlobalFunction.SetDoubleValue(dr["grossRentPaidSelf"]) > 0)
                    {
                        strReturn = strReturn + " grossRentPaidSelf=\"" + GlobalFunction.SetDoubleValue(dr["grossRentPaidSelf"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["grossRentPaidSpouse"]) > 0)
                    {
                        strReturn = strReturn + " grossRentPaidSpouse=\"" + GlobalFunction.SetDoubleValue(dr["grossRentPaidSpouse"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rentedPropertyLLAddressSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyLLAddressSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyLLAddressSelf"]).Trim()) + "\"";
                    }


                    if (GlobalFunction.SetString(dr["rentedPropertyLLAddressSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " rentedPropertyLLAddressSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rentedPropertyLLAddressSpouse"]).Trim()) + "\"";
                    }


                    if (GlobalFunction.SetString(dr["landlordEircodeSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordEircodeSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordEircodeSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordEircodeSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordEircodeSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordEircodeSpouse"]).Trim()) + "\"";
                    }

                    // Both landlord non-resident flags are always written as true or false, each
                    // from its own column.
                    if (GlobalFunction.SetString(dr["landlordNonResidientSelf"]).ToUpper() == "YES")
                    {
                        strReturn = strReturn + " landlordNonResidientSelf=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " landlordNonResidientSelf=\"false\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordNonResidientSpouse"]).ToUpper() == "YES")
                    {
                        strReturn = strReturn + " landlordNonResidientSpouse=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " landlordNonResidientSpouse=\"false\"";
                    }

                    if (GlobalFunction.SetString(dr["agentNameAddressOfLandlordSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " agentNameAddressOfLandlordSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["agentNameAddressOfLandlordSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["agentNameAddressOfLandlordSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " agentNameAddressOfLandlordSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["agentNameAddressOfLandlordSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordPPSSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordPPSSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordPPSSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["landlordPPSSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " landlordPPSSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["landlordPPSSpouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rtbRegistrationNumSelf"]).Length > 0)
                    {
                        strReturn = strReturn + " rtbRegistrationNumSelf=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rtbRegistrationNumSelf"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(dr["rtbRegistrationNumSpouse"]).Length > 0)
                    {
                        strReturn = strReturn + " rtbRegistrationNumSpouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["rtbRegistrationNumSpouse"]).Trim()) + "\"";
                    }

                    // Ends this row's AddressList element in the joint branch.
                    strReturn = strReturn + "/>";
                }
            }

            // Matches the earlier row-count test. With rows, the explicit closing tag ends the
            // element; with none, "/>" closes the still-open start tag, giving for example "
            // <RentTaxCredit  rentConfirmationSelf1="true"/>".
            if (dtblRentTaxCreditAddr.Rows.Count > 0)
            {
                strReturn = strReturn + "</RentTaxCredit>";
            }
            else
            {
                strReturn = strReturn + "/>";
            }

            // Returns one complete RentTaxCredit element, even when no confirmation is YES and the
            // table is empty.
            return strReturn;
        }

    }

}
