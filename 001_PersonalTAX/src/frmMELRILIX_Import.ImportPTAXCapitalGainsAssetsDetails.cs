/*
 * Copies one client's capital gains data for one tax year from an Access database into the
 * PTaxCapitalGains table on SQL Server. Both methods follow the same path: they read source rows
 * through OleDb into a DataTable, then open one SQL connection and, for each row, either update
 * the target row keyed by the intPTAXClientID and intPTAXYearID fields or insert it if it is
 * missing. Existence is checked again for each row, so a row inserted for an earlier source row is
 * updated by later ones. ImportPTAXCapitalGainsAssetsDetails maps disposal rows to per-asset-type
 * columns and then recomputes totalconsid. ImportPTAXCapitalGainsChargeableRate maps summary rows
 * to the taxpayer's or spouse's columns and then recomputes both chargeable totals. Both depend on
 * strMELRILIXConnection and the two target key fields being set before the call, and both return
 * 0.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

#endregion Using Directives

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {

        #region Private Variables

        #endregion Private Variables

        #region Import

        /// <summary>
        /// Copies one client's capital gains disposals for one tax year from the Access database
        /// into the PTaxCapitalGains row keyed by intPTAXClientID and intPTAXYearID. intMELRILIXClientID
        /// and intTaxYear select the source rows, while the two fields select the target row. The
        /// method always returns 0, whatever the outcome.
        /// </summary>
        private int ImportPTAXCapitalGainsAssetsDetails(int intMELRILIXClientID, int intTaxYear)
        {
            // The connection string is built from strMELRILIXConnection, the path of the Access
            // database, with the Jet provider and the database password fixed in the text.
            string strAccessConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection +
                                   ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";

            // The join gives each CGDisposal row the client and year of its TaxReturn, and the
            // WHERE values come from the arguments, so one call reads one client's disposals for
            // one year. When no rows match, the loop writes nothing, but the totalconsid update
            // after it still runs.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, CGDisposal.AssetType, CGDisposal.NumberOfDisposals, CGDisposal.Consideration, CGDisposal.Acreage  ";
            strSQL += " FROM TaxReturn INNER JOIN CGDisposal ON TaxReturn.TaxReturnId = CGDisposal.TaxReturnId ";
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear + "  AND TaxReturn.Clientid= " + intMELRILIXClientID;

            // oTable is created before the try so that it exists even if the read throws. A failed
            // open or query leaves it empty, and the loop below then has no rows to process.
            OleDbConnection oConn = null;
            OleDbDataAdapter oData = null;
            DataTable oTable = new DataTable();
            try
            {
                oConn = new OleDbConnection(strAccessConn);
                oData = new OleDbDataAdapter();
                oData.SelectCommand = new OleDbCommand(strSQL, oConn);
                // Fill opens the closed connection itself and closes it again when it finishes, so
                // no explicit Open call is needed here.
                oData.Fill(oTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The adapter and the Access connection are released before any SQL Server work
                // starts, so the Access file is not held open during the writes.
                if (oData != null) { oData.Dispose(); }
                if (oConn != null) { oConn.Close(); }
            }

            SqlConnection mySQLConnection = null;
            SqlCommand myCommand = null;
            string SQL = "";
            try
            {
                // One connection and one command serve every statement in this import. Only the
                // command text and the parameters change between statements.
                mySQLConnection = new SqlConnection(BriteRel.ConnectionString);
                mySQLConnection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = mySQLConnection;
                int intoldtablecount = RelateFunctions.GetRecordCount("PTaxCapitalGains",
                        "where clientid= " + intPTAXClientID + " and ptaxyearid=" + intPTAXYearID);

                // Each source row produces at most one statement, and rows are written in the
                // order Fill returned them.
                foreach (DataRow oRow in oTable.Rows)
                {
                    SQL = "";
                    // When either target key field is zero or negative, every row is skipped, but
                    // the totalconsid update after the loop still runs with those keys.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is read again for every row instead of once. Example: rows of
                        // AssetType 1 then 3 with no target row. Type 1 inserts ClientID,
                        // PTaxYearID and sharesquotedaggconsid, the next count is 1, and type 3
                        // then updates the agricultural columns of that same row.
                        if (RelateFunctions.GetRecordCount("PTaxCapitalGains",
                               "where clientid= " + intPTAXClientID + " and ptaxyearid=" + intPTAXYearID) > 0)
                        {
                            // Each AssetType from 1 to 11 owns its own columns, and an update
                            // assigns them rather than adding to them. A second source row of the
                            // same type therefore replaces the figures of the first: two type 7
                            // rows with Consideration 100 and then 250 leave commercialaggconsid
                            // at 250.
                            if (SetIntegerValue(oRow["AssetType"]) == 1)
                            {
                                SQL = " Update PTaxCapitalGains set sharesquotedaggconsid=@sharesquotedaggconsid Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 2)
                            {
                                SQL = " Update PTaxCapitalGains set sharesunquotedaggconsid=@sharesunquotedaggconsid Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 3)
                            {
                                // Only types 3 and 4 write an acreage column as well as a
                                // consideration and a count.
                                SQL = " Update PTaxCapitalGains set agriaggconsid=@agriaggconsid, agriculturalacreage=@agriculturalacreage, agricultural=@agricultural Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 4)
                            {
                                SQL = " Update PTaxCapitalGains set devaggconsid=@devaggconsid, developmentlandacreage=@developmentlandacreage, developmentland=@developmentland Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 5)
                            {
                                SQL = " Update PTaxCapitalGains set foreignlifeaggconsid=@foreignlifeaggconsid, foreignlife=@foreignlife Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 6)
                            {
                                SQL = " Update PTaxCapitalGains set offshorefundshighrtaggconsid=@offshorefundshighrtaggconsid, offshorefundshighrt=@offshorefundshighrt Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 7)
                            {
                                SQL = " Update PTaxCapitalGains set commercialaggconsid=@commercialaggconsid, commercial=@commercial Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 8)
                            {
                                SQL = " Update PTaxCapitalGains set residentialaggconsid=@residentialaggconsid, residential=@residential Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 9)
                            {
                                SQL = " Update PTaxCapitalGains set sharesexchangedaggconsid=@sharesexchangedaggconsid, sharesexchanged=@sharesexchanged Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 10)
                            {
                                SQL = " Update PTaxCapitalGains set otherassetsaggconsid=@otherassetsaggconsid, otherassets=@otherassets Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 11)
                            {
                                // Like types 1 and 2, type 11 stores only the consideration;
                                // NumberOfDisposals is not written for these three types.
                                SQL = " Update PTaxCapitalGains set venturefuncapaggconsid=@venturefuncapaggconsid  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            // The insert path sets only the keys and the current type's columns.
                            // Columns for other types keep whatever default the table gives them
                            // until a later row updates them.
                            if (SetIntegerValue(oRow["AssetType"].ToString()) == 1)
                            {
                                // ExecuteNonQuery below discards the result of the trailing SELECT
                                // @@IDENTITY, so this method never reads the new row's ID.
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,sharesquotedaggconsid) Values (@ClientID,@PTaxYearID,@sharesquotedaggconsid) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 2)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,sharesunquotedaggconsid) Values (@ClientID,@PTaxYearID,@sharesunquotedaggconsid) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 3)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,agriaggconsid,agriculturalacreage,agricultural) Values (@ClientID,@PTaxYearID,@agriaggconsid,@agriculturalacreage,@agricultural) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 4)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,devaggconsid,developmentlandacreage,developmentland) Values (@ClientID,@PTaxYearID,@devaggconsid,@developmentlandacreage,@developmentland) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 5)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,foreignlifeaggconsid,foreignlife) Values (@ClientID,@PTaxYearID,@foreignlifeaggconsid,@foreignlife) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 6)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,offshorefundshighrtaggconsid,offshorefundshighrt) Values (@ClientID,@PTaxYearID,@offshorefundshighrtaggconsid,@offshorefundshighrt) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 7)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,commercialaggconsid,commercial) Values (@ClientID,@PTaxYearID,@commercialaggconsid,@commercial) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 8)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,residentialaggconsid,residential) Values (@ClientID,@PTaxYearID,@residentialaggconsid,@residential) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 9)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,sharesexchangedaggconsid,sharesexchanged) Values (@ClientID,@PTaxYearID,@sharesexchangedaggconsid,@sharesexchanged) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 10)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,otherassetsaggconsid,otherassets) Values (@ClientID,@PTaxYearID,@otherassetsaggconsid,@otherassets) SELECT @@IDENTITY AS ID ";
                            }
                            else if (SetIntegerValue(oRow["AssetType"].ToString()) == 11)
                            {
                                SQL = " Insert into PTaxCapitalGains(ClientID,PTaxYearID,venturefuncapaggconsid) Values (@ClientID,@PTaxYearID,@venturefuncapaggconsid) SELECT @@IDENTITY AS ID ";
                            }
                        }
                        // The command is reused for every row, so clearing its parameters keeps
                        // each statement to the values of the current row.
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = SQL;

                        // The key parameters are added for every row, including rows whose
                        // AssetType chose no statement; those rows are then never executed.
                        AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                        // This chain repeats the AssetType tests of the SQL chain above, so the
                        // parameter names added here must match the placeholders chosen there. A
                        // type added to one chain has to be added to the other.
                        if (SetIntegerValue(oRow["AssetType"].ToString()) == 1)
                        {
                            // For every type, Consideration goes to that type's aggconsid column
                            // and NumberOfDisposals, where it is stored, goes to the type's count
                            // column.
                            AddDblParameter(myCommand, "@sharesquotedaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 2)
                        {
                            AddDblParameter(myCommand, "@sharesunquotedaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 3)
                        {
                            AddDblParameter(myCommand, "@agriaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            // Agricultural land with disposals but no recorded acreage is given an
                            // acreage of 1. Example: NumberOfDisposals 2 and Acreage 0 stores 1;
                            // NumberOfDisposals 0 and Acreage 0 stores 0; Acreage 12.5 is stored
                            // as 12.5 whatever the count.
                            if (SetDoubleValue(oRow["NumberOfDisposals"]) > 0 && SetDoubleValue(oRow["Acreage"]) == 0)
                            {
                                AddDblParameter(myCommand, "@agriculturalacreage", 1);
                            }
                            else
                            {
                                AddDblParameter(myCommand, "@agriculturalacreage", SetDoubleValue(oRow["Acreage"].ToString()));
                            }
                            AddDblParameter(myCommand, "@agricultural", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 4)
                        {
                            AddDblParameter(myCommand, "@devaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            // Development land stores Acreage as it is, without the default of 1
                            // that agricultural land gets.
                            AddDblParameter(myCommand, "@developmentlandacreage", SetDoubleValue(oRow["Acreage"].ToString()));
                            AddDblParameter(myCommand, "@developmentland", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 5)
                        {
                            AddDblParameter(myCommand, "@foreignlifeaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@foreignlife", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 6)
                        {
                            AddDblParameter(myCommand, "@offshorefundshighrtaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@offshorefundshighrt", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 7)
                        {
                            AddDblParameter(myCommand, "@commercialaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@commercial", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 8)
                        {
                            AddDblParameter(myCommand, "@residentialaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@residential", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 9)
                        {
                            AddDblParameter(myCommand, "@sharesexchangedaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@sharesexchanged", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 10)
                        {
                            AddDblParameter(myCommand, "@otherassetsaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                            AddDblParameter(myCommand, "@otherassets", SetDoubleValue(oRow["NumberOfDisposals"].ToString()));
                        }
                        else if (SetIntegerValue(oRow["AssetType"].ToString()) == 11)
                        {
                            AddDblParameter(myCommand, "@venturefuncapaggconsid", SetDoubleValue(oRow["Consideration"].ToString()));
                        }

                        // The statement runs only when SQL was set, which happens for AssetType 1
                        // to 11. A row with any other type leaves SQL empty and is passed over
                        // here.
                        if (SQL.Trim().Length > 1) { myCommand.ExecuteNonQuery(); }
                    }
                }

                // totalconsid is rebuilt from the eleven consideration columns stored on the
                // target row, not from this call's source rows, so figures left from earlier
                // imports also count. Example: sharesquotedaggconsid 1000 and commercialaggconsid
                // 500, with the other nine at 0, give 1500.
                SQL = "Update PTaxCapitalGains set totalconsid =  sharesquotedaggconsid + sharesunquotedaggconsid + agriaggconsid + devaggconsid + foreignlifeaggconsid +  venturefuncapaggconsid + ";
                SQL = SQL + " offshorefundshighrtaggconsid + commercialaggconsid + residentialaggconsid + sharesexchangedaggconsid + otherassetsaggconsid where ClientID = " + intPTAXClientID + " And PTAXYearID = " + intPTAXYearID;
                // The keys are written into the text of this statement, so no parameters are
                // needed and the ones left from the last row are removed.
                myCommand.Parameters.Clear();
                myCommand.CommandText = SQL;
                myCommand.ExecuteNonQuery();

                // The log line is written only when every statement above has succeeded, because
                // an exception jumps straight to the catch.
                WriteToLogFile("Capital Gains Imported");
            }
            catch (Exception ex)
            {
                // An exception from any statement ends the import at that point. Statements that
                // already ran are not undone, and the total may be left uncomputed.
                ex.Message.ToString();
            }
            finally
            {
                // The finally block runs on success and on failure. Either object may still be
                // null, for example when Open threw, hence the null checks.
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
                if (mySQLConnection != null)
                {
                    mySQLConnection.Close();
                }
            }
            return 0;
        }

        /// <summary>
        /// Copies one client's capital gains summary for one tax year from CGSummary into the
        /// taxpayer or spouse columns of the PTaxCapitalGains row keyed by intPTAXClientID and
        /// intPTAXYearID. It then recomputes chargeablegainself and chargeablegainspouse, and it
        /// returns 0 whether or not the import succeeded.
        /// </summary>
        private int ImportPTAXCapitalGainsChargeableRate(int intMELRILIXClientID, int intTaxYear)
        {
            // The connection string is the same one the assets import uses, built from the Access
            // path in strMELRILIXConnection.
            string strAccessConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection +
                                   ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";

            // CGSummary joins to TaxReturn on TaxReturnId just as CGDisposal does, and the
            // arguments again select one client and one year.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, CGSummary.DisposalNotAtArmsLength, CGSummary.AcquisitionNotAtArmsLength, CGSummary.MarketValueSubstitution, CGSummary.Gain, CGSummary.ForeignLifePolicies, CGSummary.LossesBFwd,   ";
            strSQL += " CGSummary.PersonalExemption, CGSummary.ChargeableLower, CGSummary.ChargeableHigher, CGSummary.GainsRolledOver, CGSummary.RollOverRate, CGSummary.ChargeableLower2, CGSummary.ChargeableHigher2, CGSummary.ForeignLifePolicies2,  ";
            strSQL += " CGSummary.GainsRolledOver2, CGSummary.ChargeableLower1, CGSummary.ChargeableHigher1, CGSummary.ForeignLifePolicies1, CGSummary.ChargeableLower22, CGSummary.VentureFundInitial, CGSummary.VentureFundFinal, CGSummary.DevelopmentLandGains1,  ";
            strSQL += " CGSummary.DevelopmentLandGains2, CGSummary.CPOGain1, CGSummary.CPOGain2, CGSummary.CPOGainDate1, CGSummary.CPOGainDate2, CGSummary.ChargeableLower3, CGSummary.chargegainbmediumrtself, CGSummary.chargegainbmediumrtspouse , CGSummary.SelfOrSpouse ";
            strSQL += " FROM TaxReturn INNER JOIN CGSummary ON TaxReturn.TaxReturnId = CGSummary.TaxReturnId ";
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear + "  AND TaxReturn.Clientid= " + intMELRILIXClientID;

            OleDbConnection oConn = null;
            OleDbDataAdapter oData = null;
            // As in the assets import, a failed read leaves this table empty, so no row is
            // written. The two chargeable totals are still recomputed afterwards.
            DataTable oTable = new DataTable();
            try
            {
                oConn = new OleDbConnection(strAccessConn);
                oData = new OleDbDataAdapter();
                oData.SelectCommand = new OleDbCommand(strSQL, oConn);
                oData.Fill(oTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (oData != null) { oData.Dispose(); }
                if (oConn != null) { oConn.Close(); }
            }

            SqlConnection mySQLConnection = null;
            SqlCommand myCommand = null;
            string SQL = "";
            try
            {
                mySQLConnection = new SqlConnection(BriteRel.ConnectionString);
                mySQLConnection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = mySQLConnection;
                int intoldtablecount = RelateFunctions.GetRecordCount("PTaxCapitalGains",
                        "where clientid= " + intPTAXClientID + " and ptaxyearid=" + intPTAXYearID);

                // Each summary row fills one side of the target row, either the taxpayer's or the
                // spouse's, with one statement.
                foreach (DataRow oRow in oTable.Rows)
                {
                    SQL = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is refreshed for each row, so the choice between update and
                        // insert reflects rows inserted earlier in this loop. The value read
                        // before the loop is only a starting point.
                        intoldtablecount = RelateFunctions.GetRecordCount("PTaxCapitalGains",
                        "where clientid= " + intPTAXClientID + " and ptaxyearid=" + intPTAXYearID);

                        // SelfOrSpouse 0 selects the self columns and any other value selects the
                        // spouse columns. Example: rows with 0 then 1 and no target row. The first
                        // row inserts the self columns, and the second row updates the spouse
                        // columns of that new row.
                        if (SetIntegerValue(oRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            if (intoldtablecount > 0)
                            {
                                // The update and the insert for the self side name the same
                                // columns, so the one parameter set built below serves either
                                // statement.
                                SQL = "Update PtaxCapitalGains Set chargegainalowrtself=@chargegainalowrtself, chargegainamidrtself=@chargegainamidrtself, chargegainahighrtself=@chargegainahighrtself, foreignlifeaself=@foreignlifeaself, ";
                                SQL += " chargegainblowrtself=@chargegainblowrtself, chargegainbhighrtself=@chargegainbhighrtself, foreignlifebself=@foreignlifebself, chargegainblowt22self=@chargegainblowt22self, ";
                                SQL += " disposalconnectpartiesself=@disposalconnectpartiesself, mktacqself=@mktacqself, orgacqself=@orgacqself, foreignlifehighrt=@foreignlifehighrt, exemptionself=@exemptionself, lossforwardself=@lossforwardself, gainself=@gainself,lossself=@lossself, ";
                                SQL += " previousgainsrolledoverself=@previousgainsrolledoverself Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                SQL = " Insert into PtaxCapitalGains (ClientID, PTaxYearID, chargegainalowrtself, chargegainamidrtself,chargegainahighrtself, foreignlifeaself, ";
                                SQL += " chargegainblowrtself, chargegainbhighrtself, foreignlifebself, chargegainblowt22self, disposalconnectpartiesself, mktacqself, orgacqself, foreignlifehighrt, exemptionself, lossforwardself, gainself, previousgainsrolledoverself,lossself) Values ";
                                SQL += " (@ClientID, @PTaxYearID, @chargegainalowrtself, @chargegainamidrtself, @chargegainahighrtself, @foreignlifeaself,@chargegainblowrtself, @chargegainbhighrtself, @foreignlifebself, @chargegainblowt22self, @disposalconnectpartiesself, @mktacqself, @orgacqself, @foreignlifehighrt, @exemptionself, @lossforwardself, @gainself, @previousgainsrolledoverself,@lossself) Select @@IDENTITY as ID ";
                            }
                        }
                        else
                        {
                            if (intoldtablecount > 0)
                            {
                                // The spouse statements mirror the self ones column for column,
                                // except that the foreign life high-rate column is
                                // foreignlifehighrtspouse here and foreignlifehighrt on the self
                                // side.
                                SQL = " Update PtaxCapitalGains Set chargegainalowrtspouse=@chargegainalowrtspouse, chargegainamidrtspouse=@chargegainamidrtspouse,chargegainahighrtspouse=@chargegainahighrtspouse, foreignlifeaspouse=@foreignlifeaspouse, ";
                                SQL += " chargegainblowrtspouse=@chargegainblowrtspouse, chargegainbhighrtspouse=@chargegainbhighrtspouse, foreignlifebspouse=@foreignlifebspouse, chargegainblowt22spouse=@chargegainblowt22spouse, ";
                                SQL += " disposalconnectpartiesspouse=@disposalconnectpartiesspouse, mktacqspouse=@mktacqspouse, orgacqspouse=@orgacqspouse, foreignlifehighrtspouse=@foreignlifehighrtspouse, exemptionspouse=@exemptionspouse, lossforwardspouse=@lossforwardspouse, gainspouse=@gainspouse, lossspouse=@lossspouse, previousgainsrolledoverspouse=@previousgainsrolledoverspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                SQL = " Insert into PtaxCapitalGains (ClientID, PTaxYearID, chargegainalowrtspouse, chargegainamidrtspouse,chargegainahighrtspouse, foreignlifeaspouse, ";
                                SQL += " chargegainblowrtspouse, chargegainbhighrtspouse, foreignlifebspouse, chargegainblowt22spouse, disposalconnectpartiesspouse, mktacqspouse, orgacqspouse, foreignlifehighrtspouse,exemptionspouse,lossforwardspouse,gainspouse, previousgainsrolledoverspouse,lossspouse) Values ";
                                SQL += " (@ClientID, @PTaxYearID, @chargegainalowrtspouse, @chargegainamidrtspouse,@chargegainahighrtspouse, @foreignlifeaspouse,@chargegainblowrtspouse, @chargegainbhighrtspouse, @foreignlifebspouse, @chargegainblowt22spouse, @disposalconnectpartiesspouse, @mktacqspouse, @orgacqspouse, @foreignlifehighrtspouse, @exemptionspouse, @lossforwardspouse,@gainspouse,@previousgainsrolledoverspouse,@lossspouse) Select @@IDENTITY as ID ";
                            }
                        }
                        // The command is reused for every row, so its parameters are cleared
                        // before this row's values are added.
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = SQL;

                        AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                        // This test must agree with the SelfOrSpouse test that chose the SQL
                        // above, or the parameter names would not match the placeholders.
                        if (SetIntegerValue(oRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The query returns the column as Taxyear. DataRow finds it under
                            // "TaxYear" because column lookup falls back to a case-insensitive
                            // match. Example: year 2008 with ChargeableLower1 500 stores 500 in
                            // the low-rate column and 0 in the mid-rate column; year 2010 with
                            // ChargeableLower 500 stores 0 in the low-rate column and 500 in the
                            // mid-rate column.
                            if (SetIntegerValue(oRow["TaxYear"].ToString()) < 2009)
                            {
                                AddDblParameter(myCommand, "@chargegainalowrtself", SetDoubleValue(oRow["ChargeableLower1"].ToString()));
                                AddDblParameter(myCommand, "@chargegainamidrtself", 0);
                            }
                            else
                            {
                                AddDblParameter(myCommand, "@chargegainalowrtself", 0);
                                AddDblParameter(myCommand, "@chargegainamidrtself", SetDoubleValue(oRow["ChargeableLower"].ToString()));
                            }
                            // Source fields ending in 1 feed the "a" columns, fields ending in 2
                            // feed the "b" columns, and ChargeableLower22 feeds
                            // chargegainblowt22self.
                            AddDblParameter(myCommand, "@chargegainahighrtself", SetDoubleValue(oRow["ChargeableHigher1"].ToString()));
                            AddDblParameter(myCommand, "@foreignlifeaself", SetDoubleValue(oRow["ForeignLifePolicies1"].ToString()));
                            AddDblParameter(myCommand, "@chargegainblowrtself", SetDoubleValue(oRow["ChargeableLower2"].ToString()));
                            AddDblParameter(myCommand, "@chargegainbhighrtself", SetDoubleValue(oRow["ChargeableHigher2"].ToString()));
                            AddDblParameter(myCommand, "@foreignlifebself", SetDoubleValue(oRow["ForeignLifePolicies2"].ToString()));
                            AddDblParameter(myCommand, "@chargegainblowt22self", SetDoubleValue(oRow["ChargeableLower22"].ToString()));
                            // Each flag becomes "Yes" only when its text equals TRUE, ignoring
                            // case. Any other text, empty included, becomes "No".
                            if (SetString(oRow["DisposalNotAtArmsLength"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@disposalconnectpartiesself", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@disposalconnectpartiesself", "No");
                            }

                            if (SetString(oRow["MarketValueSubstitution"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@mktacqself", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@mktacqself", "No");
                            }

                            if (SetString(oRow["AcquisitionNotAtArmsLength"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@orgacqself", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@orgacqself", "No");
                            }

                            // The self side's foreign life high-rate value goes to
                            // foreignlifehighrt, a column without the self suffix, and comes from
                            // ForeignLifePolicies rather than from the numbered fields.
                            AddDblParameter(myCommand, "@foreignlifehighrt", SetDoubleValue(oRow["ForeignLifePolicies"].ToString()));
                            AddDblParameter(myCommand, "@exemptionself", SetDoubleValue(oRow["PersonalExemption"].ToString()));
                            AddDblParameter(myCommand, "@lossforwardself", SetDoubleValue(oRow["LossesBFwd"].ToString()));
                            // Gain is split by sign into two non-negative columns. Example: Gain
                            // 800 stores gain 800 and loss 0; Gain -300 stores gain 0 and loss
                            // 300; Gain 0 stores 0 in both.
                            if (SetDoubleValue(oRow["Gain"].ToString()) > 0)
                            {
                                AddDblParameter(myCommand, "@gainself", SetDoubleValue(oRow["Gain"].ToString()));
                                AddDblParameter(myCommand, "@lossself", 0);
                            }
                            else
                            {
                                AddDblParameter(myCommand, "@gainself", 0);
                                AddDblParameter(myCommand, "@lossself", SetDoubleValue(oRow["Gain"].ToString()) * -1);
                            }

                            // GainsRolledOver is stored as the rollover figure for the side being
                            // written.
                            AddDblParameter(myCommand, "@previousgainsrolledoverself", SetDoubleValue(oRow["GainsRolledOver"].ToString()));
                        }
                        else
                        {
                            // The spouse uses the same year split and source fields as the
                            // taxpayer.
                            if (SetIntegerValue(oRow["TaxYear"].ToString()) < 2009)
                            {
                                AddDblParameter(myCommand, "@chargegainalowrtspouse", SetDoubleValue(oRow["ChargeableLower1"].ToString()));
                                AddDblParameter(myCommand, "@chargegainamidrtspouse", 0);
                            }
                            else
                            {
                                AddDblParameter(myCommand, "@chargegainalowrtspouse", 0);
                                // For 2009 and later, the spouse mid-rate column takes
                                // ChargeableLower, as the taxpayer branch does.
                                AddDblParameter(myCommand, "@chargegainamidrtspouse", SetDoubleValue(oRow["ChargeableLower"].ToString()));
                            }

                            AddDblParameter(myCommand, "@chargegainahighrtspouse", SetDoubleValue(oRow["ChargeableHigher1"].ToString()));
                            AddDblParameter(myCommand, "@foreignlifeaspouse", SetDoubleValue(oRow["ForeignLifePolicies1"].ToString()));
                            AddDblParameter(myCommand, "@chargegainblowrtspouse", SetDoubleValue(oRow["ChargeableLower2"].ToString()));
                            AddDblParameter(myCommand, "@chargegainbhighrtspouse", SetDoubleValue(oRow["ChargeableHigher2"].ToString()));
                            AddDblParameter(myCommand, "@foreignlifebspouse", SetDoubleValue(oRow["ForeignLifePolicies2"].ToString()));
                            AddDblParameter(myCommand, "@chargegainblowt22spouse", SetDoubleValue(oRow["ChargeableLower22"].ToString()));
                            // The spouse flags follow the same rule: only TRUE, in any case,
                            // becomes "Yes".
                            if (SetString(oRow["DisposalNotAtArmsLength"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@disposalconnectpartiesspouse", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@disposalconnectpartiesspouse", "No");
                            }

                            if (SetString(oRow["MarketValueSubstitution"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@mktacqspouse", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@mktacqspouse", "No");
                            }

                            if (SetString(oRow["AcquisitionNotAtArmsLength"]).ToUpper() == "TRUE")
                            {
                                AddCharParameter(myCommand, "@orgacqspouse", "Yes");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@orgacqspouse", "No");
                            }

                            AddDblParameter(myCommand, "@foreignlifehighrtspouse", SetDoubleValue(oRow["ForeignLifePolicies"].ToString()));
                            AddDblParameter(myCommand, "@exemptionspouse", SetDoubleValue(oRow["PersonalExemption"].ToString()));
                            AddDblParameter(myCommand, "@lossforwardspouse", SetDoubleValue(oRow["LossesBFwd"].ToString()));
                            // The spouse gain is split the same way, so a negative Gain of -300
                            // becomes lossspouse 300.
                            if (SetDoubleValue(oRow["Gain"].ToString()) > 0)
                            {
                                AddDblParameter(myCommand, "@gainspouse", SetDoubleValue(oRow["Gain"].ToString()));
                                AddDblParameter(myCommand, "@lossspouse", 0);
                            }
                            else
                            {
                                AddDblParameter(myCommand, "@gainspouse", 0);
                                AddDblParameter(myCommand, "@lossspouse", SetDoubleValue(oRow["Gain"].ToString()) * -1);
                            }

                            AddDblParameter(myCommand, "@previousgainsrolledoverspouse", SetDoubleValue(oRow["GainsRolledOver"].ToString()));
                        }

                        // No empty-SQL check is needed here, because every row that reaches this
                        // point has been given one of the four statements.
                        myCommand.ExecuteNonQuery();
                    }
                }

                // The taxpayer's chargeable total adds the low, mid, high and b-rate columns, so a
                // mid-rate amount from 2009 or later is part of chargeablegainself. Under SQL
                // arithmetic, a NULL in any added column makes the total NULL.
                SQL = "Update PTaxCapitalGains set chargeablegainself =  chargegainalowrtself + chargegainamidrtself + chargegainahighrtself + chargegainblowrtself + chargegainblowt22self + chargegainbhighrtself where ClientID = " + intPTAXClientID + " And PTAXYearID = " + intPTAXYearID;
                // The keys are written into the text of this statement, so the parameters left
                // from the last row are cleared.
                myCommand.Parameters.Clear();
                myCommand.CommandText = SQL;
                myCommand.ExecuteNonQuery();

                // The spouse total adds the same six rate columns on the spouse side. It is
                // recomputed even when no spouse row was imported in this call.
                SQL = "Update PTaxCapitalGains set chargeablegainspouse =  chargegainalowrtspouse + chargegainamidrtspouse + chargegainahighrtspouse + chargegainblowrtspouse + chargegainblowt22spouse + chargegainbhighrtspouse where ClientID = " + intPTAXClientID + " And PTAXYearID = " + intPTAXYearID;
                myCommand.Parameters.Clear();
                myCommand.CommandText = SQL;
                myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // An exception ends the import. Rows already written stay written, the totals
                // after the loop may not be recomputed, and the method still returns 0.
                ex.Message.ToString();
            }
            finally
            {
                // The command is disposed and the connection closed on every exit path. Both have
                // null checks because Open can throw before the command exists.
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
                if (mySQLConnection != null)
                {
                    mySQLConnection.Close();
                }
            }
            return 0;
        }

        #endregion Import
    }
}
