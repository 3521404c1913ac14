/*
 * Copies four kinds of tax records for one client and year from a password-protected Jet database,
 * at the path in strMELRILIXConnection, into SQL Server tables for the target client and year held
 * in intPTAXClientID and intPTAXYearID. Each import method works in two phases: it fills a
 * DataTable with the matching source rows over an OleDb connection, then walks those rows and
 * writes one target record per row, but only while both target ids are positive. Offshore funds go
 * through a business-layer object; capital allowances, deferred payments and election sections are
 * written with parameterised SqlCommands that reuse one open SqlConnection. Exceptions in either
 * phase are caught inside each method, and each import method ends by returning 0.
 * GetClientTradeNo is a separate lookup of a trade number by trade description.
 */
using System; 
using System.Data; 
using System.Windows.Forms; 
using System.Data.SqlClient;


namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        #region IMPORT OFFSHORE FUNDS

        /// <summary>
        /// Reads the client's offshore fund rows for one tax year and saves each through
        /// objOffShoreFundsDBL. Each row fills either the self or the spouse set of fields on one
        /// shared business object. A running count of repeated SelfOrSpouse values is passed along
        /// with each save.
        /// </summary>
        private int ImportPTAXOffShoreFunds(int intMELRILIXClientID, int intTaxYear)
        {
            // Connects through the Jet 4.0 OLE DB provider to the file named by
            // strMELRILIXConnection.
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
            // The query joins TaxReturn to OffshoreFund on TaxReturnId, so only funds attached to
            // a return for the given client and year come back.
            string strSelect = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, OffshoreFund.FundType, OffshoreFund.SelfOrSpouse, OffshoreFund.FundName, OffshoreFund.FundAddress, OffshoreFund.DateAcquired, OffshoreFund.InitialCost, OffshoreFund.IntermediaryName, ";
            strSelect+=" OffshoreFund.IntermediaryAddress, OffshoreFund.RelevantTaxable, OffshoreFund.NonRelevantTaxable, OffshoreFund.GainTaxable, OffshoreFund.RelevantTaxable43, OffshoreFund.NonRelevantTaxable43, OffshoreFund.GainTaxable43, OffshoreFund.DoubleTaxRelief, ";
            strSelect+=" OffshoreFund.RelevantTaxable2, OffshoreFund.NonRelevantTaxable2, OffshoreFund.GainTaxable2, OffshoreFund.RelevantTaxable432, OffshoreFund.NonRelevantTaxable432, OffshoreFund.GainTaxable432 "; 
			strSelect+=" FROM TaxReturn INNER JOIN OffshoreFund ON TaxReturn.TaxReturnId = OffshoreFund.TaxReturnId "; 
            // Both filter values are integers formatted straight into the SQL text.
            strSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() ;
            System.Data.OleDb.OleDbConnection objOleConn = null;
            System.Data.OleDb.OleDbDataAdapter objOleAdap = null;
            // The table is created before the try block. If the read fails it stays empty, and the
            // loop below then runs zero times.
            DataTable objDatatable = new DataTable();
            try
            {                 

                objOleConn = new System.Data.OleDb.OleDbConnection(strProvider);
                objOleAdap = new System.Data.OleDb.OleDbDataAdapter();
                objOleAdap.SelectCommand = new System.Data.OleDb.OleDbCommand(strSelect, objOleConn);
                // Fill opens the closed connection, reads every row into the table and closes the
                // connection again.
                objOleAdap.Fill(objDatatable);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Runs whether or not Fill succeeded; each object is released only if it was
                // created.
                if (objOleAdap != null)
                    objOleAdap.Dispose();
                if (objOleConn != null)
                    objOleConn.Close();
            }
            try
            {
                // intIncidence counts how often a row's SelfOrSpouse equals the previous row's. It
                // never resets. For rows 0,0,1,1,0 the values passed to the save are 0,1,1,2,2.
                int intIncidence = 0;
                // Starts at -1 so the first row, whose SelfOrSpouse is 0 or more, never counts as
                // a repeat.
                int intTypeOfInvest = -1;
                // One instance serves every row; InitDatabaseField is called at the start of each
                // row before the new values are assigned.
                PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFund = new PT_BusinessLayer.clsPTaxOffShoreFunds();
                foreach (DataRow dr in objDatatable.Rows)
                {
                    if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
                    {
                        objOffShoreFund.InitDatabaseField(); 
                        // Compares against the previous row before this row's value is stored at
                        // the end of the loop body.
                        if (intTypeOfInvest == SetIntegerValue(dr["SelfOrSpouse"]))
                        {
                            intIncidence++;
                        }

                        // A SelfOrSpouse of 0 fills the self fields; any other value, including 2
                        // or more, fills the spouse fields.
                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Each source amount is converted with SetDoubleValue from its string
                            // form.
                            objOffShoreFund.relevanttaxableof = SetDoubleValue(dr["RelevantTaxable"].ToString());
                            objOffShoreFund.relevanthitaxableof = SetDoubleValue(dr["RelevantTaxable43"].ToString());
                            objOffShoreFund.nonrelevanttaxableof = SetDoubleValue(dr["NonRelevantTaxable"].ToString());
                            objOffShoreFund.nonrelevanthitaxableof = SetDoubleValue(dr["NonRelevantTaxable43"].ToString());
                            objOffShoreFund.gaintaxableof = SetDoubleValue(dr["GainTaxable"].ToString());
                            objOffShoreFund.gainhitaxableof = SetDoubleValue(dr["GainTaxable43"].ToString());
                            objOffShoreFund.fundnameof = this.SetString(dr["FundName"].ToString());
                            objOffShoreFund.datefundof = this.SetDateTimeValue(dr["DateAcquired"]);
                            objOffShoreFund.amountacquiredof = this.SetDoubleValue(dr["InitialCost"].ToString());
                            objOffShoreFund.nameintermediaryof = this.SetString(dr["IntermediaryName"].ToString());
                            // The target client and year come from the form state, not from the
                            // source row.
                            objOffShoreFund.ClientID = this.intPTAXClientID;
                            objOffShoreFund.PTaxYearID = this.intPTAXYearID;

                            // Saves the populated object along with the repeat count, the global
                            // tax year and the global SQL Server connection string.
                            this.objOffShoreFundsDBL.SaveOffShoreFundsRecords(objOffShoreFund, intIncidence, BriteRel.TaxYear, BriteRel.ConnectionString);
                        }
                        else
                        {
                            // Spouse rows use the same source columns as self rows but store them
                            // in the ...spouse fields.
                            objOffShoreFund.relevanttaxableofspouse = SetDoubleValue(dr["RelevantTaxable"].ToString());
                            objOffShoreFund.relevanthitaxableofspouse = SetDoubleValue(dr["RelevantTaxable43"].ToString());
                            objOffShoreFund.nonrelevanttaxableofspouse = SetDoubleValue(dr["NonRelevantTaxable"].ToString());
                            objOffShoreFund.nonrelevanthitaxableofspouse = SetDoubleValue(dr["NonRelevantTaxable43"].ToString());
                            objOffShoreFund.gaintaxableofspouse = SetDoubleValue(dr["GainTaxable"].ToString());
                            objOffShoreFund.gainhitaxableofspouse = SetDoubleValue(dr["GainTaxable43"].ToString());
                            objOffShoreFund.fundnameofspouse =SetString(dr["FundName"].ToString());
                            objOffShoreFund.datefundofspouse = SetDateTimeValue(dr["DateAcquired"]);
                            objOffShoreFund.amountacquiredofspouse =SetDoubleValue(dr["InitialCost"].ToString());
                            objOffShoreFund.nameintermediaryofspouse = SetString(dr["IntermediaryName"].ToString());
                            objOffShoreFund.ClientID = this.intPTAXClientID;
                            objOffShoreFund.PTaxYearID = this.intPTAXYearID;
                            this.objOffShoreFundsDBL.SaveOffShoreFundsRecords(objOffShoreFund, intIncidence, BriteRel.TaxYear, BriteRel.ConnectionString);
                        }
                    }
                    // Stored even when the target ids are not positive, so the repeat count still
                    // tracks every source row.
                    intTypeOfInvest = SetIntegerValue(dr["SelfOrSpouse"]);
                }
            }
            catch (Exception ex)
            {
                // The message is kept only in a local, and the method still returns 0.
                string strErr = ex.Message;
            }
            return 0;
        }
    
        #endregion 

        #region IMPORT CAPITAL ALLOWANCE SCHEDULE

        /// <summary>
        /// Copies trade capital allowance rows for one client and year into
        /// PTaxCapitalAllowancesSchedule. It gives each distinct trade a sequential trade number
        /// and derives the working, private-use and closing tax written-down values per asset. Each
        /// source row produces one INSERT; existing rows for the target client and year are not
        /// removed here.
        /// </summary>
        private int ImportPTAXSelfEmployedCapitalAllowanceSchedule(int intMELRILIXClientID, int intTaxYear)
        {
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
			// Joins TaxReturn to Trade and Trade to TradeCapitalAllowance, so each asset row
			// carries its trade's SelfOrSpouse.
			string strSelect = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TradeCapitalAllowance.TradeId, TradeCapitalAllowance.CapitalAllowanceType, TradeCapitalAllowance.Description, TradeCapitalAllowance.CostYear, TradeCapitalAllowance.Cost, TradeCapitalAllowance.Rate, ";
			strSelect+=" TradeCapitalAllowance.OpenWDV, TradeCapitalAllowance.Realised, TradeCapitalAllowance.Basis, TradeCapitalAllowance.PrivateUsePercentage, TradeCapitalAllowance.Balancing, TradeCapitalAllowance.Allowance, TradeCapitalAllowance.PrivateUse, "; 
			strSelect+=" TradeCapitalAllowance.Sold, TradeCapitalAllowance.Incentive,Trade.SelfOrSpouse FROM (TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) INNER JOIN TradeCapitalAllowance ON Trade.TradeId = TradeCapitalAllowance.TradeId ";
            // Ordering by TradeId keeps each trade's assets together, which the trade numbering
            // below depends on.
            strSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeId ";

            System.Data.OleDb.OleDbConnection objOleConn = null;
            System.Data.OleDb.OleDbDataAdapter objOleAdap = null;
            DataTable objDatatable = new DataTable();
            try
            {

                objOleConn = new System.Data.OleDb.OleDbConnection(strProvider);
                objOleAdap = new System.Data.OleDb.OleDbDataAdapter();
                objOleAdap.SelectCommand = new System.Data.OleDb.OleDbCommand(strSelect, objOleConn);
                objOleAdap.Fill(objDatatable);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (objOleAdap != null)
                    objOleAdap.Dispose();
                if (objOleConn != null)
                    objOleConn.Close();
            }
            // One connection and one command are opened here and reused for every insert in the
            // loop.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            string strQ = "";
            // intRecNo is the 1-based trade number written as TradeNo. intOldTradeNo holds the
            // TradeId of the previous row.
            int intRecNo = 0; 
            // Starting at 0 means a first row whose TradeId is 0 does not advance the number and
            // is written with TradeNo 0.
            int intOldTradeNo = 0;
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                double dblClosingWDV = 0;
                double dblWorkingTWDV = 0;
                double dblPrivateUse = 0;
                int intCount = RelateFunctions.GetRecordCount("PTaxCapitalAllowancesSchedule", "where clientid= " + this.intPTAXClientID.ToString() + " and ptaxyearid=" + this.intPTAXYearID.ToString());
                foreach (DataRow dr in objDatatable.Rows)
                {
                    // The per-row values are reset so nothing carries over from the previous
                    // asset.
                    strQ = "";        
                    dblClosingWDV = 0;
                    dblWorkingTWDV = 0;
                    dblPrivateUse = 0;

                    if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
                    {
                        // For TradeIds 7,7,9 in that order, the rows get TradeNo 1,1,2.
                        if (SetIntegerValue(dr["TradeId"]) != intOldTradeNo)
                        {                            
                            intOldTradeNo = SetIntegerValue(dr["TradeId"]);
                            intRecNo++; 
                        }

                        // The working value is Cost/100*Rate, computed only when OpenWDV is
                        // non-zero. For example, Cost 10000 at Rate 25 gives 2500.
                        if (SetDoubleValue(dr["OpenWDV"].ToString()) != 0)
                        {
                            dblWorkingTWDV = SetDoubleValue(dr["Cost"]) / 100 * SetDoubleValue(dr["Rate"]);
                        }
                        // The working value is capped at OpenWDV. In the example, an OpenWDV of
                        // 1800 lowers 2500 to 1800.
                        if (SetDoubleValue(dr["OpenWDV"]) < dblWorkingTWDV)
                            dblWorkingTWDV = SetDoubleValue(dr["OpenWDV"]);

                        // Any non-zero balancing amount forces the working value to 0.
                        if (SetDoubleValue(dr["Balancing"]) != 0)
                            dblWorkingTWDV = 0;

                        ////CALCULATE CLOSING TWDV 
                        dblClosingWDV = SetDoubleValue(dr["OpenWDV"].ToString()) + 0 - SetDoubleValue(dr["Realised"]) + SetDoubleValue(dr["Balancing"].ToString()) - 0;
                        // Together with the line above, the closing value is OpenWDV - Realised +
                        // Balancing - Allowance. For example, 5000 - 1000 + 0 - 1200 = 2800; a
                        // negative result is floored at 0 just below.
                        dblClosingWDV = dblClosingWDV - SetDoubleValue(dr["Allowance"].ToString());
                        if (dblClosingWDV < 0)
                        {
                            dblClosingWDV = 0;
                        }
                        // The private-use add-back is computed only when both the working value
                        // and the percentage are positive. For example, 1800/100*20 = 360.
                        if (dblWorkingTWDV > 0 && SetDoubleValue(dr["PrivateUsePercentage"]) > 0)
                        { dblPrivateUse = (dblWorkingTWDV / 100) * SetDoubleValue(dr["PrivateUsePercentage"]); }

                        strQ = "INSERT INTO PTaxCapitalAllowancesSchedule ";
                        strQ += "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Balancingallowances,BalancingCharges,Rate, OriginalValue,WT,AssetDescription,PercentageAddBack,PersonalUseAddback,TradeNo,Disposals,ClosingTWDV) ";
                        strQ += "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Balancingallowances,@BalancingCharges,@Rate, @OriginalValue,@WT,@AssetDescription,@PercentageAddBack,@PersonalUseAddback,@TradeNo,@Disposals,@ClosingTWDV) ";

                        // The command is reused, so the previous row's parameters must be cleared
                        // before new ones are added.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strQ;

                        this.AddIntParameter(objCommand, "@ClientID", this.intPTAXClientID);
                        this.AddIntParameter(objCommand, "@PTaxYearID", this.intPTAXYearID);
                        string strAssetDesc = dr["Description"].ToString();
                        // Uses the trade number derived above, not the source TradeId.
                        this.AddIntParameter(objCommand, "@TradeNo", intRecNo);
                        // SelfOrSpouse 0 is written as "Self"; every other value is written as
                        // "Spouse".
                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {
                            this.AddCharParameter(objCommand, "@CatType", "Self");
                        }
                        else
                        {
                            this.AddCharParameter(objCommand, "@CatType", "Spouse");
                        }

                        // OpeningTWDV stores the raw OpenWDV, while WT stores the capped working
                        // value.
                        this.AddDblParameter(objCommand, "@OpeningTWDV", SetDoubleValue(dr["OpenWDV"].ToString()));
                        // Balancing allowances are always written as 0; any Balancing amount goes
                        // to BalancingCharges.
                        this.AddDblParameter(objCommand, "@Balancingallowances", 0);
                        this.AddDblParameter(objCommand, "@WT", dblWorkingTWDV);
                        this.AddDblParameter(objCommand, "@BalancingCharges", SetDoubleValue(dr["Balancing"].ToString()));
                        this.AddDblParameter(objCommand, "@Rate", SetDoubleValue(dr["Rate"].ToString()));
                        this.AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);
                        this.AddDblParameter(objCommand, "@OriginalValue", SetDoubleValue(dr["Cost"].ToString()));
                        this.AddDblParameter(objCommand, "@PercentageAddBack", SetDoubleValue(dr["PrivateUsePercentage"].ToString()));
                        this.AddDblParameter(objCommand, "@PersonalUseAddback", dblPrivateUse);
                        this.AddCharParameter(objCommand, "@AssetDescription", dr["Description"].ToString());
                        // Type 1 maps to Building, types 2 and 3 to Plant, and type 4 to Other.
                        // For any other type no @AssetType is added, SQL Server rejects the insert
                        // for the missing value, and the catch below ends the loop, so the
                        // remaining rows are not written.
                        if (SetIntegerValue(dr["CapitalAllowanceType"].ToString()) == 1)
                        {
                            this.AddCharParameter(objCommand, "@AssetType", "Building");
                        }
                        else if (SetIntegerValue(dr["CapitalAllowanceType"].ToString()) == 2 || SetIntegerValue(dr["CapitalAllowanceType"].ToString()) == 3)
                        {
                            this.AddCharParameter(objCommand, "@AssetType", "Plant");
                        }
                        else if (SetIntegerValue(dr["CapitalAllowanceType"].ToString()) == 4)
                        {
                            this.AddCharParameter(objCommand, "@AssetType", "Other");
                        }
                        // The realised amount is stored as Disposals, the same value subtracted
                        // into the closing value.
                        this.AddDblParameter(objCommand, "@Disposals", SetDoubleValue(dr["Realised"]));
                        this.AddDblParameter(objCommand, "@ClosingTWDV", dblClosingWDV );
                        objCommand.ExecuteNonQuery();
                    }
                }
               
            }
            catch (Exception ex)
            {
                // A failure on any row stops the remaining inserts; rows already inserted stay in
                // the table.
                string strErr = ex.Message;               
            }
            finally
            {
                // Runs after success or failure and closes the shared connection opened before the
                // loop.
                if (objCommand != null)
                    objCommand.Dispose();
                if (objConnection != null)
                    objConnection.Close();
            }
            return 0;
        }

        /// <summary>
        /// Looks up TradeNo in PTaxSelfEmployedIncome for a client, year and trade description. It
        /// returns 1 when no row matches or the query fails. A null description throws from Trim
        /// before the try block, so that exception reaches the caller.
        /// </summary>
        public int GetClientTradeNo(int intClientID, int intPTaxYearID, string strDes)
        {
            int intTradeNo = 1;
            // Client and year are formatted into the SQL text; the description is passed as the
            // @TradeDes parameter.
            string strSQL = "Select " + "TradeNo" + " From " + "PTaxSelfEmployedIncome";

            strSQL = strSQL + " Where ClientID = " + intClientID.ToString();
            strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
            strSQL = strSQL + " And TradeDes = @TradeDes";
            // Trimming means descriptions that differ only in leading or trailing spaces find the
            // same row.
            string strTradeDes = strDes.Trim();

            SqlConnection selConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand selCommand = new SqlCommand(strSQL, selConnection);
            selCommand.Parameters.AddWithValue("@TradeDes", strTradeDes);
            try
            {
                if (selConnection.State == ConnectionState.Open)
                    selConnection.Close();
                selConnection.Open();

                SqlDataReader reader = null;
                reader = selCommand.ExecuteReader();
                // Only the first row returned is read; the query has no ORDER BY, so with
                // duplicate descriptions the row chosen is not fixed.
                if (reader.Read())
                {                    
                    intTradeNo = SetIntegerValue(reader["TradeNo"].ToString());
                }
                reader.Close();
                reader.Dispose();
                selConnection.Close();
                selConnection.Dispose();
                selCommand.Dispose();
                                
                return intTradeNo;
            }
            catch
            {
                selConnection.Close();
                selConnection.Dispose();
                selCommand.Dispose();
                return intTradeNo;
            }
        }
        #endregion

        #region IMPORT DEFFERED PAYMENT SCHEDULE

        /// <summary>
        /// Copies share option disposal rows into PTaxDeferredPayment2008, numbering them 0, 1, 2
        /// and so on in read order as deferredpaymentno. When the target client and year already
        /// have rows, each source row updates the record with the same number. Otherwise each
        /// source row inserts a new record. Only the self or the spouse columns are written,
        /// depending on SelfOrSpouse.
        /// </summary>
        private int ImportPTAXDefferedPayment(int intMELRILIXClientID, int intTaxYear)
        {
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
		   // Reads the same ShareOptionDisposal rows as the election section import, filtered the
		   // same way.
		   string strSelect = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ShareOptionDisposal.SelfOrSpouse, ShareOptionDisposal.NumberOfShares, ShareOptionDisposal.Description, ShareOptionDisposal.Chargeable,  "; 
			strSelect+=" ShareOptionDisposal.TaxDue, ShareOptionDisposal.IsS03Election, ShareOptionDisposal.CompanyName, ShareOptionDisposal.DateOriginallyExercised, ShareOptionDisposal.DateSold, "; 
			strSelect+=" ShareOptionDisposal.OriginalMarketValue, ShareOptionDisposal.CurrentMarketValue, ShareOptionDisposal.NetGain, ShareOptionDisposal.DateExercised, ShareOptionDisposal.SharesDisposed, "; 
			strSelect+=" ShareOptionDisposal.SharesRetained, ShareOptionDisposal.Balance FROM TaxReturn INNER JOIN ShareOptionDisposal ON TaxReturn.TaxReturnId = ShareOptionDisposal.TaxReturnId ";
            strSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() ;
            System.Data.OleDb.OleDbConnection objOleConn = null;
            System.Data.OleDb.OleDbDataAdapter objOleAdap = null;
            DataTable objDatatable = new DataTable();
            try
            {

                objOleConn = new System.Data.OleDb.OleDbConnection(strProvider);
                objOleAdap = new System.Data.OleDb.OleDbDataAdapter();
                objOleAdap.SelectCommand = new System.Data.OleDb.OleDbCommand(strSelect, objOleConn);
                objOleAdap.Fill(objDatatable);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (objOleAdap != null)
                    objOleAdap.Dispose();
                if (objOleConn != null)
                    objOleConn.Close();
            }

            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            string strQ = "";
            // intLoop is the 0-based sequence number. It advances only for rows actually written,
            // so three source rows get numbers 0, 1 and 2.
            int intLoop = 0; 
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                // PTaxDeferredPayment2008 rows already stored for the target client and year are
                // counted here to choose between update and insert.
                int intCount = RelateFunctions.GetRecordCount("PTaxDeferredPayment2008", "where clientid= " + this.intPTAXClientID.ToString() + " and ptaxyearid=" + this.intPTAXYearID.ToString());
                foreach (DataRow dr in objDatatable.Rows)
                {
                    strQ = "";
                    if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
                    {                       

                        // The existence check is made once, before the loop. A row inserted earlier
                        // in this loop does not send later rows down the update branch.
                        if (intCount > 0)
                        {
                            // In update mode a row matches by client, year and sequence number. If
                            // no record has that number, the update changes nothing.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strQ = " Update PTaxDeferredPayment2008 set disposedself=@disposedself, deferredchargeableself=@deferredchargeableself, amtitpaymentself=@amtitpaymentself, ";
                                strQ+=" dateshareoptionexcercisedself=@dateshareoptionexcercisedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and deferredpaymentno=@deferredpaymentno";
                            }
                            else
                            {
                                strQ = " Update PTaxDeferredPayment2008 set disposedspouse=@disposedspouse, deferredchargeablespouse=@deferredchargeablespouse, amtitpaymentspouse=@amtitpaymentspouse, ";
                                strQ+=" dateshareoptionexcercisedspouse=@dateshareoptionexcercisedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and deferredpaymentno=@deferredpaymentno";
                            }
                        }
                        else
                        {
                            // An insert fills only one side's columns, so a self row and a spouse
                            // row become separate records with different numbers.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strQ = " Insert into PTaxDeferredPayment2008 (ClientID, PTaxYearID, disposedself, deferredchargeableself, amtitpaymentself, dateshareoptionexcercisedself, deferredpaymentno) ";
                                strQ += " Values (@ClientID, @PTaxYearID, ";
                                strQ += " @disposedself, @deferredchargeableself, @amtitpaymentself, @dateshareoptionexcercisedself, @deferredpaymentno) SELECT @@IDENTITY as ID";
                            }
                            else
                            {
                                strQ = " Insert into PTaxDeferredPayment2008 (ClientID, PTaxYearID, disposedspouse, deferredchargeablespouse, amtitpaymentspouse, dateshareoptionexcercisedspouse, deferredpaymentno) ";
                                strQ += " Values (@ClientID, @PTaxYearID, ";
                                strQ += " @disposedspouse, @deferredchargeablespouse, @amtitpaymentspouse, @dateshareoptionexcercisedspouse, @deferredpaymentno)SELECT @@IDENTITY as ID";
                            }
                        }
                       
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strQ;

                        this.AddIntParameter(objCommand, "@ClientID", this.intPTAXClientID);
                        this.AddIntParameter(objCommand, "@PTaxYearID", this.intPTAXYearID);
                        // The same running number serves as the update key and the inserted value.
                        this.AddIntParameter(objCommand, "@deferredpaymentno", intLoop);
                        // Adds the parameter names that match the statement built above; both
                        // branches test SelfOrSpouse the same way, so the names always agree.
                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {
                            // NumberOfShares is stored as the disposed amount, Chargeable as the
                            // deferred chargeable amount and TaxDue as the payment amount.
                            this.AddDblParameter(objCommand, "@disposedself", SetDoubleValue(dr["NumberOfShares"].ToString()));
                            this.AddDblParameter(objCommand, "@deferredchargeableself", SetDoubleValue(dr["Chargeable"].ToString()));
                            this.AddDblParameter(objCommand, "@amtitpaymentself", SetDoubleValue(dr["TaxDue"].ToString()));
                            // The exercise date comes from DateOriginallyExercised, converted from
                            // its string form.
                            this.AddDateParameter(objCommand, "@dateshareoptionexcercisedself", SetDateTimeValue(dr["DateOriginallyExercised"].ToString()));
                        }
                        else
                        {
                            this.AddDblParameter(objCommand, "@disposedspouse", SetDoubleValue(dr["NumberOfShares"].ToString()));
                            this.AddDblParameter(objCommand, "@deferredchargeablespouse", SetDoubleValue(dr["Chargeable"].ToString()));
                            this.AddDblParameter(objCommand, "@amtitpaymentspouse", SetDoubleValue(dr["TaxDue"].ToString()));
                            this.AddDateParameter(objCommand, "@dateshareoptionexcercisedspouse", SetDateTimeValue(dr["DateOriginallyExercised"].ToString()));

                        }                        
                        objCommand.ExecuteNonQuery();
                        // Advances only after a successful write; if a row fails, the catch ends
                        // the loop.
                        intLoop++; 
                    }
                }

            }
            catch (Exception ex)
            {
                // The error ends the remaining rows, and the method still returns 0.
                string strErr = ex.Message;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                if (objConnection != null)
                    objConnection.Close();
            }
            return 0;
        }


        #endregion 

        #region IMPORT ELECTION SECTION

      
        /// <summary>
        /// Copies the same share option disposal rows into PTaxElectionSection2008 as 0-based
        /// electionsectionno records. It updates records by number when the target client and year
        /// already have any rows, and inserts them otherwise. Dates and market values go to the
        /// self or the spouse columns depending on SelfOrSpouse.
        /// </summary>
        private int ImportPTAXElectionSection(int intMELRILIXClientID, int intTaxYear)
        {
            string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
            // The query is the same as the deferred payment import's; only the columns copied
            // differ.
            string strSelect = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ShareOptionDisposal.SelfOrSpouse, ShareOptionDisposal.NumberOfShares, ShareOptionDisposal.Description, ShareOptionDisposal.Chargeable, ";
			strSelect+=" ShareOptionDisposal.TaxDue, ShareOptionDisposal.IsS03Election, ShareOptionDisposal.CompanyName, ShareOptionDisposal.DateOriginallyExercised, ShareOptionDisposal.DateSold, "; 
			strSelect+=" ShareOptionDisposal.OriginalMarketValue, ShareOptionDisposal.CurrentMarketValue, ShareOptionDisposal.NetGain, ShareOptionDisposal.DateExercised, ShareOptionDisposal.SharesDisposed, ";
			strSelect+=" ShareOptionDisposal.SharesRetained, ShareOptionDisposal.Balance FROM TaxReturn INNER JOIN ShareOptionDisposal ON TaxReturn.TaxReturnId = ShareOptionDisposal.TaxReturnId "; 
            strSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() ;
            System.Data.OleDb.OleDbConnection objOleConn = null;
            System.Data.OleDb.OleDbDataAdapter objOleAdap = null;
            DataTable objDatatable = new DataTable();
            try
            {

                objOleConn = new System.Data.OleDb.OleDbConnection(strProvider);
                objOleAdap = new System.Data.OleDb.OleDbDataAdapter();
                objOleAdap.SelectCommand = new System.Data.OleDb.OleDbCommand(strSelect, objOleConn);
                objOleAdap.Fill(objDatatable);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (objOleAdap != null)
                    objOleAdap.Dispose();
                if (objOleConn != null)
                    objOleConn.Close();
            }

            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            string strQ = "";
            // The 0-based sequence number written as electionsectionno; it advances once per row
            // written.
            int intLoop = 0;
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                // PTaxElectionSection2008 rows already stored for the target client and year are
                // counted here to choose between update and insert.
                int intCount = RelateFunctions.GetRecordCount("PTaxElectionSection2008", "where clientid= " + this.intPTAXClientID.ToString() + " and ptaxyearid=" + this.intPTAXYearID.ToString());
                foreach (DataRow dr in objDatatable.Rows)
                {
                    strQ = "";
                    if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
                    {
                       
                        // As with deferred payments, the count is read once before the loop. Rows
                        // inserted earlier in the loop do not send later rows down the update path.
                        if (intCount > 0)
                        {
                            // Update mode matches by client, year and sequence number. If no
                            // record has that number, the update changes nothing.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strQ = " Update PTaxElectionSection2008 set dateexcercisedself=@dateexcercisedself, datesaleself=@datesaleself, mvsharesperiodbself=@mvsharesperiodbself, ";
                                strQ+=" sevenyrsharemvself=@sevenyrsharemvself, aggnetgainsself=@aggnetgainsself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and electionsectionno=@electionsectionno";
                            }
                            else
                            {
                                strQ = " Update PTaxElectionSection2008 set dateexcercisedspouse=@dateexcercisedspouse, datesalespouse=@datesalespouse, mvsharesperiodbspouse=@mvsharesperiodbspouse, ";
                                strQ+=" sevenyrsharemvspouse=@sevenyrsharemvspouse, aggnetgainsspouse=@aggnetgainsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and electionsectionno=@electionsectionno";
                            }
                        }
                        else
                        {
                            // Each insert fills only one side's columns; the other side's columns
                            // are not set by this statement.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strQ = " Insert into PTaxElectionSection2008 (ClientID, PTaxYearID, dateexcercisedself, datesaleself, mvsharesperiodbself, sevenyrsharemvself,aggnetgainsself, electionsectionno) ";
                                strQ += " Values (@ClientID, @PTaxYearID, ";
                                strQ += " @dateexcercisedself, @datesaleself, @mvsharesperiodbself, @sevenyrsharemvself,@aggnetgainsself, @electionsectionno) SELECT @@IDENTITY as ID";
                            }
                            else
                            {
                                strQ = " Insert into PTaxElectionSection2008 (ClientID, PTaxYearID, dateexcercisedspouse, datesalespouse, mvsharesperiodbspouse, sevenyrsharemvspouse,aggnetgainsspouse, electionsectionno) ";
                                strQ += " Values (@ClientID, @PTaxYearID, ";
                                strQ += " @dateexcercisedspouse, @datesalespouse, @mvsharesperiodbspouse, @sevenyrsharemvspouse,@aggnetgainsspouse, @electionsectionno) SELECT @@IDENTITY as ID";
                            }
                        }
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strQ;

                        this.AddIntParameter(objCommand, "@ClientID", this.intPTAXClientID);
                        this.AddIntParameter(objCommand, "@PTaxYearID", this.intPTAXYearID);
                        // The running number is both the update key and the inserted value, so
                        // repeated imports line up by position in read order.
                        this.AddIntParameter(objCommand, "@electionsectionno", intLoop);
                        // DateExercised and DateSold become the exercise and sale dates.
                        // OriginalMarketValue, CurrentMarketValue and NetGain fill the three value
                        // columns.
                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {     
                            this.AddDateParameter(objCommand, "@dateexcercisedself", SetDateTimeValue(dr["DateExercised"].ToString()));
                            this.AddDateParameter(objCommand, "@datesaleself", SetDateTimeValue(dr["DateSold"].ToString()));
                            this.AddDblParameter(objCommand, "@mvsharesperiodbself", SetDoubleValue(dr["OriginalMarketValue"].ToString()));
                            this.AddDblParameter(objCommand, "@sevenyrsharemvself", SetDoubleValue(dr["CurrentMarketValue"].ToString()));
                            this.AddDblParameter(objCommand, "@aggnetgainsself", SetDoubleValue(dr["NetGain"].ToString()));
                        }
                        else
                        {
                            this.AddDateParameter(objCommand, "@dateexcercisedspouse", SetDateTimeValue(dr["DateExercised"].ToString()));
                            this.AddDateParameter(objCommand, "@datesalespouse", SetDateTimeValue(dr["DateSold"].ToString()));
                            this.AddDblParameter(objCommand, "@mvsharesperiodbspouse", SetDoubleValue(dr["OriginalMarketValue"].ToString()));
                            this.AddDblParameter(objCommand, "@sevenyrsharemvspouse", SetDoubleValue(dr["CurrentMarketValue"].ToString()));
                            this.AddDblParameter(objCommand, "@aggnetgainsspouse", SetDoubleValue(dr["NetGain"].ToString()));
                        }
                        objCommand.ExecuteNonQuery();
                        // Advances only after a successful write; if a row fails, the catch ends
                        // the loop.
                        intLoop++;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error ends the remaining rows, and the method still returns 0.
                string strErr = ex.Message;
            }
            finally
            {
                // Runs after success or failure and closes the connection shared by every row's
                // command.
                if (objCommand != null)
                    objCommand.Dispose();
                if (objConnection != null)
                    objConnection.Close();
            }
            return 0;

        }
        #endregion 
    }
}
