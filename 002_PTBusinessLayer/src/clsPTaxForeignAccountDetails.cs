/*
 * Holds one client's foreign account amounts for one tax year as twenty doubles, ten measures each
 * kept once for the client ("self") and once for the spouse, and builds a string of name="value"
 * pairs from a DataTable carrying the same columns. The properties and public fields share one
 * storage slot per amount. InitDatabaseField zeroes the amounts but keeps the client and year
 * keys. ForeignAccountDetailsReturn reads only the table it is given, never the instance fields,
 * so setting properties has no effect on the string it returns. Dispose only sets a flag.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Each amount is reachable two ways, through a public dbl-prefixed field and through a
    /// property named without the prefix, and both read and write the same value. The property
    /// names match the column names and output names used by ForeignAccountDetailsReturn, which
    /// makes it easy to line up an instance with a row.
    /// </summary>
    public class clsPTaxForeignAccountDetails : IDisposable
    {
        /// <summary>
        /// Identifying keys for the record; they are private and reached only through ClientID and
        /// PTaxYearID, and InitDatabaseField leaves them as they are.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// The twenty amount fields are public, so code can assign them directly without going
        /// through the properties below; either route ends up in the same field. Measures come in
        /// self/spouse pairs in the order fba, lprelevanttax, lpnonrelevanttax, lprelevanttaxgain,
        /// lpnonrelevanttaxgain, ofrelevanttax, ofnonrelevanttax, ofrelevanttaxgain,
        /// ofnonrelevanttaxgain, oopamountacquired, the same order used when building the output
        /// string.
        /// </summary>
        public double dblfba20self;
        public double dblfba20spouse;
        /// <summary>
        /// The lp group has four measures, relevant tax, non-relevant tax and a gain for each,
        /// split by self and spouse; the of group below repeats the same four measures under the of
        /// prefix.
        /// </summary>
        public double dbllprelevanttax20self;
        public double dbllprelevanttax20spouse;
        public double dbllpnonrelevanttax20self;
        public double dbllpnonrelevanttax20spouse;
        public double dbllprelevanttaxgain20self;
        public double dbllprelevanttaxgain20spouse;
        public double dbllpnonrelevanttaxgain20self;
        public double dbllpnonrelevanttaxgain20spouse;
        public double dblofrelevanttax20self;
        public double dblofrelevanttax20spouse;
        public double dblofnonrelevanttax20self;
        public double dblofnonrelevanttax20spouse;
        public double dblofrelevanttaxgain20self;
        public double dblofrelevanttaxgain20spouse;
        public double dblofnonrelevanttaxgain20self;
        public double dblofnonrelevanttaxgain20spouse;
        /// <summary>
        /// Last pair of the record; like every other amount it starts at the double default of 0
        /// and is zeroed again by InitDatabaseField.
        /// </summary>
        public double dbloopamountacquired20self;
        public double dbloopamountacquired20spouse;

        /// <summary>
        /// Plain pass-through to intClientID with no validation, so any int, including zero or a
        /// negative value, is accepted.
        /// </summary>
        public int ClientID
        {
            get => intClientID;
            set => intClientID = value;
        }

        /// <summary>
        /// Plain pass-through to intPTaxYearID with no range check.
        /// </summary>
        public int PTaxYearID
        {
            get => intPTaxYearID;
            set => intPTaxYearID = value;
        }

        /// <summary>
        /// From here on each property wraps the public field of the same name plus the dbl prefix;
        /// a new measure needs a field, a property, a reset line in InitDatabaseField and matching
        /// blocks in ForeignAccountDetailsReturn to stay consistent.
        /// </summary>
        public double fba20self
        {
            get => dblfba20self;
            set => dblfba20self = value;
        }

        public double fba20spouse
        {
            get => dblfba20spouse;
            set => dblfba20spouse = value;
        }

        /// <summary>
        /// First of the lp measures, each exposed as a self and a spouse property in the same order
        /// as the fields.
        /// </summary>
        public double lprelevanttax20self
        {
            get => dbllprelevanttax20self;
            set => dbllprelevanttax20self = value;
        }

        public double lprelevanttax20spouse
        {
            get => dbllprelevanttax20spouse;
            set => dbllprelevanttax20spouse = value;
        }

        public double lpnonrelevanttax20self
        {
            get => dbllpnonrelevanttax20self;
            set => dbllpnonrelevanttax20self = value;
        }

        public double lpnonrelevanttax20spouse
        {
            get => dbllpnonrelevanttax20spouse;
            set => dbllpnonrelevanttax20spouse = value;
        }

        public double lprelevanttaxgain20self
        {
            get => dbllprelevanttaxgain20self;
            set => dbllprelevanttaxgain20self = value;
        }

        public double lprelevanttaxgain20spouse
        {
            get => dbllprelevanttaxgain20spouse;
            set => dbllprelevanttaxgain20spouse = value;
        }

        public double lpnonrelevanttaxgain20self
        {
            get => dbllpnonrelevanttaxgain20self;
            set => dbllpnonrelevanttaxgain20self = value;
        }

        public double lpnonrelevanttaxgain20spouse
        {
            get => dbllpnonrelevanttaxgain20spouse;
            set => dbllpnonrelevanttaxgain20spouse = value;
        }

        /// <summary>
        /// The of measures mirror the lp measures one for one.
        /// </summary>
        public double ofrelevanttax20self
        {
            get => dblofrelevanttax20self;
            set => dblofrelevanttax20self = value;
        }

        public double ofrelevanttax20spouse
        {
            get => dblofrelevanttax20spouse;
            set => dblofrelevanttax20spouse = value;
        }

        public double ofnonrelevanttax20self
        {
            get => dblofnonrelevanttax20self;
            set => dblofnonrelevanttax20self = value;
        }

        public double ofnonrelevanttax20spouse
        {
            get => dblofnonrelevanttax20spouse;
            set => dblofnonrelevanttax20spouse = value;
        }

        public double ofrelevanttaxgain20self
        {
            get => dblofrelevanttaxgain20self;
            set => dblofrelevanttaxgain20self = value;
        }

        public double ofrelevanttaxgain20spouse
        {
            get => dblofrelevanttaxgain20spouse;
            set => dblofrelevanttaxgain20spouse = value;
        }

        public double ofnonrelevanttaxgain20self
        {
            get => dblofnonrelevanttaxgain20self;
            set => dblofnonrelevanttaxgain20self = value;
        }

        public double ofnonrelevanttaxgain20spouse
        {
            get => dblofnonrelevanttaxgain20spouse;
            set => dblofnonrelevanttaxgain20spouse = value;
        }

        /// <summary>
        /// Final pair of properties; both map straight to their fields with no rounding or sign
        /// check, so negative amounts can be stored even though ForeignAccountDetailsReturn would
        /// skip them when they come from a table.
        /// </summary>
        public double oopamountacquired20self
        {
            get => dbloopamountacquired20self;
            set => dbloopamountacquired20self = value;
        }

        public double oopamountacquired20spouse
        {
            get => dbloopamountacquired20spouse;
            set => dbloopamountacquired20spouse = value;
        }

        /// <summary>
        /// Sets all twenty amount fields back to 0 so one instance can be reused for another set of
        /// figures. ClientID and PTaxYearID are not touched, so a caller wanting a fully fresh
        /// record has to set those separately.
        /// </summary>
        public void InitDatabaseField()
        {
            dblfba20self = 0;
            dblfba20spouse = 0;
            dbllprelevanttax20self = 0;
            dbllprelevanttax20spouse = 0;
            dbllpnonrelevanttax20self = 0;
            dbllpnonrelevanttax20spouse = 0;
            dbllprelevanttaxgain20self = 0;
            dbllprelevanttaxgain20spouse = 0;
            dbllpnonrelevanttaxgain20self = 0;
            dbllpnonrelevanttaxgain20spouse = 0;
            dblofrelevanttax20self = 0;
            dblofrelevanttax20spouse = 0;
            dblofnonrelevanttax20self = 0;
            dblofnonrelevanttax20spouse = 0;
            dblofrelevanttaxgain20self = 0;
            dblofrelevanttaxgain20spouse = 0;
            dblofnonrelevanttaxgain20self = 0;
            dblofnonrelevanttaxgain20spouse = 0;
            dbloopamountacquired20self = 0;
            dbloopamountacquired20spouse = 0;
        }

        /// <summary>
        /// Walks every row of the given table and, for each amount column whose value as returned
        /// by GlobalFunction.SetDoubleValue is greater than zero, appends a space, the column name,
        /// an equals sign and the value in double quotes. Values of zero or below produce nothing.
        /// With boolSpouse true all twenty columns are checked; with it false only the ten self
        /// columns are. After the rows, " &gt;" is appended. Example with boolSpouse false and one
        /// row where fba20self is 1500, lprelevanttax20self is 200 and everything else is 0: the
        /// result is ` fba20self="1500" lprelevanttax20self="200" &gt;`.
        /// </summary>
        public string ForeignAccountDetailsReturn(System.Data.DataTable DTBLForeignAccountDetails, int TaxYear,
            bool boolSpouse)
        {
            // Built by repeated string concatenation, so every appended pair creates a new string;
            // an empty table leaves this empty until the closing " >" is added.
            var ForeignAccountDetailsReturnString = "";
            // Pairs from each row are appended after those of the previous row with no separator
            // other than the leading space, so a table with two rows holding fba20self values 10
            // and 20 yields ` fba20self="10" fba20self="20" >`.
            foreach (System.Data.DataRow DTROW10 in DTBLForeignAccountDetails.Rows)
            {
                // The spouse flag decides which column set is read. Because DataRow's string
                // indexer throws ArgumentException for a column that is not in the table, the true
                // branch needs all twenty columns, while the false branch needs only the ten self
                // columns.
                if (boolSpouse)
                {
                    // Every block calls SetDoubleValue twice on the same cell, once for the test
                    // and once for the text, so the two reads have to agree for the written value
                    // to be the one tested. double.ToString() with no arguments formats with the
                    // current culture, so 1500.5 can come out as 1500,5 under a culture that uses
                    // a comma.
                    if (GlobalFunction.SetDoubleValue(DTROW10["fba20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString + " fba20self=\"" +
                                                            GlobalFunction.SetDoubleValue(DTROW10["fba20self"])
                                                                .ToString() + "\"";
                    }

                    // In the spouse branch each self column is followed straight away by its
                    // spouse column, so for a given measure the self value comes before the spouse
                    // value in the string.
                    if (GlobalFunction.SetDoubleValue(DTROW10["fba20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString + " fba20spouse=\"" +
                                                            GlobalFunction.SetDoubleValue(DTROW10["fba20spouse"])
                                                                .ToString() + "\"";
                    }

                    // Same pattern for the lp relevant tax pair: tested for greater than zero,
                    // then written with the column name as the attribute name.
                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttax20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttax20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttax20spouse"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttax20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttax20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttax20spouse"])
                                                                .ToString() + "\"";
                    }

                    // The gain columns for lp come after both tax columns, following the field
                    // order declared at the top of the class.
                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttaxgain20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttaxgain20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttaxgain20spouse"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttaxgain20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttaxgain20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttaxgain20spouse"])
                                                                .ToString() + "\"";
                    }

                    // The of group starts here and uses the same greater-than-zero test and the
                    // same name="value" layout as the lp group above.
                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttax20self=\"" +
                                                            GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttax20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttax20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofrelevanttax20spouse"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofnonrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttax20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttax20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofnonrelevanttax20spouse"])
                                                                .ToString() + "\"";
                    }

                    // Gain columns for the of group, again self first and then spouse.
                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttaxgain20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttaxgain20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(
                                                                    DTROW10["ofrelevanttaxgain20spouse"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(
                                                                    DTROW10["ofnonrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttaxgain20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttaxgain20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(
                                                                    DTROW10["ofnonrelevanttaxgain20spouse"])
                                                                .ToString() + "\"";
                    }

                    // The oop pair closes the spouse branch; nothing after it in this branch reads
                    // the row, so these are the last pairs written for each row when boolSpouse is
                    // true.
                    if (GlobalFunction.SetDoubleValue(DTROW10["oopamountacquired20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " oopamountacquired20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["oopamountacquired20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["oopamountacquired20spouse"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " oopamountacquired20spouse=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["oopamountacquired20spouse"])
                                                                .ToString() + "\"";
                    }
                }
                else
                {
                    // Without the spouse flag only the ten self columns are examined, in the same
                    // relative order as in the spouse branch, so for a given row the output equals
                    // the spouse-branch output with every spouse pair removed.
                    if (GlobalFunction.SetDoubleValue(DTROW10["fba20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString + " fba20self=\"" +
                                                            GlobalFunction.SetDoubleValue(DTROW10["fba20self"])
                                                                .ToString() + "\"";
                    }

                    // lp relevant tax for self; the spouse counterpart is never read in this
                    // branch, even when the table carries it.
                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lprelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lprelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lprelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["lpnonrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " lpnonrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["lpnonrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    // The of self columns follow the lp self columns, matching the order of the
                    // spouse branch.
                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttax20self=\"" +
                                                            GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttax20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttax20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofnonrelevanttax20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["ofrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(DTROW10["ofnonrelevanttaxgain20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " ofnonrelevanttaxgain20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(
                                                                    DTROW10["ofnonrelevanttaxgain20self"])
                                                                .ToString() + "\"";
                    }

                    // Last self column; positive values are written the same way as in the spouse
                    // branch.
                    if (GlobalFunction.SetDoubleValue(DTROW10["oopamountacquired20self"]) > 0)
                    {
                        ForeignAccountDetailsReturnString = ForeignAccountDetailsReturnString +
                                                            " oopamountacquired20self=\"" +
                                                            GlobalFunction
                                                                .SetDoubleValue(DTROW10["oopamountacquired20self"])
                                                                .ToString() + "\"";
                    }
                }
            }

            // Added once after the loop, whether or not any pair was written, so an empty table or
            // a table whose amounts are all zero or below yields exactly " >".
            ForeignAccountDetailsReturnString += " >";
            return ForeignAccountDetailsReturnString;
        }

        #region IDisposable Support

        /// <summary>
        /// Set to true by the first Dispose call so later calls do nothing; no other member reads
        /// it, so properties and methods keep working on a disposed object.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Follows the standard dispose pattern shape so a derived class can override it and
        /// release its own resources. Here it only flips disposedValue once; the disposing argument
        /// does not change what happens, and the class holds nothing that needs releasing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Public entry point of IDisposable, so instances can be used in a using block. It runs
        /// the shared Dispose(bool) logic with disposing set to true, then calls
        /// GC.SuppressFinalize so the runtime will not queue a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
