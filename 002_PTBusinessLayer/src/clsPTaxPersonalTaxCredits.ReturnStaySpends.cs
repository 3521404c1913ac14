/*
 * Turns the rows of DataTables that hold personal tax credit data into XML fragment strings. One
 * method writes stay spends grouped for self and spouse, and two methods write share investment
 * records with self and spouse attributes. Each public method starts from an empty string and
 * walks the rows, appending a self-closing element whose attributes are added only when the cell
 * holds a usable value; GlobalFunction reads the cells and SecurityElement.Escape guards text. The
 * methods share no state and can run in any order, with boolSelf choosing self-only output or
 * output that also covers a spouse.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Security;

namespace PT_BusinessLayer
{
	public partial class clsPTaxPersonalTaxCredits
	{
        #region "ReturnStaySpends"
        /// <summary>
        /// Builds the stay spend XML from rows whose indicator column is 'self' or 'spouse'. With
        /// boolSelf true only the self group is written; with false the self group is written first
        /// and the spouse group after it. Rows with any other indicator are never written, and an
        /// empty or unmatched table returns "".
        /// </summary>
        public string ReturnStaySpends(DataTable dtblStaySpends, int TaxYear, bool boolSelf)
        {
            // Grows by string concatenation, and each appended piece starts with a space, so one
            // self row with amount 50 gives " <StaySpendsSelf> <StaySpend netAmount=\"50\"/>
            // </StaySpendsSelf>".
            string retVal = "";

            // Self-only mode. The else branch repeats this same self block and adds a spouse
            // block, so a change to how a self row is written must be made in both places to keep
            // the two modes alike.
            if (boolSelf)
            {
                //Stay Spends self.
                DataRow[] rowsStaySpendsSelf = dtblStaySpends.Select("indicator ='self'");
                // The group wrapper is written only when at least one row matched, so no empty
                // wrapper pair is produced; the closing check below uses the same count, so open
                // and close tags always pair up.
                if (rowsStaySpendsSelf.Length > 0)
                {
                    retVal += " <StaySpendsSelf>";
                }
                // One StaySpend element per matched row, each carrying only the attributes whose
                // values pass the checks below.
                foreach (DataRow row in rowsStaySpendsSelf)
                {
                    // Length is tested before Trim, so a name of only spaces passes this check and
                    // is written as businessName="" after trimming; an empty name opens the tag
                    // with no attribute at all.
                    if (GlobalFunction.SetString(row["businessName"]).Length > 0)
                    {
                        // SecurityElement.Escape replaces quotes, ampersands and angle brackets,
                        // so a business name containing them cannot end the attribute early.
                        retVal += " <StaySpend businessName=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["businessName"]).Trim()) + "\"";
                    }
                    else
                    {
                        retVal += " <StaySpend";
                    }

                    // Convert.ToDateTime(null) yields DateTime.MinValue, so the date is written
                    // only when the converted cell differs from that minimum.
                    if (GlobalFunction.SetDateTimeValue(row["dateOfExpense"]) != Convert.ToDateTime(null))
                    {
                        // ToShortDateString formats with the current culture, so the written date
                        // text depends on the culture the process runs under.
                        retVal += " dateOfExpense=\"" + GlobalFunction.SetDateTimeValue(row["dateOfExpense"]).ToShortDateString() + "\"";
                    }

                    // Only a strictly positive amount is written; 0 and negative amounts leave
                    // netAmount out, so a row with no name, no date and netAmount 0 becomes a bare
                    // <StaySpend/>.
                    if (GlobalFunction.SetDoubleValue(row["netAmount"]) > 0)
                    {
                        // double.ToString() with no format also uses the current culture, so 12.5
                        // can come out as 12,5 where the decimal separator is a comma.
                        retVal += " netAmount=\"" + GlobalFunction.SetDoubleValue(row["netAmount"]).ToString() + "\"";
                    }

                    // Every matched row closes its element here, whether or not any attribute was
                    // added.
                    retVal += "/>";
                }
                // Same count as the opening check, so the closing tag appears exactly when the
                // opening one did.
                if (rowsStaySpendsSelf.Length > 0)
                {
                    retVal += " </StaySpendsSelf>";
                }

            }
            else
            {
                //Stay Spends self.
                DataRow[] rowsStaySpendsSelf = dtblStaySpends.Select("indicator ='self'");
                // Same self group as in the self-only branch, written before the spouse group so
                // self spends always come first in joint output.
                if (rowsStaySpendsSelf.Length > 0)
                {
                    retVal += " <StaySpendsSelf>";
                }
                foreach (DataRow row in rowsStaySpendsSelf)
                {
                    if (GlobalFunction.SetString(row["businessName"]).Length > 0)
                    {
                        retVal += " <StaySpend businessName=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["businessName"]).Trim()) + "\"";
                    }
                    else
                    {
                        retVal += " <StaySpend";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["dateOfExpense"]) != Convert.ToDateTime(null))
                    {
                        retVal += " dateOfExpense=\"" + GlobalFunction.SetDateTimeValue(row["dateOfExpense"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(row["netAmount"]) > 0)
                    {
                        retVal += " netAmount=\"" + GlobalFunction.SetDoubleValue(row["netAmount"]).ToString() + "\"";
                    }

                    retVal += "/>";
                }
                if (rowsStaySpendsSelf.Length > 0)
                {
                    retVal += " </StaySpendsSelf>";
                }

                //Stay Spends Spouse.
                DataRow[] rowsStaySpendsSpouse = dtblStaySpends.Select("indicator ='spouse'");
                // Spouse rows get their own StaySpendsSpouse wrapper but use the same StaySpend
                // element and attributes as self rows; with no spouse rows only the self group is
                // returned.
                if (rowsStaySpendsSpouse.Length > 0)
                {
                    retVal += " <StaySpendsSpouse>";
                }
                foreach (DataRow row in rowsStaySpendsSpouse)
                {
                    if (GlobalFunction.SetString(row["businessName"]).Length > 0)
                    {
                        retVal += " <StaySpend businessName=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["businessName"]).Trim()) + "\"";
                    }
                    else
                    {
                        retVal += " <StaySpend";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["dateOfExpense"]) != Convert.ToDateTime(null))
                    {
                        retVal += " dateOfExpense=\"" + GlobalFunction.SetDateTimeValue(row["dateOfExpense"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(row["netAmount"]) > 0)
                    {
                        retVal += " netAmount=\"" + GlobalFunction.SetDoubleValue(row["netAmount"]).ToString() + "\"";
                    }

                    // Closes each spouse StaySpend, so element count equals the number of spouse
                    // rows.
                    retVal += "/>";
                }
                if (rowsStaySpendsSpouse.Length > 0)
                {
                    retVal += " </StaySpendsSpouse>";
                }
            }
            return retVal;
        }
        #endregion "ReturnStaySpends"

        #region "ReturnSharesissuedincurrentyearsheldminsevenyears"
        /// <summary>
        /// Writes one share element per table row, reading self columns and, when boolSelf is
        /// false, spouse columns from the same row. The element name depends on TaxYear, and
        /// whether a zero amount is written depends on whether the row's identifying fields are
        /// filled in.
        /// </summary>
        public string ReturnSharesissuedincurrentyearsheldminsevenyears(DataTable dtblSharesissuedincurrentyearsheldminsevenyears, int TaxYear, bool boolSelf)
        {
            // Starts empty, so an empty table returns "", and unlike ReturnStaySpends no wrapping
            // group element is put around the rows.
            string retVal = "";
            // Every row in the table is used; there is no filter on an indicator column here.
            foreach (DataRow row in dtblSharesissuedincurrentyearsheldminsevenyears.Rows)
            {
                if (boolSelf)
                {
                    // From 2023 on the tag is Sharesissuedincurrentyearheldminsevenyears; for 2022
                    // and earlier it is Sharesissuedincurrentyearsheldminsevenyears, so output
                    // read back must allow for both names depending on the year. The 2023 form
                    // without a name ends in a space, giving for example
                    // "<Sharesissuedincurrentyearheldminsevenyears />".
                    if (TaxYear >= 2023)
                    {
                        if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                        {
                            retVal += " <Sharesissuedincurrentyearheldminsevenyears companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                        }
                        else
                        {
                            retVal += " <Sharesissuedincurrentyearheldminsevenyears ";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                        {
                            retVal += " <Sharesissuedincurrentyearsheldminsevenyears companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                        }
                        else
                        {
                            retVal += " <Sharesissuedincurrentyearsheldminsevenyears";
                        }
                    }

                    // Text attributes are escaped with SecurityElement.Escape and trimmed; dates
                    // and amounts are written without escaping.
                    if (GlobalFunction.SetString(row["taxreferenceself"]).Length > 0)
                    {
                        retVal += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferenceself"]).Trim()) + "\"";
                    }

                    // Each date is skipped when it converts to DateTime.MinValue, the value
                    // Convert.ToDateTime(null) returns.
                    if (GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(row["statequalydateself"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["eii5dateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(row["eii5dateself"]).ToShortDateString() + "\"";
                    }

                    // A self row counts as complete when companynameself and taxreferenceself are
                    // non-empty and statequalydateself is not DateTime.MinValue. For a complete
                    // row each amount is written when it is 0 or more, so zeros appear; for an
                    // incomplete row only amounts above 0 are written. Example:
                    // amtinvestunder502aself 0 on a complete row gives amtinvestunder502aself="0",
                    // but on a row missing the tax reference it is left out. Negative amounts are
                    // never written.
                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) >= 0)
                        {
                            retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) >= 0)
                        {
                            retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) >= 0)
                        {
                            retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) >= 0)
                        {
                            retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                        }
                        // amtinvestedprevself is written only for tax year 2022 and later, under
                        // the same zero rule as the other amounts; for earlier years the column is
                        // not read.
                        if (TaxYear >= 2022)
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]) >= 0)
                            {
                                retVal += " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]).ToString() + "\"";
                            }
                        }
                    }
                    else
                    {
                        // Incomplete self row: a strict greater-than test, so zeros and negatives
                        // are all omitted.
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) > 0)
                        {
                            retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) > 0)
                        {
                            retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) > 0)
                        {
                            retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                        }
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) > 0)
                        {
                            retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                        }
                        if (TaxYear >= 2022)
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]) > 0)
                            {
                                retVal += " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]).ToString() + "\"";
                            }
                        }
                    }
                    // Closes the self element; each row yields exactly one element even when it
                    // carries no attributes.
                    retVal += "/>";
                }
                else
                {
                    // Joint mode opens the tag the same way as self mode, keyed on the self
                    // company name and using the same year-dependent name, then adds the spouse's
                    // fields to that same element instead of writing a separate one.
                    if (TaxYear >= 2023)
                    {
                        if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                        {
                            retVal += " <Sharesissuedincurrentyearheldminsevenyears companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                        }
                        else
                        {
                            retVal += " <Sharesissuedincurrentyearheldminsevenyears ";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                        {
                            retVal += " <Sharesissuedincurrentyearsheldminsevenyears companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                        }
                        else
                        {
                            retVal += " <Sharesissuedincurrentyearsheldminsevenyears";
                        }
                    }

                    // Identifying text and dates for both people come before any amount, in the
                    // order company names, tax references, statequalydate, eii5date, with self
                    // before spouse each time.
                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0)
                    {
                        retVal += " companynamespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynamespouse"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(row["taxreferenceself"]).Length > 0)
                    {
                        retVal += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferenceself"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0)
                    {
                        retVal += " taxreferencespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferencespouse"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(row["statequalydateself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydatespouse=\"" + GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["eii5dateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(row["eii5dateself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["eii5datespouse"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5datespouse=\"" + GlobalFunction.SetDateTimeValue(row["eii5datespouse"]).ToShortDateString() + "\"";
                    }

                    // Amounts are interleaved self then spouse for each kind: invest, deduction,
                    // carried forward, eligible shares, then previous investment. Each side has
                    // its own completeness test, self on its three self columns and spouse on the
                    // matching spouse columns, so one row can write a spouse zero while omitting a
                    // self zero.
                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) >= 0)
                        {
                            retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) > 0)
                        {
                            retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                        }
                    }

                    // Spouse completeness test, independent of the self one: with spouse name,
                    // reference and date set and amtinvestunder502aspouse 0,
                    // amtinvestunder502aspouse="0" is written even when every self column is
                    // empty.
                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0 && GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]) >= 0)
                        {
                            retVal += " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]) > 0)
                        {
                            retVal += " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]).ToString() + "\"";
                        }
                    }

                    // The self completeness test is evaluated afresh before each amount kind; the
                    // columns are not changed in between, so it gives the same answer each time
                    // within a row.
                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) >= 0)
                        {
                            retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) > 0)
                        {
                            retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                        }
                    }

                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0 && GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]) >= 0)
                        {
                            retVal += " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]) > 0)
                        {
                            retVal += " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]).ToString() + "\"";
                        }
                    }

                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) >= 0)
                        {
                            retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) > 0)
                        {
                            retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                        }
                    }

                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0 && GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]) >= 0)
                        {
                            retVal += " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]) > 0)
                        {
                            retVal += " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]).ToString() + "\"";
                        }
                    }

                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) >= 0)
                        {
                            retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) > 0)
                        {
                            retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                        }
                    }

                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0 && GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]) >= 0)
                        {
                            retVal += " amteligiblesharesspouse=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]).ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]) > 0)
                        {
                            retVal += " amteligiblesharesspouse=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]).ToString() + "\"";
                        }
                    }

                    // Previous investment amounts for both people are added only from tax year
                    // 2022, and always after all the other amounts.
                    if (TaxYear >= 2022)
                    {
                        if (GlobalFunction.SetString(row["companynameself"]).Length > 0 && GlobalFunction.SetString(row["taxreferenceself"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]) >= 0)
                            {
                                retVal += " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]).ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]) > 0)
                            {
                                retVal += " amtinvestedprevself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevself"]).ToString() + "\"";
                            }
                        }

                        // Same spouse test as above, applied to amtinvestedprevspouse.
                        if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0 && GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0 && GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevspouse"]) >= 0)
                            {
                                retVal += " amtinvestedprevspouse=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevspouse"]).ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(row["amtinvestedprevspouse"]) > 0)
                            {
                                retVal += " amtinvestedprevspouse=\"" + GlobalFunction.SetDoubleValue(row["amtinvestedprevspouse"]).ToString() + "\"";
                            }
                        }
                    }
                    // One closing per row in joint mode, matching the single opening tag written
                    // at the start of this branch.
                    retVal += "/>";
                }
            }
            // Rows are concatenated in the table's row order with no separator beyond each tag's
            // leading space.
            return retVal;
        }
        #endregion "ReturnSharesissuedincurrentyearsheldminsevenyears"

        #region "ReturnPTaxSharesissuedthreemonthsbefore"
        /// <summary>
        /// Writes one Sharesissuedthreemonthsbefore element per row, with self columns only or self
        /// and spouse columns depending on boolSelf. Unlike the seven-year method, the tag name
        /// does not depend on TaxYear, there is no previous investment attribute, and amounts are
        /// written only when above 0 whatever else the row holds.
        /// </summary>
        public string ReturnPTaxSharesissuedthreemonthsbefore(DataTable dtblPTaxSharesissuedthreemonthsbefore, int TaxYear, bool boolSelf)
        {
            // An empty table gives "", and there is no group wrapper around the elements.
            string retVal = "";
            foreach (DataRow row in dtblPTaxSharesissuedthreemonthsbefore.Rows)
            {
                if (boolSelf)
                {
                    // Same name rule as elsewhere: the untrimmed length decides whether the
                    // attribute appears, then the value is trimmed and escaped.
                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                    {
                        retVal += " <Sharesissuedthreemonthsbefore companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                    }
                    else
                    {
                        retVal += " <Sharesissuedthreemonthsbefore";
                    }

                    if (GlobalFunction.SetString(row["taxreferenceself"]).Length > 0)
                    {
                        retVal += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferenceself"]).Trim()) + "\"";
                    }

                    // Here the eii5 date is written before the statequalydate, the reverse of the
                    // seven-year method, so attribute order differs between the two elements.
                    if (GlobalFunction.SetDateTimeValue(row["eii5dateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(row["eii5dateself"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(row["statequalydateself"]).ToShortDateString() + "\"";
                    }

                    // Every amount uses a strict greater-than-zero test, so 0 and negative values
                    // are always left out; a row with amtinvestunder502aself 0 and
                    // amtdeductionunder502aself 150 writes only amtdeductionunder502aself="150".
                    if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) > 0)
                    {
                        retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) > 0)
                    {
                        retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) > 0)
                    {
                        retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) > 0)
                    {
                        retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                    }

                    // Closes the self-only element; a row whose cells are all empty is still
                    // written, as " <Sharesissuedthreemonthsbefore/>".
                    retVal += "/>";
                }
                else
                {
                    // Joint mode writes both people into one element per row, grouping attributes
                    // by kind with self before spouse: names, tax references, eii5 dates,
                    // statequalydates, then each amount pair.
                    if (GlobalFunction.SetString(row["companynameself"]).Length > 0)
                    {
                        retVal += " <Sharesissuedthreemonthsbefore companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynameself"]).Trim()) + "\"";
                    }
                    else
                    {
                        retVal += " <Sharesissuedthreemonthsbefore";
                    }

                    // The spouse name is an extra attribute on the same element; when only the
                    // spouse name is filled the tag still opens without companynameself.
                    if (GlobalFunction.SetString(row["companynamespouse"]).Length > 0)
                    {
                        retVal += " companynamespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["companynamespouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetString(row["taxreferenceself"]).Length > 0)
                    {
                        retVal += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferenceself"]).Trim()) + "\"";
                    }
                    if (GlobalFunction.SetString(row["taxreferencespouse"]).Length > 0)
                    {
                        retVal += " taxreferencespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(row["taxreferencespouse"]).Trim()) + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["eii5dateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(row["eii5dateself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["eii5datespouse"]) != Convert.ToDateTime(null))
                    {
                        retVal += " eii5datespouse=\"" + GlobalFunction.SetDateTimeValue(row["eii5datespouse"]).ToShortDateString() + "\"";
                    }

                    if (GlobalFunction.SetDateTimeValue(row["statequalydateself"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(row["statequalydateself"]).ToShortDateString() + "\"";
                    }
                    if (GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]) != Convert.ToDateTime(null))
                    {
                        retVal += " statequalydatespouse=\"" + GlobalFunction.SetDateTimeValue(row["statequalydatespouse"]).ToShortDateString() + "\"";
                    }

                    // Self and spouse amounts are tested on their own values alone, with no
                    // completeness test, so a spouse amount of 200 is written even when the spouse
                    // name and reference are blank.
                    if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]) > 0)
                    {
                        retVal += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]) > 0)
                    {
                        retVal += " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtinvestunder502aspouse"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]) > 0)
                    {
                        retVal += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]) > 0)
                    {
                        retVal += " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(row["amtdeductionunder502aspouse"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]) > 0)
                    {
                        retVal += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]) > 0)
                    {
                        retVal += " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(row["amttobecarriedfwdspouse"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]) > 0)
                    {
                        retVal += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]) > 0)
                    {
                        retVal += " amteligiblesharesspouse=\"" + GlobalFunction.SetDoubleValue(row["amteligiblesharesspouse"]).ToString() + "\"";
                    }

                    // One element closes per row, so in both modes the element count equals the
                    // table's row count.
                    retVal += "/>";
                }
            }
            return retVal;
        }
        #endregion "ReturnPTaxSharesissuedthreemonthsbefore"
    }

}
