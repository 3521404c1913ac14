/*
 * Builds XML element fragments from tax credit certificate and share issue rows. Each public
 * Return method walks a DataTable and appends self-closing elements to one string: it reads only
 * the self columns when boolSelf is true, and both self and spouse columns otherwise. Text values
 * are trimmed and passed through SecurityElement.Escape before going between double quotes. Dates
 * are written with ToShortDateString and amounts with double.ToString. TaxYear decides whether
 * anything is produced and which attributes appear. The two private Is...Exist helpers scan the
 * same kind of table and report whether any row holds a certificate number for the chosen person.
 */
using System;
using System.Data;
using System.Security;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Returns zero or more Certsyearbefore elements, each starting with a space and with no
        /// wrapper element around them. For a tax year of 2021 or later it returns an empty string
        /// without reading the table.
        /// </summary>
        public string ReturnCertsyearbefore(DataTable dtblCertsyearbefore, int TaxYear, bool boolSelf)
        {
            // Stays empty when the year gate fails, the table has no rows, or (in self mode) no
            // row has a self certificate number.
            string strReturnValue = "";
            // Year gate: TaxYear 2020 processes the rows, while TaxYear 2021 skips straight to the
            // return and yields "".
            if (TaxYear < 2021)
            {
                foreach (DataRow drw in dtblCertsyearbefore.Rows)
                {
                    // Self mode writes only the self number. A row whose certnumberself is empty
                    // produces no element at all, so two rows "A1" and "" yield just one element.
                    if (boolSelf == true)
                    {
                        // The length test runs on the untrimmed value while the written value is
                        // trimmed, so a value of only spaces passes here and is written as
                        // certnumberself="".
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " <Certsyearbefore certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; strReturnValue += "/>"; }
                        
                    }
                    else
                    {
                        // Joint mode writes an element for every row, even when both numbers are
                        // empty. In that case the row yields " <Certsyearbefore/>".
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " <Certsyearbefore certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; }
                        else { strReturnValue += " <Certsyearbefore"; }
                        // Whether or not a spouse number is present, this branch writes the
                        // closing "/>", so the element opened just above is always closed.
                        if (GlobalFunction.SetString(drw["certnumberspouse"]).Length > 0)
                        { strReturnValue += " certnumberspouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberspouse"]).Trim()) + "\"/>"; }
                        else { strReturnValue += "/>"; }
                    }
                }
            }
            return strReturnValue;
        }
        /// <summary>
        /// Reports whether at least one row has a certificate number for the chosen person. It
        /// returns false for an empty table. TaxYear is accepted but not read.
        /// </summary>
        private bool IsCertsyearbeforeExist(DataTable dtblCertsyearbefore, int TaxYear, bool boolSelf)
        {
            bool blReturnValue = false;
                // The loop breaks on the first match, so later rows are not read once a number is
                // found.
                foreach (DataRow drw in dtblCertsyearbefore.Rows)
                {
                    if (boolSelf==true)
                    {
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { blReturnValue = true; break; }
                    }
                    else
                    {
                        // In joint mode only certnumberspouse is checked. A row holding only a
                        // self number does not count here.
                        if (GlobalFunction.SetString(drw["certnumberspouse"]).Length > 0)
                        { blReturnValue = true; break; }
                    }
                }
            return blReturnValue;
        }
        /// <summary>
        /// Same scan as IsCertsyearbeforeExist, applied to the three-years-before table: it returns
        /// true at the first row whose self number (boolSelf) or spouse number is non-empty, and
        /// false otherwise. TaxYear is not read.
        /// </summary>
        private bool IsCertsthreeyearsbeforeExist(DataTable dtblCertsthreeyearsbefore, int TaxYear, bool boolSelf)
        {
            bool blReturnValue = false;
                foreach (DataRow drw in dtblCertsthreeyearsbefore.Rows)
                {
                    if (boolSelf == true)
                    {
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { blReturnValue = true; break; }
                    }
                    else
                    {
                        if (GlobalFunction.SetString(drw["certnumberspouse"]).Length > 0)
                        { blReturnValue = true; break; }
                    }
                }
            return blReturnValue;
        }
        /// <summary>
        /// Returns Certsthreeyearsbefore elements. Unlike ReturnCertsyearbefore there is no lower
        /// year limit: TaxYear only switches between the 2023-and-later layout, which adds
        /// certificate dates, and the earlier number-only layout.
        /// </summary>
        public string ReturnCertsthreeyearsbefore(DataTable dtblCertsthreeyearsbefore, int TaxYear, bool boolSelf)
        {
            string strReturnValue = "";
            foreach (DataRow drw in dtblCertsthreeyearsbefore.Rows)
            {
                if (boolSelf == true)
                {
                    // From 2023 on, self mode writes an element for every row, with certnumberself
                    // and certdateself each added only when present. For example, a row with
                    // neither value still produces " <Certsthreeyearsbefore />".
                    if (TaxYear >= 2023)
                    {
                        // The trailing space here plus the leading space of each attribute gives a
                        // double space between the element name and the first attribute.
                        strReturnValue += " <Certsthreeyearsbefore ";
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; }
                        // Convert.ToDateTime(null) gives DateTime.MinValue, so a date that comes
                        // back as MinValue counts as absent and its attribute is left out.
                        if (GlobalFunction.SetDateTimeValue(drw["certdateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " certdateself=\"" + GlobalFunction.SetDateTimeValue(drw["certdateself"]).ToShortDateString() + "\""; }
                        strReturnValue += "/>";
                    }
                    else
                    {
                        // Before 2023, self mode writes no date and skips rows whose self number
                        // is empty, matching the self branch of ReturnCertsyearbefore.
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " <Certsthreeyearsbefore certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; strReturnValue += "/>"; }
                    }
                }
                else
                {
                    // From 2023 on, joint mode writes an element for every row with up to four
                    // optional attributes in a fixed order: self number, self date, spouse number,
                    // spouse date. Each one is tested on its own.
                    if (TaxYear >= 2023)
                    {
                        strReturnValue += " <Certsthreeyearsbefore ";
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; }
                        if (GlobalFunction.SetDateTimeValue(drw["certdateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " certdateself=\"" + GlobalFunction.SetDateTimeValue(drw["certdateself"]).ToShortDateString() + "\""; }
                        if (GlobalFunction.SetString(drw["certnumberspouse"]).Length > 0)
                        { strReturnValue += " certnumberspouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberspouse"]).Trim()) + "\""; }
                        if (GlobalFunction.SetDateTimeValue(drw["certdatespouse"]) != Convert.ToDateTime(null))
                        { strReturnValue += " certdatespouse=\"" + GlobalFunction.SetDateTimeValue(drw["certdatespouse"]).ToShortDateString() + "\""; }
                        strReturnValue += "/>";
                    }
                    else
                    {
                        // Before 2023, joint mode writes an element for every row and adds each
                        // number only when it is non-empty. A row with neither number yields "
                        // <Certsthreeyearsbefore/>".
                        if (GlobalFunction.SetString(drw["certnumberself"]).Length > 0)
                        { strReturnValue += " <Certsthreeyearsbefore certnumberself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberself"]).Trim()) + "\""; }
                        else { strReturnValue += " <Certsthreeyearsbefore"; }

                        if (GlobalFunction.SetString(drw["certnumberspouse"]).Length > 0)
                        { strReturnValue += " certnumberspouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["certnumberspouse"]).Trim()) + "\"/>"; }
                        else { strReturnValue += "/>"; }
                    }
                }
            }
            return strReturnValue;
        }
        /// <summary>
        /// Returns Sharesissuedincurrentyear elements only for tax years before 2021, and otherwise
        /// an empty string. In both modes every row produces exactly one element. Amount attributes
        /// are included or dropped depending on whether that person's company name, tax reference
        /// and state qualifying date are all present.
        /// </summary>
        public string ReturnSharesissuedincurrentyear(DataTable dtblSharesissuedincurrentyear, int TaxYear, bool boolSelf)
        {
            string strReturnValue = "";
            // Same year gate as ReturnCertsyearbefore: 2020 is processed, while 2021 and later
            // return "".
            if (TaxYear < 2021)
            {
                foreach (DataRow drw in dtblSharesissuedincurrentyear.Rows)
                {
                    if (boolSelf == true)
                    {
                        // The element is opened for every row: with companynameself when the name
                        // is non-empty, and bare otherwise. The later attributes are then appended
                        // to it.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0)
                        { strReturnValue += " <Sharesissuedincurrentyear companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["companynameself"]).Trim()) + "\""; }
                        else { strReturnValue += " <Sharesissuedincurrentyear"; }

                        if (GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0)
                        { strReturnValue += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["taxreferenceself"]).Trim()) + "\""; }

                        // Both dates use the DateTime.MinValue test, so a missing date simply
                        // drops its attribute. eii5dateself is written when present but plays no
                        // part in the amount rule below.
                        if (GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(drw["statequalydateself"]).ToShortDateString() + "\""; }

                        if (GlobalFunction.SetDateTimeValue(drw["eii5dateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(drw["eii5dateself"]).ToShortDateString() + "\""; }

                        // This is the "complete entry" test for self: name, tax reference and
                        // state qualifying date must all be present. It controls whether zero
                        // amounts are written.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0 &&
                            GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0 &&
                            GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        {

                            // With a complete entry the test is >= 0, so zero amounts are written
                            // as well. For example, amtinvestunder502aself 0 becomes
                            // amtinvestunder502aself="0". Negative amounts are never written.
                            // Values are formatted by double.ToString, so the decimal separator
                            // follows the current culture.
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]) >= 0)
                            { strReturnValue += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]) >= 0)
                            { strReturnValue += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]) >= 0)
                            { strReturnValue += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]) >= 0)
                            { strReturnValue += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]).ToString() + "\""; }
                        }
                        else
                        {
                            // Without a complete entry only amounts above zero are written. The
                            // same 0 from the example above is omitted here, while 1500 is written
                            // in both cases.
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]) > 0)
                            { strReturnValue += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]) > 0)
                            { strReturnValue += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]) > 0)
                            { strReturnValue += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]).ToString() + "\""; }

                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]) > 0)
                            { strReturnValue += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]).ToString() + "\""; }
                        }
                        // The element is closed once per row, whatever attributes were added.
                        strReturnValue += "/>";
                    }
                    else
                    {
                        // Joint mode writes the text and date attributes grouped by kind, each
                        // with self before spouse: company names, then tax references, then state
                        // qualifying dates, then EII5 dates. Each attribute appears only when its
                        // value is present.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0)
                        { strReturnValue += " <Sharesissuedincurrentyear companynameself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["companynameself"]).Trim()) + "\""; }
                        else { strReturnValue += " <Sharesissuedincurrentyear"; }

                        if (GlobalFunction.SetString(drw["companynamespouse"]).Length > 0)
                        { strReturnValue += " companynamespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["companynamespouse"]).Trim()) + "\""; }


                        if (GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0)
                        { strReturnValue += " taxreferenceself=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["taxreferenceself"]).Trim()) + "\""; }

                        if (GlobalFunction.SetString(drw["taxreferencespouse"]).Length > 0)
                        { strReturnValue += " taxreferencespouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(drw["taxreferencespouse"]).Trim()) + "\""; }

                        if (GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " statequalydateself=\"" + GlobalFunction.SetDateTimeValue(drw["statequalydateself"]).ToShortDateString() + "\""; }

                        if (GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]) != Convert.ToDateTime(null))
                        { strReturnValue += " statequalydatespouse=\"" + GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]).ToShortDateString() + "\""; }

                        if (GlobalFunction.SetDateTimeValue(drw["eii5dateself"]) != Convert.ToDateTime(null))
                        { strReturnValue += " eii5dateself=\"" + GlobalFunction.SetDateTimeValue(drw["eii5dateself"]).ToShortDateString() + "\""; }

                        if (GlobalFunction.SetDateTimeValue(drw["eii5datespouse"]) != Convert.ToDateTime(null))
                        { strReturnValue += " eii5datespouse=\"" + GlobalFunction.SetDateTimeValue(drw["eii5datespouse"]).ToShortDateString() + "\""; }

                        // Each amount is written as a self/spouse pair, and each half is gated by
                        // that person's own complete-entry test. For example, if the self entry is
                        // complete and the spouse entry lacks a tax reference, a self amount of 0
                        // is written but a spouse amount of 0 is not.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0 &&
                          GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0 &&
                          GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]) >= 0)
                            { strReturnValue += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]) > 0)
                            { strReturnValue += " amtinvestunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aself"]).ToString() + "\""; }
                        }

                        // Spouse complete-entry test: companynamespouse, taxreferencespouse and
                        // statequalydatespouse must all be present for a spouse amount of zero to
                        // be written.
                        if (GlobalFunction.SetString(drw["companynamespouse"]).Length > 0 &&
                            GlobalFunction.SetString(drw["taxreferencespouse"]).Length > 0 &&
                            GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aspouse"]) >= 0)
                            { strReturnValue += " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aspouse"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtinvestunder502aspouse"]) > 0)
                            { strReturnValue += " amtinvestunder502aspouse=\"" + GlobalFunction.SetDoubleValue(drw["amtinvestunder502aspouse"]).ToString() + "\""; }
                        }
                        
                        // The self test is repeated before each amount pair, so the output order
                        // is invest, deduction, carried forward, eligible shares, with self before
                        // spouse inside each pair.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0 &&
                             GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0 &&
                             GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]) >= 0)
                            { strReturnValue += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]) > 0)
                            { strReturnValue += " amtdeductionunder502aself=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aself"]).ToString() + "\""; }
                        }

                        if (GlobalFunction.SetString(drw["companynamespouse"]).Length > 0 &&
                            GlobalFunction.SetString(drw["taxreferencespouse"]).Length > 0 &&
                            GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aspouse"]) >= 0)
                            { strReturnValue += " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aspouse"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aspouse"]) > 0)
                            { strReturnValue += " amtdeductionunder502aspouse=\"" + GlobalFunction.SetDoubleValue(drw["amtdeductionunder502aspouse"]).ToString() + "\""; }
                        }

                        // Carried-forward amounts follow the same >= 0 or > 0 rule as the other
                        // amounts, tested separately for self and spouse.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0 &&
                             GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0 &&
                             GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]) >= 0)
                            { strReturnValue += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]) > 0)
                            { strReturnValue += " amttobecarriedfwdself=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdself"]).ToString() + "\""; }
                        }

                        if (GlobalFunction.SetString(drw["companynamespouse"]).Length > 0 &&
                            GlobalFunction.SetString(drw["taxreferencespouse"]).Length > 0 &&
                            GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdspouse"]) >= 0)
                            { strReturnValue += " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdspouse"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdspouse"]) > 0)
                            { strReturnValue += " amttobecarriedfwdspouse=\"" + GlobalFunction.SetDoubleValue(drw["amttobecarriedfwdspouse"]).ToString() + "\""; }
                        }


                        // Eligible-shares amounts are the last pair. After them, the element is
                        // closed.
                        if (GlobalFunction.SetString(drw["companynameself"]).Length > 0 &&
                             GlobalFunction.SetString(drw["taxreferenceself"]).Length > 0 &&
                             GlobalFunction.SetDateTimeValue(drw["statequalydateself"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]) >= 0)
                            { strReturnValue += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]) > 0)
                            { strReturnValue += " amteligiblesharesself=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesself"]).ToString() + "\""; }
                        }

                        if (GlobalFunction.SetString(drw["companynamespouse"]).Length > 0 &&
                             GlobalFunction.SetString(drw["taxreferencespouse"]).Length > 0 &&
                             GlobalFunction.SetDateTimeValue(drw["statequalydatespouse"]) != Convert.ToDateTime(null))
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesspouse"]) >= 0)
                            { strReturnValue += " amteligiblesharesspouse=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesspouse"]).ToString() + "\""; }
                        }
                        else
                        {
                            if (GlobalFunction.SetDoubleValue(drw["amteligiblesharesspouse"]) > 0)
                            { strReturnValue += " amteligiblesharesspouse=\"" + GlobalFunction.SetDoubleValue(drw["amteligiblesharesspouse"]).ToString() + "\""; }
                        }
                        
                        // Closes the joint-mode element, which was opened for every row whether or
                        // not any attribute followed.
                        strReturnValue += "/>";
                    }
                }
            }
            // The concatenation of all row elements, or "" when TaxYear is 2021 or later or the
            // table has no rows.
            return strReturnValue;
        }
    }
}
