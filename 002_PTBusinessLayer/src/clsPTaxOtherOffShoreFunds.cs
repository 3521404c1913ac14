/*
 * Turns offshore-fund holdings into XML text for OtherOffshoreFunds elements, built by plain
 * string concatenation. The two methods ending in _2007 read the single holding kept in this
 * object's fields. The two DataTable methods emit one pair of elements per row. In each pair the
 * first element carries spouse="false" and the second spouse="true"; the variants with 1 in their
 * name fill the second element from the spouse values instead of leaving it bare. Every method
 * appends a closing ForeignAccountDetails tag, so its output has to be the last thing written
 * inside that element, and text values are passed through GlobalFunction.ChangeText and written
 * back to their source as they go.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public class clsPTaxOtherOffShoreFunds
    {
        private int intClientID;
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        private int intPTaxYearID;
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        /// <summary>
        /// Resets the holding to its empty state: blank strings, zero amounts and DateTime.MinValue
        /// for both dates, because Convert.ToDateTime of null yields MinValue. The output methods
        /// treat MinValue as no date, zero as no amount and an empty string as no name. So after
        /// this call they emit bare elements that carry only the spouse attribute.
        /// </summary>
        public void InitDatabaseField()
        {
            strfundname = "";
            strfundnamespouse = "";
            dtdatefundothoffshprd = Convert.ToDateTime(null);
            dtdatefundothoffshprdspouse = Convert.ToDateTime(null);
            intamountacquiredothoffshprd = 0;
            intamountacquiredothoffshprdspouse = 0;
            strnameintermediaryothoffshprd = "";
            strnameintermediaryothoffshprdspouse = "";
            intoonum = 0;
        }
        private string strfundname;
        public string fundname
        {
            get { return strfundname; }
            set { strfundname = value; }
        }
        private string strfundnamespouse;
        public string fundnamespouse
        {
            get { return strfundnamespouse; }
            set { strfundnamespouse = value; }
        }
        private string strnameintermediaryothoffshprd;
        public string nameintermediaryothoffshprd
        {
            get { return strnameintermediaryothoffshprd; }
            set { strnameintermediaryothoffshprd = value; }
        }
        private string strnameintermediaryothoffshprdspouse;
        public string nameintermediaryothoffshprdspouse
        {
            get { return strnameintermediaryothoffshprdspouse; }
            set { strnameintermediaryothoffshprdspouse = value; }
        }
        private DateTime dtdatefundothoffshprd;
        public DateTime datefundothoffshprd
        {
            get { return dtdatefundothoffshprd; }
            set { dtdatefundothoffshprd = value; }
        }
        private DateTime dtdatefundothoffshprdspouse;
        public DateTime datefundothoffshprdspouse
        {
            get { return dtdatefundothoffshprdspouse; }
            set { dtdatefundothoffshprdspouse = value; }
        }
        private double intamountacquiredothoffshprd;
        public double amountacquiredothoffshprd
        {
            get { return intamountacquiredothoffshprd; }
            set { intamountacquiredothoffshprd = value; }
        }
        private double intamountacquiredothoffshprdspouse;
        public double amountacquiredothoffshprdspouse
        {
            get { return intamountacquiredothoffshprdspouse; }
            set { intamountacquiredothoffshprdspouse = value; }
        }
        private int intoonum;
        public int oonum
        {
            get { return intoonum; }
            set { intoonum = value; }
        }
        /// <summary>
        /// Emits the taxpayer's element from the fields, then a spouse element with no data, then
        /// the closing tag.
        /// </summary>
        public string OtherOffShoreFundsReturn_2007(int TaxYear)
        {
            string Return = "";
            //Write code for OtherOffShoreFunds
            if (intamountacquiredothoffshprd > 0)
            {
                // A positive amount is written with double.ToString in the current culture, so
                // 2500 gives amountacquired="2500". Zero or negative amounts leave the attribute
                // out entirely.
                Return += " <OtherOffshoreFunds amountacquired=\"" + intamountacquiredothoffshprd.ToString() + "\"";
            }
            else
            {
                Return += " <OtherOffshoreFunds ";
            }
            // DateTime.MinValue is the no-date marker. Any other date is written in the current
            // culture's short date format, so the text depends on the machine's culture settings.
            if (dtdatefundothoffshprd != Convert.ToDateTime(null))
            {
                Return += " datefund=\"" + dtdatefundothoffshprd.ToShortDateString() + "\"";
            }

            // A null name becomes an empty string first so that the Trim call below cannot throw.
            if (strfundname == null)
            {
                strfundname = "";
            }
            // The ChangeText output overwrites the field itself, so calling this method a second
            // time runs ChangeText again on text it has already processed. A name that is empty
            // after trimming is left out of the element.
            strfundname = GlobalFunction.ChangeText(strfundname.Trim());
            if (strfundname != "")
            {
                Return += " fundname=\"" + strfundname.Trim() + "\"";
            }

            if (strnameintermediaryothoffshprd == null)
            {
                strnameintermediaryothoffshprd = "";
            }
            strnameintermediaryothoffshprd = GlobalFunction.ChangeText(strnameintermediaryothoffshprd.Trim());
            if (strnameintermediaryothoffshprd != "")
            {
                Return += " nameintermediary=\"" + strnameintermediaryothoffshprd.Trim() + "\"";
            }
            //Add spouse tag
            Return += " spouse=\"false\"/>";
            // In this variant the spouse element is always written without data attributes, even
            // when the spouse fields hold values.
            Return += " <OtherOffshoreFunds spouse=\"true\"/>";
            Return += "</ForeignAccountDetails>";
            return Return;

        }
        /// <summary>
        /// Builds the taxpayer's element the same way as the method above. The second element is
        /// then built from the spouse fields by the same rules: a positive amount, a date other
        /// than MinValue, and names that are non-empty after cleaning.
        /// </summary>
        public string OtherOffShoreFundsReturn1_2007(int TaxYear)
        {
            string Return = "";
            //Write code for OtherOffShoreFunds
            if (intamountacquiredothoffshprd > 0)
            {
                Return += " <OtherOffshoreFunds amountacquired=\"" + intamountacquiredothoffshprd.ToString() + "\"";
            }
            else
            {
                Return += " <OtherOffshoreFunds ";
            }
            if (dtdatefundothoffshprd != Convert.ToDateTime(null))
            {
                Return += " datefund=\"" + dtdatefundothoffshprd.ToShortDateString() + "\"";
            }

            if (strfundname == null)
            {
                strfundname = "";
            }
            strfundname = GlobalFunction.ChangeText(strfundname.Trim());
            if (strfundname != "")
            {
                Return += " fundname=\"" + strfundname.Trim() + "\"";
            }

            if (strnameintermediaryothoffshprd == null)
            {
                strnameintermediaryothoffshprd = "";
            }
            strnameintermediaryothoffshprd = GlobalFunction.ChangeText(strnameintermediaryothoffshprd.Trim());
            if (strnameintermediaryothoffshprd != "")
            {
                Return += " nameintermediary=\"" + strnameintermediaryothoffshprd.Trim() + "\"";
            }
            // The taxpayer element is self-closed here before the spouse element begins, so the
            // two come out as siblings, not nested.
            Return += " spouse=\"false\"/>";
            //Write code for Jointly owned
            if (intamountacquiredothoffshprdspouse > 0)
            {
                Return += " <OtherOffshoreFunds amountacquired=\"" + intamountacquiredothoffshprdspouse.ToString() + "\"";
            }
            else
            {
                Return += " <OtherOffshoreFunds ";
            }
            if (dtdatefundothoffshprdspouse != Convert.ToDateTime(null))
            {
                Return += " datefund=\"" + dtdatefundothoffshprdspouse.ToShortDateString() + "\"";
            }
            if (strfundnamespouse == null)
            {
                strfundnamespouse = "";
            }
            // Like the taxpayer's names, the spouse name fields are overwritten with their
            // ChangeText output.
            strfundnamespouse = GlobalFunction.ChangeText(strfundnamespouse.Trim());
            if (strfundnamespouse != "")
            {
                Return += " fundname=\"" + strfundnamespouse.Trim() + "\"";
            }

            if (strnameintermediaryothoffshprdspouse == null)
            {
                strnameintermediaryothoffshprdspouse = "";
            }
            strnameintermediaryothoffshprdspouse = GlobalFunction.ChangeText(strnameintermediaryothoffshprdspouse.Trim());

            if (strnameintermediaryothoffshprdspouse != "")
            {
                Return += " nameintermediary=\"" + strnameintermediaryothoffshprdspouse.Trim() + "\"";
            }
            //Add spouse tag
            Return += " spouse=\"true\"/>";
            Return += "</ForeignAccountDetails>";
            return Return;

        }

        /// <summary>
        /// Emits one taxpayer element and one bare spouse element per row, in row order. The
        /// amountacquired, datefund, fundname and nameintermediary columns are read by name, so the
        /// table must have all of them. An empty table yields only the closing tag.
        /// </summary>
        public string OtherOffShoreFundsReturn(DataTable DTBLOtherOffShoreFunds, int TaxYear)
        {
            // This local counter shadows the oonum property and numbers rows from 0. Both elements
            // of a row share the same number, so three rows give elements tagged 0, 0, 1, 1, 2, 2.
            int oonum = 0;
            string Return = "";
            foreach (DataRow drow in DTBLOtherOffShoreFunds.Rows)
            {
                // The amount goes through GlobalFunction.SetIntegerValue, so the attribute shows
                // that helper's result rather than the raw cell. It is written only when that
                // result is above zero.
                if (GlobalFunction.SetIntegerValue(drow["amountacquired"]) > 0)
                {
                    Return += " <OtherOffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(drow["amountacquired"]).ToString() + "\"";
                }
                else
                {
                    Return += " <OtherOffshoreFunds ";
                }
                // The row's date is compared against DateTime.MinValue, the same no-date marker
                // the field-based methods use.
                if (GlobalFunction.SetDateTimeValue(drow["datefund"]) != Convert.ToDateTime(null))
                {
                    Return += " datefund=\"" + GlobalFunction.SetDateTimeValue(drow["datefund"]).ToShortDateString() + "\"";
                }

                // The cleaned name is stored back into the row, so this call changes the caller's
                // DataTable. The emptiness test below reads that stored value.
                if (GlobalFunction.SetString(drow["fundname"]) == null)
                {
                    drow["fundname"] = "";
                }
                else
                {
                    drow["fundname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["fundname"]).Trim());
                }
                if (GlobalFunction.SetString(drow["fundname"]) != "")
                {
                    Return += " fundname=\"" + GlobalFunction.SetString(drow["fundname"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(drow["nameintermediary"]) == null)
                {
                    drow["nameintermediary"] = "";
                }
                else
                {
                    drow["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["nameintermediary"]).Trim());
                }
                if (GlobalFunction.SetString(drow["nameintermediary"]) != "")
                {
                    Return += " nameintermediary=\"" + GlobalFunction.SetString(drow["nameintermediary"]).Trim() + "\"";
                }
                //Add oonum tag
                Return += " oonum=\"" + oonum.ToString() + "\"";
                //Add spouse tag
                Return += " spouse=\"false\"/>";
                // The spouse element repeats the row's oonum, which ties it to the same row
                // number, but in this variant it carries no data.
                Return += " <OtherOffshoreFunds oonum=\"" + oonum.ToString() + "\" spouse=\"true\"/>";
                // The counter is raised only after both elements of the row are written, which
                // keeps each pair on one number.
                oonum++;
            }
            Return += "</ForeignAccountDetails>";
            return Return;

        }
        /// <summary>
        /// Works like the method above, but each row's spouse element is filled from the
        /// amountacquiredspouse, datefundspouse, fundnamespouse and nameintermediaryspouse columns,
        /// so those columns must also exist.
        /// </summary>
        public string OtherOffShoreFundsReturn1(DataTable DTBLOtherOffShoreFunds, int TaxYear)
        {
            int oonum = 0;
            string Return = "";
            foreach (DataRow drow in DTBLOtherOffShoreFunds.Rows)
            {
                if (GlobalFunction.SetIntegerValue(drow["amountacquired"]) > 0)
                {
                    Return += " <OtherOffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(drow["amountacquired"]).ToString() + "\"";
                }
                else
                {
                    Return += " <OtherOffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(drow["datefund"]) != Convert.ToDateTime(null))
                {
                    Return += " datefund=\"" + GlobalFunction.SetDateTimeValue(drow["datefund"]).ToShortDateString() + "\"";
                }

                if (GlobalFunction.SetString(drow["fundname"]) == null)
                {
                    drow["fundname"] = "";
                }
                else
                {
                    drow["fundname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["fundname"]).Trim());
                }
                if (GlobalFunction.SetString(drow["fundname"]) != "")
                {
                    Return += " fundname=\"" + GlobalFunction.SetString(drow["fundname"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(drow["nameintermediary"]) == null)
                {
                    drow["nameintermediary"] = "";
                }
                else
                {
                    drow["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["nameintermediary"]).Trim());
                }
                if (GlobalFunction.SetString(drow["nameintermediary"]) != "")
                {
                    Return += " nameintermediary=\"" + GlobalFunction.SetString(drow["nameintermediary"]).Trim() + "\"";
                }
                //Add oonum tag
                Return += " oonum=\"" + oonum.ToString() + "\"";
                //Add spouse tag
                Return += " spouse=\"false\"/>";
                //Write code for Jointly owned
                if (GlobalFunction.SetIntegerValue(drow["amountacquiredspouse"]) > 0)
                {
                    // The spouse amount follows the taxpayer rule: it is written only when
                    // SetIntegerValue gives more than zero.
                    Return += " <OtherOffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(drow["amountacquiredspouse"]).ToString() + "\"";
                }
                else
                {
                    Return += " <OtherOffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(drow["datefundspouse"]) != Convert.ToDateTime(null))
                {
                    Return += " datefund=\"" + GlobalFunction.SetDateTimeValue(drow["datefundspouse"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetString(drow["fundnamespouse"]) == null)
                {
                    drow["fundnamespouse"] = "";
                }
                else
                {
                    // Spouse names are written back to the row the same way, so afterwards both
                    // sets of name columns hold ChangeText output.
                    drow["fundnamespouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["fundnamespouse"]).Trim());
                }
                if (GlobalFunction.SetString(drow["fundnamespouse"]) != "")
                {
                    Return += " fundname=\"" + GlobalFunction.SetString(drow["fundnamespouse"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(drow["nameintermediaryspouse"]) == null)
                {
                    drow["nameintermediaryspouse"] = "";
                }
                else
                {
                    drow["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(drow["nameintermediaryspouse"]).Trim());
                }

                if (GlobalFunction.SetString(drow["nameintermediaryspouse"]) != "")
                {
                    Return += " nameintermediary=\"" + GlobalFunction.SetString(drow["nameintermediaryspouse"]).Trim() + "\"";
                }
                //Add oonum tag
                Return += " oonum=\"" + oonum.ToString() + "\"";
                //Add spouse tag
                Return += " spouse=\"true\"/>";
                // By this point both elements of the row carry the same number, so the next row
                // starts one higher.
                oonum++;
            }
            Return += "</ForeignAccountDetails>";
            return Return;

        }
    }
}
