/*
 * Imports three groups of tax return data for one client and tax year from an Access source into
 * SQL Server tables. Each method reads through Jet OLE DB, with the file path held in
 * strMELRILIXConnection, filling a DataTable. It then walks the rows and writes each one to a
 * record keyed by the class fields intPTAXClientID and intPTAXYearID, not by the method's own
 * arguments, so those fields must be set before any call. Rows are split into self and spouse by
 * SelfOrSpouse. Capital gains and chargeable assets use one shared target record per client and
 * year, while each foreign life policy row becomes its own numbered record.
 */
using System;
using System.Net.Cache;
using System.Data;
using System.Security.Cryptography;
using DevExpress.XtraCharts;




using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;


namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Copies capital gains relief figures for one client and tax year from the Access source
        /// into PtaxCapitalGains. Only the consideration amounts and the other-relief description
        /// are carried across. Returns 0 in every case.
        /// </summary>
        private int ImportPTAXCapitalGainsClaimToReliefs(int intMELRILIXClientID, int intTaxYear)
        {
            // Opens the source file through the Jet OLE DB provider. strMELRILIXConnection supplies the
            // file path.
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";

            // The column names that the loop later reads through objRow["..."] must appear in this
            // select list. If one is missing, the DataRow indexer throws at run time and the outer
            // catch ends the import.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, CGReliefs.SelfOrSpouse, CGReliefs.RolloverRelief, CGReliefs.RolloverReinvested, CGReliefs.DisposalMainResidence, CGReliefs.MainResidenceConsideration, CGReliefs.FamilyRetirementRelief,   ";
            // Each fragment starts and ends with a space, so keywords and column names never run
            // together when the pieces are joined. Keep that spacing when editing the list.
            strSQL = strSQL + " CGReliefs.FamilyConsideration, CGReliefs.NonFamilyRetirementRelief, CGReliefs.NonFamilyConsideration, CGReliefs.OtherRelief, CGReliefs.OtherDescription, CGReliefs.OtherConsideration, CGReliefs.DisposalResidence, CGReliefs.DisposalResidenceConsideration ";
            // The inner join keeps only CGReliefs rows whose TaxReturnId matches a TaxReturn row.
            // The TaxReturn columns then supply the client and year used in the filter.
            strSQL = strSQL + " FROM TaxReturn INNER JOIN CGReliefs ON TaxReturn.TaxReturnId = CGReliefs.TaxReturnId ";
            // Both values are ints, so their text is digits only, optionally with a leading minus
            // sign.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Declared as null outside the try, so the finally block can test them even when
            // construction throws before they are assigned.
            System.Data.OleDb.OleDbConnection objConn1 = null;
            System.Data.OleDb.OleDbDataAdapter objCommand1 = null;
            // The table is created before the try so that the loop after the catch always has an
            // object to iterate. Fill builds its columns from the select list.
            DataTable dTable = new DataTable();

            try
            {
                // The connection is never opened here. OleDbDataAdapter.Fill opens a closed
                // connection itself and closes it again once the fill is done.
                objConn1 = new System.Data.OleDb.OleDbConnection(strProvider);
                objCommand1 = new System.Data.OleDb.OleDbDataAdapter();
                // The adapter runs this command as its select. No parameters are used, because the
                // filter values are already in the SQL text.
                objCommand1.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, objConn1);
                // Fill adds one DataRow per matching source row. If nothing matches, the table is
                // empty and the later loop writes nothing.
                objCommand1.Fill(dTable);
            }
            catch (System.Exception objError1)
            {
                // If the read fails, dTable stays empty or only partly filled. The loop below then
                // writes nothing, or only the rows that were read.
                string strError1 = objError1.Message;
                // The "read failed" prefix tells a source read problem apart from a write problem,
                // which is logged below with "import failed".
                WriteToLogFile("Capital Gains Reliefs read failed: " + strError1);
            }
            finally
            {
                // The adapter is disposed and the connection closed whether or not the fill
                // succeeded. The variables may still be null if construction failed.
                if (objCommand1 != null)
                {
                    objCommand1.Dispose();
                }
                if (objConn1 != null)
                {
                    // Fill has usually closed the connection already. Calling Close again on a
                    // closed connection raises no error.
                    objConn1.Close();
                }
            }

            // Both are declared null before the try, for the same reason as the OLE DB objects
            // above: the finally block tests them.
            System.Data.SqlClient.SqlConnection objSqlConn = null;
            System.Data.SqlClient.SqlCommand objSqlComm = null;
            // The SQL text chosen for the current row. It is reset at the top of each loop pass.
            string strSiteUpdate = "";
            try
            {
                // The target is the practice's SQL Server database. It is opened once and kept for
                // all rows.
                objSqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                // The connection is opened explicitly, because SqlCommand.ExecuteNonQuery needs an
                // open connection, unlike Fill.
                objSqlConn.Open();
                // A single command object serves every row. Its text and parameters are replaced
                // each time through the loop.
                objSqlComm = new System.Data.SqlClient.SqlCommand();

                objSqlComm.Connection = objSqlConn;

                // GetRecordCount takes a table name and a where clause built from the class fields
                // intPTAXClientID and intPTAXYearID. A result above zero means a target record
                // already exists for that client and year.
                int intExtraRows = RelateFunctions.GetRecordCount("PTaxCapitalGains", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Rows are handled in the order Fill returned them. The query has no ORDER BY, so
                // that provider order decides which row inserts the record and which rows update
                // it.
                foreach (DataRow objRow in dTable.Rows)
                {

                    #region  Client CapitalGains

                    // Cleared so that the SQL text from the previous row cannot be executed again
                    // for this one.
                    strSiteUpdate = "";

                    // Rows are skipped when the client or year id has not been resolved to a
                    // positive value. Nothing is written for them and no error is raised.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // This recount must run for each row. If the self row inserts the record,
                        // a later spouse row for the same client and year then finds it and
                        // updates it instead of inserting a second record.
                        intExtraRows = RelateFunctions.GetRecordCount("PTaxCapitalGains", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                        // SelfOrSpouse 0 writes the self columns. Any other value writes the
                        // spouse columns of the same PtaxCapitalGains row, so self and spouse
                        // share one record per client and year.
                        if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Example: with no record yet, a self row gets count 0 and inserts
                            // with the self columns. A spouse row that follows gets count 1 and
                            // updates the spouse columns of that same record.
                            if (intExtraRows > 0)
                            {
                                // The update sets only this party's columns, so values already
                                // held for the other party are kept. If several source rows belong
                                // to the same party, the last one processed wins.
                                strSiteUpdate = "Update PtaxCapitalGains Set residentreliefamount=@residentreliefamount, retirementrelieffamilyamount=@retirementrelieffamilyamount, retirementreliefotheramount=@retirementreliefotheramount, disposalsitechildself=@disposalsitechildself, amountconsiderationself=@amountconsiderationself, otherspecify=@otherspecify Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // The insert names only ClientID, PTaxYearID and the self columns.
                                // The spouse columns receive no value from this statement and are
                                // filled only if a later spouse row updates them.
                                strSiteUpdate = "Insert into PtaxCapitalGains (ClientID,PTaxYearID,residentreliefamount, retirementrelieffamilyamount, retirementreliefotheramount, disposalsitechildself, amountconsiderationself, otherspecify) ";
                                // The trailing SELECT @@IDENTITY runs as a second statement in the
                                // same batch, after the insert.
                                strSiteUpdate = strSiteUpdate + " Values (@ClientID,@PTaxYearID,@residentreliefamount, @retirementrelieffamilyamount, @retirementreliefotheramount, @disposalsitechildself, @amountconsiderationself, @otherspecify)  Select @@IDENTITY as ID ";
                            }
                        }
                        else
                        {
                            // This is the spouse half. It mirrors the self branch, with the same
                            // count test deciding between update and insert.
                            if (intExtraRows > 0)
                            {
                                // Only the spouse columns are set, so self values already stored
                                // in the record stay as they are.
                                strSiteUpdate = " Update PtaxCapitalGains Set residentreliefspouse=@residentreliefspouse, retirementrelieffamilyamountspouse=@retirementrelieffamilyamountspouse, retirementreliefotheramountspouse=@retirementreliefotheramountspouse, disposalsitechildspouse=@disposalsitechildspouse, amountconsiderationspouse=@amountconsiderationspouse, otherspecifyspouse=@otherspecifyspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // This insert fills only the spouse columns. Self columns are set
                                // later if a self row follows it in the loop.
                                strSiteUpdate = " Insert into PtaxCapitalGains (ClientID,PTaxYearID,residentreliefspouse, retirementrelieffamilyamountspouse, retirementreliefotheramountspouse, disposalsitechildspouse, amountconsiderationspouse, otherspecifyspouse) ";
                                strSiteUpdate = strSiteUpdate + " Values(@ClientID,@PTaxYearID,@residentreliefspouse, @retirementrelieffamilyamountspouse, @retirementreliefotheramountspouse, @disposalsitechildspouse, @amountconsiderationspouse, @otherspecifyspouse) Select @@IDENTITY as ID ";
                            }
                        }

                        // One command object is reused for every row. Parameters are cleared first
                        // so names from the previous row's self or spouse branch do not carry
                        // over.
                        objSqlComm.Parameters.Clear();
                        // CommandText is replaced on every row, so the command always runs the
                        // statement chosen for the current row.
                        objSqlComm.CommandText = strSiteUpdate;
                        // Both branches need these two parameters. The updates use them in the
                        // WHERE clause and the inserts use them in VALUES.
                        AddIntParameter(objSqlComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objSqlComm, "@PTaxYearID", intPTAXYearID);
                        // This branch test must match the one that chose the SQL text above.
                        // Otherwise the parameter names would not match the placeholders in the
                        // command.
                        if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Each amount is read as the column's text and converted by
                            // SetDoubleValue before being sent as a double.
                            // MainResidenceConsideration goes to residentreliefamount.
                            AddDblParameter(objSqlComm, "@residentreliefamount", SetDoubleValue(objRow["MainResidenceConsideration"].ToString()));
                            AddDblParameter(objSqlComm, "@retirementrelieffamilyamount", SetDoubleValue(objRow["FamilyConsideration"].ToString()));
                            // FamilyConsideration has already gone to retirementrelieffamilyamount
                            // above, and NonFamilyConsideration goes to
                            // retirementreliefotheramount here. The target names do not follow the
                            // source names, so check this mapping when adding columns.
                            AddDblParameter(objSqlComm, "@retirementreliefotheramount", SetDoubleValue(objRow["NonFamilyConsideration"].ToString()));
                            // DisposalResidenceConsideration goes to disposalsitechildself.
                            AddDblParameter(objSqlComm, "@disposalsitechildself", SetDoubleValue(objRow["DisposalResidenceConsideration"].ToString()));
                            // OtherConsideration goes to amountconsiderationself, not to a column
                            // named after "other".
                            AddDblParameter(objSqlComm, "@amountconsiderationself", SetDoubleValue(objRow["OtherConsideration"].ToString()));
                            // OtherDescription goes through SetString rather than ToString, unlike
                            // the numeric columns.
                            AddCharParameter(objSqlComm, "@otherspecify", SetString(objRow["OtherDescription"]));

                        }
                        else
                        {
                            // The spouse parameters read exactly the same source columns as the
                            // self ones. Only the target names, with their "spouse" suffix,
                            // differ.
                            AddDblParameter(objSqlComm, "@residentreliefspouse", SetDoubleValue(objRow["MainResidenceConsideration"].ToString()));
                            AddDblParameter(objSqlComm, "@retirementrelieffamilyamountspouse", SetDoubleValue(objRow["FamilyConsideration"].ToString()));
                            AddDblParameter(objSqlComm, "@retirementreliefotheramountspouse", SetDoubleValue(objRow["NonFamilyConsideration"].ToString()));
                            AddDblParameter(objSqlComm, "@disposalsitechildspouse", SetDoubleValue(objRow["DisposalResidenceConsideration"].ToString()));
                            AddDblParameter(objSqlComm, "@amountconsiderationspouse", SetDoubleValue(objRow["OtherConsideration"].ToString()));
                            // The spouse description comes from the same OtherDescription column
                            // as the self one, and it is converted the same way.
                            AddCharParameter(objSqlComm, "@otherspecifyspouse", SetString(objRow["OtherDescription"]));
                        }

                        // Any SELECT @@IDENTITY result from an insert is ignored here. Only the
                        // write itself matters.
                        objSqlComm.ExecuteNonQuery();

                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                // A failure on any row stops the rest of the rows. Rows already written stay
                // written, because no transaction is used.
                string strError = e.Message;
                // Only the exception message is logged. The row that failed is not identified in
                // the log line.
                WriteToLogFile("Capital Gains Reliefs import failed: " + strError);
            }
            finally
            {
                // Cleanup runs on success and on failure alike. The command is disposed first and
                // the connection closed after it.
                if (objSqlComm != null)
                {
                    objSqlComm.Dispose();
                }
                if (objSqlConn != null)
                {
                    // Closing here releases the connection that was opened explicitly before the
                    // loop.
                    objSqlConn.Close();
                }
            }

            // The caller cannot tell success from failure by the return value.
            return 0;
        }

        /// <summary>
        /// Copies chargeable asset disposals for one client and tax year into PTaxChargeableAssets.
        /// Each AssetType maps to its own pair of columns: consideration, plus number of disposals.
        /// Self and spouse use separate columns in the same row. Returns 0 in every case.
        /// </summary>
        private int ImportPTAXChargeableAssets(int intMELRILIXClientID, int intTaxYear)
        {
            // types 1 - Share Quoted
            // types 2 - Residential Premises
            // types 3 - Commercial Premises
            // types 4 - Undeveloped Agricultural Land
            // types 5 - Development Land
            // types 6 - Business Assets
            // types 7 - Works of Art
            // types 8 - Other

            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";

            // One source row describes one asset type for one party. AssetType and SelfOrSpouse
            // together choose the target columns below.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, CGAssetsAcquired.SelfOrSpouse, CGAssetsAcquired.AssetType, CGAssetsAcquired.NumberOfDisposals, CGAssetsAcquired.Consideration  ";
            strSQL = strSQL + " FROM TaxReturn INNER JOIN CGAssetsAcquired ON TaxReturn.TaxReturnId = CGAssetsAcquired.TaxReturnId ";
            // The client and year filters are int values appended as text, the same way as in the
            // capital gains query.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objConn1 = null;
            System.Data.OleDb.OleDbDataAdapter objCommand1 = null;
            // Fill builds the columns of this table from the select list. It stays empty if the
            // read fails.
            DataTable dTable = new DataTable();

            try
            {
                objConn1 = new System.Data.OleDb.OleDbConnection(strProvider);
                objCommand1 = new System.Data.OleDb.OleDbDataAdapter();
                objCommand1.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, objConn1);
                // Fill opens and closes the connection itself, as it does in the capital gains
                // import.
                objCommand1.Fill(dTable);
            }
            catch (System.Exception objError1)
            {
                // Only the message is captured and nothing is logged here. A failed read therefore
                // leaves the table empty, and the write loop does nothing.
                string strError1 = objError1.Message;
            }
            finally
            {
                // The command and connection are released in the finally block, so this cleanup
                // runs whether or not the read succeeded.
                if (objCommand1 != null)
                {
                    objCommand1.Dispose();
                }
                if (objConn1 != null)
                {
                    objConn1.Close();
                }
            }

            System.Data.SqlClient.SqlConnection objSqlConn = null;
            System.Data.SqlClient.SqlCommand objSqlComm = null;
            string strSiteUpdate = "";
            try
            {
                // The target is the database named by BriteRel.ConnectionString, the same one that
                // the capital gains import writes to.
                objSqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                // The connection is opened once and stays open for every row. The finally block at
                // the end of the method closes it.
                objSqlConn.Open();
                objSqlComm = new System.Data.SqlClient.SqlCommand();

                objSqlComm.Connection = objSqlConn;

                int intExtraRows = RelateFunctions.GetRecordCount("PTaxChargeableAssets", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Every row, whatever its asset type, writes to the one PTaxChargeableAssets
                // record for the client and year.
                foreach (DataRow objRow in dTable.Rows)
                {
                    #region  Client ChargeableAssets

                    // Cleared for each row. If no branch below matches the row's AssetType, the
                    // text stays empty.
                    strSiteUpdate = "";

                    // Rows are skipped without error while either target id is zero or negative.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Counted again for every row. The first row for a client and year inserts
                        // the record, and every later row, of any asset type or party, must update
                        // that same record.
                        if (RelateFunctions.GetRecordCount("PTaxChargeableAssets", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {

                            // SelfOrSpouse 0 selects the self columns. Any other value selects the
                            // spouse columns.
                            if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 1, quoted shares, has only a consideration column. No
                                // disposal count is stored for it.
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                                {
                                    // Each update sets only the columns for one asset type and
                                    // party. Example: a type 2 row first inserts resprem and
                                    // noresprem, then a type 3 row updates commprem and nocommprem
                                    // of the same record.
                                    strSiteUpdate = " Update PTaxChargeableAssets set sharesquoted=@sharesquoted Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                    {
                                        // Residential premises: the consideration goes to resprem
                                        // and the disposal count to noresprem.
                                        strSiteUpdate = " Update PTaxChargeableAssets set resprem=@resprem, noresprem=@noresprem Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                        {
                                            strSiteUpdate = " Update PTaxChargeableAssets set commprem=@commprem, nocommprem=@nocommprem Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                            {
                                                // Type 4 uses the aggland and noaggland columns.
                                                strSiteUpdate = " Update PTaxChargeableAssets set aggland=@aggland, noaggland=@noaggland Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                                {
                                                    strSiteUpdate = " Update PTaxChargeableAssets set devland=@devland, nodevland=@nodevland Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                    {
                                                        // Type 6 uses the business and nobusiness columns.
                                                        strSiteUpdate = " Update PTaxChargeableAssets set business=@business, nobusiness=@nobusiness Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                        {
                                                            strSiteUpdate = " Update PTaxChargeableAssets set art=@art, noart=@noart Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                        }
                                                        else
                                                        {
                                                            // An AssetType outside 1 to 8 leaves the command
                                                            // text empty. ExecuteNonQuery then throws, and the
                                                            // outer catch ends the import of all remaining rows.
                                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                            {
                                                                // The disposal count for type 8 goes to numassother,
                                                                // not to a column named with the "no" prefix like
                                                                // the other types.
                                                                strSiteUpdate = " Update PTaxChargeableAssets set other=@other, numassother=@numassother Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // This is the spouse half of the update branch. Every column name
                                // gains a "spouse" suffix, while AssetType is tested exactly as in
                                // the self half.
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                                {
                                    // Type 1 for the spouse also sets only a consideration column,
                                    // sharesquotedspouse.
                                    strSiteUpdate = " Update PTaxChargeableAssets set sharesquotedspouse=@sharesquotedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                    {
                                        strSiteUpdate = " Update PTaxChargeableAssets set respremspouse=@respremspouse, norespremspouse=@norespremspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                        {
                                            strSiteUpdate = " Update PTaxChargeableAssets set commpremspouse=@commpremspouse, nocommpremspouse=@nocommpremspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                            {
                                                strSiteUpdate = " Update PTaxChargeableAssets set agglandspouse=@agglandspouse, noagglandspouse=@noagglandspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                                {
                                                    strSiteUpdate = " Update PTaxChargeableAssets set devlandspouse=@devlandspouse, nodevlandspouse=@nodevlandspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                    {
                                                        strSiteUpdate = " Update PTaxChargeableAssets set businessspouse=@businessspouse, nobusinessspouse=@nobusinessspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                        {
                                                            // The missing space after the comma makes no
                                                            // difference to the SQL. The columns are artspouse
                                                            // and noartspouse.
                                                            strSiteUpdate = " Update PTaxChargeableAssets set artspouse=@artspouse,noartspouse=@noartspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                        }
                                                        else
                                                        {
                                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                            {
                                                                // The spouse disposal count for type 8 goes to
                                                                // numassotherspouse. This follows the self naming,
                                                                // which also avoids the "no" prefix.
                                                                strSiteUpdate = " Update PTaxChargeableAssets set otherspouse=@otherspouse, numassotherspouse=@numassotherspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Inserting a record with only one asset type's columns leaves the
                            // other types empty until later rows update them.
                            if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // This insert branch runs only for the first accepted row of a
                                // client and year. It creates the record with just this row's
                                // asset type columns.
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                                {
                                    // Type 1 inserts a consideration value only, just as its
                                    // update does.
                                    strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,sharesquoted) Values (@ClientID,@PTaxYearID,@sharesquoted) SELECT @@IDENTITY AS ID ";
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                    {
                                        strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,resprem,noresprem) Values (@ClientID,@PTaxYearID,@resprem,@noresprem) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                        {
                                            strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,commprem,nocommprem) Values (@ClientID,@PTaxYearID,@commprem,@nocommprem) SELECT @@IDENTITY AS ID ";
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                            {
                                                strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,aggland,noaggland) Values (@ClientID,@PTaxYearID,@aggland,@noaggland) SELECT @@IDENTITY AS ID ";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                                {
                                                    strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,devland,nodevland) Values (@ClientID,@PTaxYearID,@devland,@nodevland) SELECT @@IDENTITY AS ID ";
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                    {
                                                        strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,business,nobusiness) Values (@ClientID,@PTaxYearID,@business,@nobusiness) SELECT @@IDENTITY AS ID ";
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                        {
                                                            strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,art,noart) Values (@ClientID,@PTaxYearID,@art,@noart) SELECT @@IDENTITY AS ID ";
                                                        }
                                                        else
                                                        {
                                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                            {
                                                                // The type 8 insert writes the count to numassother,
                                                                // matching the self update for this type.
                                                                strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,other,numassother) Values (@ClientID,@PTaxYearID,@other,@numassother) SELECT @@IDENTITY AS ID ";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // A spouse row that arrives first creates the record with only its
                                // spouse columns. Later self rows then update the self columns of
                                // that record.
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                                {
                                    // The spouse insert for type 1 fills only sharesquotedspouse.
                                    strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,sharesquotedspouse) Values (@ClientID,@PTaxYearID,@sharesquotedspouse) SELECT @@IDENTITY AS ID ";
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                    {
                                        strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,respremspouse,norespremspouse) Values (@ClientID,@PTaxYearID,@respremspouse,@norespremspouse) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                        {
                                            strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,commpremspouse,nocommpremspouse) Values (@ClientID,@PTaxYearID,@commpremspouse,@nocommpremspouse) SELECT @@IDENTITY AS ID ";
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                            {
                                                strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,agglandspouse,noagglandspouse) Values (@ClientID,@PTaxYearID,@agglandspouse,@noagglandspouse) SELECT @@IDENTITY AS ID ";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                                {
                                                    strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,devlandspouse,nodevlandspouse) Values (@ClientID,@PTaxYearID,@devlandspouse,@nodevlandspouse) SELECT @@IDENTITY AS ID ";
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                    {
                                                        strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,businessspouse,nobusinessspouse) Values (@ClientID,@PTaxYearID,@businessspouse,@nobusinessspouse) SELECT @@IDENTITY AS ID ";
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                        {
                                                            strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,artspouse,noartspouse) Values (@ClientID,@PTaxYearID,@artspouse,@noartspouse) SELECT @@IDENTITY AS ID ";
                                                        }
                                                        else
                                                        {
                                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                            {
                                                                // The spouse insert for type 8 writes the disposal
                                                                // count to numassotherspouse.
                                                                strSiteUpdate = " Insert into PTaxChargeableAssets(ClientID,PTaxYearID,otherspouse,numassotherspouse) Values (@ClientID,@PTaxYearID,@otherspouse,@numassotherspouse) SELECT @@IDENTITY AS ID ";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }

                        // The parameter set chosen here must mirror the SQL branch above for the
                        // same SelfOrSpouse and AssetType. A mismatch leaves a placeholder without
                        // a value.
                        objSqlComm.Parameters.Clear();
                        // The text is set every row. An empty text from an unmatched AssetType
                        // reaches ExecuteNonQuery as it is.
                        objSqlComm.CommandText = strSiteUpdate;
                        // ClientID and PTaxYearID are needed by every update WHERE clause and by
                        // every insert VALUES list, so they are added before the branch.
                        AddIntParameter(objSqlComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objSqlComm, "@PTaxYearID", intPTAXYearID);
                        // SelfOrSpouse and AssetType are tested here again, in the same order as
                        // in the SQL branches. That keeps the parameter names in step with the
                        // placeholders.
                        if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                            {
                                // Type 1 adds a single parameter, matching the single placeholder
                                // in its update and insert.
                                AddDblParameter(objSqlComm, "@sharesquoted", SetDoubleValue(objRow["Consideration"].ToString()));
                            }
                            else
                            {
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                {
                                    // The Consideration column becomes the amount parameter for
                                    // every asset type. Only the parameter name changes with the
                                    // type.
                                    AddDblParameter(objSqlComm, "@resprem", SetDoubleValue(objRow["Consideration"].ToString()));
                                    // The disposal count is read through SetDoubleValue and sent
                                    // as a double, although it counts disposals.
                                    AddDblParameter(objSqlComm, "@noresprem", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                    {
                                        AddDblParameter(objSqlComm, "@commprem", SetDoubleValue(objRow["Consideration"].ToString()));
                                        AddDblParameter(objSqlComm, "@nocommprem", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                        {
                                            AddDblParameter(objSqlComm, "@aggland", SetDoubleValue(objRow["Consideration"].ToString()));
                                            AddDblParameter(objSqlComm, "@noaggland", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                            {
                                                AddDblParameter(objSqlComm, "@devland", SetDoubleValue(objRow["Consideration"].ToString()));
                                                AddDblParameter(objSqlComm, "@nodevland", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                {
                                                    AddDblParameter(objSqlComm, "@business", SetDoubleValue(objRow["Consideration"].ToString()));
                                                    AddDblParameter(objSqlComm, "@nobusiness", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                    {
                                                        AddDblParameter(objSqlComm, "@art", SetDoubleValue(objRow["Consideration"].ToString()));
                                                        AddDblParameter(objSqlComm, "@noart", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                        {
                                                            AddDblParameter(objSqlComm, "@other", SetDoubleValue(objRow["Consideration"].ToString()));
                                                            // NumberOfDisposals feeds numassother here. It is
                                                            // converted through SetDoubleValue, like the counts
                                                            // of the other types.
                                                            AddDblParameter(objSqlComm, "@numassother", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // The spouse parameters read the same source columns as the self ones,
                            // under names with the "spouse" suffix.
                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 1)
                            {
                                AddDblParameter(objSqlComm, "@sharesquotedspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                            }
                            else
                            {
                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 2)
                                {
                                    AddDblParameter(objSqlComm, "@respremspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                    AddDblParameter(objSqlComm, "@norespremspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                }
                                else
                                {
                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 3)
                                    {
                                        AddDblParameter(objSqlComm, "@commpremspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                        AddDblParameter(objSqlComm, "@nocommpremspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                    }
                                    else
                                    {
                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 4)
                                        {
                                            AddDblParameter(objSqlComm, "@agglandspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                            AddDblParameter(objSqlComm, "@noagglandspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                        }
                                        else
                                        {
                                            if (SetIntegerValue(objRow["AssetType"].ToString()) == 5)
                                            {
                                                AddDblParameter(objSqlComm, "@devlandspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                                AddDblParameter(objSqlComm, "@nodevlandspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(objRow["AssetType"].ToString()) == 6)
                                                {
                                                    AddDblParameter(objSqlComm, "@businessspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                                    AddDblParameter(objSqlComm, "@nobusinessspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                }
                                                else
                                                {
                                                    if (SetIntegerValue(objRow["AssetType"].ToString()) == 7)
                                                    {
                                                        AddDblParameter(objSqlComm, "@artspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                                        AddDblParameter(objSqlComm, "@noartspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                    }
                                                    else
                                                    {
                                                        if (SetIntegerValue(objRow["AssetType"].ToString()) == 8)
                                                        {
                                                            AddDblParameter(objSqlComm, "@otherspouse", SetDoubleValue(objRow["Consideration"].ToString()));
                                                            // These are the spouse type 8 parameters, which
                                                            // match the otherspouse and numassotherspouse
                                                            // placeholders above.
                                                            AddDblParameter(objSqlComm, "@numassotherspouse", SetDoubleValue(objRow["NumberOfDisposals"].ToString()));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }

                        // Each row is written straight away, so rows before a failure remain in
                        // the target.
                        objSqlComm.ExecuteNonQuery();

                    }
                    #endregion
                }

                // The log line is written only when every row succeeded. A failure jumps past it
                // to the catch.
                WriteToLogFile("Chargeable Assets Imported");
            }
            catch (Exception e)
            {
                // Any failure here ends the import of the remaining rows and is logged.
                string strError = e.Message;
                // Only the message is logged. The success line written just before the catch is
                // not reached in this case.
                WriteToLogFile("Chargeable Assets import failed: " + strError);
            }
            finally
            {
                // The command is disposed and the connection closed whether the loop finished or
                // failed.
                if (objSqlComm != null)
                {
                    objSqlComm.Dispose();
                }
                if (objSqlConn != null)
                {
                    objSqlConn.Close();
                }
            }

            // The result is fixed at 0. Outcomes can be seen only in the log file and in the
            // target table.
            return 0;
        }

        /// <summary>
        /// Copies foreign life policy details for one client and tax year. Each source row is saved
        /// as its own numbered policy record through SaveForeignLifePoliciesRecords. Returns 0 in
        /// every case.
        /// </summary>
        private int ImportPTAXForeignLifePolicies(int intMELRILIXClientID, int intTaxYear)
        {
            // The same provider string as in the other imports. The source file path comes from
            // strMELRILIXConnection.
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";

            // Each ForeignLifePolicy row joined to its TaxReturn becomes one saved policy in the
            // loop below.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignLifePolicy.SelfOrSpouse, ForeignLifePolicy.CommencerName, ForeignLifePolicy.CommencerAddress, ForeignLifePolicy.PolicyTerms, ForeignLifePolicy.AnnualPremiums, ForeignLifePolicy.IntermediaryName,   ";
            strSQL = strSQL + " ForeignLifePolicy.IntermediaryAddress, ForeignLifePolicy.RelevantTaxable, ForeignLifePolicy.NonRelevantTaxableLower, ForeignLifePolicy.NonRelevantTaxableHigher, ForeignLifePolicy.GainTaxableLower, ForeignLifePolicy.GainTaxableHigher,   ";
            strSQL = strSQL + " ForeignLifePolicy.DoubleTaxRelief, ForeignLifePolicy.RelevantTaxable2, ForeignLifePolicy.NonRelevantTaxableLower2, ForeignLifePolicy.NonRelevantTaxableHigher2, ForeignLifePolicy.GainTaxableLower2, ForeignLifePolicy.GainTaxableHigher2 ";
            strSQL = strSQL + " FROM TaxReturn INNER JOIN ForeignLifePolicy ON TaxReturn.TaxReturnId = ForeignLifePolicy.TaxReturnId ";
            // As in the other imports, the source is filtered by the tax year and client id passed
            // in as arguments.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objConn1 = null;
            System.Data.OleDb.OleDbDataAdapter objCommand1 = null;
            // An empty table left by a failed read means the loop below saves no policies.
            DataTable dTable = new DataTable();

            try
            {
                objConn1 = new System.Data.OleDb.OleDbConnection(strProvider);
                objCommand1 = new System.Data.OleDb.OleDbDataAdapter();
                objCommand1.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, objConn1);
                // Fill opens and closes the OLE DB connection itself.
                objCommand1.Fill(dTable);
            }
            catch (System.Exception objError1)
            {
                // The message is captured but not logged, so a read failure shows up only as no
                // policies being saved.
                string strError1 = objError1.Message;
            }
            finally
            {
                // Cleanup of the reader objects, as in the other imports, whether or not the read
                // succeeded.
                if (objCommand1 != null)
                {
                    objCommand1.Dispose();
                }
                if (objConn1 != null)
                {
                    objConn1.Close();
                }
            }

            // The policy number runs from 1 and counts every accepted row, self and spouse
            // together. For example, a self row and then a spouse row are saved as policies 1 and
            // 2.
            int intPolicyNo = 0;
            // One try covers the whole loop. An exception on any policy stops every policy after
            // it.
            try
            {
                // The first object is created before the loop. After each save it is replaced with
                // a new one.
                clsPTaxForeignLifePolicies objForeignLP = new clsPTaxForeignLifePolicies();

                foreach (DataRow objRow in dTable.Rows)
                {
                    // Rows are skipped until both target ids are positive, and skipped rows save
                    // nothing.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Resets the fields before filling, so values from an earlier row cannot
                        // reach this policy.
                        objForeignLP.InitDatabaseField();
                        // Incremented only for rows that pass the id check above. Skipped rows do
                        // not use up a number.
                        intPolicyNo = intPolicyNo + 1;
                        // Each row fills either the self properties or the spouse properties,
                        // never both. Self and spouse policies are therefore saved as separate
                        // numbered records, unlike the shared capital gains record.
                        if (SetIntegerValue(objRow["SelfOrSpouse"].ToString()) == 0)
                        {

                            // Lower and higher rate figures go to differently named properties.
                            // Keep this pairing when adding fields: Higher goes to the gainrt
                            // properties and Lower to the plain ones.
                            objForeignLP.relevanttaxableForeignlp = SetDoubleValue(objRow["RelevantTaxable"].ToString());
                            // NonRelevantTaxableLower goes to nonrelevanttaxableForeignlp, and the
                            // Higher value on the next line goes to nonrelevanttaxablegainrt.
                            objForeignLP.nonrelevanttaxableForeignlp = SetDoubleValue(objRow["NonRelevantTaxableLower"].ToString());
                            objForeignLP.nonrelevanttaxablegainrt = SetDoubleValue(objRow["NonRelevantTaxableHigher"].ToString());
                            objForeignLP.gaintaxablegainrt = SetDoubleValue(objRow["GainTaxableHigher"].ToString());
                            // GainTaxableLower goes to gaintaxable, and GainTaxableHigher, set
                            // just above, goes to gaintaxablegainrt.
                            objForeignLP.gaintaxable = SetDoubleValue(objRow["GainTaxableLower"].ToString());
                            objForeignLP.namecommencer = objRow["CommencerName"].ToString();
                            // Name and address are joined with no separator. For example, "Smith"
                            // and "1 High St" become "Smith1 High St".
                            objForeignLP.namecommencer = objForeignLP.namecommencer + objRow["CommencerAddress"].ToString();
                            objForeignLP.policyterms = objRow["PolicyTerms"].ToString();
                            // AnnualPremiums is converted through SetDoubleValue into premiumspay.
                            // The text fields take the column's ToString value directly.
                            objForeignLP.premiumspay = SetDoubleValue(objRow["AnnualPremiums"].ToString());
                            objForeignLP.nameintermediary = objRow["IntermediaryName"].ToString();
                            // The intermediary name and address are joined with no separator, just
                            // as the commencer fields are.
                            objForeignLP.nameintermediary = objForeignLP.nameintermediary + objRow["IntermediaryAddress"].ToString();
                        }
                        else
                        {
                            // The spouse properties take the same source columns as the self ones,
                            // with the same Lower and Higher pairing.
                            objForeignLP.relevanttaxableForeignlpspouse = SetDoubleValue(objRow["RelevantTaxable"].ToString());
                            objForeignLP.nonrelevanttaxableForeignlpspouse = SetDoubleValue(objRow["NonRelevantTaxableLower"].ToString());
                            objForeignLP.nonrelevanttaxablegainrtspouse = SetDoubleValue(objRow["NonRelevantTaxableHigher"].ToString());
                            objForeignLP.gaintaxablegainrtspouse = SetDoubleValue(objRow["GainTaxableHigher"].ToString());
                            objForeignLP.gaintaxablespouse = SetDoubleValue(objRow["GainTaxableLower"].ToString());
                            objForeignLP.namecommencerspouse = objRow["CommencerName"].ToString();
                            objForeignLP.namecommencerspouse = objForeignLP.namecommencerspouse + objRow["CommencerAddress"].ToString();
                            objForeignLP.policytermsspouse = objRow["PolicyTerms"].ToString();
                            objForeignLP.premiumspayspouse = SetDoubleValue(objRow["AnnualPremiums"].ToString());
                            objForeignLP.nameintermediaryspouse = objRow["IntermediaryName"].ToString();
                            // The spouse intermediary text is joined the same way as the self one.
                            objForeignLP.nameintermediaryspouse = objForeignLP.nameintermediaryspouse + objRow["IntermediaryAddress"].ToString();
                        }

                        // Ids are set after the self or spouse fields, so every policy is tied to
                        // the resolved client and year whichever party it belongs to.
                        objForeignLP.ClientID = intPTAXClientID;
                        // The year id set here comes from the class field, not from the intTaxYear
                        // argument.
                        objForeignLP.PTaxYearID = intPTAXYearID;
                        // The tax year passed here comes from BriteRel.TaxYear, not from
                        // the intTaxYear argument used to read the source.
                        objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objForeignLP, intPolicyNo, BriteRel.TaxYear, BriteRel.ConnectionString);
                        // A fresh object per policy, so the saved object is not changed by the
                        // next row.
                        objForeignLP = new clsPTaxForeignLifePolicies();
                    }
                }
            }
            catch (System.Exception objError)
            {
                // A failure stops the remaining policies. Policies already saved stay in place.
                string strError = objError.Message;
                // Only the message is logged. The policy number reached before the failure is not
                // recorded.
                WriteToLogFile("Foreign Life Policies import failed: " + strError);
            }
            // The result is always 0, whether the policies were saved or the import stopped early.
            return 0;
        }
    }
}
