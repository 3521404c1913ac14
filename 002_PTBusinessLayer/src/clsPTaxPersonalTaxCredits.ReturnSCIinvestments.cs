/*
 * Turns the rows of a DataTable into a string of XML elements, one self-closing element per row,
 * for two kinds of investment record built on the same pattern. Each method reads named columns
 * from every row. Text values are trimmed and escaped, dates are written in the current culture's
 * short date form, amounts go through double.ToString, and any absent value is left out. The
 * boolSelf flag chooses a single-person layout that reads only the "self" columns or a joint
 * layout that also reads the "spouse" columns. Whether a zero amount is written depends on whether
 * that person's company name, tax identifier and qualification date are all present. One further
 * amount is added only when TaxYear is 2022 or later.
 */
using System;
using System.Data;
using System.Security;
using System.Web;

namespace PT_BusinessLayer
{
    public  partial class clsPTaxPersonalTaxCredits
    {

        #region "Generate XML"

        /// <summary>
        /// Builds one SCIinvestments element for each row of dtblSCIinvestments and returns them
        /// joined with no enclosing element, so the caller receives a fragment to place inside a
        /// larger document. Each element begins with a space; two rows give " &lt;SCIinvestments
        /// .../&gt; &lt;SCIinvestments .../&gt;". With boolSelf true only the self columns are
        /// read, so the table needs no spouse columns. With false, both sets must exist or the
        /// DataRow indexer throws. A null table throws when Rows is read, and an empty table
        /// returns an empty string.
        /// </summary>
        public string ReturnSCIinvestments(DataTable dtblSCIinvestments, int TaxYear, bool boolSelf)
        {
            // The result grows by string concatenation, one attribute at a time, and stays empty
            // when the table has no rows.
            string strReturnSCIinvestments = "";

            // Rows are written in the order the table enumerates them. Every row yields exactly
            // one element in either layout, even when all of its columns are empty.
            foreach (DataRow rowSCIinvestment in dtblSCIinvestments.Rows)
            {
                // Single-person layout: only the self columns are read, and each amount attribute
                // can appear at most once.
                if (boolSelf)
                {
                    // The opening tag is written whether or not a company name exists. An empty
                    // name leaves " <SCIinvestments" with no attribute, and later attributes still
                    // attach correctly because each one carries its own leading space. The name is
                    // trimmed and passed through SecurityElement.Escape, so characters such as &,
                    // <, > and quotes become entities and cannot break the quoted attribute.
                    if (GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) { strReturnSCIinvestments += " <SCIinvestments " + "companynameself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Trim()) + "\""; } else { strReturnSCIinvestments += " <SCIinvestments"; }
                    // The tax number is trimmed and escaped like the company name and is left out
                    // entirely when its text is empty.
                    if (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) { strReturnSCIinvestments += " " + "taxnumberself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Trim()) + "\""; }
                    // A date equal to DateTime.MinValue, the value Convert.ToDateTime(null)
                    // returns, counts as no date, and its attribute is omitted. ToShortDateString
                    // follows the current thread culture, so the same date can come out in a
                    // different day and month order on a server configured differently.
                    if (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)) { strReturnSCIinvestments += " " + "dateofqualificationself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]).ToShortDateString() + "\""; }
                    // This test sets how amounts are filtered. When the company name, tax number
                    // and qualification date are all present, zero amounts are written; otherwise
                    // only positive ones are. For example, amtinvestunder502aself = 0 gives
                    // amtinvestunder502aself="0" on a complete row but no attribute on a row
                    // without a tax number. A negative amount is never written in either branch.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                    {
                        // Amount attributes keep a fixed order: invested, deduction, carried
                        // forward, shares, and then, for later years, the prior-investment amount.
                        // double.ToString uses the current culture, so a value such as 1500.5 can
                        // be written with a comma as the decimal separator, depending on server
                        // settings.
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]) >= 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]) >= 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]) >= 0) { strReturnSCIinvestments += " " + "amtSharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]).ToString() + "\""; }
                        // The prior-investment column is read only when TaxYear is 2022 or later.
                        // For 2021 and earlier it is never touched, so a table for those years
                        // does not need the column.
                        if (TaxYear >= 2022)
                        {
                             if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]).ToString() + "\""; }
                        }
                    }
                    else
                    {
                        // Incomplete self entry: the same amounts in the same order, but zero is
                        // treated as absent. A row holding only a company name, with every amount
                        // 0, becomes just <SCIinvestments companynameself="..."/>.
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]) > 0) { strReturnSCIinvestments += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]) > 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]) > 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]) > 0) { strReturnSCIinvestments += " " + "amtSharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]).ToString() + "\""; }
                        // As in the complete branch, the year check comes before the column is
                        // read, so a pre-2022 table without amtinvestedprevself still works here.
                        if (TaxYear >= 2022)
                        {
                            if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]) > 0) { strReturnSCIinvestments += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]).ToString() + "\""; }
                        }
                    }
                    // The element is always self-closing; no child elements or text content are
                    // ever written. A row with no values at all still produces "
                    // <SCIinvestments/>".
                    strReturnSCIinvestments += "/>";
                }
                else
                {
                    // Joint layout: self and spouse values share one element. The identifying
                    // attributes come first, in self-then-spouse pairs of company names, tax
                    // numbers and qualification dates, and the amounts follow.
                    if (GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) { strReturnSCIinvestments += " <SCIinvestments " + "companynameself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Trim()) + "\""; } else { strReturnSCIinvestments += " <SCIinvestments"; }
                    // The spouse company name is written independently of the self name, so an
                    // element can carry only spouse details when the self fields are empty.
                    if (GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) { strReturnSCIinvestments += " " + "companynamespouse=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) { strReturnSCIinvestments += " " + "taxnumberself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) { strReturnSCIinvestments += " " + "taxnumberspouse=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Trim()) + "\""; }
                    // Self and spouse dates use the same DateTime.MinValue test and
                    // culture-dependent short date format as the single-person layout, self first.
                    if (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)) { strReturnSCIinvestments += " " + "dateofqualificationself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]).ToShortDateString() + "\""; }
                    if (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)) { strReturnSCIinvestments += " " + "dateofqualificationspouse=" + "\"" + GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]).ToShortDateString() + "\""; }
                    // From here on, each amount is gated by its own person's completeness test.
                    // The self test reads only self columns, and the spouse test reads only spouse
                    // columns. For example, a complete self entry and an incomplete spouse entry,
                    // both with an invested amount of 0, give amtinvestunder502aself="0" and no
                    // spouse invested attribute.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                    {
                        // A complete self entry writes zero or positive values; the else on the
                        // following line writes only positive ones.
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]) > 0) { strReturnSCIinvestments += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aself"]).ToString() + "\""; } }
                    // Spouse completeness needs companynamespouse, taxnumberspouse and
                    // dateofqualificationspouse all present, whatever the self fields hold.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)))
                    {
                        // Zero is written for the spouse only under this spouse test; a negative
                        // spouse amount is dropped in both branches.
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aspouse"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aspouse"]) > 0) { strReturnSCIinvestments += " " + "amtinvestunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestunder502aspouse"]).ToString() + "\""; } }
                    // The self test is repeated for the deduction amount. The row is only read
                    // here, so the outcome matches the earlier self test for the same row.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]) >= 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]) > 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aself"]).ToString() + "\""; } }
                    // Spouse deduction amount, filtered by the spouse test: zero or more when that
                    // entry is complete, strictly positive otherwise.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aspouse"]) >= 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aspouse"]) > 0) { strReturnSCIinvestments += " " + "amtdeductionunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtdeductionunder502aspouse"]).ToString() + "\""; } }
                    // Carried-forward amounts follow the same pairing, self before spouse, each
                    // with its own person's filter.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]) >= 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]) > 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdself"]).ToString() + "\""; } }
                    // Spouse carried-forward amount, gated by the spouse test, as with the spouse
                    // deduction above.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdspouse"]) >= 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdspouse"]) > 0) { strReturnSCIinvestments += " " + "amttobecarriedfwdspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amttobecarriedfwdspouse"]).ToString() + "\""; } }
                    // In this element the shares amounts come from the amtShares columns, whereas
                    // the other method uses amteligibleshares columns at the same position.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]) >= 0) { strReturnSCIinvestments += " " + "amtSharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]) > 0) { strReturnSCIinvestments += " " + "amtSharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesself"]).ToString() + "\""; } }
                    // Spouse shares amount, under the same spouse completeness rule as the other
                    // spouse amounts.
                    if ((GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesspouse"]) >= 0) { strReturnSCIinvestments += " " + "amtSharesspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesspouse"]) > 0) { strReturnSCIinvestments += " " + "amtSharesspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtSharesspouse"]).ToString() + "\""; } }
                    // From TaxYear 2022 the prior-investment amounts are appended last, self then
                    // spouse. For earlier years neither prior column is read, so older tables need
                    // not have them.
                    if (TaxYear >= 2022)
                    {
                        // Self prior-investment amount: zero is written only when the self entry
                        // is complete.
                        if ((GlobalFunction.SetString(rowSCIinvestment["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationself"]) != Convert.ToDateTime(null)))
                        {
                            if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]).ToString() + "\""; }
                        }
                        else
                        { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]) > 0) { strReturnSCIinvestments += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevself"]).ToString() + "\""; } }
                        // Spouse prior-investment amount, filtered by the spouse completeness
                        // test, independent of the self result.
                        if ((GlobalFunction.SetString(rowSCIinvestment["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSCIinvestment["taxnumberspouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSCIinvestment["dateofqualificationspouse"]) != Convert.ToDateTime(null)))
                        {
                            if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevspouse"]) >= 0) { strReturnSCIinvestments += " " + "amtinvestedprevspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevspouse"]).ToString() + "\""; }
                        }
                        else
                        { if (GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevspouse"]) > 0) { strReturnSCIinvestments += " " + "amtinvestedprevspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSCIinvestment["amtinvestedprevspouse"]).ToString() + "\""; } }
                    }
                    // Closes the joint element. If every self and spouse column is empty, the row
                    // still yields a bare " <SCIinvestments/>".
                    strReturnSCIinvestments += "/>";
                }
            }
            // The fragment is returned as built: each element has a leading space, with no
            // separators or line breaks between elements.
            return strReturnSCIinvestments;
        }
        /// <summary>
        /// Builds Sharesissuedincurrentyearafterbudget elements the same way as
        /// ReturnSCIinvestments, but with different columns. Tax identifiers come from taxreference
        /// columns and qualification dates from statequalydate. Each person gets an extra eii5date
        /// date, and amteligibleshares replaces amtShares. Completeness uses the company name, tax
        /// reference and statequalydate; eii5date is written when set but never affects whether
        /// zero amounts appear.
        /// </summary>
        public string ReturnSharesissuedincurrentyearafterbudget(DataTable dtblSharesissuedincurrentyearafterbudget, int TaxYear, bool boolSelf)
        {
            // An empty table gives an empty string; each row appends one self-closing element.
            string strReturnSharesissuedincurrentyearafterbudget = "";

            // A null table throws when Rows is read. A missing column throws from the DataRow
            // indexer only when that column is reached, so the self layout needs no spouse columns
            // and years before 2022 need no amtinvestedprev columns.
            foreach (DataRow rowSharesissuedincurrentyearafterbudget in dtblSharesissuedincurrentyearafterbudget.Rows)
            {
                // Single-person layout: only the self columns are read.
                if (boolSelf)
                {
                    // The element is opened with or without the company name. Text values are
                    // trimmed and escaped so that XML special characters become entities inside
                    // the quoted attribute.
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " <Sharesissuedincurrentyearafterbudget " + "companynameself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Trim()) + "\""; } else { strReturnSharesissuedincurrentyearafterbudget += " <Sharesissuedincurrentyearafterbudget"; }
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "taxreferenceself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Trim()) + "\""; }
                    // statequalydateself is the date that counts toward completeness. A
                    // DateTime.MinValue date is left out; any other date is written in the current
                    // culture's short format.
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "statequalydateself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]).ToShortDateString() + "\""; }
                    // eii5dateself is written when set but plays no part in the completeness test.
                    // A row with only this date and a company name still has its zero amounts
                    // dropped.
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5dateself"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "eii5dateself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5dateself"]).ToShortDateString() + "\""; }
                    // The self entry is complete when company name, tax reference and
                    // statequalydateself are all present. Then zero amounts are written; otherwise
                    // only positive ones are, and negatives never. For example,
                    // amteligiblesharesself = 0 appears as "0" on a complete row and is omitted on
                    // a row with no tax reference.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]).ToString() + "\""; }
                        // The prior-investment amount is added last, and only when TaxYear is 2022
                        // or later; otherwise its column is never read.
                        if (TaxYear >= 2022)
                        {
                            if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]).ToString() + "\""; }
                        }
                    }
                    else
                    {
                        // Incomplete self entry: the same amounts in the same order, each written
                        // only when greater than zero.
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]).ToString() + "\""; }
                        if (TaxYear >= 2022)
                        {
                            if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]).ToString() + "\""; }
                        }
                    }
                    // Closes the single-person element. A row with no values still produces "
                    // <Sharesissuedincurrentyearafterbudget/>".
                    strReturnSharesissuedincurrentyearafterbudget += "/>";
                }
                else
                {
                    // Joint layout: identifying attributes come first in self-then-spouse pairs
                    // (company names, tax references, statequalydate, eii5date), then the amounts
                    // in pairs.
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " <Sharesissuedincurrentyearafterbudget " + "companynameself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Trim()) + "\""; } else { strReturnSharesissuedincurrentyearafterbudget += " <Sharesissuedincurrentyearafterbudget"; }
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "companynamespouse=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "taxreferenceself=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "taxreferencespouse=" + "\"" + SecurityElement.Escape(GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Trim()) + "\""; }
                    // Qualification dates, self then spouse, each omitted when equal to
                    // DateTime.MinValue.
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "statequalydateself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]).ToShortDateString() + "\""; }
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "statequalydatespouse=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]).ToShortDateString() + "\""; }
                    // The eii5date values are written for either person when set, but neither one
                    // affects which amounts are written.
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5dateself"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "eii5dateself=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5dateself"]).ToShortDateString() + "\""; }
                    if (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5datespouse"]) != Convert.ToDateTime(null)) { strReturnSharesissuedincurrentyearafterbudget += " " + "eii5datespouse=" + "\"" + GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["eii5datespouse"]).ToShortDateString() + "\""; }
                    // Each amount is gated by its own person's test. A complete spouse entry with
                    // amtinvestunder502aspouse = 0 writes "0" even when the self entry is empty,
                    // while the self amount of 0 is dropped.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aself"]).ToString() + "\""; } }
                    // The spouse test reads only companynamespouse, taxreferencespouse and
                    // statequalydatespouse.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aspouse"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aspouse"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestunder502aspouse"]).ToString() + "\""; } }
                    // Deduction amounts follow the invested amounts. The order throughout is
                    // invested, deduction, carried forward, eligible shares, prior, with self
                    // before spouse in each pair.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aself"]).ToString() + "\""; } }
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aspouse"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aspouse"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtdeductionunder502aspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtdeductionunder502aspouse"]).ToString() + "\""; } }
                    // Carried-forward amounts, self then spouse, each under its own person's
                    // completeness filter.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdself"]).ToString() + "\""; } }
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdspouse"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdspouse"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amttobecarriedfwdspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amttobecarriedfwdspouse"]).ToString() + "\""; } }
                    // Eligible-shares amounts come from the amteligibleshares columns, unlike the
                    // amtShares columns of ReturnSCIinvestments.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesself"]).ToString() + "\""; } }
                    // Spouse eligible-shares amount: zero is written only when the spouse entry is
                    // complete.
                    if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)))
                    {
                        if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesspouse"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesspouse"]).ToString() + "\""; }
                    }
                    else
                    { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesspouse"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amteligiblesharesspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amteligiblesharesspouse"]).ToString() + "\""; } }
                    // From TaxYear 2022 the prior-investment amounts close the list, self then
                    // spouse, each filtered by its own completeness test. Earlier years read
                    // neither column.
                    if (TaxYear >= 2022)
                    {
                        if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynameself"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferenceself"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydateself"]) != Convert.ToDateTime(null)))
                        {
                            if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]).ToString() + "\""; }
                        }
                        else
                        { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevself=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevself"]).ToString() + "\""; } }
                        if ((GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["companynamespouse"]).Length > 0) && (GlobalFunction.SetString(rowSharesissuedincurrentyearafterbudget["taxreferencespouse"]).Length > 0) && (GlobalFunction.SetDateTimeValue(rowSharesissuedincurrentyearafterbudget["statequalydatespouse"]) != Convert.ToDateTime(null)))
                        {
                            if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevspouse"]) >= 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevspouse"]).ToString() + "\""; }
                        }
                        else
                        { if (GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevspouse"]) > 0) { strReturnSharesissuedincurrentyearafterbudget += " " + "amtinvestedprevspouse=" + "\"" + GlobalFunction.SetDoubleValue(rowSharesissuedincurrentyearafterbudget["amtinvestedprevspouse"]).ToString() + "\""; } }
                    }
                    // Ends the joint element, which is always self-closing with all values held in
                    // attributes.
                    strReturnSharesissuedincurrentyearafterbudget += "/>";

                }

            }
            // Returns every row's element joined in table order, or an empty string when there
            // were no rows.
            return strReturnSharesissuedincurrentyearafterbudget;
        }


        #endregion


    }
}
