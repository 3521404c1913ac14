/*
 * Reads, writes and deletes one row of the PTaxRestrictionofReliefs table per ClientID and
 * PTaxYearID pair. Each table column is copied to or from the clsPTaxRestrictionofReliefs property
 * of the same name. The two fetch methods read the row for a given year key and differ only in
 * when InitDatabaseField runs on the result. SaveRestrictionofReliefsRecords counts matching rows
 * to choose between UPDATE and INSERT, then marks the client's calculation for refresh. Whether or
 * not the write succeeded, it then calls IsBlankData, which calls
 * DeleteRestrictionofReliefsRecords when no value column holds anything other than zero, "No" or
 * empty. Each method opens its own connection and catches its own exceptions, so none of them
 * throws to its caller.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls. The methods are linked only by the
    /// table they use and by the connection string the caller passes to each one.
    /// </summary>
    public class PTaxRestrictionofReliefsDBL
    {
        /// <summary>
        /// Returns the row for intClientID and intPTaxYearID as a clsPTaxRestrictionofReliefs and
        /// never returns null. The object is reset with InitDatabaseField before any database work.
        /// So when no row matches, or when opening the connection or running the query throws, the
        /// caller gets a reset object. If an exception is thrown while columns are being copied,
        /// for example because a named column is missing from the result set, copying stops at that
        /// line. The object then comes back partly filled, and the properties not yet reached keep
        /// their reset values.
        /// </summary>
        public clsPTaxRestrictionofReliefs FetchRestrictionofReliefsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These are declared as null outside the try so that the finally block can tell which
            // of the three objects were created before a failure, and close only those.
            SqlConnection oSqlConnection = null;
            SqlCommand oSqlCommand = null;
            SqlDataReader oSQLReader = null;

            // The result object is created and reset before the try block, so every exit path
            // below, including the catch, returns this same instance in a usable state.
            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            objPTaxRestrictionofReliefs.InitDatabaseField();

            try
            {
                // Both keys are ints, so the text built here contains only their numbers written
                // out. For ClientID 42 and PTaxYearID 7 the command reads "... Where ClientID = 42
                // And PTaxYearID = 7". Select * returns every column of the table, including ID
                // and any column that the lines below do not copy.
                string strSQLString = "Select * From PTaxRestrictionofReliefs Where ClientID = " + intClientID.ToString()
                                    + " And PTaxYearID = " + intPTaxYearID.ToString();

                // A new connection is built from the caller's string on every call, and nothing is
                // cached between methods. A bad connection string or an unreachable server throws
                // here, the empty catch absorbs it, and the reset object is returned.
                oSqlConnection = new SqlConnection(SQLConnectionString);
                oSqlConnection.Open();
                oSqlCommand = new SqlCommand(strSQLString, oSqlConnection);
                // The reader is forward-only. Columns below are looked up by name on the current
                // row, so their order in the table has no effect on what is copied.
                oSQLReader = oSqlCommand.ExecuteReader();

                // Only the first matching row is read. If several rows share the same ClientID and
                // PTaxYearID, the query has no ORDER BY, so the server decides which one comes
                // first, and the others are ignored. When no row matches, this block is skipped
                // and the object keeps its InitDatabaseField values.
                if (oSQLReader.Read())
                {
                    // The keys are copied back from the row rather than from the arguments. Each
                    // value is turned into text with ToString first. A NULL column arrives as
                    // DBNull, whose ToString is an empty string, so the GlobalFunction helpers
                    // always receive text and decide what that text becomes.
                    objPTaxRestrictionofReliefs.ClientID = GlobalFunction.SetIntegerValue(oSQLReader["ClientID"].ToString());
                    objPTaxRestrictionofReliefs.PTaxYearID = GlobalFunction.SetIntegerValue(oSQLReader["PTaxYearID"].ToString());

                    // From here on, each column name string matches the property it fills, and
                    // nearly every value column comes as a pair ending in self and spouse. The
                    // same names appear in FetchPrevYearRecord, in the UPDATE and INSERT text, and
                    // in the parameter list of SaveRestrictionofReliefsRecords. Adding or renaming
                    // a column therefore means changing all of those places together.
                    objPTaxRestrictionofReliefs.recalculatedincomeself = GlobalFunction.SetDoubleValue(oSQLReader["recalculatedincomeself"].ToString());
                    objPTaxRestrictionofReliefs.recalculatedincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["recalculatedincomespouse"].ToString());
                    // The name taxableincome2anotapply has a digit and letters inside it and must
                    // be spelled exactly as in the table. A misspelled property fails at compile
                    // time, but a misspelled column string fails only when this line runs.
                    // SqlDataReader retries the name lookup ignoring case, so only differences
                    // beyond letter case make the lookup throw and end the copy.
                    objPTaxRestrictionofReliefs.taxableincome2anotapplyself = GlobalFunction.SetDoubleValue(oSQLReader["taxableincome2anotapplyself"].ToString());
                    objPTaxRestrictionofReliefs.taxableincome2anotapplyspouse = GlobalFunction.SetDoubleValue(oSQLReader["taxableincome2anotapplyspouse"].ToString());
                    objPTaxRestrictionofReliefs.adjustedincomeself = GlobalFunction.SetDoubleValue(oSQLReader["adjustedincomeself"].ToString());
                    objPTaxRestrictionofReliefs.adjustedincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["adjustedincomespouse"].ToString());
                    // aggspecifiedrelief, and further down maxreliefallow, carryfwdexcessrel and
                    // excessrelief, are each copied as a plain double. This method computes and
                    // compares nothing; it only mirrors what is stored, so any relation between
                    // these values has to be kept by whoever writes them.
                    objPTaxRestrictionofReliefs.aggspecifiedreliefself = GlobalFunction.SetDoubleValue(oSQLReader["aggspecifiedreliefself"].ToString());
                    objPTaxRestrictionofReliefs.aggspecifiedreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["aggspecifiedreliefspouse"].ToString());
                    // The ba-prefixed pairs from here to basportinjclinused (convalhome,
                    // holidaycamp, hospital, hotel, mentalcare, nursinghome, residunit and
                    // sportinjclin) have wda-prefixed counterparts read further down. The wda set
                    // also has an indbuilding pair. The two sets are separate columns and are
                    // copied independently.
                    objPTaxRestrictionofReliefs.baconvalhomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["baconvalhomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.baconvalhomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baconvalhomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.baholidaycampusedself = GlobalFunction.SetDoubleValue(oSQLReader["baholidaycampusedself"].ToString());
                    objPTaxRestrictionofReliefs.baholidaycampusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baholidaycampusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.bahospitalusedself = GlobalFunction.SetDoubleValue(oSQLReader["bahospitalusedself"].ToString());
                    objPTaxRestrictionofReliefs.bahospitalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bahospitalusedspouse"].ToString());
                    // None of these values depends on another within this method. Lines in the
                    // copy block can be moved or regrouped without changing the result, as long as
                    // each column string still pairs with its own property.
                    objPTaxRestrictionofReliefs.bahotelusedself = GlobalFunction.SetDoubleValue(oSQLReader["bahotelusedself"].ToString());
                    objPTaxRestrictionofReliefs.bahotelusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bahotelusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.bamentalcareusedself = GlobalFunction.SetDoubleValue(oSQLReader["bamentalcareusedself"].ToString());
                    objPTaxRestrictionofReliefs.bamentalcareusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bamentalcareusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.banursinghomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["banursinghomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.banursinghomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["banursinghomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.baresidunitusedself = GlobalFunction.SetDoubleValue(oSQLReader["baresidunitusedself"].ToString());
                    objPTaxRestrictionofReliefs.baresidunitusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baresidunitusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.basportinjclinusedself = GlobalFunction.SetDoubleValue(oSQLReader["basportinjclinusedself"].ToString());
                    objPTaxRestrictionofReliefs.basportinjclinusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["basportinjclinusedspouse"].ToString());
                    // besrelief and the carparkcapall pair that follows are read exactly like the
                    // pairs above. No sign or range check is applied, so negative or very large
                    // stored values pass straight through to the object.
                    objPTaxRestrictionofReliefs.besreliefself = GlobalFunction.SetDoubleValue(oSQLReader["besreliefself"].ToString());
                    objPTaxRestrictionofReliefs.besreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["besreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.carparkcapallself = GlobalFunction.SetDoubleValue(oSQLReader["carparkcapallself"].ToString());
                    objPTaxRestrictionofReliefs.carparkcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["carparkcapallspouse"].ToString());
                    // carryfwdexcessrel and carryfwdloss are two separate pairs with similar
                    // names. Each is read here and written back by the save method under its own
                    // parameter name. Swapping two such names in one place would raise no error;
                    // it would only exchange the stored values.
                    objPTaxRestrictionofReliefs.carryfwdexcessrelself = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdexcessrelself"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdexcessrelspouse = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdexcessrelspouse"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdlossself = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdlossself"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdlossspouse"].ToString());
                    // casevcapall and casevloss have other-prefixed counterparts, othercasevcapall
                    // and othercasevloss, read further down. Each of the four is its own column
                    // and property.
                    objPTaxRestrictionofReliefs.casevcapallself = GlobalFunction.SetDoubleValue(oSQLReader["casevcapallself"].ToString());
                    objPTaxRestrictionofReliefs.casevcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["casevcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.casevlossself = GlobalFunction.SetDoubleValue(oSQLReader["casevlossself"].ToString());
                    objPTaxRestrictionofReliefs.casevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["casevlossspouse"].ToString());
                    // childcare here and childcarefitnesscentre near the end of the block are
                    // different columns. Changing how one is read leaves the other untouched.
                    objPTaxRestrictionofReliefs.childcareself = GlobalFunction.SetDoubleValue(oSQLReader["childcareself"].ToString());
                    objPTaxRestrictionofReliefs.childcarespouse = GlobalFunction.SetDoubleValue(oSQLReader["childcarespouse"].ToString());
                    objPTaxRestrictionofReliefs.clawbackreliefself = GlobalFunction.SetDoubleValue(oSQLReader["clawbackreliefself"].ToString());
                    objPTaxRestrictionofReliefs.clawbackreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["clawbackreliefspouse"].ToString());
                    // custhsecapall and custhsedblrent each form one self/spouse pair. As with
                    // every capall and dblrent name in this block, the stored number is copied
                    // without any adjustment.
                    objPTaxRestrictionofReliefs.custhsecapallself = GlobalFunction.SetDoubleValue(oSQLReader["custhsecapallself"].ToString());
                    objPTaxRestrictionofReliefs.custhsecapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["custhsecapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.custhsedblrentself = GlobalFunction.SetDoubleValue(oSQLReader["custhsedblrentself"].ToString());
                    objPTaxRestrictionofReliefs.custhsedblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["custhsedblrentspouse"].ToString());
                    // donatapprovbodies and donatsport only share a prefix. They are separate
                    // pairs, and nothing here adds them together.
                    objPTaxRestrictionofReliefs.donatapprovbodiesself = GlobalFunction.SetDoubleValue(oSQLReader["donatapprovbodiesself"].ToString());
                    objPTaxRestrictionofReliefs.donatapprovbodiesspouse = GlobalFunction.SetDoubleValue(oSQLReader["donatapprovbodiesspouse"].ToString());
                    objPTaxRestrictionofReliefs.donatsportself = GlobalFunction.SetDoubleValue(oSQLReader["donatsportself"].ToString());
                    objPTaxRestrictionofReliefs.donatsportspouse = GlobalFunction.SetDoubleValue(oSQLReader["donatsportspouse"].ToString());
                    objPTaxRestrictionofReliefs.entareacapallself = GlobalFunction.SetDoubleValue(oSQLReader["entareacapallself"].ToString());
                    objPTaxRestrictionofReliefs.entareacapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["entareacapallspouse"].ToString());
                    // The ex-prefixed pairs run from here to exsculptureused. exminingusedsec143
                    // and exminingused are distinct columns. The exprof names are also separate
                    // from the greyhoundfeeused, stallionfeeused and woodlandfeeused pairs read
                    // later, so each needs its own property.
                    objPTaxRestrictionofReliefs.exbookusedself = GlobalFunction.SetDoubleValue(oSQLReader["exbookusedself"].ToString());
                    objPTaxRestrictionofReliefs.exbookusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exbookusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exincpatentusedself = GlobalFunction.SetDoubleValue(oSQLReader["exincpatentusedself"].ToString());
                    objPTaxRestrictionofReliefs.exincpatentusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exincpatentusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedsec143self = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedsec143self"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedsec143spouse = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedsec143spouse"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedself = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedself"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exmusicalusedself = GlobalFunction.SetDoubleValue(oSQLReader["exmusicalusedself"].ToString());
                    objPTaxRestrictionofReliefs.exmusicalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exmusicalusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.expaintingusedself = GlobalFunction.SetDoubleValue(oSQLReader["expaintingusedself"].ToString());
                    objPTaxRestrictionofReliefs.expaintingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["expaintingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.expatentusedself = GlobalFunction.SetDoubleValue(oSQLReader["expatentusedself"].ToString());
                    objPTaxRestrictionofReliefs.expatentusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["expatentusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.explayusedself = GlobalFunction.SetDoubleValue(oSQLReader["explayusedself"].ToString());
                    objPTaxRestrictionofReliefs.explayusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["explayusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofgreyhoundusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofgreyhoundusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofgreyhoundusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofgreyhoundusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofstallfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofstallfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofstallfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofstallfeeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofwoodlandusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofwoodlandusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofwoodlandusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofwoodlandusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exsculptureusedself = GlobalFunction.SetDoubleValue(oSQLReader["exsculptureusedself"].ToString());
                    objPTaxRestrictionofReliefs.exsculptureusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exsculptureusedspouse"].ToString());
                    // greyhoundfeeused is read independently of exprofgreyhoundused above. The two
                    // sit in different columns, and this method does not compare them.
                    objPTaxRestrictionofReliefs.greyhoundfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["greyhoundfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.greyhoundfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["greyhoundfeeusedspouse"].ToString());
                    // investfilm and lessorsrelief are single self/spouse pairs with no related
                    // column elsewhere in the block.
                    objPTaxRestrictionofReliefs.investfilmself = GlobalFunction.SetDoubleValue(oSQLReader["investfilmself"].ToString());
                    objPTaxRestrictionofReliefs.investfilmspouse = GlobalFunction.SetDoubleValue(oSQLReader["investfilmspouse"].ToString());
                    objPTaxRestrictionofReliefs.lessorsreliefself = GlobalFunction.SetDoubleValue(oSQLReader["lessorsreliefself"].ToString());
                    objPTaxRestrictionofReliefs.lessorsreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["lessorsreliefspouse"].ToString());
                    // maxreliefallow is stored like any other amount. Whatever limit it represents
                    // is not applied to the other values during this copy.
                    objPTaxRestrictionofReliefs.maxreliefallowself = GlobalFunction.SetDoubleValue(oSQLReader["maxreliefallowself"].ToString());
                    objPTaxRestrictionofReliefs.maxreliefallowspouse = GlobalFunction.SetDoubleValue(oSQLReader["maxreliefallowspouse"].ToString());
                    // midshannonacccapall and midshannoncapall differ only by "acc" in the middle.
                    // The same split recurs for qualres, qualrural, templebar and townrenew, and a
                    // similar one for urbrenew. Each variant is a separate column and property, so
                    // dropping the "acc" by mistake would silently read the other column.
                    objPTaxRestrictionofReliefs.midshannonacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["midshannonacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.midshannonacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["midshannonacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.midshannoncapallself = GlobalFunction.SetDoubleValue(oSQLReader["midshannoncapallself"].ToString());
                    objPTaxRestrictionofReliefs.midshannoncapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["midshannoncapallspouse"].ToString());
                    // The other-prefixed pairs from here to otherurbanrenewal are stored apart
                    // from any pair without the prefix. Several of them, such as
                    // othertradespecrelief beside tradespecrelief, have a partner under the
                    // shorter name.
                    objPTaxRestrictionofReliefs.othercasevcapallself = GlobalFunction.SetDoubleValue(oSQLReader["othercasevcapallself"].ToString());
                    objPTaxRestrictionofReliefs.othercasevcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["othercasevcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.othercasevlossself = GlobalFunction.SetDoubleValue(oSQLReader["othercasevlossself"].ToString());
                    objPTaxRestrictionofReliefs.othercasevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["othercasevlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.othertradespecreliefself = GlobalFunction.SetDoubleValue(oSQLReader["othertradespecreliefself"].ToString());
                    objPTaxRestrictionofReliefs.othertradespecreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["othertradespecreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.othertradinglossfwdself = GlobalFunction.SetDoubleValue(oSQLReader["othertradinglossfwdself"].ToString());
                    objPTaxRestrictionofReliefs.othertradinglossfwdspouse = GlobalFunction.SetDoubleValue(oSQLReader["othertradinglossfwdspouse"].ToString());
                    objPTaxRestrictionofReliefs.otherurbandblrentself = GlobalFunction.SetDoubleValue(oSQLReader["otherurbandblrentself"].ToString());
                    objPTaxRestrictionofReliefs.otherurbandblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["otherurbandblrentspouse"].ToString());
                    objPTaxRestrictionofReliefs.otherurbanrenewalself = GlobalFunction.SetDoubleValue(oSQLReader["otherurbanrenewalself"].ToString());
                    objPTaxRestrictionofReliefs.otherurbanrenewalspouse = GlobalFunction.SetDoubleValue(oSQLReader["otherurbanrenewalspouse"].ToString());
                    // overshopcapall and the two parkride pairs, parkridefaccapall and
                    // parkrideschcapall, are read one after another. The parkride pairs differ
                    // only in the letters before capall.
                    objPTaxRestrictionofReliefs.overshopcapallself = GlobalFunction.SetDoubleValue(oSQLReader["overshopcapallself"].ToString());
                    objPTaxRestrictionofReliefs.overshopcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["overshopcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.parkridefaccapallself = GlobalFunction.SetDoubleValue(oSQLReader["parkridefaccapallself"].ToString());
                    objPTaxRestrictionofReliefs.parkridefaccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["parkridefaccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.parkrideschcapallself = GlobalFunction.SetDoubleValue(oSQLReader["parkrideschcapallself"].ToString());
                    objPTaxRestrictionofReliefs.parkrideschcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["parkrideschcapallspouse"].ToString());
                    // qualareasacccapall has no counterpart without "acc", unlike qualres and
                    // qualrural just after it.
                    objPTaxRestrictionofReliefs.qualareasacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualareasacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualareasacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualareasacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualresacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualresacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualresacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualresacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualrescapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualrescapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualrescapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualrescapallspouse"].ToString());
                    // qualresdblrentall is the only dblrent name in the qual group. Like the other
                    // dblrent pairs, it is a separate column from the capall pairs beside it.
                    objPTaxRestrictionofReliefs.qualresdblrentallself = GlobalFunction.SetDoubleValue(oSQLReader["qualresdblrentallself"].ToString());
                    objPTaxRestrictionofReliefs.qualresdblrentallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualresdblrentallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualruralacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualruralacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualruralacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualruralacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualruralcapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualruralcapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualruralcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualruralcapallspouse"].ToString());
                    // recalctaxableincome is a different column from recalculatedincome at the top
                    // of the block and from taxableincome further down. All three are copied as
                    // stored, with none derived from another here.
                    objPTaxRestrictionofReliefs.recalctaxableincomeself = GlobalFunction.SetDoubleValue(oSQLReader["recalctaxableincomeself"].ToString());
                    objPTaxRestrictionofReliefs.recalctaxableincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["recalctaxableincomespouse"].ToString());
                    // reliefcaseivloss and reliefcasevloss differ by one letter in the middle of
                    // the name and must stay spelled exactly as in the table.
                    objPTaxRestrictionofReliefs.reliefcaseivlossself = GlobalFunction.SetDoubleValue(oSQLReader["reliefcaseivlossself"].ToString());
                    objPTaxRestrictionofReliefs.reliefcaseivlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["reliefcaseivlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.reliefcasevlossself = GlobalFunction.SetDoubleValue(oSQLReader["reliefcasevlossself"].ToString());
                    objPTaxRestrictionofReliefs.reliefcasevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["reliefcasevlossspouse"].ToString());
                    // The three relintpdaq pairs, compext, comp and pship, share a stem. Each maps
                    // to its own column, so the ordinal-free lookup by name matters here: a
                    // mistyped ending could match a neighbour's column instead of failing.
                    objPTaxRestrictionofReliefs.relintpdaqcompextself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompextself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompextspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompextspouse"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompspouse"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqpshipself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqpshipself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqpshipspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqpshipspouse"].ToString());
                    // repaymenttaxused and the two repaytaxrefloss pairs, plain and ext, are read
                    // separately. The ext variant follows the same naming as relintpdaqcompext
                    // above.
                    objPTaxRestrictionofReliefs.repaymenttaxusedself = GlobalFunction.SetDoubleValue(oSQLReader["repaymenttaxusedself"].ToString());
                    objPTaxRestrictionofReliefs.repaymenttaxusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaymenttaxusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossextself = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossextself"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossextspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossextspouse"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossself = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossself"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossspouse"].ToString());
                    // The rf-prefixed pairs carry digits inside their names (23 and 20 here, 60
                    // and 80 near the end). The digits are just part of the column names; no code
                    // in this class uses them as numbers.
                    objPTaxRestrictionofReliefs.rfflpgaintax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfflpgaintax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfflpgaintax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflpgaintax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax20self = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax20self"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax20spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax20spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax20self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax20self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax20spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax20spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax23spouse"].ToString());
                    // ringfencedirt, ringfenceeudirt and ringfenceincome are read here. The
                    // related ringfencedirtsec256 pair is read after ycomputation near the end of
                    // the block.
                    objPTaxRestrictionofReliefs.ringfencedirtself = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtself"].ToString());
                    objPTaxRestrictionofReliefs.ringfencedirtspouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtspouse"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceeudirtself = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceeudirtself"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceeudirtspouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceeudirtspouse"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceincomeself = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceincomeself"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceincomespouse"].ToString());
                    // scomputation here, tcomputation and ycomputation below are three separate
                    // pairs that share the computation suffix. Each is stored and read on its own.
                    objPTaxRestrictionofReliefs.scomputationself = GlobalFunction.SetDoubleValue(oSQLReader["scomputationself"].ToString());
                    objPTaxRestrictionofReliefs.scomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["scomputationspouse"].ToString());
                    objPTaxRestrictionofReliefs.sigbuildingself = GlobalFunction.SetDoubleValue(oSQLReader["sigbuildingself"].ToString());
                    objPTaxRestrictionofReliefs.sigbuildingspouse = GlobalFunction.SetDoubleValue(oSQLReader["sigbuildingspouse"].ToString());
                    objPTaxRestrictionofReliefs.stallionfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["stallionfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.stallionfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["stallionfeeusedspouse"].ToString());
                    // taxableincome is distinct from taxableincome2anotapply and
                    // recalctaxableincome above and from the single jointtaxableinc column below.
                    // All of these are copied as stored.
                    objPTaxRestrictionofReliefs.taxableincomeself = GlobalFunction.SetDoubleValue(oSQLReader["taxableincomeself"].ToString());
                    objPTaxRestrictionofReliefs.taxableincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["taxableincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.taxingtradeusedself = GlobalFunction.SetDoubleValue(oSQLReader["taxingtradeusedself"].ToString());
                    objPTaxRestrictionofReliefs.taxingtradeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["taxingtradeusedspouse"].ToString());
                    // taxliabsect485 is a single pair with no related column in this block.
                    objPTaxRestrictionofReliefs.taxliabsect485self = GlobalFunction.SetDoubleValue(oSQLReader["taxliabsect485self"].ToString());
                    objPTaxRestrictionofReliefs.taxliabsect485spouse = GlobalFunction.SetDoubleValue(oSQLReader["taxliabsect485spouse"].ToString());
                    objPTaxRestrictionofReliefs.tcomputationself = GlobalFunction.SetDoubleValue(oSQLReader["tcomputationself"].ToString());
                    objPTaxRestrictionofReliefs.tcomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["tcomputationspouse"].ToString());
                    // The templebar group has three pairs: acccapall, capall and dblrent. Each is
                    // its own column and property.
                    objPTaxRestrictionofReliefs.templebaracccapallself = GlobalFunction.SetDoubleValue(oSQLReader["templebaracccapallself"].ToString());
                    objPTaxRestrictionofReliefs.templebaracccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebaracccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.templebarcapallself = GlobalFunction.SetDoubleValue(oSQLReader["templebarcapallself"].ToString());
                    objPTaxRestrictionofReliefs.templebarcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebarcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.templebardblrentself = GlobalFunction.SetDoubleValue(oSQLReader["templebardblrentself"].ToString());
                    objPTaxRestrictionofReliefs.templebardblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebardblrentspouse"].ToString());
                    // The self half of this pair is spelled terminallosssself, with three s, in
                    // the property, in this column string and in the save statements. The spouse
                    // half is spelled terminallossspouse. Correcting the spelling in only one of
                    // those places breaks the match.
                    objPTaxRestrictionofReliefs.terminallosssself = GlobalFunction.SetDoubleValue(oSQLReader["terminallosssself"].ToString());
                    objPTaxRestrictionofReliefs.terminallossspouse = GlobalFunction.SetDoubleValue(oSQLReader["terminallossspouse"].ToString());
                    objPTaxRestrictionofReliefs.thirdlevelself = GlobalFunction.SetDoubleValue(oSQLReader["thirdlevelself"].ToString());
                    objPTaxRestrictionofReliefs.thirdlevelspouse = GlobalFunction.SetDoubleValue(oSQLReader["thirdlevelspouse"].ToString());
                    // thresholdamtringfence is read from its own column. This method makes no
                    // comparison between it and the ringfence amounts.
                    objPTaxRestrictionofReliefs.thresholdamtringfenceself = GlobalFunction.SetDoubleValue(oSQLReader["thresholdamtringfenceself"].ToString());
                    objPTaxRestrictionofReliefs.thresholdamtringfencespouse = GlobalFunction.SetDoubleValue(oSQLReader["thresholdamtringfencespouse"].ToString());
                    // totalcapallused and totalringfence are read from their own columns rather
                    // than summed from the individual pairs. If the stored data disagrees, the
                    // object carries that disagreement unchanged.
                    objPTaxRestrictionofReliefs.totalcapallusedself = GlobalFunction.SetDoubleValue(oSQLReader["totalcapallusedself"].ToString());
                    objPTaxRestrictionofReliefs.totalcapallusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["totalcapallusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.totalringfenceself = GlobalFunction.SetDoubleValue(oSQLReader["totalringfenceself"].ToString());
                    objPTaxRestrictionofReliefs.totalringfencespouse = GlobalFunction.SetDoubleValue(oSQLReader["totalringfencespouse"].ToString());
                    // townrenewacccapall and townrenewcapall follow the acc/no-acc pattern
                    // described for midshannon above.
                    objPTaxRestrictionofReliefs.townrenewacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["townrenewacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.townrenewacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["townrenewacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.townrenewcapallself = GlobalFunction.SetDoubleValue(oSQLReader["townrenewcapallself"].ToString());
                    objPTaxRestrictionofReliefs.townrenewcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["townrenewcapallspouse"].ToString());
                    // tradespecrelief and tradinglossfwd are the unprefixed partners of
                    // othertradespecrelief and othertradinglossfwd, and each is stored separately.
                    objPTaxRestrictionofReliefs.tradespecreliefself = GlobalFunction.SetDoubleValue(oSQLReader["tradespecreliefself"].ToString());
                    objPTaxRestrictionofReliefs.tradespecreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["tradespecreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.tradinglossfwdself = GlobalFunction.SetDoubleValue(oSQLReader["tradinglossfwdself"].ToString());
                    objPTaxRestrictionofReliefs.tradinglossfwdspouse = GlobalFunction.SetDoubleValue(oSQLReader["tradinglossfwdspouse"].ToString());
                    // In the urbrenew group, the capall pair is named urbrenewcapallused, not
                    // urbrenewcapall, and the same spelling is used in the save statements.
                    objPTaxRestrictionofReliefs.urbrenewacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewcapallusedself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewcapallusedself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewcapallusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewcapallusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewdblrentallself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewdblrentallself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewdblrentallspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewdblrentallspouse"].ToString());
                    // The wda-prefixed pairs from here to wdasportinjclinused mirror the ba pairs
                    // above. They also include wdaindbuildingused, which has no ba partner.
                    objPTaxRestrictionofReliefs.wdaconvalhomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaconvalhomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaconvalhomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaconvalhomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaholidaycampusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaholidaycampusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaholidaycampusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaholidaycampusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdahospitalusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdahospitalusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdahospitalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdahospitalusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdahotelusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdahotelusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdahotelusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdahotelusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaindbuildingusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaindbuildingusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaindbuildingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaindbuildingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdamentalcareusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdamentalcareusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdamentalcareusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdamentalcareusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdanursinghomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdanursinghomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdanursinghomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdanursinghomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaresidunitusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaresidunitusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaresidunitusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaresidunitusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdasportinjclinusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdasportinjclinusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdasportinjclinusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdasportinjclinusedspouse"].ToString());
                    // woodlandfeeused is separate from exprofwoodlandused above, just as
                    // greyhoundfeeused and stallionfeeused are separate from their exprof names.
                    objPTaxRestrictionofReliefs.woodlandfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["woodlandfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.woodlandfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["woodlandfeeusedspouse"].ToString());
                    // ycomputation completes the scomputation/tcomputation trio. Everything after
                    // it was added as separate groups, each still following the self/spouse
                    // pattern apart from jointtaxableinc.
                    objPTaxRestrictionofReliefs.ycomputationself = GlobalFunction.SetDoubleValue(oSQLReader["ycomputationself"].ToString());
                    objPTaxRestrictionofReliefs.ycomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["ycomputationspouse"].ToString());
                    // ringfencedirtsec256 is read here, apart from the other ringfence columns.
                    // Its position has no effect, because lookup is by name.
                    objPTaxRestrictionofReliefs.ringfencedirtsec256self = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtsec256self"].ToString());
                    objPTaxRestrictionofReliefs.ringfencedirtsec256spouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtsec256spouse"].ToString());

                    // jointtaxableinc is the only value column without a self/spouse pair: one
                    // column, one property. It is also saved through a single parameter.
                    objPTaxRestrictionofReliefs.jointtaxableinc = GlobalFunction.SetDoubleValue(oSQLReader["jointtaxableinc"].ToString());
                    // wdaspecialpall and baspecialball are the last ba/wda-style pair and use
                    // pall/ball endings. These exact spellings must match the table and the save
                    // statements.
                    objPTaxRestrictionofReliefs.wdaspecialpallself = GlobalFunction.SetDoubleValue(oSQLReader["wdaspecialpallself"].ToString());
                    objPTaxRestrictionofReliefs.wdaspecialpallspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaspecialpallspouse"].ToString());
                    objPTaxRestrictionofReliefs.baspecialballself = GlobalFunction.SetDoubleValue(oSQLReader["baspecialballself"].ToString());
                    objPTaxRestrictionofReliefs.baspecialballspouse = GlobalFunction.SetDoubleValue(oSQLReader["baspecialballspouse"].ToString());

                    // excessrelief is stored separately from carryfwdexcessrel above; nothing here
                    // moves an amount from one to the other.
                    objPTaxRestrictionofReliefs.excessreliefself = GlobalFunction.SetDoubleValue(oSQLReader["excessreliefself"].ToString());
                    objPTaxRestrictionofReliefs.excessreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["excessreliefspouse"].ToString());

                    // empinvestrel is a self/spouse pair with no related column in this class.
                    objPTaxRestrictionofReliefs.empinvestrelself = GlobalFunction.SetDoubleValue(oSQLReader["empinvestrelself"].ToString());
                    objPTaxRestrictionofReliefs.empinvestrelspouse = GlobalFunction.SetDoubleValue(oSQLReader["empinvestrelspouse"].ToString());

                    // s823aforeignstate begins with an s and digits. Like the rf names, those
                    // characters are simply part of the column name.
                    objPTaxRestrictionofReliefs.s823aforeignstateself = GlobalFunction.SetDoubleValue(oSQLReader["s823aforeignstateself"].ToString());
                    objPTaxRestrictionofReliefs.s823aforeignstatespouse = GlobalFunction.SetDoubleValue(oSQLReader["s823aforeignstatespouse"].ToString());

                    // sec272aviationservices here and baaviationservices below are separate
                    // columns with a shared ending. Each is read and saved on its own.
                    objPTaxRestrictionofReliefs.sec272aviationservicesself = GlobalFunction.SetDoubleValue(oSQLReader["sec272aviationservicesself"].ToString());
                    objPTaxRestrictionofReliefs.sec272aviationservicesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec272aviationservicesspouse"].ToString());

                    // sec372refurbishmentofpremises is distinct from
                    // sec372aadresidentialaccommodation further down, despite the shared sec372
                    // prefix.
                    objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesself = GlobalFunction.SetDoubleValue(oSQLReader["sec372refurbishmentofpremisesself"].ToString());
                    objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec372refurbishmentofpremisesspouse"].ToString());

                    objPTaxRestrictionofReliefs.baaviationservicesself = GlobalFunction.SetDoubleValue(oSQLReader["baaviationservicesself"].ToString());
                    objPTaxRestrictionofReliefs.baaviationservicesspouse = GlobalFunction.SetDoubleValue(oSQLReader["baaviationservicesspouse"].ToString());

                    // sec284wearntearallow and sec288balancingallowncharges are the next two
                    // pairs. Their long names must match the table exactly, including the "ntear"
                    // and "allown" runs of letters.
                    objPTaxRestrictionofReliefs.sec284wearntearallowself = GlobalFunction.SetDoubleValue(oSQLReader["sec284wearntearallowself"].ToString());
                    objPTaxRestrictionofReliefs.sec284wearntearallowspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec284wearntearallowspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec288balancingallownchargesself = GlobalFunction.SetDoubleValue(oSQLReader["sec288balancingallownchargesself"].ToString());
                    objPTaxRestrictionofReliefs.sec288balancingallownchargesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec288balancingallownchargesspouse"].ToString());

                    // sec382abresidentialaccommodation and sec372aadresidentialaccommodation share
                    // a suffix but differ in their sec digits and letters. Each is its own column.
                    objPTaxRestrictionofReliefs.sec382abresidentialaccommodationself = GlobalFunction.SetDoubleValue(oSQLReader["sec382abresidentialaccommodationself"].ToString());
                    objPTaxRestrictionofReliefs.sec382abresidentialaccommodationspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec382abresidentialaccommodationspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationself = GlobalFunction.SetDoubleValue(oSQLReader["sec372aadresidentialaccommodationself"].ToString());
                    objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec372aadresidentialaccommodationspouse"].ToString());

                    // childcarefitnesscentre is copied independently of the childcare pair near
                    // the top.
                    objPTaxRestrictionofReliefs.childcarefitnesscentreself = GlobalFunction.SetDoubleValue(oSQLReader["childcarefitnesscentreself"].ToString());
                    objPTaxRestrictionofReliefs.childcarefitnesscentrespouse = GlobalFunction.SetDoubleValue(oSQLReader["childcarefitnesscentrespouse"].ToString());

                    // rfoffshoregaintax60 and rfoffshoregaintax80 are the last columns read. In
                    // the INSERT statement they are also the last columns listed, so new columns
                    // are appended after them in each place.
                    objPTaxRestrictionofReliefs.rfoffshoregaintax60self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax60self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax60spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax60spouse"].ToString());

                    objPTaxRestrictionofReliefs.rfoffshoregaintax80self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax80self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax80spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax80spouse"].ToString());

                }
                // The reader and connection are closed inside the try on the success path. The
                // finally block closes them again, and calling Close on an already closed
                // SqlDataReader or SqlConnection does nothing, so the repeat is harmless.
                oSQLReader.Close();
                oSqlConnection.Close();
                oSqlCommand.Dispose();
            }
            catch
            { }
            finally
            {
                // This runs on success, on failure, and when no row matched. Each object is
                // released only if it was created before any exception.
                if (oSQLReader != null) oSQLReader.Close();
                if (oSqlConnection != null) oSqlConnection.Close();
                if (oSqlCommand != null) oSqlCommand.Dispose();

            }
            // This is the instance created at the top. Depending on where execution stopped, it is
            // fully filled, partly filled, or just reset.
            return objPTaxRestrictionofReliefs;
        }

        /// <summary>
        /// Reads the row for intClientID and intLastYrPTaxYearID, the same way
        /// FetchRestrictionofReliefsRecord does, from the same table and columns. The difference is
        /// the timing of the reset: InitDatabaseField runs only when the query succeeds and finds
        /// no row. If the connection or query throws first, the object is returned as the
        /// constructor left it, without InitDatabaseField. When a row is found, the returned
        /// ClientID and PTaxYearID are the ones stored on that row, so saving this object unchanged
        /// would write to that year's row.
        /// </summary>
        public clsPTaxRestrictionofReliefs FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These are declared as null so the finally block can skip any object that was never
            // created.
            SqlConnection oSqlConnection = null;
            SqlCommand oSqlCommand = null;
            SqlDataReader oSQLReader = null;

            // This object is not reset here, unlike in FetchRestrictionofReliefsRecord. Its state
            // on the exception paths is whatever the constructor leaves.
            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();

            try
            {
                // The only difference from the current-year query is the key passed in. For
                // ClientID 42 and intLastYrPTaxYearID 6 it reads "... Where ClientID = 42 And
                // PTaxYearID = 6".
                string strSQLString = "Select * From PTaxRestrictionofReliefs Where ClientID = " + intClientID.ToString()
                                    + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

                // Each call opens its own connection, so reading the previous year and the current
                // year takes two separate round trips and two connections.
                oSqlConnection = new SqlConnection(SQLConnectionString);
                oSqlConnection.Open();
                oSqlCommand = new SqlCommand(strSQLString, oSqlConnection);
                oSQLReader = oSqlCommand.ExecuteReader();

                // Only the first matching row is used. When there is none, the else branch below
                // resets the object instead.
                if (oSQLReader.Read())
                {
                    // The keys come from the stored row. The copied object therefore identifies
                    // the earlier year, not the year the caller may be working on.
                    objPTaxRestrictionofReliefs.ClientID = GlobalFunction.SetIntegerValue(oSQLReader["ClientID"].ToString());
                    objPTaxRestrictionofReliefs.PTaxYearID = GlobalFunction.SetIntegerValue(oSQLReader["PTaxYearID"].ToString());

                    // This column list and the one in FetchRestrictionofReliefsRecord must stay
                    // identical. A column added to one and not the other leaves that property at
                    // its constructor value here or at its reset value there.
                    objPTaxRestrictionofReliefs.recalculatedincomeself = GlobalFunction.SetDoubleValue(oSQLReader["recalculatedincomeself"].ToString());
                    objPTaxRestrictionofReliefs.recalculatedincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["recalculatedincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.taxableincome2anotapplyself = GlobalFunction.SetDoubleValue(oSQLReader["taxableincome2anotapplyself"].ToString());
                    objPTaxRestrictionofReliefs.taxableincome2anotapplyspouse = GlobalFunction.SetDoubleValue(oSQLReader["taxableincome2anotapplyspouse"].ToString());
                    objPTaxRestrictionofReliefs.adjustedincomeself = GlobalFunction.SetDoubleValue(oSQLReader["adjustedincomeself"].ToString());
                    objPTaxRestrictionofReliefs.adjustedincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["adjustedincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.aggspecifiedreliefself = GlobalFunction.SetDoubleValue(oSQLReader["aggspecifiedreliefself"].ToString());
                    objPTaxRestrictionofReliefs.aggspecifiedreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["aggspecifiedreliefspouse"].ToString());
                    // The ba pairs are read as in the current-year method. Each value is turned
                    // into text and passed to SetDoubleValue, and a NULL column reaches it as an
                    // empty string.
                    objPTaxRestrictionofReliefs.baconvalhomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["baconvalhomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.baconvalhomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baconvalhomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.baholidaycampusedself = GlobalFunction.SetDoubleValue(oSQLReader["baholidaycampusedself"].ToString());
                    objPTaxRestrictionofReliefs.baholidaycampusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baholidaycampusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.bahospitalusedself = GlobalFunction.SetDoubleValue(oSQLReader["bahospitalusedself"].ToString());
                    objPTaxRestrictionofReliefs.bahospitalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bahospitalusedspouse"].ToString());

                    // The blank lines between the hotel, mentalcare, nursinghome, residunit and
                    // sportinjclin pairs only group the code and have no effect.
                    objPTaxRestrictionofReliefs.bahotelusedself = GlobalFunction.SetDoubleValue(oSQLReader["bahotelusedself"].ToString());
                    objPTaxRestrictionofReliefs.bahotelusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bahotelusedspouse"].ToString());

                    objPTaxRestrictionofReliefs.bamentalcareusedself = GlobalFunction.SetDoubleValue(oSQLReader["bamentalcareusedself"].ToString());
                    objPTaxRestrictionofReliefs.bamentalcareusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["bamentalcareusedspouse"].ToString());

                    objPTaxRestrictionofReliefs.banursinghomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["banursinghomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.banursinghomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["banursinghomeusedspouse"].ToString());

                    objPTaxRestrictionofReliefs.baresidunitusedself = GlobalFunction.SetDoubleValue(oSQLReader["baresidunitusedself"].ToString());
                    objPTaxRestrictionofReliefs.baresidunitusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["baresidunitusedspouse"].ToString());

                    objPTaxRestrictionofReliefs.basportinjclinusedself = GlobalFunction.SetDoubleValue(oSQLReader["basportinjclinusedself"].ToString());
                    objPTaxRestrictionofReliefs.basportinjclinusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["basportinjclinusedspouse"].ToString());

                    // From besrelief onwards the order matches the current-year method line for
                    // line, which makes the two blocks easy to compare when a column is added.
                    objPTaxRestrictionofReliefs.besreliefself = GlobalFunction.SetDoubleValue(oSQLReader["besreliefself"].ToString());
                    objPTaxRestrictionofReliefs.besreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["besreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.carparkcapallself = GlobalFunction.SetDoubleValue(oSQLReader["carparkcapallself"].ToString());
                    objPTaxRestrictionofReliefs.carparkcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["carparkcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdexcessrelself = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdexcessrelself"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdexcessrelspouse = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdexcessrelspouse"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdlossself = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdlossself"].ToString());
                    objPTaxRestrictionofReliefs.carryfwdlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["carryfwdlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.casevcapallself = GlobalFunction.SetDoubleValue(oSQLReader["casevcapallself"].ToString());
                    objPTaxRestrictionofReliefs.casevcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["casevcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.casevlossself = GlobalFunction.SetDoubleValue(oSQLReader["casevlossself"].ToString());
                    objPTaxRestrictionofReliefs.casevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["casevlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.childcareself = GlobalFunction.SetDoubleValue(oSQLReader["childcareself"].ToString());
                    objPTaxRestrictionofReliefs.childcarespouse = GlobalFunction.SetDoubleValue(oSQLReader["childcarespouse"].ToString());
                    objPTaxRestrictionofReliefs.clawbackreliefself = GlobalFunction.SetDoubleValue(oSQLReader["clawbackreliefself"].ToString());
                    objPTaxRestrictionofReliefs.clawbackreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["clawbackreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.custhsecapallself = GlobalFunction.SetDoubleValue(oSQLReader["custhsecapallself"].ToString());
                    objPTaxRestrictionofReliefs.custhsecapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["custhsecapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.custhsedblrentself = GlobalFunction.SetDoubleValue(oSQLReader["custhsedblrentself"].ToString());
                    objPTaxRestrictionofReliefs.custhsedblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["custhsedblrentspouse"].ToString());
                    objPTaxRestrictionofReliefs.donatapprovbodiesself = GlobalFunction.SetDoubleValue(oSQLReader["donatapprovbodiesself"].ToString());
                    objPTaxRestrictionofReliefs.donatapprovbodiesspouse = GlobalFunction.SetDoubleValue(oSQLReader["donatapprovbodiesspouse"].ToString());
                    objPTaxRestrictionofReliefs.donatsportself = GlobalFunction.SetDoubleValue(oSQLReader["donatsportself"].ToString());
                    objPTaxRestrictionofReliefs.donatsportspouse = GlobalFunction.SetDoubleValue(oSQLReader["donatsportspouse"].ToString());
                    objPTaxRestrictionofReliefs.entareacapallself = GlobalFunction.SetDoubleValue(oSQLReader["entareacapallself"].ToString());
                    objPTaxRestrictionofReliefs.entareacapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["entareacapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.exbookusedself = GlobalFunction.SetDoubleValue(oSQLReader["exbookusedself"].ToString());
                    objPTaxRestrictionofReliefs.exbookusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exbookusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exincpatentusedself = GlobalFunction.SetDoubleValue(oSQLReader["exincpatentusedself"].ToString());
                    objPTaxRestrictionofReliefs.exincpatentusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exincpatentusedspouse"].ToString());
                    // exminingusedsec143 is read before exminingused, as in the other fetch.
                    // Because lookup is by name, swapping their order would change nothing.
                    objPTaxRestrictionofReliefs.exminingusedsec143self = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedsec143self"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedsec143spouse = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedsec143spouse"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedself = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedself"].ToString());
                    objPTaxRestrictionofReliefs.exminingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exminingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exmusicalusedself = GlobalFunction.SetDoubleValue(oSQLReader["exmusicalusedself"].ToString());
                    objPTaxRestrictionofReliefs.exmusicalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exmusicalusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.expaintingusedself = GlobalFunction.SetDoubleValue(oSQLReader["expaintingusedself"].ToString());
                    objPTaxRestrictionofReliefs.expaintingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["expaintingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.expatentusedself = GlobalFunction.SetDoubleValue(oSQLReader["expatentusedself"].ToString());
                    objPTaxRestrictionofReliefs.expatentusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["expatentusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.explayusedself = GlobalFunction.SetDoubleValue(oSQLReader["explayusedself"].ToString());
                    objPTaxRestrictionofReliefs.explayusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["explayusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofgreyhoundusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofgreyhoundusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofgreyhoundusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofgreyhoundusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofstallfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofstallfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofstallfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofstallfeeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exprofwoodlandusedself = GlobalFunction.SetDoubleValue(oSQLReader["exprofwoodlandusedself"].ToString());
                    objPTaxRestrictionofReliefs.exprofwoodlandusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exprofwoodlandusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.exsculptureusedself = GlobalFunction.SetDoubleValue(oSQLReader["exsculptureusedself"].ToString());
                    objPTaxRestrictionofReliefs.exsculptureusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["exsculptureusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.greyhoundfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["greyhoundfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.greyhoundfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["greyhoundfeeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.investfilmself = GlobalFunction.SetDoubleValue(oSQLReader["investfilmself"].ToString());
                    objPTaxRestrictionofReliefs.investfilmspouse = GlobalFunction.SetDoubleValue(oSQLReader["investfilmspouse"].ToString());
                    objPTaxRestrictionofReliefs.lessorsreliefself = GlobalFunction.SetDoubleValue(oSQLReader["lessorsreliefself"].ToString());
                    objPTaxRestrictionofReliefs.lessorsreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["lessorsreliefspouse"].ToString());
                    // maxreliefallow for the earlier year is copied as stored. The object does not
                    // mark which year it came from except through the PTaxYearID read above.
                    objPTaxRestrictionofReliefs.maxreliefallowself = GlobalFunction.SetDoubleValue(oSQLReader["maxreliefallowself"].ToString());
                    objPTaxRestrictionofReliefs.maxreliefallowspouse = GlobalFunction.SetDoubleValue(oSQLReader["maxreliefallowspouse"].ToString());
                    objPTaxRestrictionofReliefs.midshannonacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["midshannonacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.midshannonacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["midshannonacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.midshannoncapallself = GlobalFunction.SetDoubleValue(oSQLReader["midshannoncapallself"].ToString());
                    objPTaxRestrictionofReliefs.midshannoncapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["midshannoncapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.othercasevcapallself = GlobalFunction.SetDoubleValue(oSQLReader["othercasevcapallself"].ToString());
                    objPTaxRestrictionofReliefs.othercasevcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["othercasevcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.othercasevlossself = GlobalFunction.SetDoubleValue(oSQLReader["othercasevlossself"].ToString());
                    objPTaxRestrictionofReliefs.othercasevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["othercasevlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.othertradespecreliefself = GlobalFunction.SetDoubleValue(oSQLReader["othertradespecreliefself"].ToString());
                    objPTaxRestrictionofReliefs.othertradespecreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["othertradespecreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.othertradinglossfwdself = GlobalFunction.SetDoubleValue(oSQLReader["othertradinglossfwdself"].ToString());
                    objPTaxRestrictionofReliefs.othertradinglossfwdspouse = GlobalFunction.SetDoubleValue(oSQLReader["othertradinglossfwdspouse"].ToString());
                    objPTaxRestrictionofReliefs.otherurbandblrentself = GlobalFunction.SetDoubleValue(oSQLReader["otherurbandblrentself"].ToString());
                    objPTaxRestrictionofReliefs.otherurbandblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["otherurbandblrentspouse"].ToString());
                    objPTaxRestrictionofReliefs.otherurbanrenewalself = GlobalFunction.SetDoubleValue(oSQLReader["otherurbanrenewalself"].ToString());
                    objPTaxRestrictionofReliefs.otherurbanrenewalspouse = GlobalFunction.SetDoubleValue(oSQLReader["otherurbanrenewalspouse"].ToString());
                    objPTaxRestrictionofReliefs.overshopcapallself = GlobalFunction.SetDoubleValue(oSQLReader["overshopcapallself"].ToString());
                    objPTaxRestrictionofReliefs.overshopcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["overshopcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.parkridefaccapallself = GlobalFunction.SetDoubleValue(oSQLReader["parkridefaccapallself"].ToString());
                    objPTaxRestrictionofReliefs.parkridefaccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["parkridefaccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.parkrideschcapallself = GlobalFunction.SetDoubleValue(oSQLReader["parkrideschcapallself"].ToString());
                    objPTaxRestrictionofReliefs.parkrideschcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["parkrideschcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualareasacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualareasacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualareasacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualareasacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualresacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualresacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualresacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualresacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualrescapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualrescapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualrescapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualrescapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualresdblrentallself = GlobalFunction.SetDoubleValue(oSQLReader["qualresdblrentallself"].ToString());
                    objPTaxRestrictionofReliefs.qualresdblrentallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualresdblrentallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualruralacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualruralacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualruralacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualruralacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.qualruralcapallself = GlobalFunction.SetDoubleValue(oSQLReader["qualruralcapallself"].ToString());
                    objPTaxRestrictionofReliefs.qualruralcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["qualruralcapallspouse"].ToString());
                    // recalctaxableincome and the relief and repay pairs that follow are copied
                    // with no conversion other than SetDoubleValue.
                    objPTaxRestrictionofReliefs.recalctaxableincomeself = GlobalFunction.SetDoubleValue(oSQLReader["recalctaxableincomeself"].ToString());
                    objPTaxRestrictionofReliefs.recalctaxableincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["recalctaxableincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.reliefcaseivlossself = GlobalFunction.SetDoubleValue(oSQLReader["reliefcaseivlossself"].ToString());
                    objPTaxRestrictionofReliefs.reliefcaseivlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["reliefcaseivlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.reliefcasevlossself = GlobalFunction.SetDoubleValue(oSQLReader["reliefcasevlossself"].ToString());
                    objPTaxRestrictionofReliefs.reliefcasevlossspouse = GlobalFunction.SetDoubleValue(oSQLReader["reliefcasevlossspouse"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompextself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompextself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompextspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompextspouse"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqcompspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqcompspouse"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqpshipself = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqpshipself"].ToString());
                    objPTaxRestrictionofReliefs.relintpdaqpshipspouse = GlobalFunction.SetDoubleValue(oSQLReader["relintpdaqpshipspouse"].ToString());
                    objPTaxRestrictionofReliefs.repaymenttaxusedself = GlobalFunction.SetDoubleValue(oSQLReader["repaymenttaxusedself"].ToString());
                    objPTaxRestrictionofReliefs.repaymenttaxusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaymenttaxusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossextself = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossextself"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossextspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossextspouse"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossself = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossself"].ToString());
                    objPTaxRestrictionofReliefs.repaytaxreflossspouse = GlobalFunction.SetDoubleValue(oSQLReader["repaytaxreflossspouse"].ToString());

                    // The rf-prefixed pairs here again keep their digits as part of the column
                    // names. The 60 and 80 variants are read at the end of the block, as in the
                    // current-year method.
                    objPTaxRestrictionofReliefs.rfflpgaintax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfflpgaintax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfflpgaintax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflpgaintax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax20self = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax20self"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax20spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax20spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfflppayttax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfflppayttax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax23spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax20self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax20self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax20spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax20spouse"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax23self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax23self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshorepayttax23spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshorepayttax23spouse"].ToString());
                    // The ringfence pairs for the earlier year are read here. ringfencedirtsec256
                    // follows after ycomputation, matching the other method.
                    objPTaxRestrictionofReliefs.ringfencedirtself = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtself"].ToString());
                    objPTaxRestrictionofReliefs.ringfencedirtspouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtspouse"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceeudirtself = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceeudirtself"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceeudirtspouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceeudirtspouse"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceincomeself = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceincomeself"].ToString());
                    objPTaxRestrictionofReliefs.ringfenceincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfenceincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.scomputationself = GlobalFunction.SetDoubleValue(oSQLReader["scomputationself"].ToString());
                    objPTaxRestrictionofReliefs.scomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["scomputationspouse"].ToString());
                    objPTaxRestrictionofReliefs.sigbuildingself = GlobalFunction.SetDoubleValue(oSQLReader["sigbuildingself"].ToString());
                    objPTaxRestrictionofReliefs.sigbuildingspouse = GlobalFunction.SetDoubleValue(oSQLReader["sigbuildingspouse"].ToString());
                    objPTaxRestrictionofReliefs.stallionfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["stallionfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.stallionfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["stallionfeeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.taxableincomeself = GlobalFunction.SetDoubleValue(oSQLReader["taxableincomeself"].ToString());
                    objPTaxRestrictionofReliefs.taxableincomespouse = GlobalFunction.SetDoubleValue(oSQLReader["taxableincomespouse"].ToString());
                    objPTaxRestrictionofReliefs.taxingtradeusedself = GlobalFunction.SetDoubleValue(oSQLReader["taxingtradeusedself"].ToString());
                    objPTaxRestrictionofReliefs.taxingtradeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["taxingtradeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.taxliabsect485self = GlobalFunction.SetDoubleValue(oSQLReader["taxliabsect485self"].ToString());
                    objPTaxRestrictionofReliefs.taxliabsect485spouse = GlobalFunction.SetDoubleValue(oSQLReader["taxliabsect485spouse"].ToString());
                    objPTaxRestrictionofReliefs.tcomputationself = GlobalFunction.SetDoubleValue(oSQLReader["tcomputationself"].ToString());
                    objPTaxRestrictionofReliefs.tcomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["tcomputationspouse"].ToString());
                    objPTaxRestrictionofReliefs.templebaracccapallself = GlobalFunction.SetDoubleValue(oSQLReader["templebaracccapallself"].ToString());
                    objPTaxRestrictionofReliefs.templebaracccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebaracccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.templebarcapallself = GlobalFunction.SetDoubleValue(oSQLReader["templebarcapallself"].ToString());
                    objPTaxRestrictionofReliefs.templebarcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebarcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.templebardblrentself = GlobalFunction.SetDoubleValue(oSQLReader["templebardblrentself"].ToString());
                    objPTaxRestrictionofReliefs.templebardblrentspouse = GlobalFunction.SetDoubleValue(oSQLReader["templebardblrentspouse"].ToString());
                    // The self half of this pair is spelled terminallosssself, with three s, as
                    // elsewhere in the class, and must stay that way in every place it appears.
                    objPTaxRestrictionofReliefs.terminallosssself = GlobalFunction.SetDoubleValue(oSQLReader["terminallosssself"].ToString());
                    objPTaxRestrictionofReliefs.terminallossspouse = GlobalFunction.SetDoubleValue(oSQLReader["terminallossspouse"].ToString());
                    objPTaxRestrictionofReliefs.thirdlevelself = GlobalFunction.SetDoubleValue(oSQLReader["thirdlevelself"].ToString());
                    objPTaxRestrictionofReliefs.thirdlevelspouse = GlobalFunction.SetDoubleValue(oSQLReader["thirdlevelspouse"].ToString());
                    objPTaxRestrictionofReliefs.thresholdamtringfenceself = GlobalFunction.SetDoubleValue(oSQLReader["thresholdamtringfenceself"].ToString());
                    objPTaxRestrictionofReliefs.thresholdamtringfencespouse = GlobalFunction.SetDoubleValue(oSQLReader["thresholdamtringfencespouse"].ToString());
                    objPTaxRestrictionofReliefs.totalcapallusedself = GlobalFunction.SetDoubleValue(oSQLReader["totalcapallusedself"].ToString());
                    objPTaxRestrictionofReliefs.totalcapallusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["totalcapallusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.totalringfenceself = GlobalFunction.SetDoubleValue(oSQLReader["totalringfenceself"].ToString());
                    objPTaxRestrictionofReliefs.totalringfencespouse = GlobalFunction.SetDoubleValue(oSQLReader["totalringfencespouse"].ToString());
                    objPTaxRestrictionofReliefs.townrenewacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["townrenewacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.townrenewacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["townrenewacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.townrenewcapallself = GlobalFunction.SetDoubleValue(oSQLReader["townrenewcapallself"].ToString());
                    objPTaxRestrictionofReliefs.townrenewcapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["townrenewcapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.tradespecreliefself = GlobalFunction.SetDoubleValue(oSQLReader["tradespecreliefself"].ToString());
                    objPTaxRestrictionofReliefs.tradespecreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["tradespecreliefspouse"].ToString());
                    objPTaxRestrictionofReliefs.tradinglossfwdself = GlobalFunction.SetDoubleValue(oSQLReader["tradinglossfwdself"].ToString());
                    objPTaxRestrictionofReliefs.tradinglossfwdspouse = GlobalFunction.SetDoubleValue(oSQLReader["tradinglossfwdspouse"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewacccapallself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewacccapallself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewacccapallspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewacccapallspouse"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewcapallusedself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewcapallusedself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewcapallusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewcapallusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewdblrentallself = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewdblrentallself"].ToString());
                    objPTaxRestrictionofReliefs.urbrenewdblrentallspouse = GlobalFunction.SetDoubleValue(oSQLReader["urbrenewdblrentallspouse"].ToString());
                    // The wda pairs mirror the ba pairs and add wdaindbuildingused, exactly as in
                    // the current-year read.
                    objPTaxRestrictionofReliefs.wdaconvalhomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaconvalhomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaconvalhomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaconvalhomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaholidaycampusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaholidaycampusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaholidaycampusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaholidaycampusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdahospitalusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdahospitalusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdahospitalusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdahospitalusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdahotelusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdahotelusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdahotelusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdahotelusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaindbuildingusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaindbuildingusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaindbuildingusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaindbuildingusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdamentalcareusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdamentalcareusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdamentalcareusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdamentalcareusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdanursinghomeusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdanursinghomeusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdanursinghomeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdanursinghomeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdaresidunitusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdaresidunitusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdaresidunitusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaresidunitusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.wdasportinjclinusedself = GlobalFunction.SetDoubleValue(oSQLReader["wdasportinjclinusedself"].ToString());
                    objPTaxRestrictionofReliefs.wdasportinjclinusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdasportinjclinusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.woodlandfeeusedself = GlobalFunction.SetDoubleValue(oSQLReader["woodlandfeeusedself"].ToString());
                    objPTaxRestrictionofReliefs.woodlandfeeusedspouse = GlobalFunction.SetDoubleValue(oSQLReader["woodlandfeeusedspouse"].ToString());
                    objPTaxRestrictionofReliefs.ycomputationself = GlobalFunction.SetDoubleValue(oSQLReader["ycomputationself"].ToString());
                    objPTaxRestrictionofReliefs.ycomputationspouse = GlobalFunction.SetDoubleValue(oSQLReader["ycomputationspouse"].ToString());
                    // ringfencedirtsec256 is read after ycomputation here too, keeping both fetch
                    // methods aligned.
                    objPTaxRestrictionofReliefs.ringfencedirtsec256self = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtsec256self"].ToString());
                    objPTaxRestrictionofReliefs.ringfencedirtsec256spouse = GlobalFunction.SetDoubleValue(oSQLReader["ringfencedirtsec256spouse"].ToString());

                    // jointtaxableinc is the single column without a self/spouse pair, followed by
                    // the wdaspecialpall and baspecialball pairs.
                    objPTaxRestrictionofReliefs.jointtaxableinc = GlobalFunction.SetDoubleValue(oSQLReader["jointtaxableinc"].ToString());
                    objPTaxRestrictionofReliefs.wdaspecialpallself = GlobalFunction.SetDoubleValue(oSQLReader["wdaspecialpallself"].ToString());
                    objPTaxRestrictionofReliefs.wdaspecialpallspouse = GlobalFunction.SetDoubleValue(oSQLReader["wdaspecialpallspouse"].ToString());
                    objPTaxRestrictionofReliefs.baspecialballself = GlobalFunction.SetDoubleValue(oSQLReader["baspecialballself"].ToString());
                    objPTaxRestrictionofReliefs.baspecialballspouse = GlobalFunction.SetDoubleValue(oSQLReader["baspecialballspouse"].ToString());

                    // excessrelief and empinvestrel for the earlier year are read as stored;
                    // nothing here carries them forward into another property.
                    objPTaxRestrictionofReliefs.excessreliefself = GlobalFunction.SetDoubleValue(oSQLReader["excessreliefself"].ToString());
                    objPTaxRestrictionofReliefs.excessreliefspouse = GlobalFunction.SetDoubleValue(oSQLReader["excessreliefspouse"].ToString());

                    objPTaxRestrictionofReliefs.empinvestrelself = GlobalFunction.SetDoubleValue(oSQLReader["empinvestrelself"].ToString());
                    objPTaxRestrictionofReliefs.empinvestrelspouse = GlobalFunction.SetDoubleValue(oSQLReader["empinvestrelspouse"].ToString());

                    // The s823a and sec-prefixed pairs that follow complete the set added after
                    // the main alphabetical run. They are read in the same order as in
                    // FetchRestrictionofReliefsRecord.
                    objPTaxRestrictionofReliefs.s823aforeignstateself = GlobalFunction.SetDoubleValue(oSQLReader["s823aforeignstateself"].ToString());
                    objPTaxRestrictionofReliefs.s823aforeignstatespouse = GlobalFunction.SetDoubleValue(oSQLReader["s823aforeignstatespouse"].ToString());

                    objPTaxRestrictionofReliefs.sec272aviationservicesself = GlobalFunction.SetDoubleValue(oSQLReader["sec272aviationservicesself"].ToString());
                    objPTaxRestrictionofReliefs.sec272aviationservicesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec272aviationservicesspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesself = GlobalFunction.SetDoubleValue(oSQLReader["sec372refurbishmentofpremisesself"].ToString());
                    objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec372refurbishmentofpremisesspouse"].ToString());

                    // baaviationservices is separate from sec272aviationservices just above.
                    objPTaxRestrictionofReliefs.baaviationservicesself = GlobalFunction.SetDoubleValue(oSQLReader["baaviationservicesself"].ToString());
                    objPTaxRestrictionofReliefs.baaviationservicesspouse = GlobalFunction.SetDoubleValue(oSQLReader["baaviationservicesspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec284wearntearallowself = GlobalFunction.SetDoubleValue(oSQLReader["sec284wearntearallowself"].ToString());
                    objPTaxRestrictionofReliefs.sec284wearntearallowspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec284wearntearallowspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec288balancingallownchargesself = GlobalFunction.SetDoubleValue(oSQLReader["sec288balancingallownchargesself"].ToString());
                    objPTaxRestrictionofReliefs.sec288balancingallownchargesspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec288balancingallownchargesspouse"].ToString());

                    // The two residentialaccommodation pairs and childcarefitnesscentre are read
                    // here, matching the other fetch.
                    objPTaxRestrictionofReliefs.sec382abresidentialaccommodationself = GlobalFunction.SetDoubleValue(oSQLReader["sec382abresidentialaccommodationself"].ToString());
                    objPTaxRestrictionofReliefs.sec382abresidentialaccommodationspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec382abresidentialaccommodationspouse"].ToString());

                    objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationself = GlobalFunction.SetDoubleValue(oSQLReader["sec372aadresidentialaccommodationself"].ToString());
                    objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationspouse = GlobalFunction.SetDoubleValue(oSQLReader["sec372aadresidentialaccommodationspouse"].ToString());

                    objPTaxRestrictionofReliefs.childcarefitnesscentreself = GlobalFunction.SetDoubleValue(oSQLReader["childcarefitnesscentreself"].ToString());
                    objPTaxRestrictionofReliefs.childcarefitnesscentrespouse = GlobalFunction.SetDoubleValue(oSQLReader["childcarefitnesscentrespouse"].ToString());


                    // These are the last columns of the row. An extra blank line above them only
                    // spaces the code.
                    objPTaxRestrictionofReliefs.rfoffshoregaintax60self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax60self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax60spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax60spouse"].ToString());

                    objPTaxRestrictionofReliefs.rfoffshoregaintax80self = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax80self"].ToString());
                    objPTaxRestrictionofReliefs.rfoffshoregaintax80spouse = GlobalFunction.SetDoubleValue(oSQLReader["rfoffshoregaintax80spouse"].ToString());
                }
                else
                {
                    // This runs only when the query ran and found no row. The caller then gets a
                    // reset object, the same as FetchRestrictionofReliefsRecord returns in that
                    // case.
                    objPTaxRestrictionofReliefs.InitDatabaseField();
                }
                // On the success path the reader and connection are closed here. The finally block
                // repeats the close, which is harmless on objects that are already closed.
                oSQLReader.Close();
                oSqlConnection.Close();
                oSqlCommand.Dispose();
            }
            catch
            { }
            finally
            {
                // Each object is closed or disposed only if it was created, whichever path led
                // here.
                if (oSQLReader != null) oSQLReader.Close();
                if (oSqlConnection != null) oSqlConnection.Close();
                if (oSqlCommand != null) oSqlCommand.Dispose();

            }
            // The result is one of three: filled from the earlier year's row, reset when no row
            // matched, or left as the constructor made it when an exception came before the read.
            return objPTaxRestrictionofReliefs;
        }

        /// <summary>
        /// Writes every property of _objPTaxRestrictionofReliefs to the row keyed by its ClientID
        /// and PTaxYearID. A count query first decides between UPDATE and INSERT, and the same
        /// command object then carries the write. After a successful write, the client's refresh
        /// status is set to "Yes". Whatever happened, IsBlankData then runs for the same keys and
        /// deletes the row if none of its value columns holds real data. An object whose values are
        /// all zero therefore leaves no row behind. The method returns nothing, and exceptions do
        /// not reach the caller.
        /// </summary>
        public void SaveRestrictionofReliefsRecords(clsPTaxRestrictionofReliefs _objPTaxRestrictionofReliefs, string SQLConnectionString, int TaxYear)
        {
            // The reader is declared here because it is used only for the count query, while the
            // command and connection are reused for the write that follows.
            SqlConnection oSqlConnection = null;
            SqlCommand oSqlCommand = null;
            SqlDataReader oSQLReader = null;

            try
            {
                // This stays 0 if the count query yields no readable row. The else branch below
                // then builds an INSERT.
                int intCount = 0;

                string strSQLString = "";

                // The keys are taken from the object. For ClientID 42 and PTaxYearID 7 the count
                // query reads "... Where ClientID = 42 And PTaxYearID = 7", and the result column
                // is named RECCOUNT so it can be read by name.
                strSQLString = "Select count(*) as RECCOUNT  From PTaxRestrictionofReliefs Where ClientID = " + _objPTaxRestrictionofReliefs.ClientID.ToString();

                strSQLString = strSQLString + " And PTaxYearID = " + _objPTaxRestrictionofReliefs.PTaxYearID.ToString();

                // A single connection serves both the count and the write. It is opened here,
                // closed after the count, and reopened before the write.
                oSqlConnection = new SqlConnection(SQLConnectionString);
                oSqlConnection.Open();
                oSqlCommand = new SqlCommand(strSQLString, oSqlConnection);
                // COUNT(*) always returns one row, so Read succeeds whenever the query runs, and
                // RECCOUNT holds the number of matching rows.
                oSQLReader = oSqlCommand.ExecuteReader();

                if (oSQLReader.Read())
                {
                    // The count is read as text and passed to SetIntegerValue. A count of 0 leads
                    // to INSERT; 1 or more leads to UPDATE.
                    intCount = GlobalFunction.SetIntegerValue(oSQLReader["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same connection is used for
                // ExecuteNonQuery. An open reader would block the next command on that connection.
                oSQLReader.Close();
                // The connection is closed but oSqlCommand is kept. It still refers to this
                // connection, which is reopened before the write.
                oSqlConnection.Close();

                // With a count of 1 the UPDATE changes that row. With a count of 2 or more it
                // changes every row with these keys, because its WHERE clause matches the keys
                // only.
                if (intCount > 0)
                {
                    // The UPDATE sets every value column from a parameter named after it and
                    // leaves ClientID and PTaxYearID unchanged, using them only in the WHERE
                    // clause. Each column name on the left must match the table, and each @name on
                    // the right must match a parameter added below. A placeholder with no
                    // parameter makes SQL Server reject the statement, and the catch below absorbs
                    // that error.
                    strSQLString = "Update PTaxRestrictionofReliefs Set " +
"recalculatedincomeself=@recalculatedincomeself, recalculatedincomespouse=@recalculatedincomespouse, taxableincome2anotapplyself=@taxableincome2anotapplyself, taxableincome2anotapplyspouse=@taxableincome2anotapplyspouse, adjustedincomeself=@adjustedincomeself,adjustedincomespouse=@adjustedincomespouse, aggspecifiedreliefself=@aggspecifiedreliefself, aggspecifiedreliefspouse=@aggspecifiedreliefspouse, " +
"baconvalhomeusedself=@baconvalhomeusedself, baconvalhomeusedspouse=@baconvalhomeusedspouse, baholidaycampusedself=@baholidaycampusedself, baholidaycampusedspouse=@baholidaycampusedspouse, bahospitalusedself=@bahospitalusedself, bahospitalusedspouse=@bahospitalusedspouse,bahotelusedself=@bahotelusedself , bahotelusedspouse=@bahotelusedspouse,bamentalcareusedself=@bamentalcareusedself, bamentalcareusedspouse=@bamentalcareusedspouse, banursinghomeusedself=@banursinghomeusedself, banursinghomeusedspouse=@banursinghomeusedspouse, " +
"baresidunitusedself=@baresidunitusedself ,  baresidunitusedspouse=@baresidunitusedspouse,  basportinjclinusedself=@basportinjclinusedself ,basportinjclinusedspouse=@basportinjclinusedspouse,besreliefself=@besreliefself ,  besreliefspouse=@besreliefspouse ,  carparkcapallself=@carparkcapallself  ,carparkcapallspouse=@carparkcapallspouse , carryfwdexcessrelself=@carryfwdexcessrelself, carryfwdexcessrelspouse=@carryfwdexcessrelspouse , carryfwdlossself=@carryfwdlossself,  carryfwdlossspouse=@carryfwdlossspouse  , " +
"casevcapallself=@casevcapallself,casevcapallspouse=@casevcapallspouse,casevlossself=@casevlossself ,casevlossspouse=@casevlossspouse ,childcareself=@childcareself, childcarespouse=@childcarespouse ,  clawbackreliefself=@clawbackreliefself ,  clawbackreliefspouse=@clawbackreliefspouse  ,custhsecapallself=@custhsecapallself ,custhsecapallspouse=@custhsecapallspouse, custhsedblrentself=@custhsedblrentself,custhsedblrentspouse=@custhsedblrentspouse, donatapprovbodiesself=@donatapprovbodiesself , donatapprovbodiesspouse=@donatapprovbodiesspouse  , " +
"donatsportself=@donatsportself ,donatsportspouse=@donatsportspouse,entareacapallself=@entareacapallself, entareacapallspouse=@entareacapallspouse,  exbookusedself=@exbookusedself ,  exbookusedspouse=@exbookusedspouse ,exincpatentusedself=@exincpatentusedself ,  exincpatentusedspouse=@exincpatentusedspouse,exminingusedsec143self=@exminingusedsec143self , exminingusedsec143spouse=@exminingusedsec143spouse , exminingusedself=@exminingusedself, exminingusedspouse=@exminingusedspouse , exmusicalusedself=@exmusicalusedself ,exmusicalusedspouse=@exmusicalusedspouse  , " +
"expaintingusedself=@expaintingusedself,  expaintingusedspouse=@expaintingusedspouse,expatentusedself=@expatentusedself, expatentusedspouse=@expatentusedspouse, explayusedself=@explayusedself, explayusedspouse=@explayusedspouse,exprofgreyhoundusedself=@exprofgreyhoundusedself,exprofgreyhoundusedspouse=@exprofgreyhoundusedspouse, exprofstallfeeusedself=@exprofstallfeeusedself, exprofstallfeeusedspouse=@exprofstallfeeusedspouse ,  exprofwoodlandusedself=@exprofwoodlandusedself ,exprofwoodlandusedspouse=@exprofwoodlandusedspouse , " +
"exsculptureusedself=@exsculptureusedself, exsculptureusedspouse=@exsculptureusedspouse , greyhoundfeeusedself=@greyhoundfeeusedself ,greyhoundfeeusedspouse=@greyhoundfeeusedspouse , investfilmself=@investfilmself ,  investfilmspouse=@investfilmspouse , lessorsreliefself=@lessorsreliefself,lessorsreliefspouse=@lessorsreliefspouse,maxreliefallowself=@maxreliefallowself, maxreliefallowspouse=@maxreliefallowspouse ,midshannonacccapallself=@midshannonacccapallself ,midshannonacccapallspouse=@midshannonacccapallspouse, " +
"midshannoncapallself=@midshannoncapallself,midshannoncapallspouse=@midshannoncapallspouse, othercasevcapallself=@othercasevcapallself, othercasevcapallspouse=@othercasevcapallspouse,othercasevlossself=@othercasevlossself , othercasevlossspouse=@othercasevlossspouse  ,othertradespecreliefself=@othertradespecreliefself , othertradespecreliefspouse=@othertradespecreliefspouse,othertradinglossfwdself=@othertradinglossfwdself, othertradinglossfwdspouse=@othertradinglossfwdspouse ,  otherurbandblrentself=@otherurbandblrentself, " +
"otherurbandblrentspouse=@otherurbandblrentspouse,otherurbanrenewalself=@otherurbanrenewalself, otherurbanrenewalspouse=@otherurbanrenewalspouse , overshopcapallself=@overshopcapallself,overshopcapallspouse=@overshopcapallspouse ,parkridefaccapallself=@parkridefaccapallself  ,parkridefaccapallspouse=@parkridefaccapallspouse ,parkrideschcapallself=@parkrideschcapallself, parkrideschcapallspouse=@parkrideschcapallspouse ,qualareasacccapallself=@qualareasacccapallself,qualareasacccapallspouse=@qualareasacccapallspouse  , " +
"qualresacccapallself=@qualresacccapallself,qualresacccapallspouse=@qualresacccapallspouse, qualrescapallself=@qualrescapallself , qualrescapallspouse=@qualrescapallspouse , qualresdblrentallself=@qualresdblrentallself , qualresdblrentallspouse=@qualresdblrentallspouse  , qualruralacccapallself=@qualruralacccapallself , qualruralacccapallspouse=@qualruralacccapallspouse,qualruralcapallself=@qualruralcapallself ,qualruralcapallspouse=@qualruralcapallspouse,recalctaxableincomeself=@recalctaxableincomeself  , " +
"recalctaxableincomespouse=@recalctaxableincomespouse,reliefcaseivlossself=@reliefcaseivlossself ,reliefcaseivlossspouse=@reliefcaseivlossspouse, reliefcasevlossself=@reliefcasevlossself ,reliefcasevlossspouse=@reliefcasevlossspouse , relintpdaqcompextself=@relintpdaqcompextself  ,relintpdaqcompextspouse=@relintpdaqcompextspouse,  relintpdaqcompself=@relintpdaqcompself,relintpdaqcompspouse=@relintpdaqcompspouse,relintpdaqpshipself=@relintpdaqpshipself, relintpdaqpshipspouse=@relintpdaqpshipspouse,  repaymenttaxusedself=@repaymenttaxusedself  , " +
"repaymenttaxusedspouse=@repaymenttaxusedspouse,repaytaxreflossextself=@repaytaxreflossextself, repaytaxreflossextspouse=@repaytaxreflossextspouse,repaytaxreflossself=@repaytaxreflossself, repaytaxreflossspouse=@repaytaxreflossspouse,rfflpgaintax23self=@rfflpgaintax23self , rfflpgaintax23spouse=@rfflpgaintax23spouse, rfflppayttax20self=@rfflppayttax20self,rfflppayttax20spouse=@rfflppayttax20spouse ,rfflppayttax23self=@rfflppayttax23self,  rfflppayttax23spouse=@rfflppayttax23spouse ,rfoffshoregaintax23self=@rfoffshoregaintax23self ,rfoffshoregaintax23spouse=@rfoffshoregaintax23spouse  , " +
"rfoffshorepayttax20self=@rfoffshorepayttax20self, rfoffshorepayttax20spouse=@rfoffshorepayttax20spouse, rfoffshorepayttax23self=@rfoffshorepayttax23self , rfoffshorepayttax23spouse=@rfoffshorepayttax23spouse,ringfencedirtself=@ringfencedirtself, ringfencedirtspouse=@ringfencedirtspouse  , ringfenceeudirtself=@ringfenceeudirtself ,ringfenceeudirtspouse=@ringfenceeudirtspouse, ringfenceincomeself=@ringfenceincomeself,  ringfenceincomespouse=@ringfenceincomespouse,scomputationself=@scomputationself, scomputationspouse=@scomputationspouse  , " +
"sigbuildingself=@sigbuildingself ,sigbuildingspouse=@sigbuildingspouse,stallionfeeusedself=@stallionfeeusedself , stallionfeeusedspouse=@stallionfeeusedspouse , taxableincomeself=@taxableincomeself,  taxableincomespouse=@taxableincomespouse , taxingtradeusedself=@taxingtradeusedself,taxingtradeusedspouse=@taxingtradeusedspouse, taxliabsect485self=@taxliabsect485self, taxliabsect485spouse=@taxliabsect485spouse, tcomputationself=@tcomputationself ,tcomputationspouse=@tcomputationspouse,templebaracccapallself=@templebaracccapallself, " +
"templebaracccapallspouse=@templebaracccapallspouse , templebarcapallself=@templebarcapallself,templebarcapallspouse=@templebarcapallspouse, templebardblrentself=@templebardblrentself , templebardblrentspouse=@templebardblrentspouse,terminallosssself=@terminallosssself,terminallossspouse=@terminallossspouse,thirdlevelself=@thirdlevelself ,  thirdlevelspouse=@thirdlevelspouse,  thresholdamtringfenceself=@thresholdamtringfenceself , thresholdamtringfencespouse=@thresholdamtringfencespouse ,totalcapallusedself=@totalcapallusedself, " +
"totalcapallusedspouse=@totalcapallusedspouse,totalringfenceself=@totalringfenceself ,totalringfencespouse=@totalringfencespouse,townrenewacccapallself=@townrenewacccapallself , townrenewacccapallspouse=@townrenewacccapallspouse, townrenewcapallself=@townrenewcapallself, townrenewcapallspouse=@townrenewcapallspouse ,  tradespecreliefself=@tradespecreliefself ,tradespecreliefspouse=@tradespecreliefspouse,tradinglossfwdself=@tradinglossfwdself,tradinglossfwdspouse=@tradinglossfwdspouse, " +
"urbrenewacccapallself=@urbrenewacccapallself , urbrenewacccapallspouse=@urbrenewacccapallspouse,  urbrenewcapallusedself=@urbrenewcapallusedself,urbrenewcapallusedspouse=@urbrenewcapallusedspouse,  urbrenewdblrentallself=@urbrenewdblrentallself , urbrenewdblrentallspouse=@urbrenewdblrentallspouse, wdaconvalhomeusedself=@wdaconvalhomeusedself, wdaconvalhomeusedspouse=@wdaconvalhomeusedspouse, wdaholidaycampusedself=@wdaholidaycampusedself , wdaholidaycampusedspouse=@wdaholidaycampusedspouse, wdahospitalusedself=@wdahospitalusedself, " +
"wdahospitalusedspouse=@wdahospitalusedspouse, wdahotelusedself=@wdahotelusedself, wdahotelusedspouse=@wdahotelusedspouse,wdaindbuildingusedself=@wdaindbuildingusedself, wdaindbuildingusedspouse=@wdaindbuildingusedspouse, wdamentalcareusedself=@wdamentalcareusedself, wdamentalcareusedspouse=@wdamentalcareusedspouse,wdanursinghomeusedself=@wdanursinghomeusedself,wdanursinghomeusedspouse=@wdanursinghomeusedspouse, wdaresidunitusedself=@wdaresidunitusedself, wdaresidunitusedspouse=@wdaresidunitusedspouse , " +
"wdasportinjclinusedself=@wdasportinjclinusedself, wdasportinjclinusedspouse=@wdasportinjclinusedspouse, woodlandfeeusedself=@woodlandfeeusedself, woodlandfeeusedspouse=@woodlandfeeusedspouse,ycomputationself=@ycomputationself ,ycomputationspouse=@ycomputationspouse, " +
"jointtaxableinc=@jointtaxableinc, ringfencedirtsec256self=@ringfencedirtsec256self, ringfencedirtsec256spouse=@ringfencedirtsec256spouse, wdaspecialpallself=@wdaspecialpallself,wdaspecialpallspouse=@wdaspecialpallspouse, baspecialballself=@baspecialballself,baspecialballspouse=@baspecialballspouse, excessreliefself=@excessreliefself, excessreliefspouse=@excessreliefspouse, empinvestrelself=@empinvestrelself, empinvestrelspouse=@empinvestrelspouse,s823aforeignstateself=@s823aforeignstateself,s823aforeignstatespouse=@s823aforeignstatespouse, " +
"sec272aviationservicesself = @sec272aviationservicesself,sec272aviationservicesspouse = @sec272aviationservicesspouse,sec372refurbishmentofpremisesself = @sec372refurbishmentofpremisesself,sec372refurbishmentofpremisesspouse = @sec372refurbishmentofpremisesspouse,baaviationservicesself = @baaviationservicesself,baaviationservicesspouse = @baaviationservicesspouse " +
" ,sec284wearntearallowself = @sec284wearntearallowself,sec284wearntearallowspouse = @sec284wearntearallowspouse,sec288balancingallownchargesself = @sec288balancingallownchargesself,sec288balancingallownchargesspouse = @sec288balancingallownchargesspouse " +
" ,sec382abresidentialaccommodationself=@sec382abresidentialaccommodationself , sec382abresidentialaccommodationspouse=@sec382abresidentialaccommodationspouse , sec372aadresidentialaccommodationself=@sec372aadresidentialaccommodationself , sec372aadresidentialaccommodationspouse=@sec372aadresidentialaccommodationspouse ,childcarefitnesscentreself=@childcarefitnesscentreself , childcarefitnesscentrespouse=@childcarefitnesscentrespouse " +
" ,rfoffshoregaintax60self = @rfoffshoregaintax60self,rfoffshoregaintax60spouse = @rfoffshoregaintax60spouse,rfoffshoregaintax80self = @rfoffshoregaintax80self,rfoffshoregaintax80spouse = @rfoffshoregaintax80spouse " +
" Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The INSERT lists ClientID, PTaxYearID and every value column, then gives a
                    // VALUES list in the same order. Positions must line up between the two lists,
                    // because SQL pairs them by position, not by name. A new column has to be
                    // added at the same place in both lists and in the UPDATE above. The trailing
                    // SELECT runs in the same batch after the insert.
                    strSQLString = "Insert into PTaxRestrictionofReliefs (ClientID, PTaxYearID, recalculatedincomeself, recalculatedincomespouse, taxableincome2anotapplyself, taxableincome2anotapplyspouse, adjustedincomeself,adjustedincomespouse, aggspecifiedreliefself, aggspecifiedreliefspouse, " +
"baconvalhomeusedself, baconvalhomeusedspouse, baholidaycampusedself, baholidaycampusedspouse, bahospitalusedself, bahospitalusedspouse,bahotelusedself , bahotelusedspouse,bamentalcareusedself, bamentalcareusedspouse, banursinghomeusedself, banursinghomeusedspouse, " +
"baresidunitusedself ,  baresidunitusedspouse,  basportinjclinusedself ,basportinjclinusedspouse,besreliefself ,  besreliefspouse ,  carparkcapallself  ,carparkcapallspouse , carryfwdexcessrelself, carryfwdexcessrelspouse , carryfwdlossself,  carryfwdlossspouse  , " +
"casevcapallself,casevcapallspouse,casevlossself ,casevlossspouse ,childcareself, childcarespouse ,  clawbackreliefself ,  clawbackreliefspouse  ,custhsecapallself ,custhsecapallspouse, custhsedblrentself,custhsedblrentspouse, donatapprovbodiesself , donatapprovbodiesspouse  , " +
"donatsportself ,donatsportspouse,entareacapallself, entareacapallspouse,  exbookusedself ,  exbookusedspouse ,exincpatentusedself ,  exincpatentusedspouse,exminingusedsec143self , exminingusedsec143spouse , exminingusedself, exminingusedspouse , exmusicalusedself ,exmusicalusedspouse  , " +
"expaintingusedself,  expaintingusedspouse,expatentusedself, expatentusedspouse, explayusedself, explayusedspouse,exprofgreyhoundusedself,exprofgreyhoundusedspouse, exprofstallfeeusedself, exprofstallfeeusedspouse ,  exprofwoodlandusedself ,exprofwoodlandusedspouse , " +
"exsculptureusedself, exsculptureusedspouse , greyhoundfeeusedself ,greyhoundfeeusedspouse , investfilmself ,  investfilmspouse , lessorsreliefself,lessorsreliefspouse,maxreliefallowself, maxreliefallowspouse ,midshannonacccapallself ,midshannonacccapallspouse, " +
"midshannoncapallself,midshannoncapallspouse, othercasevcapallself, othercasevcapallspouse,othercasevlossself , othercasevlossspouse  ,othertradespecreliefself , othertradespecreliefspouse,othertradinglossfwdself, othertradinglossfwdspouse ,  otherurbandblrentself, " +
"otherurbandblrentspouse,otherurbanrenewalself, otherurbanrenewalspouse , overshopcapallself,overshopcapallspouse ,parkridefaccapallself  ,parkridefaccapallspouse ,parkrideschcapallself, parkrideschcapallspouse ,qualareasacccapallself,qualareasacccapallspouse  , " +
"qualresacccapallself,qualresacccapallspouse, qualrescapallself , qualrescapallspouse , qualresdblrentallself , qualresdblrentallspouse  , qualruralacccapallself , qualruralacccapallspouse,qualruralcapallself ,qualruralcapallspouse,recalctaxableincomeself  , " +
"recalctaxableincomespouse,reliefcaseivlossself ,reliefcaseivlossspouse, reliefcasevlossself ,reliefcasevlossspouse , relintpdaqcompextself  ,relintpdaqcompextspouse,  relintpdaqcompself,relintpdaqcompspouse,relintpdaqpshipself, relintpdaqpshipspouse,  repaymenttaxusedself  , " +
"repaymenttaxusedspouse,repaytaxreflossextself, repaytaxreflossextspouse,repaytaxreflossself, repaytaxreflossspouse,rfflpgaintax23self , rfflpgaintax23spouse, rfflppayttax20self,rfflppayttax20spouse ,rfflppayttax23self,  rfflppayttax23spouse ,rfoffshoregaintax23self ,rfoffshoregaintax23spouse  , " +
"rfoffshorepayttax20self, rfoffshorepayttax20spouse, rfoffshorepayttax23self , rfoffshorepayttax23spouse,ringfencedirtself, ringfencedirtspouse  , ringfenceeudirtself ,ringfenceeudirtspouse, ringfenceincomeself,  ringfenceincomespouse,scomputationself, scomputationspouse  , " +
"sigbuildingself ,sigbuildingspouse,stallionfeeusedself , stallionfeeusedspouse , taxableincomeself,  taxableincomespouse , taxingtradeusedself,taxingtradeusedspouse, taxliabsect485self, taxliabsect485spouse, tcomputationself ,tcomputationspouse,templebaracccapallself, " +
"templebaracccapallspouse , templebarcapallself,templebarcapallspouse, templebardblrentself , templebardblrentspouse,terminallosssself,terminallossspouse,thirdlevelself ,  thirdlevelspouse,  thresholdamtringfenceself , thresholdamtringfencespouse ,totalcapallusedself, " +
"totalcapallusedspouse,totalringfenceself ,totalringfencespouse,townrenewacccapallself , townrenewacccapallspouse, townrenewcapallself, townrenewcapallspouse ,  tradespecreliefself ,tradespecreliefspouse,tradinglossfwdself,tradinglossfwdspouse, " +
"urbrenewacccapallself , urbrenewacccapallspouse,  urbrenewcapallusedself,urbrenewcapallusedspouse,  urbrenewdblrentallself , urbrenewdblrentallspouse, wdaconvalhomeusedself, wdaconvalhomeusedspouse, wdaholidaycampusedself , wdaholidaycampusedspouse, wdahospitalusedself, " +
"wdahospitalusedspouse, wdahotelusedself, wdahotelusedspouse,wdaindbuildingusedself, wdaindbuildingusedspouse, wdamentalcareusedself, wdamentalcareusedspouse,wdanursinghomeusedself,wdanursinghomeusedspouse, wdaresidunitusedself, wdaresidunitusedspouse , " +
"wdasportinjclinusedself, wdasportinjclinusedspouse, woodlandfeeusedself, woodlandfeeusedspouse,ycomputationself ,ycomputationspouse, " +
"jointtaxableinc, ringfencedirtsec256self,ringfencedirtsec256spouse,excessreliefself,excessreliefspouse,wdaspecialpallself,wdaspecialpallspouse,baspecialballself,baspecialballspouse,empinvestrelself,empinvestrelspouse,s823aforeignstateself,s823aforeignstatespouse , " +
"sec272aviationservicesself,sec272aviationservicesspouse,sec372refurbishmentofpremisesself,sec372refurbishmentofpremisesspouse,baaviationservicesself,baaviationservicesspouse " +
" ,sec284wearntearallowself ,sec284wearntearallowspouse ,sec288balancingallownchargesself ,sec288balancingallownchargesspouse " +
" ,sec382abresidentialaccommodationself , sec382abresidentialaccommodationspouse , sec372aadresidentialaccommodationself , sec372aadresidentialaccommodationspouse ,childcarefitnesscentreself , childcarefitnesscentrespouse, rfoffshoregaintax60self, rfoffshoregaintax60spouse, rfoffshoregaintax80self, rfoffshoregaintax80spouse) " +
"Values(@ClientID, @PTaxYearID,@recalculatedincomeself, @recalculatedincomespouse, @taxableincome2anotapplyself, @taxableincome2anotapplyspouse, @adjustedincomeself,@adjustedincomespouse, @aggspecifiedreliefself, @aggspecifiedreliefspouse, " +
"@baconvalhomeusedself, @baconvalhomeusedspouse, @baholidaycampusedself, @baholidaycampusedspouse, @bahospitalusedself, @bahospitalusedspouse,@bahotelusedself , @bahotelusedspouse,@bamentalcareusedself, @bamentalcareusedspouse, @banursinghomeusedself, @banursinghomeusedspouse, " +
"@baresidunitusedself ,  @baresidunitusedspouse,  @basportinjclinusedself ,@basportinjclinusedspouse,@besreliefself ,  @besreliefspouse ,  @carparkcapallself  ,@carparkcapallspouse , @carryfwdexcessrelself, @carryfwdexcessrelspouse , @carryfwdlossself,  @carryfwdlossspouse  , " +
"@casevcapallself,@casevcapallspouse,@casevlossself ,@casevlossspouse ,@childcareself, @childcarespouse ,  @clawbackreliefself ,  @clawbackreliefspouse  ,@custhsecapallself ,@custhsecapallspouse, @custhsedblrentself,@custhsedblrentspouse, @donatapprovbodiesself , @donatapprovbodiesspouse  , " +
"@donatsportself ,@donatsportspouse,@entareacapallself, @entareacapallspouse,  @exbookusedself ,  @exbookusedspouse ,@exincpatentusedself ,  @exincpatentusedspouse,@exminingusedsec143self , @exminingusedsec143spouse , @exminingusedself, @exminingusedspouse , @exmusicalusedself ,@exmusicalusedspouse  , " +
"@expaintingusedself,  @expaintingusedspouse,@expatentusedself, @expatentusedspouse, @explayusedself, @explayusedspouse,@exprofgreyhoundusedself,@exprofgreyhoundusedspouse, @exprofstallfeeusedself, @exprofstallfeeusedspouse ,  @exprofwoodlandusedself ,@exprofwoodlandusedspouse , " +
"@exsculptureusedself, @exsculptureusedspouse , @greyhoundfeeusedself ,@greyhoundfeeusedspouse , @investfilmself ,  @investfilmspouse , @lessorsreliefself,@lessorsreliefspouse,@maxreliefallowself, @maxreliefallowspouse ,@midshannonacccapallself ,@midshannonacccapallspouse, " +
"@midshannoncapallself,@midshannoncapallspouse, @othercasevcapallself, @othercasevcapallspouse,@othercasevlossself , @othercasevlossspouse  ,@othertradespecreliefself , @othertradespecreliefspouse,@othertradinglossfwdself, @othertradinglossfwdspouse ,  @otherurbandblrentself, " +
"@otherurbandblrentspouse,@otherurbanrenewalself, @otherurbanrenewalspouse , @overshopcapallself,@overshopcapallspouse ,@parkridefaccapallself  ,@parkridefaccapallspouse ,@parkrideschcapallself, @parkrideschcapallspouse ,@qualareasacccapallself,@qualareasacccapallspouse  , " +
"@qualresacccapallself,@qualresacccapallspouse, @qualrescapallself , @qualrescapallspouse , @qualresdblrentallself , @qualresdblrentallspouse  , @qualruralacccapallself , @qualruralacccapallspouse,@qualruralcapallself ,@qualruralcapallspouse,@recalctaxableincomeself  , " +
"@recalctaxableincomespouse,@reliefcaseivlossself ,@reliefcaseivlossspouse, @reliefcasevlossself ,@reliefcasevlossspouse , @relintpdaqcompextself  ,@relintpdaqcompextspouse,  @relintpdaqcompself,@relintpdaqcompspouse,@relintpdaqpshipself, @relintpdaqpshipspouse,  @repaymenttaxusedself  , " +
"@repaymenttaxusedspouse,@repaytaxreflossextself, @repaytaxreflossextspouse,@repaytaxreflossself, @repaytaxreflossspouse,@rfflpgaintax23self , @rfflpgaintax23spouse, @rfflppayttax20self,@rfflppayttax20spouse ,@rfflppayttax23self,  @rfflppayttax23spouse ,@rfoffshoregaintax23self ,@rfoffshoregaintax23spouse  , " +
"@rfoffshorepayttax20self, @rfoffshorepayttax20spouse, @rfoffshorepayttax23self , @rfoffshorepayttax23spouse,@ringfencedirtself, @ringfencedirtspouse  , @ringfenceeudirtself ,@ringfenceeudirtspouse, @ringfenceincomeself,  @ringfenceincomespouse,@scomputationself, @scomputationspouse  , " +
"@sigbuildingself ,@sigbuildingspouse,@stallionfeeusedself , @stallionfeeusedspouse , @taxableincomeself,  @taxableincomespouse , @taxingtradeusedself,@taxingtradeusedspouse, @taxliabsect485self, @taxliabsect485spouse, @tcomputationself ,@tcomputationspouse,@templebaracccapallself, " +
"@templebaracccapallspouse , @templebarcapallself,@templebarcapallspouse, @templebardblrentself , @templebardblrentspouse,@terminallosssself,@terminallossspouse,@thirdlevelself ,  @thirdlevelspouse,  @thresholdamtringfenceself , @thresholdamtringfencespouse ,@totalcapallusedself, " +
"@totalcapallusedspouse,@totalringfenceself ,@totalringfencespouse,@townrenewacccapallself , @townrenewacccapallspouse, @townrenewcapallself, @townrenewcapallspouse ,  @tradespecreliefself ,@tradespecreliefspouse,@tradinglossfwdself,@tradinglossfwdspouse, " +
"@urbrenewacccapallself , @urbrenewacccapallspouse,  @urbrenewcapallusedself,@urbrenewcapallusedspouse,  @urbrenewdblrentallself , @urbrenewdblrentallspouse, @wdaconvalhomeusedself, @wdaconvalhomeusedspouse, @wdaholidaycampusedself , @wdaholidaycampusedspouse, @wdahospitalusedself, " +
"@wdahospitalusedspouse, @wdahotelusedself, @wdahotelusedspouse,@wdaindbuildingusedself, @wdaindbuildingusedspouse, @wdamentalcareusedself, @wdamentalcareusedspouse,@wdanursinghomeusedself,@wdanursinghomeusedspouse, @wdaresidunitusedself, @wdaresidunitusedspouse , " +
"@wdasportinjclinusedself, @wdasportinjclinusedspouse, @woodlandfeeusedself, @woodlandfeeusedspouse,@ycomputationself ,@ycomputationspouse, " +
"@jointtaxableinc, @ringfencedirtsec256self,@ringfencedirtsec256spouse,@excessreliefself,@excessreliefspouse,@wdaspecialpallself,@wdaspecialpallspouse,@baspecialballself,@baspecialballspouse,@empinvestrelself,@empinvestrelspouse,@s823aforeignstateself,@s823aforeignstatespouse, " +
"@sec272aviationservicesself,@sec272aviationservicesspouse,@sec372refurbishmentofpremisesself,@sec372refurbishmentofpremisesspouse,@baaviationservicesself,@baaviationservicesspouse " +
" ,@sec284wearntearallowself ,@sec284wearntearallowspouse ,@sec288balancingallownchargesself ,@sec288balancingallownchargesspouse " +
" ,@sec382abresidentialaccommodationself , @sec382abresidentialaccommodationspouse , @sec372aadresidentialaccommodationself , @sec372aadresidentialaccommodationspouse ,@childcarefitnesscentreself , @childcarefitnesscentrespouse, @rfoffshoregaintax60self, @rfoffshoregaintax60spouse, @rfoffshoregaintax80self, @rfoffshoregaintax80spouse) SELECT @@IDENTITY AS ID " ;
                }

                // The connection closed after the count is reopened here. A closed SqlConnection
                // can be opened again, and the command built for the count still points at it.
                oSqlConnection.Open();
                // Replacing CommandText reuses the same command. It has no parameters yet, because
                // the count query was built as plain text.
                oSqlCommand.CommandText = strSQLString;
                // The keys are added first. The UPDATE uses them in its WHERE clause and the
                // INSERT writes them as the first two columns.
                CommonFunc.AddIntParameter(oSqlCommand, "@ClientID", _objPTaxRestrictionofReliefs.ClientID);
                CommonFunc.AddIntParameter(oSqlCommand, "@PTaxYearID", _objPTaxRestrictionofReliefs.PTaxYearID);
                // The same parameters are added for both branches. SqlClient matches them to
                // placeholders by name, so the order of these calls has no effect. Each call
                // passes the command, the placeholder name and the property value to
                // CommonFunc.AddDblParameter.
                CommonFunc.AddDblParameter(oSqlCommand, "@recalculatedincomeself", _objPTaxRestrictionofReliefs.recalculatedincomeself);
                CommonFunc.AddDblParameter(oSqlCommand, "@recalculatedincomespouse", _objPTaxRestrictionofReliefs.recalculatedincomespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxableincome2anotapplyself", _objPTaxRestrictionofReliefs.taxableincome2anotapplyself);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxableincome2anotapplyspouse", _objPTaxRestrictionofReliefs.taxableincome2anotapplyspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@adjustedincomeself", _objPTaxRestrictionofReliefs.adjustedincomeself);
                CommonFunc.AddDblParameter(oSqlCommand, "@adjustedincomespouse", _objPTaxRestrictionofReliefs.adjustedincomespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@aggspecifiedreliefself", _objPTaxRestrictionofReliefs.aggspecifiedreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@aggspecifiedreliefspouse", _objPTaxRestrictionofReliefs.aggspecifiedreliefspouse);
                // The ba pairs are added here. Each placeholder name matches the column name with
                // @ in front, the same convention the SQL text above uses.
                CommonFunc.AddDblParameter(oSqlCommand, "@baconvalhomeusedself", _objPTaxRestrictionofReliefs.baconvalhomeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@baconvalhomeusedspouse", _objPTaxRestrictionofReliefs.baconvalhomeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@baholidaycampusedself", _objPTaxRestrictionofReliefs.baholidaycampusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@baholidaycampusedspouse", _objPTaxRestrictionofReliefs.baholidaycampusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@bahospitalusedself", _objPTaxRestrictionofReliefs.bahospitalusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@bahospitalusedspouse", _objPTaxRestrictionofReliefs.bahospitalusedspouse);

                // The blank lines around the hotel pair only group the code; it has no effect on
                // the command.
                CommonFunc.AddDblParameter(oSqlCommand, "@bahotelusedself", _objPTaxRestrictionofReliefs.bahotelusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@bahotelusedspouse", _objPTaxRestrictionofReliefs.bahotelusedspouse);

                CommonFunc.AddDblParameter(oSqlCommand, "@bamentalcareusedself", _objPTaxRestrictionofReliefs.bamentalcareusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@bamentalcareusedspouse", _objPTaxRestrictionofReliefs.bamentalcareusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@banursinghomeusedself", _objPTaxRestrictionofReliefs.banursinghomeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@banursinghomeusedspouse", _objPTaxRestrictionofReliefs.banursinghomeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@baresidunitusedself", _objPTaxRestrictionofReliefs.baresidunitusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@baresidunitusedspouse", _objPTaxRestrictionofReliefs.baresidunitusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@basportinjclinusedself", _objPTaxRestrictionofReliefs.basportinjclinusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@basportinjclinusedspouse", _objPTaxRestrictionofReliefs.basportinjclinusedspouse);
                // Every value added here comes straight from the object. Values produced by a
                // fetch through SetDoubleValue are written back unchanged.
                CommonFunc.AddDblParameter(oSqlCommand, "@besreliefself", _objPTaxRestrictionofReliefs.besreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@besreliefspouse", _objPTaxRestrictionofReliefs.besreliefspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@carparkcapallself", _objPTaxRestrictionofReliefs.carparkcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@carparkcapallspouse", _objPTaxRestrictionofReliefs.carparkcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@carryfwdexcessrelself", _objPTaxRestrictionofReliefs.carryfwdexcessrelself);
                CommonFunc.AddDblParameter(oSqlCommand, "@carryfwdexcessrelspouse", _objPTaxRestrictionofReliefs.carryfwdexcessrelspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@carryfwdlossself", _objPTaxRestrictionofReliefs.carryfwdlossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@carryfwdlossspouse", _objPTaxRestrictionofReliefs.carryfwdlossspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@casevcapallself", _objPTaxRestrictionofReliefs.casevcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@casevcapallspouse", _objPTaxRestrictionofReliefs.casevcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@casevlossself", _objPTaxRestrictionofReliefs.casevlossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@casevlossspouse", _objPTaxRestrictionofReliefs.casevlossspouse);
                // childcare is added here and childcarefitnesscentre near the end. Both
                // placeholders exist in each SQL branch.
                CommonFunc.AddDblParameter(oSqlCommand, "@childcareself", _objPTaxRestrictionofReliefs.childcareself);
                CommonFunc.AddDblParameter(oSqlCommand, "@childcarespouse", _objPTaxRestrictionofReliefs.childcarespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@clawbackreliefself", _objPTaxRestrictionofReliefs.clawbackreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@clawbackreliefspouse", _objPTaxRestrictionofReliefs.clawbackreliefspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@custhsecapallself", _objPTaxRestrictionofReliefs.custhsecapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@custhsecapallspouse", _objPTaxRestrictionofReliefs.custhsecapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@custhsedblrentself", _objPTaxRestrictionofReliefs.custhsedblrentself);
                CommonFunc.AddDblParameter(oSqlCommand, "@custhsedblrentspouse", _objPTaxRestrictionofReliefs.custhsedblrentspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@donatapprovbodiesself", _objPTaxRestrictionofReliefs.donatapprovbodiesself);
                CommonFunc.AddDblParameter(oSqlCommand, "@donatapprovbodiesspouse", _objPTaxRestrictionofReliefs.donatapprovbodiesspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@donatsportself", _objPTaxRestrictionofReliefs.donatsportself);
                CommonFunc.AddDblParameter(oSqlCommand, "@donatsportspouse", _objPTaxRestrictionofReliefs.donatsportspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@entareacapallself", _objPTaxRestrictionofReliefs.entareacapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@entareacapallspouse", _objPTaxRestrictionofReliefs.entareacapallspouse);
                // The ex-prefixed parameters keep the exact names used in the SQL text, including
                // exminingusedsec143.
                CommonFunc.AddDblParameter(oSqlCommand, "@exbookusedself", _objPTaxRestrictionofReliefs.exbookusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exbookusedspouse", _objPTaxRestrictionofReliefs.exbookusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exincpatentusedself", _objPTaxRestrictionofReliefs.exincpatentusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exincpatentusedspouse", _objPTaxRestrictionofReliefs.exincpatentusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exminingusedsec143self", _objPTaxRestrictionofReliefs.exminingusedsec143self);
                CommonFunc.AddDblParameter(oSqlCommand, "@exminingusedsec143spouse", _objPTaxRestrictionofReliefs.exminingusedsec143spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exminingusedself", _objPTaxRestrictionofReliefs.exminingusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exminingusedspouse", _objPTaxRestrictionofReliefs.exminingusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exmusicalusedself", _objPTaxRestrictionofReliefs.exmusicalusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exmusicalusedspouse", _objPTaxRestrictionofReliefs.exmusicalusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@expaintingusedself", _objPTaxRestrictionofReliefs.expaintingusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@expaintingusedspouse", _objPTaxRestrictionofReliefs.expaintingusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@expatentusedself", _objPTaxRestrictionofReliefs.expatentusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@expatentusedspouse", _objPTaxRestrictionofReliefs.expatentusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@explayusedself", _objPTaxRestrictionofReliefs.explayusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@explayusedspouse", _objPTaxRestrictionofReliefs.explayusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofgreyhoundusedself", _objPTaxRestrictionofReliefs.exprofgreyhoundusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofgreyhoundusedspouse", _objPTaxRestrictionofReliefs.exprofgreyhoundusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofstallfeeusedself", _objPTaxRestrictionofReliefs.exprofstallfeeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofstallfeeusedspouse", _objPTaxRestrictionofReliefs.exprofstallfeeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofwoodlandusedself", _objPTaxRestrictionofReliefs.exprofwoodlandusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exprofwoodlandusedspouse", _objPTaxRestrictionofReliefs.exprofwoodlandusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@exsculptureusedself", _objPTaxRestrictionofReliefs.exsculptureusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@exsculptureusedspouse", _objPTaxRestrictionofReliefs.exsculptureusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@greyhoundfeeusedself", _objPTaxRestrictionofReliefs.greyhoundfeeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@greyhoundfeeusedspouse", _objPTaxRestrictionofReliefs.greyhoundfeeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@investfilmself", _objPTaxRestrictionofReliefs.investfilmself);
                CommonFunc.AddDblParameter(oSqlCommand, "@investfilmspouse", _objPTaxRestrictionofReliefs.investfilmspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@lessorsreliefself", _objPTaxRestrictionofReliefs.lessorsreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@lessorsreliefspouse", _objPTaxRestrictionofReliefs.lessorsreliefspouse);
                // maxreliefallow and the midshannon pairs go through the same helper as every
                // other amount, with no range check.
                CommonFunc.AddDblParameter(oSqlCommand, "@maxreliefallowself", _objPTaxRestrictionofReliefs.maxreliefallowself);
                CommonFunc.AddDblParameter(oSqlCommand, "@maxreliefallowspouse", _objPTaxRestrictionofReliefs.maxreliefallowspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@midshannonacccapallself", _objPTaxRestrictionofReliefs.midshannonacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@midshannonacccapallspouse", _objPTaxRestrictionofReliefs.midshannonacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@midshannoncapallself", _objPTaxRestrictionofReliefs.midshannoncapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@midshannoncapallspouse", _objPTaxRestrictionofReliefs.midshannoncapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@othercasevcapallself", _objPTaxRestrictionofReliefs.othercasevcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@othercasevcapallspouse", _objPTaxRestrictionofReliefs.othercasevcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@othercasevlossself", _objPTaxRestrictionofReliefs.othercasevlossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@othercasevlossspouse", _objPTaxRestrictionofReliefs.othercasevlossspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@othertradespecreliefself", _objPTaxRestrictionofReliefs.othertradespecreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@othertradespecreliefspouse", _objPTaxRestrictionofReliefs.othertradespecreliefspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@othertradinglossfwdself", _objPTaxRestrictionofReliefs.othertradinglossfwdself);
                CommonFunc.AddDblParameter(oSqlCommand, "@othertradinglossfwdspouse", _objPTaxRestrictionofReliefs.othertradinglossfwdspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@otherurbandblrentself", _objPTaxRestrictionofReliefs.otherurbandblrentself);
                CommonFunc.AddDblParameter(oSqlCommand, "@otherurbandblrentspouse", _objPTaxRestrictionofReliefs.otherurbandblrentspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@otherurbanrenewalself", _objPTaxRestrictionofReliefs.otherurbanrenewalself);
                CommonFunc.AddDblParameter(oSqlCommand, "@otherurbanrenewalspouse", _objPTaxRestrictionofReliefs.otherurbanrenewalspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@overshopcapallself", _objPTaxRestrictionofReliefs.overshopcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@overshopcapallspouse", _objPTaxRestrictionofReliefs.overshopcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@parkridefaccapallself", _objPTaxRestrictionofReliefs.parkridefaccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@parkridefaccapallspouse", _objPTaxRestrictionofReliefs.parkridefaccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@parkrideschcapallself", _objPTaxRestrictionofReliefs.parkrideschcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@parkrideschcapallspouse", _objPTaxRestrictionofReliefs.parkrideschcapallspouse);
                // The qual pairs follow the acc/no-acc naming, and each placeholder has its own
                // parameter.
                CommonFunc.AddDblParameter(oSqlCommand, "@qualareasacccapallself", _objPTaxRestrictionofReliefs.qualareasacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualareasacccapallspouse", _objPTaxRestrictionofReliefs.qualareasacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualresacccapallself", _objPTaxRestrictionofReliefs.qualresacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualresacccapallspouse", _objPTaxRestrictionofReliefs.qualresacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualrescapallself", _objPTaxRestrictionofReliefs.qualrescapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualrescapallspouse", _objPTaxRestrictionofReliefs.qualrescapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualresdblrentallself", _objPTaxRestrictionofReliefs.qualresdblrentallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualresdblrentallspouse", _objPTaxRestrictionofReliefs.qualresdblrentallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualruralacccapallself", _objPTaxRestrictionofReliefs.qualruralacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualruralacccapallspouse", _objPTaxRestrictionofReliefs.qualruralacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualruralcapallself", _objPTaxRestrictionofReliefs.qualruralcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@qualruralcapallspouse", _objPTaxRestrictionofReliefs.qualruralcapallspouse);
                // recalctaxableincome, the reliefcase pairs and the relintpdaq pairs are added in
                // the same order as they are read in the fetch methods, which makes the lists easy
                // to compare side by side.
                CommonFunc.AddDblParameter(oSqlCommand, "@recalctaxableincomeself", _objPTaxRestrictionofReliefs.recalctaxableincomeself);
                CommonFunc.AddDblParameter(oSqlCommand, "@recalctaxableincomespouse", _objPTaxRestrictionofReliefs.recalctaxableincomespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@reliefcaseivlossself", _objPTaxRestrictionofReliefs.reliefcaseivlossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@reliefcaseivlossspouse", _objPTaxRestrictionofReliefs.reliefcaseivlossspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@reliefcasevlossself", _objPTaxRestrictionofReliefs.reliefcasevlossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@reliefcasevlossspouse", _objPTaxRestrictionofReliefs.reliefcasevlossspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqcompextself", _objPTaxRestrictionofReliefs.relintpdaqcompextself);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqcompextspouse", _objPTaxRestrictionofReliefs.relintpdaqcompextspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqcompself", _objPTaxRestrictionofReliefs.relintpdaqcompself);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqcompspouse", _objPTaxRestrictionofReliefs.relintpdaqcompspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqpshipself", _objPTaxRestrictionofReliefs.relintpdaqpshipself);
                CommonFunc.AddDblParameter(oSqlCommand, "@relintpdaqpshipspouse", _objPTaxRestrictionofReliefs.relintpdaqpshipspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaymenttaxusedself", _objPTaxRestrictionofReliefs.repaymenttaxusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaymenttaxusedspouse", _objPTaxRestrictionofReliefs.repaymenttaxusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaytaxreflossextself", _objPTaxRestrictionofReliefs.repaytaxreflossextself);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaytaxreflossextspouse", _objPTaxRestrictionofReliefs.repaytaxreflossextspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaytaxreflossself", _objPTaxRestrictionofReliefs.repaytaxreflossself);
                CommonFunc.AddDblParameter(oSqlCommand, "@repaytaxreflossspouse", _objPTaxRestrictionofReliefs.repaytaxreflossspouse);
                // The rf-prefixed parameters keep the digits in their names. A placeholder such as
                // @rfflppayttax23self must match this string exactly.
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflpgaintax23self", _objPTaxRestrictionofReliefs.rfflpgaintax23self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflpgaintax23spouse", _objPTaxRestrictionofReliefs.rfflpgaintax23spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflppayttax20self", _objPTaxRestrictionofReliefs.rfflppayttax20self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflppayttax20spouse", _objPTaxRestrictionofReliefs.rfflppayttax20spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflppayttax23self", _objPTaxRestrictionofReliefs.rfflppayttax23self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfflppayttax23spouse", _objPTaxRestrictionofReliefs.rfflppayttax23spouse);

                // The blank lines around the rfoffshoregaintax23 pair only group the code.
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax23self", _objPTaxRestrictionofReliefs.rfoffshoregaintax23self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax23spouse", _objPTaxRestrictionofReliefs.rfoffshoregaintax23spouse);

                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshorepayttax20self", _objPTaxRestrictionofReliefs.rfoffshorepayttax20self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshorepayttax20spouse", _objPTaxRestrictionofReliefs.rfoffshorepayttax20spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshorepayttax23self", _objPTaxRestrictionofReliefs.rfoffshorepayttax23self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshorepayttax23spouse", _objPTaxRestrictionofReliefs.rfoffshorepayttax23spouse);
                // The ringfence pairs are added here. ringfencedirtsec256 is added further down
                // next to jointtaxableinc, matching its position in the SQL lists.
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfencedirtself", _objPTaxRestrictionofReliefs.ringfencedirtself);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfencedirtspouse", _objPTaxRestrictionofReliefs.ringfencedirtspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfenceeudirtself", _objPTaxRestrictionofReliefs.ringfenceeudirtself);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfenceeudirtspouse", _objPTaxRestrictionofReliefs.ringfenceeudirtspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfenceincomeself", _objPTaxRestrictionofReliefs.ringfenceincomeself);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfenceincomespouse", _objPTaxRestrictionofReliefs.ringfenceincomespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@scomputationself", _objPTaxRestrictionofReliefs.scomputationself);
                CommonFunc.AddDblParameter(oSqlCommand, "@scomputationspouse", _objPTaxRestrictionofReliefs.scomputationspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@sigbuildingself", _objPTaxRestrictionofReliefs.sigbuildingself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sigbuildingspouse", _objPTaxRestrictionofReliefs.sigbuildingspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@stallionfeeusedself", _objPTaxRestrictionofReliefs.stallionfeeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@stallionfeeusedspouse", _objPTaxRestrictionofReliefs.stallionfeeusedspouse);
                // taxableincome and the taxliabsect485 and computation pairs are plain amounts
                // passed as they are.
                CommonFunc.AddDblParameter(oSqlCommand, "@taxableincomeself", _objPTaxRestrictionofReliefs.taxableincomeself);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxableincomespouse", _objPTaxRestrictionofReliefs.taxableincomespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxingtradeusedself", _objPTaxRestrictionofReliefs.taxingtradeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxingtradeusedspouse", _objPTaxRestrictionofReliefs.taxingtradeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxliabsect485self", _objPTaxRestrictionofReliefs.taxliabsect485self);
                CommonFunc.AddDblParameter(oSqlCommand, "@taxliabsect485spouse", _objPTaxRestrictionofReliefs.taxliabsect485spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@tcomputationself", _objPTaxRestrictionofReliefs.tcomputationself);
                CommonFunc.AddDblParameter(oSqlCommand, "@tcomputationspouse", _objPTaxRestrictionofReliefs.tcomputationspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebaracccapallself", _objPTaxRestrictionofReliefs.templebaracccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebaracccapallspouse", _objPTaxRestrictionofReliefs.templebaracccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebarcapallself", _objPTaxRestrictionofReliefs.templebarcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebarcapallspouse", _objPTaxRestrictionofReliefs.templebarcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebardblrentself", _objPTaxRestrictionofReliefs.templebardblrentself);
                CommonFunc.AddDblParameter(oSqlCommand, "@templebardblrentspouse", _objPTaxRestrictionofReliefs.templebardblrentspouse);
                // This placeholder is named @terminallosssself, with three s, to match the SQL
                // text and the property. The spouse name has the usual spelling.
                CommonFunc.AddDblParameter(oSqlCommand, "@terminallosssself", _objPTaxRestrictionofReliefs.terminallosssself);
                CommonFunc.AddDblParameter(oSqlCommand, "@terminallossspouse", _objPTaxRestrictionofReliefs.terminallossspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@thirdlevelself", _objPTaxRestrictionofReliefs.thirdlevelself);
                CommonFunc.AddDblParameter(oSqlCommand, "@thirdlevelspouse", _objPTaxRestrictionofReliefs.thirdlevelspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@thresholdamtringfenceself", _objPTaxRestrictionofReliefs.thresholdamtringfenceself);
                CommonFunc.AddDblParameter(oSqlCommand, "@thresholdamtringfencespouse", _objPTaxRestrictionofReliefs.thresholdamtringfencespouse);
                // The totals are written as stored on the object. Nothing here recomputes them
                // from the individual pairs.
                CommonFunc.AddDblParameter(oSqlCommand, "@totalcapallusedself", _objPTaxRestrictionofReliefs.totalcapallusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@totalcapallusedspouse", _objPTaxRestrictionofReliefs.totalcapallusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@totalringfenceself", _objPTaxRestrictionofReliefs.totalringfenceself);
                CommonFunc.AddDblParameter(oSqlCommand, "@totalringfencespouse", _objPTaxRestrictionofReliefs.totalringfencespouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@townrenewacccapallself", _objPTaxRestrictionofReliefs.townrenewacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@townrenewacccapallspouse", _objPTaxRestrictionofReliefs.townrenewacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@townrenewcapallself", _objPTaxRestrictionofReliefs.townrenewcapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@townrenewcapallspouse", _objPTaxRestrictionofReliefs.townrenewcapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@tradespecreliefself", _objPTaxRestrictionofReliefs.tradespecreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@tradespecreliefspouse", _objPTaxRestrictionofReliefs.tradespecreliefspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@tradinglossfwdself", _objPTaxRestrictionofReliefs.tradinglossfwdself);
                CommonFunc.AddDblParameter(oSqlCommand, "@tradinglossfwdspouse", _objPTaxRestrictionofReliefs.tradinglossfwdspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewacccapallself", _objPTaxRestrictionofReliefs.urbrenewacccapallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewacccapallspouse", _objPTaxRestrictionofReliefs.urbrenewacccapallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewcapallusedself", _objPTaxRestrictionofReliefs.urbrenewcapallusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewcapallusedspouse", _objPTaxRestrictionofReliefs.urbrenewcapallusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewdblrentallself", _objPTaxRestrictionofReliefs.urbrenewdblrentallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@urbrenewdblrentallspouse", _objPTaxRestrictionofReliefs.urbrenewdblrentallspouse);
                // The wda pairs are added here, including wdaindbuildingused, which has no ba
                // counterpart.
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaconvalhomeusedself", _objPTaxRestrictionofReliefs.wdaconvalhomeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaconvalhomeusedspouse", _objPTaxRestrictionofReliefs.wdaconvalhomeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaholidaycampusedself", _objPTaxRestrictionofReliefs.wdaholidaycampusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaholidaycampusedspouse", _objPTaxRestrictionofReliefs.wdaholidaycampusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdahospitalusedself", _objPTaxRestrictionofReliefs.wdahospitalusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdahospitalusedspouse", _objPTaxRestrictionofReliefs.wdahospitalusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdahotelusedself", _objPTaxRestrictionofReliefs.wdahotelusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdahotelusedspouse", _objPTaxRestrictionofReliefs.wdahotelusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaindbuildingusedself", _objPTaxRestrictionofReliefs.wdaindbuildingusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaindbuildingusedspouse", _objPTaxRestrictionofReliefs.wdaindbuildingusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdamentalcareusedself", _objPTaxRestrictionofReliefs.wdamentalcareusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdamentalcareusedspouse", _objPTaxRestrictionofReliefs.wdamentalcareusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdanursinghomeusedself", _objPTaxRestrictionofReliefs.wdanursinghomeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdanursinghomeusedspouse", _objPTaxRestrictionofReliefs.wdanursinghomeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaresidunitusedself", _objPTaxRestrictionofReliefs.wdaresidunitusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaresidunitusedspouse", _objPTaxRestrictionofReliefs.wdaresidunitusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdasportinjclinusedself", _objPTaxRestrictionofReliefs.wdasportinjclinusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdasportinjclinusedspouse", _objPTaxRestrictionofReliefs.wdasportinjclinusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@woodlandfeeusedself", _objPTaxRestrictionofReliefs.woodlandfeeusedself);
                CommonFunc.AddDblParameter(oSqlCommand, "@woodlandfeeusedspouse", _objPTaxRestrictionofReliefs.woodlandfeeusedspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@ycomputationself", _objPTaxRestrictionofReliefs.ycomputationself);
                CommonFunc.AddDblParameter(oSqlCommand, "@ycomputationspouse", _objPTaxRestrictionofReliefs.ycomputationspouse);
                // jointtaxableinc is a single parameter, matching its single column in both
                // statements.
                CommonFunc.AddDblParameter(oSqlCommand, "@jointtaxableinc", _objPTaxRestrictionofReliefs.jointtaxableinc);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfencedirtsec256self", _objPTaxRestrictionofReliefs.ringfencedirtsec256self);
                CommonFunc.AddDblParameter(oSqlCommand, "@ringfencedirtsec256spouse", _objPTaxRestrictionofReliefs.ringfencedirtsec256spouse);
                // The specialpall and specialball parameters match the spellings in the SQL text.
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaspecialpallself", _objPTaxRestrictionofReliefs.wdaspecialpallself);
                CommonFunc.AddDblParameter(oSqlCommand, "@wdaspecialpallspouse", _objPTaxRestrictionofReliefs.wdaspecialpallspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@baspecialballself", _objPTaxRestrictionofReliefs.baspecialballself);
                CommonFunc.AddDblParameter(oSqlCommand, "@baspecialballspouse", _objPTaxRestrictionofReliefs.baspecialballspouse);
                // excessrelief is added after the special pairs here. In the INSERT column list it
                // comes before them; since parameters bind by name, that difference is harmless.
                CommonFunc.AddDblParameter(oSqlCommand, "@excessreliefself", _objPTaxRestrictionofReliefs.excessreliefself);
                CommonFunc.AddDblParameter(oSqlCommand, "@excessreliefspouse", _objPTaxRestrictionofReliefs.excessreliefspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@empinvestrelself", _objPTaxRestrictionofReliefs.empinvestrelself);
                CommonFunc.AddDblParameter(oSqlCommand, "@empinvestrelspouse", _objPTaxRestrictionofReliefs.empinvestrelspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@s823aforeignstateself", _objPTaxRestrictionofReliefs.s823aforeignstateself);
                CommonFunc.AddDblParameter(oSqlCommand, "@s823aforeignstatespouse", _objPTaxRestrictionofReliefs.s823aforeignstatespouse);
                // The aviation and refurbishment parameters match the sec272, sec372 and ba names
                // in both statements.
                CommonFunc.AddDblParameter(oSqlCommand, "@sec272aviationservicesself", _objPTaxRestrictionofReliefs.sec272aviationservicesself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec272aviationservicesspouse", _objPTaxRestrictionofReliefs.sec272aviationservicesspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec372refurbishmentofpremisesself", _objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec372refurbishmentofpremisesspouse", _objPTaxRestrictionofReliefs.sec372refurbishmentofpremisesspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@baaviationservicesself", _objPTaxRestrictionofReliefs.baaviationservicesself);
                CommonFunc.AddDblParameter(oSqlCommand, "@baaviationservicesspouse", _objPTaxRestrictionofReliefs.baaviationservicesspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec284wearntearallowself", _objPTaxRestrictionofReliefs.sec284wearntearallowself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec284wearntearallowspouse", _objPTaxRestrictionofReliefs.sec284wearntearallowspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec288balancingallownchargesself", _objPTaxRestrictionofReliefs.sec288balancingallownchargesself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec288balancingallownchargesspouse", _objPTaxRestrictionofReliefs.sec288balancingallownchargesspouse);
                // The residentialaccommodation and childcarefitnesscentre parameters follow the
                // same names as their columns.
                CommonFunc.AddDblParameter(oSqlCommand, "@sec382abresidentialaccommodationself", _objPTaxRestrictionofReliefs.sec382abresidentialaccommodationself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec382abresidentialaccommodationspouse", _objPTaxRestrictionofReliefs.sec382abresidentialaccommodationspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec372aadresidentialaccommodationself", _objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationself);
                CommonFunc.AddDblParameter(oSqlCommand, "@sec372aadresidentialaccommodationspouse", _objPTaxRestrictionofReliefs.sec372aadresidentialaccommodationspouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@childcarefitnesscentreself", _objPTaxRestrictionofReliefs.childcarefitnesscentreself);
                CommonFunc.AddDblParameter(oSqlCommand, "@childcarefitnesscentrespouse", _objPTaxRestrictionofReliefs.childcarefitnesscentrespouse);
                // These are the last parameters. Any column added to the statements above also
                // needs its own AddDblParameter call here, or the statement will name a variable
                // it was never given.
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax60self", _objPTaxRestrictionofReliefs.rfoffshoregaintax60self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax60spouse", _objPTaxRestrictionofReliefs.rfoffshoregaintax60spouse);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax80self", _objPTaxRestrictionofReliefs.rfoffshoregaintax80self);
                CommonFunc.AddDblParameter(oSqlCommand, "@rfoffshoregaintax80spouse", _objPTaxRestrictionofReliefs.rfoffshoregaintax80spouse);
                // This single call runs either the UPDATE or the INSERT batch. If it throws,
                // execution jumps to the catch, and the refresh-status call below is skipped.
                oSqlCommand.ExecuteNonQuery();
                // The write is finished, so the connection is released before the helper call
                // below, which receives only the connection string.
                oSqlConnection.Close();
                oSqlCommand.Dispose();

                // This is reached only when the write did not throw, including an UPDATE that
                // matched no rows. It passes the saved keys and the text "Yes" to
                // CommonFunc.ChangePTAXCalculationRefreshStatus.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxRestrictionofReliefs.ClientID, _objPTaxRestrictionofReliefs.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
                // Any exception from the count, the write or the refresh call ends here. Nothing
                // is rethrown, so the caller returns normally, and the finally block and
                // IsBlankData still run.
                var errr = ex.Message;
            }
            finally
            {
                // On the success path the reader and connection were already closed and the
                // command disposed. Repeating these calls on closed or disposed objects does
                // nothing.
                if (oSQLReader != null) oSQLReader.Close();
                if (oSqlConnection != null) oSqlConnection.Close();
                if (oSqlCommand != null) oSqlCommand.Dispose();

            }
            // This runs after every save, including one that failed. For example, if the object's
            // values were all zero, the row just written is deleted again. If the save failed and
            // the row holds no real data, it is deleted now.
            IsBlankData(_objPTaxRestrictionofReliefs.ClientID, _objPTaxRestrictionofReliefs.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Reads the row for the keys and looks for at least one column, other than ClientID,
        /// PTaxYearID and ID, whose value counts as data. If none does, it calls
        /// DeleteRestrictionofReliefsRecords. When no row exists, it also finds no data and calls
        /// delete, which then removes nothing. Any exception is absorbed, in which case nothing is
        /// deleted unless the failure came from inside the delete call.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These are declared as null so the finally block can release only what was created.
            SqlConnection oSqlConnection = null;
            SqlCommand oSqlCommand = null;
            SqlDataReader oSQLReader = null;

            try
            {
                // The column index runs from 0 to FieldCount minus one, covering every column the
                // query returns.
                int intIndex = 0;

                // This holds the current column's value as trimmed text. It is reassigned for each
                // column checked.
                string strValue = "";


                // This starts false and becomes true only at the first column holding data. A
                // missing row therefore leads to the delete below.
                bool blnIsData = false;

                // This is the same Select * query as in FetchRestrictionofReliefsRecord, so every
                // table column, including ones no property maps to, takes part in the check.
                string strSQLString = "Select * From PTaxRestrictionofReliefs Where ClientID = " + intClientID.ToString()
                                    + " And PTaxYearID = " + intPTaxYearID.ToString();

                oSqlConnection = new SqlConnection(SQLConnectionString);
                oSqlConnection.Open();
                oSqlCommand = new SqlCommand(strSQLString, oSqlConnection);
                // This reads through a fresh connection, so it sees what the save just committed.
                oSQLReader = oSqlCommand.ExecuteReader();

                // Only the first matching row is checked. If duplicate rows exist, the delete
                // below still removes all of them, because it matches on the keys alone.
                if (oSQLReader.Read())
                {
                    // The loop stops at the first column holding data, so its running time depends
                    // on where that column sits. Column order has no effect on the outcome.
                    for (intIndex = 0; intIndex < oSQLReader.FieldCount; intIndex++)
                    {
                        // The key columns and any column named ID are skipped, because they are
                        // set on every row and would otherwise always count as data.
                        if (oSQLReader.GetName(intIndex).ToString() != "ClientID" &&
                            oSQLReader.GetName(intIndex).ToString() != "PTaxYearID" &&
                            oSQLReader.GetName(intIndex).ToString() != "ID")
                        {
                            // The value is turned into text, and a NULL column becomes an empty
                            // string, which counts as no data.
                            strValue = oSQLReader[intIndex].ToString().Trim();
                            // Trailing zeros are removed so that zero written with any number of
                            // decimals shrinks toward "0." or "". For example, "0.00" becomes
                            // "0.", while "12.50" becomes "12.5" and "100" becomes "1".
                            strValue = strValue.TrimEnd('0');
                            // A trailing point left by the previous step is removed. "0." becomes
                            // "0" and "12." becomes "12". A value of "0" alone went to "" at the
                            // previous step and stays empty.
                            strValue = strValue.TrimEnd('.');

                            // After trimming, a column counts as data unless its text is "0",
                            // empty, or "No" in any letter case. "12.5" and "1" count as data;
                            // "0", "" and "no" do not.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                // One column with data is enough to keep the row, so the loop ends
                                // here.
                                blnIsData = true;
                                break;
                            }
                        }
                    }
                }
                // Everything is closed before a delete is attempted, so the delete opens its own
                // connection instead of sharing this one.
                oSQLReader.Close();
                oSqlConnection.Close();
                oSqlCommand.Dispose();


                // This is false when the row is missing or when every checked column was zero,
                // empty or "No".
                if (blnIsData == false)
                {
                    // The delete uses the same keys and removes every row with that ClientID and
                    // PTaxYearID.
                    DeleteRestrictionofReliefsRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {

            }
            finally
            {
                // This releases whatever was created, including when an exception stopped the
                // check part way, in which case no delete was attempted.
                if (oSQLReader != null) oSQLReader.Close();
                if (oSqlConnection != null) oSqlConnection.Close();
                if (oSqlCommand != null) oSqlCommand.Dispose();

            }
        }


        /// <summary>
        /// Deletes every row whose ClientID and PTaxYearID match the arguments. With no matching
        /// row it changes nothing and reports nothing. Any exception is absorbed inside the method.
        /// </summary>
        public void DeleteRestrictionofReliefsRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            // This method needs no reader, so only the connection and command are tracked for
            // cleanup.
            SqlConnection oSqlConnection = null;
            SqlCommand oSqlCommand = null;

            try
            {

                // Unlike the queries above, this statement takes the keys through parameters, so
                // the text itself never changes.
                string strSQLString = "Delete From PTaxRestrictionofReliefs Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                // A fresh connection is opened for this single statement, independent of any
                // connection the calling method used.
                oSqlConnection = new SqlConnection(SQLConnectionString);
                oSqlConnection.Open();
                oSqlCommand = new SqlCommand(strSQLString, oSqlConnection);
                // The parameter names must match @ClientID and @PTaxYearID in the statement text.
                // The same helper is used for these keys in the save method.
                CommonFunc.AddIntParameter(oSqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(oSqlCommand, "@PTaxYearID", intPTaxYearID);
                // ExecuteNonQuery returns the number of rows removed, but the method does not use
                // it. Zero, one or several rows all lead to the same outcome for the caller.
                oSqlCommand.ExecuteNonQuery();
                oSqlConnection.Close();
                oSqlCommand.Dispose();


            }
            catch
            {
            }
            finally
            {
                // The connection and command are released on both the success and failure paths.
                // Repeating the close after a success is harmless.
                if (oSqlConnection != null) oSqlConnection.Close();
                if (oSqlCommand != null) oSqlCommand.Dispose();

            }
        }
    }
}
