/*
 * Loads one client's figures for one tax year from the PTaxPayeBikPensions table into a
 * clsPTaxPayeBikPensions object. The single method opens its own connection from the supplied
 * connection string and runs a parameterised select keyed on client ID and tax-year ID. It then
 * copies the first returned row onto the object's properties, one column at a time, passing most
 * values through GlobalFunction conversion helpers. The object is created and initialised before
 * any database work, so the caller gets an instance back whether a row was found, was not found,
 * or a step inside the try block failed part way through. The connection, command and reader exist
 * only for the length of the call, and the finally block releases them.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public partial class PTaxPayeBikPensionsDBL
    {
        /// <summary>
        /// Returns the mapped record for the given client and tax-year IDs, opening and closing its
        /// own connection on every call so no database state outlives it. The result is never null
        /// once construction succeeds. When the WHERE clause matches nothing, the properties keep
        /// whatever InitDatabaseField gave them. When a step inside the try block throws, control
        /// goes through the empty catch, and the properties hold only the values assigned before
        /// the failing line.
        /// </summary>
        public clsPTaxPayeBikPensions FetchPayeBikPensionsRecord(Int32 intClientID, Int32 intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The three handles are declared outside the try and start as null so the finally
            // block can tell which of them were actually created before a failure.
            SqlConnection m_objSqlConnection = null;
            SqlCommand m_objSqlCommand = null;
            SqlDataReader m_objSqlReader = null;
            // The object is built outside the try block, which keeps the return at the end of the
            // method valid on every path that reaches it.
            clsPTaxPayeBikPensions objPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
            // This call sits outside the try block, so an exception thrown here goes straight to
            // the caller rather than into the empty catch. It sets the starting values that
            // survive when no row is read.
            objPTaxPayeBikPensions.InitDatabaseField();
            try
            {
                string l_strSQL;
                // The query selects every column, and the mapping below reads each column by name,
                // so the position of a column in the table does not matter. Extra table columns
                // are ignored. A column that the mapping names but the table lacks makes the
                // reader's indexer throw IndexOutOfRangeException on that line. Both IDs are
                // passed as parameters rather than pasted into the text.
                l_strSQL = "Select * From PTaxPayeBikPensions Where ClientID = @ClientID And PTaxYearID = @PTaxYearID";

                // An unparseable connection string throws here, before the field is assigned, so
                // the field stays null and the finally block skips Close for it.
                m_objSqlConnection = new SqlConnection(SQLConnectionString);
                // With ADO.NET pooling, which is on by default, Open usually takes an existing
                // physical connection from the pool, and Close later returns it there.
                m_objSqlConnection.Open();
                m_objSqlCommand = new SqlCommand(l_strSQL, m_objSqlConnection);
                // AddWithValue infers SqlDbType.Int from the Int32 arguments, so both keys are
                // sent as integers and need no conversion on the server.
                m_objSqlCommand.Parameters.AddWithValue("@ClientID", intClientID);
                m_objSqlCommand.Parameters.AddWithValue("@PTaxYearID", intPTaxYearID);
                m_objSqlReader = m_objSqlCommand.ExecuteReader();
                // Read is called once, so only the first row the reader yields is mapped. The
                // query has no ORDER BY, so if several rows shared a client and tax-year pair, the
                // server decides which one comes first. When Read returns false, the whole mapping
                // block is skipped.
                if (m_objSqlReader.Read())
                {
                    // The keys are read back from the row rather than copied from the arguments.
                    // Because the WHERE clause matched on equality, they hold the same numbers,
                    // and here they go through the integer helper as text.
                    objPTaxPayeBikPensions.ClientID = GlobalFunction.SetIntegerValue(m_objSqlReader["ClientID"].ToString());
                    objPTaxPayeBikPensions.PTaxYearID = GlobalFunction.SetIntegerValue(m_objSqlReader["PTaxYearID"].ToString());
                    // Each numeric column is turned into text with ToString before the helper
                    // converts it. A database NULL arrives as DBNull, whose ToString gives an
                    // empty string, so the helper receives "" for a missing value. Numeric values
                    // are formatted under the current thread culture. For example, a stored 1234.5
                    // becomes "1234,5" under a culture that uses a decimal comma, so the helper's
                    // parsing has to accept whatever format that culture produces.
                    objPTaxPayeBikPensions.salarypayeself = GlobalFunction.SetDoubleValue(m_objSqlReader["salarypayeself"].ToString());
                    objPTaxPayeBikPensions.salarypayespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["salarypayespouse"].ToString());
                    objPTaxPayeBikPensions.foreignpayeself = GlobalFunction.SetDoubleValue(m_objSqlReader["foreignpayeself"].ToString());
                    objPTaxPayeBikPensions.foreignpayespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["foreignpayespouse"].ToString());
                    objPTaxPayeBikPensions.grossamtpaymentself = GlobalFunction.SetDoubleValue(m_objSqlReader["grossamtpaymentself"].ToString());
                    objPTaxPayeBikPensions.grossamtpaymentspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["grossamtpaymentspouse"].ToString());
                    objPTaxPayeBikPensions.amtchargeabletaxself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargeabletaxself"].ToString());
                    objPTaxPayeBikPensions.amtchargeabletaxspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargeabletaxspouse"].ToString());
                    // Text columns such as this pair skip the helpers. ToString alone is applied,
                    // so a NULL value ends up as an empty string on the object.
                    objPTaxPayeBikPensions.natureofpaymentself = m_objSqlReader["natureofpaymentself"].ToString();
                    objPTaxPayeBikPensions.natureofpaymentspouse = m_objSqlReader["natureofpaymentspouse"].ToString();
                    objPTaxPayeBikPensions.nonpayeincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["nonpayeincomeself"].ToString());
                    objPTaxPayeBikPensions.nonpayeincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["nonpayeincomespouse"].ToString());
                    objPTaxPayeBikPensions.tsrclaimedself = GlobalFunction.SetDoubleValue(m_objSqlReader["tsrclaimedself"].ToString());
                    objPTaxPayeBikPensions.tsrclaimedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["tsrclaimedspouse"].ToString());
                    objPTaxPayeBikPensions.publicofficeself = GlobalFunction.SetDoubleValue(m_objSqlReader["publicofficeself"].ToString());
                    objPTaxPayeBikPensions.publicofficespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["publicofficespouse"].ToString());
                    // Like the payment-nature pair above, these text columns are copied as plain
                    // strings. An empty database value and a NULL one both reach the object as "".
                    objPTaxPayeBikPensions.natureofemploymentself = m_objSqlReader["natureofemploymentself"].ToString();
                    objPTaxPayeBikPensions.natureofemploymentspouse = m_objSqlReader["natureofemploymentspouse"].ToString();
                    objPTaxPayeBikPensions.expensesself = GlobalFunction.SetDoubleValue(m_objSqlReader["expensesself"].ToString());
                    objPTaxPayeBikPensions.expensesspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["expensesspouse"].ToString());
                    objPTaxPayeBikPensions.contributionsself = GlobalFunction.SetDoubleValue(m_objSqlReader["contributionsself"].ToString());
                    objPTaxPayeBikPensions.contributionsspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["contributionsspouse"].ToString());
                    objPTaxPayeBikPensions.allowancesself = GlobalFunction.SetDoubleValue(m_objSqlReader["allowancesself"].ToString());
                    objPTaxPayeBikPensions.allowancesspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["allowancesspouse"].ToString());
                    // The totals are taken as stored in the row. They are not rebuilt here from
                    // the component columns read above, so they match those components only if
                    // whatever saved the row kept them in step.
                    objPTaxPayeBikPensions.totalself = GlobalFunction.SetDoubleValue(m_objSqlReader["totalself"].ToString());
                    objPTaxPayeBikPensions.totalspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["totalspouse"].ToString());
                    objPTaxPayeBikPensions.retirementsavingsamtself = GlobalFunction.SetDoubleValue(m_objSqlReader["retirementsavingsamtself"].ToString());
                    objPTaxPayeBikPensions.retirementsavingsamtspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["retirementsavingsamtspouse"].ToString());
                    // Like every other numeric column, the shares pair goes through the double
                    // helper, so the object holds a double whatever SQL numeric type the column
                    // has.
                    objPTaxPayeBikPensions.amtsharesbikself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtsharesbikself"].ToString());
                    objPTaxPayeBikPensions.amtsharesbikspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtsharesbikspouse"].ToString());
                    objPTaxPayeBikPensions.otheramtself = GlobalFunction.SetDoubleValue(m_objSqlReader["otheramtself"].ToString());
                    objPTaxPayeBikPensions.otheramtspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["otheramtspouse"].ToString());
                    // The self value of this pair comes from a column without the "self" suffix,
                    // while the spouse value comes from the suffixed column. Both are copied as
                    // plain text.
                    objPTaxPayeBikPensions.otherbiktype = m_objSqlReader["otherbiktype"].ToString();
                    objPTaxPayeBikPensions.otherbiktypespouse = m_objSqlReader["otherbiktypespouse"].ToString();
                    objPTaxPayeBikPensions.benefitsself = GlobalFunction.SetDoubleValue(m_objSqlReader["benefitsself"].ToString());
                    objPTaxPayeBikPensions.benefitsspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["benefitsspouse"].ToString());
                    objPTaxPayeBikPensions.amtcarersallowanceself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtcarersallowanceself"].ToString());
                    objPTaxPayeBikPensions.amtcarersallowancespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtcarersallowancespouse"].ToString());
                    // These two columns are separate from the SocialWelfarePen_-prefixed welfare
                    // columns read further down. Each property is filled only from its own column,
                    // so one never stands in for the other.
                    objPTaxPayeBikPensions.welfareincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["welfareincomeself"].ToString());
                    objPTaxPayeBikPensions.welfareincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["welfareincomespouse"].ToString());
                    objPTaxPayeBikPensions.farmretirementpensionself = GlobalFunction.SetDoubleValue(m_objSqlReader["farmretirementpensionself"].ToString());
                    objPTaxPayeBikPensions.farmretirementpensionspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["farmretirementpensionspouse"].ToString());
                    objPTaxPayeBikPensions.payepensionself = GlobalFunction.SetDoubleValue(m_objSqlReader["payepensionself"].ToString());
                    objPTaxPayeBikPensions.payepensionspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["payepensionspouse"].ToString());
                    objPTaxPayeBikPensions.nonpayepensionincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["nonpayepensionincomeself"].ToString());
                    objPTaxPayeBikPensions.nonpayepensionincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["nonpayepensionincomespouse"].ToString());
                    objPTaxPayeBikPensions.annuitypensionself = GlobalFunction.SetDoubleValue(m_objSqlReader["annuitypensionself"].ToString());
                    objPTaxPayeBikPensions.annuitypensionspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["annuitypensionspouse"].ToString());
                    // Amounts paid, repaid and underpaid are copied as they are. No balance is
                    // worked out from them in this method.
                    objPTaxPayeBikPensions.paidself = GlobalFunction.SetDoubleValue(m_objSqlReader["paidself"].ToString());
                    objPTaxPayeBikPensions.paidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["paidspouse"].ToString());
                    objPTaxPayeBikPensions.repaidself = GlobalFunction.SetDoubleValue(m_objSqlReader["repaidself"].ToString());
                    objPTaxPayeBikPensions.repaidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["repaidspouse"].ToString());
                    objPTaxPayeBikPensions.underpaidself = GlobalFunction.SetDoubleValue(m_objSqlReader["underpaidself"].ToString());
                    objPTaxPayeBikPensions.underpaidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["underpaidspouse"].ToString());
                    objPTaxPayeBikPensions.chargeableself = GlobalFunction.SetDoubleValue(m_objSqlReader["chargeableself"].ToString());
                    objPTaxPayeBikPensions.chargeablespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["chargeablespouse"].ToString());
                    // The tax rate uses the same double helper as the money amounts, so any
                    // scaling of the stored figure is kept exactly as the row has it.
                    objPTaxPayeBikPensions.rateoftaxself = GlobalFunction.SetDoubleValue(m_objSqlReader["rateoftaxself"].ToString());
                    objPTaxPayeBikPensions.rateoftaxspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["rateoftaxspouse"].ToString());
                    objPTaxPayeBikPensions.disposedself = GlobalFunction.SetDoubleValue(m_objSqlReader["disposedself"].ToString());
                    objPTaxPayeBikPensions.disposedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["disposedspouse"].ToString());
                    // Deferred and disposed figures are read side by side with no check between
                    // them. Each property is independent of the others here.
                    objPTaxPayeBikPensions.deferredchargeableself = GlobalFunction.SetDoubleValue(m_objSqlReader["deferredchargeableself"].ToString());
                    objPTaxPayeBikPensions.deferredchargeablespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["deferredchargeablespouse"].ToString());
                    objPTaxPayeBikPensions.amtitpaymentself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtitpaymentself"].ToString());
                    objPTaxPayeBikPensions.amtitpaymentspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtitpaymentspouse"].ToString());
                    // Date columns are turned into text with DateTime.ToString, which uses the
                    // current culture's general pattern. For example, 31 December 2020 becomes
                    // "31/12/2020 00:00:00" under en-GB but "12/31/2020 12:00:00 AM" under en-US.
                    // SetDateTimeValue has to read that same format back, and a NULL date reaches
                    // it as "".
                    objPTaxPayeBikPensions.dateshareoptionexcercisedself = GlobalFunction.SetDateTimeValue(m_objSqlReader["dateshareoptionexcercisedself"].ToString());
                    objPTaxPayeBikPensions.dateshareoptionexcercisedspouse = GlobalFunction.SetDateTimeValue(m_objSqlReader["dateshareoptionexcercisedspouse"].ToString());
                    objPTaxPayeBikPensions.notdisposedself = GlobalFunction.SetDoubleValue(m_objSqlReader["notdisposedself"].ToString());
                    objPTaxPayeBikPensions.notdisposedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["notdisposedspouse"].ToString());
                    objPTaxPayeBikPensions.amtchargeincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargeincomeself"].ToString());
                    objPTaxPayeBikPensions.amtchargeincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargeincomespouse"].ToString());
                    objPTaxPayeBikPensions.amttaxdueself = GlobalFunction.SetDoubleValue(m_objSqlReader["amttaxdueself"].ToString());
                    objPTaxPayeBikPensions.amttaxduespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amttaxduespouse"].ToString());
                    // These exercise and sale dates follow the same text round trip as the date
                    // pair above, so they carry the same dependence on culture.
                    objPTaxPayeBikPensions.dateexcercisedself = GlobalFunction.SetDateTimeValue(m_objSqlReader["dateexcercisedself"].ToString());
                    objPTaxPayeBikPensions.dateexcercisedspouse = GlobalFunction.SetDateTimeValue(m_objSqlReader["dateexcercisedspouse"].ToString());
                    objPTaxPayeBikPensions.datesaleself = GlobalFunction.SetDateTimeValue(m_objSqlReader["datesaleself"].ToString());
                    objPTaxPayeBikPensions.datesalespouse = GlobalFunction.SetDateTimeValue(m_objSqlReader["datesalespouse"].ToString());
                    // Market-value and gain figures go through the double helper like the other
                    // amounts. Any rounding that helper applies is the only change made to them
                    // here.
                    objPTaxPayeBikPensions.mvsharesperiodbself = GlobalFunction.SetDoubleValue(m_objSqlReader["mvsharesperiodbself"].ToString());
                    objPTaxPayeBikPensions.mvsharesperiodbspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["mvsharesperiodbspouse"].ToString());
                    objPTaxPayeBikPensions.aggnetgainsself = GlobalFunction.SetDoubleValue(m_objSqlReader["aggnetgainsself"].ToString());
                    objPTaxPayeBikPensions.aggnetgainsspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["aggnetgainsspouse"].ToString());
                    // The director and employment subtotals are read directly from their own
                    // columns, in the same way as the other totals.
                    objPTaxPayeBikPensions.dirsalaryself = GlobalFunction.SetDoubleValue(m_objSqlReader["dirsalaryself"].ToString());
                    objPTaxPayeBikPensions.dirsalaryspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["dirsalaryspouse"].ToString());
                    objPTaxPayeBikPensions.totaldirself = GlobalFunction.SetDoubleValue(m_objSqlReader["totaldirself"].ToString());
                    objPTaxPayeBikPensions.totaldirspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["totaldirspouse"].ToString());
                    objPTaxPayeBikPensions.totalempself = GlobalFunction.SetDoubleValue(m_objSqlReader["totalempself"].ToString());
                    objPTaxPayeBikPensions.totalempspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["totalempspouse"].ToString());
                    objPTaxPayeBikPensions.widowspensionself = GlobalFunction.SetDoubleValue(m_objSqlReader["widowspensionself"].ToString());
                    objPTaxPayeBikPensions.widowspensionspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["widowspensionspouse"].ToString());
                    objPTaxPayeBikPensions.amtchargedself = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargedself"].ToString());
                    objPTaxPayeBikPensions.amtchargedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amtchargedspouse"].ToString());
                    objPTaxPayeBikPensions.amttaxedself = GlobalFunction.SetDoubleValue(m_objSqlReader["amttaxedself"].ToString());
                    objPTaxPayeBikPensions.amttaxedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amttaxedspouse"].ToString());
                    // The "low" levy columns and the plain levy columns are separate pairs. Each
                    // is mapped to a property of the same name, with no combining.
                    objPTaxPayeBikPensions.empincforinclevylowself = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforinclevylowself"].ToString());
                    objPTaxPayeBikPensions.empincforinclevylowspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforinclevylowspouse"].ToString());
                    objPTaxPayeBikPensions.empincforinclevyself = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforinclevyself"].ToString());
                    objPTaxPayeBikPensions.empincforinclevyspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforinclevyspouse"].ToString());
                    objPTaxPayeBikPensions.inclevydeductedlowself = GlobalFunction.SetDoubleValue(m_objSqlReader["inclevydeductedlowself"].ToString());
                    objPTaxPayeBikPensions.inclevydeductedlowspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["inclevydeductedlowspouse"].ToString());
                    objPTaxPayeBikPensions.inclevydeductedself = GlobalFunction.SetDoubleValue(m_objSqlReader["inclevydeductedself"].ToString());
                    objPTaxPayeBikPensions.inclevydeductedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["inclevydeductedspouse"].ToString());
                    objPTaxPayeBikPensions.publicofficeprsiself = GlobalFunction.SetDoubleValue(m_objSqlReader["publicofficeprsiself"].ToString());
                    objPTaxPayeBikPensions.publicofficeprsispouse = GlobalFunction.SetDoubleValue(m_objSqlReader["publicofficeprsispouse"].ToString());
                    // This pair is plain text read with ToString, so its value reaches the object
                    // exactly as stored, with NULL becoming "".
                    objPTaxPayeBikPensions.resnondom825bself = m_objSqlReader["resnondom825bself"].ToString();
                    objPTaxPayeBikPensions.resnondom825bspouse = m_objSqlReader["resnondom825bspouse"].ToString();
                    objPTaxPayeBikPensions.foreignnotpayeself = GlobalFunction.SetDoubleValue(m_objSqlReader["foreignnotpayeself"].ToString());
                    objPTaxPayeBikPensions.foreignnotpayespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["foreignnotpayespouse"].ToString());
                    objPTaxPayeBikPensions.distappretireself = GlobalFunction.SetDoubleValue(m_objSqlReader["distappretireself"].ToString());
                    objPTaxPayeBikPensions.distappretirespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["distappretirespouse"].ToString());
                    // The three distribution pairs are read one after another into separate
                    // properties. No sum of them is formed here.
                    objPTaxPayeBikPensions.distminretireself = GlobalFunction.SetDoubleValue(m_objSqlReader["distminretireself"].ToString());
                    objPTaxPayeBikPensions.distminretirespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["distminretirespouse"].ToString());
                    objPTaxPayeBikPensions.distprsaretireself = GlobalFunction.SetDoubleValue(m_objSqlReader["distprsaretireself"].ToString());
                    objPTaxPayeBikPensions.distprsaretirespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["distprsaretirespouse"].ToString());
                    // Income figures and deducted figures for this charge are kept as separate
                    // properties. Neither is derived from the other in this method.
                    objPTaxPayeBikPensions.empincforuscself = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforuscself"].ToString());
                    objPTaxPayeBikPensions.empincforuscspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["empincforuscspouse"].ToString());
                    objPTaxPayeBikPensions.uscdeductedself = GlobalFunction.SetDoubleValue(m_objSqlReader["uscdeductedself"].ToString());
                    objPTaxPayeBikPensions.uscdeductedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["uscdeductedspouse"].ToString());
                    objPTaxPayeBikPensions.incomeinlieuself = GlobalFunction.SetDoubleValue(m_objSqlReader["incomeinlieuself"].ToString());
                    objPTaxPayeBikPensions.incomeinlieuspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["incomeinlieuspouse"].ToString());
                    objPTaxPayeBikPensions.amountpaidinclusiveself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidinclusiveself"].ToString());
                    objPTaxPayeBikPensions.amountpaidinclusivespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidinclusivespouse"].ToString());
                    objPTaxPayeBikPensions.amountpaidself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidself"].ToString());
                    objPTaxPayeBikPensions.amountpaidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidspouse"].ToString());
                    // Each of the several "amount paid" variants has its own column and property.
                    // They are read one after another with no relation enforced between them.
                    objPTaxPayeBikPensions.amountpaidqoppself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidqoppself"].ToString());
                    objPTaxPayeBikPensions.amountpaidqoppspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountpaidqoppspouse"].ToString());
                    objPTaxPayeBikPensions.taxfreeamountself = GlobalFunction.SetDoubleValue(m_objSqlReader["taxfreeamountself"].ToString());
                    objPTaxPayeBikPensions.taxfreeamountspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["taxfreeamountspouse"].ToString());
                    objPTaxPayeBikPensions.amountexcessself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountexcessself"].ToString());
                    objPTaxPayeBikPensions.amountexcessspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountexcessspouse"].ToString());
                    objPTaxPayeBikPensions.portioncaseivself = GlobalFunction.SetDoubleValue(m_objSqlReader["portioncaseivself"].ToString());
                    objPTaxPayeBikPensions.portioncaseivspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["portioncaseivspouse"].ToString());
                    objPTaxPayeBikPensions.portionscheduleeself = GlobalFunction.SetDoubleValue(m_objSqlReader["portionscheduleeself"].ToString());
                    objPTaxPayeBikPensions.portionscheduleespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["portionscheduleespouse"].ToString());
                    // The standard and rates variants are mapped independently, with no
                    // cross-check between them.
                    objPTaxPayeBikPensions.amountdcaseivstandardself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountdcaseivstandardself"].ToString());
                    objPTaxPayeBikPensions.amountdcaseivstandardspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountdcaseivstandardspouse"].ToString());
                    objPTaxPayeBikPensions.amountdcaseivratesself = GlobalFunction.SetDoubleValue(m_objSqlReader["amountdcaseivratesself"].ToString());
                    objPTaxPayeBikPensions.amountdcaseivratesspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["amountdcaseivratesspouse"].ToString());
                    // The relief year goes through the double helper, not the integer one used for
                    // the keys, so the property is a double even if the stored value is a whole
                    // number.
                    objPTaxPayeBikPensions.reliefyearself = GlobalFunction.SetDoubleValue(m_objSqlReader["reliefyearself"].ToString());
                    objPTaxPayeBikPensions.reliefyearspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["reliefyearspouse"].ToString());
                    // The income and relief values for this pair are numeric. The indicator pair a
                    // few lines below is copied as raw text.
                    objPTaxPayeBikPensions.s825cincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["s825cincomeself"].ToString());
                    objPTaxPayeBikPensions.s825cincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["s825cincomespouse"].ToString());
                    objPTaxPayeBikPensions.s825creliefself = GlobalFunction.SetDoubleValue(m_objSqlReader["s825creliefself"].ToString());
                    objPTaxPayeBikPensions.s825creliefspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["s825creliefspouse"].ToString());
                    // These indicator columns are plain strings and are separate from the Yes/No
                    // indicator columns read near the end of the mapping. Nothing here keeps the
                    // two sets consistent.
                    objPTaxPayeBikPensions.s825cindicatorself = m_objSqlReader["s825cindicatorself"].ToString();
                    objPTaxPayeBikPensions.s825cindicatorspouse = m_objSqlReader["s825cindicatorspouse"].ToString();
                    // Day counts per country use the double helper like the money amounts, so the
                    // object stores them as doubles.
                    objPTaxPayeBikPensions.brazildaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["brazildaysself"].ToString());
                    objPTaxPayeBikPensions.brazildaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["brazildaysspouse"].ToString());
                    objPTaxPayeBikPensions.russiadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["russiadaysself"].ToString());
                    objPTaxPayeBikPensions.russiadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["russiadaysspouse"].ToString());
                    objPTaxPayeBikPensions.indiadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["indiadaysself"].ToString());
                    objPTaxPayeBikPensions.indiadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["indiadaysspouse"].ToString());
                    objPTaxPayeBikPensions.chinadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["chinadaysself"].ToString());
                    objPTaxPayeBikPensions.chinadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["chinadaysspouse"].ToString());
                    objPTaxPayeBikPensions.safricadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["safricadaysself"].ToString());
                    objPTaxPayeBikPensions.safricadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["safricadaysspouse"].ToString());
                    // This claimed pair is separate from the fedClaimed…_Claimed columns read
                    // later. Each fills only its own property.
                    objPTaxPayeBikPensions.fedclaimedself = GlobalFunction.SetDoubleValue(m_objSqlReader["fedclaimedself"].ToString());
                    objPTaxPayeBikPensions.fedclaimedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["fedclaimedspouse"].ToString());
                    objPTaxPayeBikPensions.maxamreliefself = GlobalFunction.SetDoubleValue(m_objSqlReader["maxamreliefself"].ToString());
                    objPTaxPayeBikPensions.maxamreliefspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["maxamreliefspouse"].ToString());
                    objPTaxPayeBikPensions.contriballowableself = GlobalFunction.SetDoubleValue(m_objSqlReader["contriballowableself"].ToString());
                    objPTaxPayeBikPensions.contriballowablespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["contriballowablespouse"].ToString());
                    objPTaxPayeBikPensions.uscrefundedself = GlobalFunction.SetDoubleValue(m_objSqlReader["uscrefundedself"].ToString());
                    objPTaxPayeBikPensions.uscrefundedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["uscrefundedspouse"].ToString());
                    // From here on, some text columns go through SetString with the raw column
                    // value instead of ToString. How a NULL (DBNull) is turned into a string for
                    // these columns is therefore decided by that helper, not by ToString.
                    objPTaxPayeBikPensions.bankbonusself = GlobalFunction.SetString(m_objSqlReader["bankbonusself"]);
                    objPTaxPayeBikPensions.bankbonusspouse = GlobalFunction.SetString(m_objSqlReader["bankbonusspouse"]);
                    objPTaxPayeBikPensions.fundsfromavcself = GlobalFunction.SetDoubleValue(m_objSqlReader["fundsfromavcself"].ToString());
                    objPTaxPayeBikPensions.fundsfromavcspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["fundsfromavcspouse"].ToString());
                    // The "namesofemployer" columns are distinct from the "nameofemployer" columns
                    // read at the end of the mapping. Both pairs are loaded into separate
                    // properties.
                    objPTaxPayeBikPensions.namesofemployerself = GlobalFunction.SetString(m_objSqlReader["namesofemployerself"]);
                    objPTaxPayeBikPensions.namesofemployerspouse = GlobalFunction.SetString(m_objSqlReader["namesofemployerspouse"]);
                    objPTaxPayeBikPensions.regnumberofemployerself = GlobalFunction.SetString(m_objSqlReader["regnumberofemployerself"]);
                    objPTaxPayeBikPensions.regnumberofemployerspouse = GlobalFunction.SetString(m_objSqlReader["regnumberofemployerspouse"]);
                    // The emolument and credit figures are numeric and use the same
                    // text-then-helper path as the other amounts.
                    objPTaxPayeBikPensions.relevantemolumentself = GlobalFunction.SetDoubleValue(m_objSqlReader["relevantemolumentself"].ToString());
                    objPTaxPayeBikPensions.relevantemolumentspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["relevantemolumentspouse"].ToString());
                    objPTaxPayeBikPensions.rdcreditself = GlobalFunction.SetDoubleValue(m_objSqlReader["rdcreditself"].ToString());
                    objPTaxPayeBikPensions.rdcreditspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["rdcreditspouse"].ToString());
                    // The second group of country day counts follows the same pattern as the first
                    // group above.
                    objPTaxPayeBikPensions.algeriadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["algeriadaysself"].ToString());
                    objPTaxPayeBikPensions.algeriadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["algeriadaysspouse"].ToString());
                    objPTaxPayeBikPensions.congodaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["congodaysself"].ToString());
                    objPTaxPayeBikPensions.congodaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["congodaysspouse"].ToString());
                    objPTaxPayeBikPensions.egyptdaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["egyptdaysself"].ToString());
                    objPTaxPayeBikPensions.egyptdaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["egyptdaysspouse"].ToString());
                    objPTaxPayeBikPensions.ghanadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["ghanadaysself"].ToString());
                    objPTaxPayeBikPensions.ghanadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["ghanadaysspouse"].ToString());
                    objPTaxPayeBikPensions.kenyadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["kenyadaysself"].ToString());
                    objPTaxPayeBikPensions.kenyadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["kenyadaysspouse"].ToString());
                    objPTaxPayeBikPensions.nigeriadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["nigeriadaysself"].ToString());
                    objPTaxPayeBikPensions.nigeriadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["nigeriadaysspouse"].ToString());
                    objPTaxPayeBikPensions.senegaldaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["senegaldaysself"].ToString());
                    objPTaxPayeBikPensions.senegaldaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["senegaldaysspouse"].ToString());
                    objPTaxPayeBikPensions.tanzaniadaysself = GlobalFunction.SetDoubleValue(m_objSqlReader["tanzaniadaysself"].ToString());
                    objPTaxPayeBikPensions.tanzaniadaysspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["tanzaniadaysspouse"].ToString());
                    // This unused-credit pair is read independently of the credit pair read just
                    // above it.
                    objPTaxPayeBikPensions.rdunusedself = GlobalFunction.SetDoubleValue(m_objSqlReader["rdunusedself"].ToString());
                    objPTaxPayeBikPensions.rdunusedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["rdunusedspouse"].ToString());
                    // The after-deduction values and the four Yes/No indicator strings below come
                    // from their own columns. None of them is derived from the indicator pair read
                    // earlier.
                    objPTaxPayeBikPensions.s825cAfterDedSelf = GlobalFunction.SetDoubleValue(m_objSqlReader["s825cAfterDedSelf"].ToString());
                    objPTaxPayeBikPensions.s825cAfterDedSpouse = GlobalFunction.SetDoubleValue(m_objSqlReader["s825cAfterDedSpouse"].ToString());
                    // Self and spouse each have both a Yes column and a No column, and both are
                    // copied through SetString. Nothing here stops both columns in a pair from
                    // holding a value.
                    objPTaxPayeBikPensions.s825cIndicatorSelfYes = GlobalFunction.SetString(m_objSqlReader["s825cIndicatorSelfYes"]);
                    objPTaxPayeBikPensions.s825cIndicatorSelfNo = GlobalFunction.SetString(m_objSqlReader["s825cIndicatorSelfNo"]);
                    objPTaxPayeBikPensions.s825cIndicatorSpouseYes = GlobalFunction.SetString(m_objSqlReader["s825cIndicatorSpouseYes"]);
                    objPTaxPayeBikPensions.s825cIndicatorSpouseNo = GlobalFunction.SetString(m_objSqlReader["s825cIndicatorSpouseNo"]);
                    // The _Claimed variants have their own columns and properties, separate from
                    // the unsuffixed claimed pair read earlier.
                    objPTaxPayeBikPensions.fedClaimedSelf_Claimed = GlobalFunction.SetDoubleValue(m_objSqlReader["fedClaimedSelf_Claimed"].ToString());
                    objPTaxPayeBikPensions.fedClaimedSpouse_Claimed = GlobalFunction.SetDoubleValue(m_objSqlReader["fedClaimedSpouse_Claimed"].ToString());
                    // The SocialWelfarePen_-prefixed columns mirror the names of the welfare and
                    // carer's-allowance columns read earlier, but they are separate columns and
                    // fill separate properties.
                    objPTaxPayeBikPensions.SocialWelfarePen_welfareincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["SocialWelfarePen_welfareincomeself"].ToString());
                    objPTaxPayeBikPensions.SocialWelfarePen_welfareincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["SocialWelfarePen_welfareincomespouse"].ToString());
                    objPTaxPayeBikPensions.SocialWelfarePen_amtcarersallowanceself = GlobalFunction.SetDoubleValue(m_objSqlReader["SocialWelfarePen_amtcarersallowanceself"].ToString());
                    objPTaxPayeBikPensions.SocialWelfarePen_amtcarersallowancespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["SocialWelfarePen_amtcarersallowancespouse"].ToString());
                    // The EmploymentPen_-prefixed columns likewise shadow the names of earlier
                    // unprefixed columns. Each is read into its own property, and the text column
                    // among them goes through SetString.
                    objPTaxPayeBikPensions.EmploymentPen_foreignnotpayeself = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_foreignnotpayeself"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_foreignnotpayespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_foreignnotpayespouse"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_amtchargeabletaxself = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_amtchargeabletaxself"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_amtchargeabletaxspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_amtchargeabletaxspouse"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_natureofpaymentself = GlobalFunction.SetString(m_objSqlReader["EmploymentPen_natureofpaymentself"]);
                    objPTaxPayeBikPensions.EmploymentPen_natureofpaymentspouse = GlobalFunction.SetString(m_objSqlReader["EmploymentPen_natureofpaymentspouse"]);
                    objPTaxPayeBikPensions.EmploymentPen_nonpayepensionincomeself = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_nonpayepensionincomeself"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_nonpayepensionincomespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_nonpayepensionincomespouse"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_uscrefundedself = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_uscrefundedself"].ToString());
                    objPTaxPayeBikPensions.EmploymentPen_uscrefundedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["EmploymentPen_uscrefundedspouse"].ToString());
                    // The PayeTaxPen_ repaid and underpaid pairs are stored separately from the
                    // plain repaid and underpaid pairs mapped earlier.
                    objPTaxPayeBikPensions.PayeTaxPen_repaidself = GlobalFunction.SetDoubleValue(m_objSqlReader["PayeTaxPen_repaidself"].ToString());
                    objPTaxPayeBikPensions.PayeTaxPen_repaidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["PayeTaxPen_repaidspouse"].ToString());
                    objPTaxPayeBikPensions.PayeTaxPen_underpaidself = GlobalFunction.SetDoubleValue(m_objSqlReader["PayeTaxPen_underpaidself"].ToString());
                    objPTaxPayeBikPensions.PayeTaxPen_underpaidspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["PayeTaxPen_underpaidspouse"].ToString());
                    // The expense and allowance figures are read as stored. None of them is capped
                    // or worked out in this method.
                    objPTaxPayeBikPensions.flatexpensesself = GlobalFunction.SetDoubleValue(m_objSqlReader["flatexpensesself"].ToString());
                    objPTaxPayeBikPensions.flatexpensesspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["flatexpensesspouse"].ToString());
                    objPTaxPayeBikPensions.jobseekerself = GlobalFunction.SetDoubleValue(m_objSqlReader["jobseekerself"].ToString());
                    objPTaxPayeBikPensions.jobseekerspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["jobseekerspouse"].ToString());
                    objPTaxPayeBikPensions.eworkingexpensesself = GlobalFunction.SetDoubleValue(m_objSqlReader["eworkingexpensesself"].ToString());
                    objPTaxPayeBikPensions.eworkingexpensesspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["eworkingexpensesspouse"].ToString());
                    objPTaxPayeBikPensions.utilityallowableself = GlobalFunction.SetDoubleValue(m_objSqlReader["utilityallowableself"].ToString());
                    objPTaxPayeBikPensions.utilityallowablespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["utilityallowablespouse"].ToString());
                    objPTaxPayeBikPensions.broadbandallowableself = GlobalFunction.SetDoubleValue(m_objSqlReader["broadbandallowableself"].ToString());
                    objPTaxPayeBikPensions.broadbandallowablespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["broadbandallowablespouse"].ToString());
                    // Remote-working days use the double helper, so they end up as doubles just
                    // like the country day counts.
                    objPTaxPayeBikPensions.daysworkedremoteself = GlobalFunction.SetDoubleValue(m_objSqlReader["daysworkedremoteself"].ToString());
                    objPTaxPayeBikPensions.daysworkedremotespouse = GlobalFunction.SetDoubleValue(m_objSqlReader["daysworkedremotespouse"].ToString());
                    objPTaxPayeBikPensions.realtimeclaimedself = GlobalFunction.SetDoubleValue(m_objSqlReader["realtimeclaimedself"].ToString());
                    objPTaxPayeBikPensions.realtimeclaimedspouse = GlobalFunction.SetDoubleValue(m_objSqlReader["realtimeclaimedspouse"].ToString());
                    // The employer name, tax reference and address go through SetString, so how
                    // NULL is handled for them is the helper's decision.
                    objPTaxPayeBikPensions.nameofemployerself = GlobalFunction.SetString(m_objSqlReader["nameofemployerself"]);
                    objPTaxPayeBikPensions.nameofemployerspouse = GlobalFunction.SetString(m_objSqlReader["nameofemployerspouse"]);
                    objPTaxPayeBikPensions.taxrefemployerself = GlobalFunction.SetString(m_objSqlReader["taxrefemployerself"]);
                    objPTaxPayeBikPensions.taxrefemployerspouse = GlobalFunction.SetString(m_objSqlReader["taxrefemployerspouse"]);
                    objPTaxPayeBikPensions.addressofemployerself = GlobalFunction.SetString(m_objSqlReader["addressofemployerself"]);
                    objPTaxPayeBikPensions.addressofemployerspouse = GlobalFunction.SetString(m_objSqlReader["addressofemployerspouse"]);
                }
                // On the success path the resources are released here, with the reader closed
                // before the connection so that no open result set is left on the connection. The
                // finally block repeats these calls. A second Close on a closed reader or
                // connection, or a second Dispose on the command, has no effect, so the repetition
                // is harmless.
                m_objSqlReader.Close();
                m_objSqlCommand.Dispose();
                m_objSqlConnection.Close();
            }
            catch
            {
            }
            finally
            {
                // The finally block runs on both the success path and the failure path. The null
                // test covers a failure that happens before the reader was created, such as a
                // failed Open or a query error in ExecuteReader.
                if (m_objSqlReader != null)
                {
                    m_objSqlReader.Close();
                }

                // The connection is closed before the command is disposed. Disposing the command
                // does not need an open connection, so this order works. With pooling, Close
                // returns the connection to the pool.
                if (m_objSqlConnection != null)
                {
                    m_objSqlConnection.Close();
                }

                // The command is null only when the failure happened at or before its
                // construction, for example during Open. In that case there is nothing to dispose.
                if (m_objSqlCommand != null)
                {
                    m_objSqlCommand.Dispose();
                }
            }
            // The object is returned whether the mapping block ran in full, ran only in part, or
            // was skipped because no row was read.
            return objPTaxPayeBikPensions;
        }

    }
}
