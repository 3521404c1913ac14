/*
 * Copies one client's self-employed trade data for one tax year out of a password-protected Access
 * (Jet) database into the Personal TAX SQL Server tables. ImportPTAXSelfEmployedIncome reads the
 * Trade rows joined to their TaxReturn, turns each row's profits, losses, capital allowances and
 * flags into a clsPTaxSelfEmployedIncome item, and saves it under a 1-based trade number.
 * ImportPTAXSelfEmployedAccounts then reads the accounts periods for the same trades and updates
 * the saved ptaxselfemployedincome rows, matching on client, year and that trade number. Both
 * methods do nothing unless intPTAXClientID and intPTAXYearID are positive. Both number trades by
 * their position in TradeID order, so the income import must run first or the updates match no
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_WinDataLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using PT_BusinessLayer;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Personal_TAX
    {
    public partial class frmMELRILIX_Import : frm_Master
        {
        /// <summary>
        /// Reads every Trade row for the client and year into a DataTable, then saves one
        /// self-employed income record per row that has a description. Failures are caught and kept
        /// internal: a failed read leaves the table empty, and a failed row is skipped. The return
        /// value is intResult, which no code here ever changes.
        /// </summary>
        private int ImportPTAXSelfEmployedIncome(int intMELRILIXClientID, int intTaxYear)
            {
            int intResult = 0;
            int intTradingID = 0;
            //Create the connection string
            string sConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" +
                            "Jet OLEDB:Database Password=<database-password>;" +
                            "User ID=Admin;" +
                            "Password=;";
            string strSQL = "";
            // Only the 2014 query selects Trade.Unemployed. For any other year the column is
            // absent from the table, which the guarded read near the end of the row mapping relies
            // on.
            if (intTaxYear == 2014)
                {
                strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear,Trade.TradeID,  ";
                strSQL += " Trade.SelfOrSpouse,Trade.Description,Trade.TradeAddress,Trade.CessationDate,Trade.ProfitPerAccounts,Trade.AdjustedProfit,Trade.AssessableProfit,Trade.BalancingCharges,Trade.UnusedPriorCA,Trade.TotalCAMachines,Trade.TotalCABuildings, ";
                strSQL += " Trade.TotalCAOther,Trade.S284WriteOff,Trade.S392AddUnusedCA,Trade.S382PriorLoss,Trade.S381LossClaim,Trade.ResidentialDevelopment,Trade.S644AElection,Trade.RestrictCapitalAllowances,Trade.PSWT,Trade.TradeNumber,Trade.CommencedDate, ";
                strSQL += " Trade.UITF40,Trade.s657BElection,Trade.StallionFees,Trade.GreyhoundFees,Trade.ResidentialLandLosses,Trade.DoubleRentDed,Trade.TaxLiability,Trade.RezoningProfits,Trade.FarmNitrates,Trade.USC,Trade.AllowancesBFDDisallowUSC,Trade.NonActivePartner, ";
                strSQL += " Trade.ShareFarming,Trade.RCTSubcontract,Trade.FarmPartnership,Trade.BalancingChargesDisallowableForUSC,Trade.BuildingsSPR,Trade.BuildingsOPR,Trade.AllowancesSPR,Trade.AllowancesOPR,Trade.Employed,Trade.PaidPRSI , Trade.Unemployed ";
                strSQL += " FROM TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId ";
                strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";
                }
            else
                {
                strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear,Trade.TradeID,  ";
                strSQL += " Trade.SelfOrSpouse,Trade.Description,Trade.TradeAddress,Trade.CessationDate,Trade.ProfitPerAccounts,Trade.AdjustedProfit,Trade.AssessableProfit,Trade.BalancingCharges,Trade.UnusedPriorCA,Trade.TotalCAMachines,Trade.TotalCABuildings, ";
                strSQL += " Trade.TotalCAOther,Trade.S284WriteOff,Trade.S392AddUnusedCA,Trade.S382PriorLoss,Trade.S381LossClaim,Trade.ResidentialDevelopment,Trade.S644AElection,Trade.RestrictCapitalAllowances,Trade.PSWT,Trade.TradeNumber,Trade.CommencedDate, ";
                strSQL += " Trade.UITF40,Trade.s657BElection,Trade.StallionFees,Trade.GreyhoundFees,Trade.ResidentialLandLosses,Trade.DoubleRentDed,Trade.TaxLiability,Trade.RezoningProfits,Trade.FarmNitrates,Trade.USC,Trade.AllowancesBFDDisallowUSC,Trade.NonActivePartner, ";
                strSQL += " Trade.ShareFarming,Trade.RCTSubcontract,Trade.FarmPartnership,Trade.BalancingChargesDisallowableForUSC,Trade.BuildingsSPR,Trade.BuildingsOPR,Trade.AllowancesSPR,Trade.AllowancesOPR,Trade.Employed,Trade.PaidPRSI ";
                strSQL += " FROM TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId ";
                strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";
                }
            OleDbConnection objConn = null;
            OleDbDataAdapter Adap = null;
            DataTable dt = new DataTable();
            try
                {
                objConn = new OleDbConnection(sConn);
                Adap = new OleDbDataAdapter();
                Adap.SelectCommand = new OleDbCommand(strSQL, objConn);
                // If opening or filling fails, the exception is swallowed and dt stays empty. The
                // loop below then saves nothing, but the log line is still written.
                Adap.Fill(dt);
                }
            catch (Exception _exp)
                {
                }
            finally
                {
                if (Adap != null) Adap.Dispose();
                if (objConn != null) objConn.Close();
                }
            try
                {
                // One item object is reused for all rows. InitDatabaseField is called at the start
                // of each row before that row's values are assigned.
                clsPTaxSelfEmployedIncome uItemSelf = new clsPTaxSelfEmployedIncome();
                foreach (DataRow row in dt.Rows)
                    {
                    // These are form fields set outside this method. If either is zero or
                    // negative, every row is passed over and nothing is saved.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                        {
                        uItemSelf.InitDatabaseField();
                        try
                            {
                            // The counter goes up before the empty-description skip, so a skipped
                            // trade still uses up a number. For trades 5, 7 and 9 where 7 has no
                            // description, 5 is saved as 1 and 9 as 3. The accounts import counts
                            // trades the same way.
                            intTradingID++;
                            if (SetIntegerValue(row["SelfOrSpouse"]) == 0)
                                {
                                uItemSelf.incomeforself = "Yes";
                                }
                            else
                                {
                                uItemSelf.incomeforspouse = "Yes";
                                }

                            // A blank or whitespace-only description skips the whole row. Because
                            // of the skip, the self or spouse flag just set is never saved for
                            // that row.
                            if (SetString(row["Description"]).Trim().Length == 0)
                                {
                                continue;
                                }
                            uItemSelf.tradedes = SetString(row["Description"]);

                            uItemSelf.cease = SetDateTimeValue(row["CessationDate"]);

                            // The signed adjusted profit is split into two fields. For example,
                            // 2500 goes to adjustednetprofit and -1200 becomes adjustednetloss
                            // 1200. A value of zero goes to adjustednetloss as 0.
                            if (SetDoubleValue(row["AdjustedProfit"]) > 0.0)
                                {
                                uItemSelf.adjustednetprofit = SetDoubleValue(row["AdjustedProfit"]);
                                }
                            else
                                {
                                uItemSelf.adjustednetloss = SetDoubleValue(row["AdjustedProfit"]) * -1;
                                }
                            // A positive assessable profit is copied as it is. Zero or a loss
                            // gives a profit for the year of 0. The loss is carried as currentloss
                            // only when the conditions below hold.
                            if (SetDoubleValue(row["AssessableProfit"]) > 0.0)
                                {
                                uItemSelf.profityear = SetDoubleValue(row["AssessableProfit"]);
                                }
                            else
                                {
                                uItemSelf.profityear = 0;
                                // The loss counts for the current year when the trade began in the
                                // year being imported, or when S381LossClaim is positive. For
                                // example, AssessableProfit -800 with CommencedDate in 2015 and
                                // intTaxYear 2015 gives currentloss 800. In every other case
                                // currentloss is 0.
                                if( SetDateTimeValue(row["CommencedDate"]).Year == intTaxYear )
                                    {
                                    uItemSelf.currentloss = SetDoubleValue(row["AssessableProfit"]) * -1;
                                    }
                                else if( SetIntegerValue(row["S381LossClaim"]) > 0)
                                    {
                                    uItemSelf.currentloss = SetDoubleValue(row["AssessableProfit"]) * -1;
                                    }
                                else
                                    {
                                    uItemSelf.currentloss = 0;
                                    }
                                }

                            // The part disallowed for USC is moved out of the balancing charges
                            // into a separate field. For example, 1000 with 300 disallowable gives
                            // balcharges 700 and balchargesnotrelusc 300.
                            uItemSelf.balcharges = SetDoubleValue(row["BalancingCharges"]) - SetDoubleValue(row["BalancingChargesDisallowableForUSC"]);
                            uItemSelf.balchargesnotrelusc = SetDoubleValue(row["BalancingChargesDisallowableForUSC"]);

                            // Unused prior allowances are split the same way. For example, 5000
                            // with 1000 disallowed for USC, 500 SPR and 200 OPR gives unusedcap
                            // 3300, and each of the three parts is stored in its own field below.
                            uItemSelf.unusedcap = SetDoubleValue(row["UnusedPriorCA"]) - ( SetDoubleValue(row["AllowancesBFDDisallowUSC"]) +
                                                         SetDoubleValue(row["AllowancesSPR"])  + 
                                                         SetDoubleValue(row["AllowancesOPR"]) );
                            uItemSelf.unusedcapnotded = SetDoubleValue(row["AllowancesBFDDisallowUSC"]);
                            uItemSelf.specreliefcap = SetDoubleValue(row["AllowancesSPR"]);
                            uItemSelf.otherspecreliefcap = SetDoubleValue(row["AllowancesOPR"]);

                            // Math.Round uses banker's rounding by default, so 1234.5 becomes 1234
                            // and 1235.5 becomes 1236.
                            uItemSelf.machinery = Math.Round(SetDoubleValue(row["TotalCAMachines"]));
                            // The building allowances are split into parts. For example,
                            // TotalCABuildings 4000 with OPR 500, SPR 300 and USC 200 gives
                            // industrial 3000. The USC amount is stored as farmnitrates.
                            uItemSelf.industrial = SetDoubleValue(row["TotalCABuildings"]) - ( SetDoubleValue(row["BuildingsOPR"])  + 
                                                    SetDoubleValue(row["BuildingsSPR"]) + SetDoubleValue(row["USC"]));
                            uItemSelf.farmnitrates = SetDoubleValue(row["USC"]);
                            uItemSelf.CAspecreliefcap = SetDoubleValue(row["BuildingsSPR"]);
                            uItemSelf.CAotherspecreliefcap = SetDoubleValue(row["BuildingsOPR"]);
                            uItemSelf.other = SetDoubleValue(row["TotalCAOther"]);

                            // Either branch yields the absolute value of the prior loss.
                            if (SetDoubleValue(row["S382PriorLoss"]) > 0.0)
                                {
                                uItemSelf.priorloss = SetDoubleValue(row["S382PriorLoss"]);
                                }
                            else
                                {
                                uItemSelf.priorloss = SetDoubleValue(row["S382PriorLoss"]) * -1;
                                }

                            // The profit per accounts is split by sign, the same way as the
                            // adjusted profit above.
                            if (SetDoubleValue(row["ProfitPerAccounts"]) > 0.0)
                                {
                                uItemSelf.profit = SetDoubleValue(row["ProfitPerAccounts"]);
                                }
                            else
                                {
                                uItemSelf.loss = SetDoubleValue(row["ProfitPerAccounts"]) * -1;
                                }

                            // Integer flags map to "No" for 0 and "Yes" for any other value,
                            // including negatives. The same rule applies to S644AElection, UITF40
                            // and s657BElection.
                            if (SetIntegerValue(row["ResidentialDevelopment"]) == 0)
                                {
                                uItemSelf.propertyincentive = "No";
                                }
                            else
                                {
                                uItemSelf.propertyincentive = "Yes";
                                }

                            if (SetIntegerValue(row["S644AElection"]) == 0)
                                {
                                uItemSelf.section644a = "No";
                                }
                            else
                                {
                                uItemSelf.section644a = "Yes";
                                }

                            uItemSelf.pswt = SetDoubleValue(row["PSWT"]);

                            if (SetIntegerValue(row["UITF40"]) == 0)
                                {
                                uItemSelf.utifabstract40 = "No";
                                }
                            else
                                {
                                uItemSelf.utifabstract40 = "Yes";
                                }
                            if (SetIntegerValue(row["s657BElection"]) == 0)
                                {
                                uItemSelf.section657B = "No";
                                }
                            else
                                {
                                uItemSelf.section657B = "Yes";
                                }
                            // Yes/No columns are compared by their upper-cased string form. Only a
                            // value that reads "TRUE" in any case gives "Yes"; anything else,
                            // including null, gives "No".
                            if (SetString(row["RCTSubcontract"]).ToUpper() == "TRUE")
                                {
                                uItemSelf.rctacctperiodchange = "Yes";
                                }
                            else
                                { 
                                uItemSelf.rctacctperiodchange = "No";
                                }
                            if (SetString(row["Employed"]).ToUpper() == "TRUE")
                                {
                                uItemSelf.employeeofanpost = "Yes";
                                }
                            else
                                {
                                uItemSelf.employeeofanpost = "No";
                                }
                            uItemSelf.amountofprsipaid = SetDoubleValue(row["PaidPRSI"]);
                            uItemSelf.stallionfees = SetDoubleValue(row["StallionFees"]);
                            uItemSelf.greyhoundfees = SetDoubleValue(row["GreyhoundFees"]);
                            // This line sets priorloss again from S382PriorLoss with the same
                            // sign handling as above, for example -500 is stored as 500.
                            uItemSelf.priorloss = Math.Abs(SetDoubleValue(row["S382PriorLoss"]));
                            uItemSelf.taxcredloss = SetDoubleValue(row["ResidentialLandLosses"]);
                            uItemSelf.taxpayloss = SetDoubleValue(row["TaxLiability"]);
                            uItemSelf.rezoninggains = SetDoubleValue(row["RezoningProfits"]);
                            uItemSelf.nonactivepartner = SetString(row["NonActivePartner"]).ToUpper() == "TRUE" ? "Yes" : "No";
                            uItemSelf.regfarmpartner = SetString(row["FarmPartnership"]).ToUpper() == "TRUE" ? "Yes" : "No";
                            uItemSelf.wholeorpartsharefarm = SetString(row["ShareFarming"]).ToUpper() == "TRUE" ? "Yes" : "No";
                            // For years other than 2014 the Unemployed column is missing, so
                            // reading it throws. The catch then sets the flag to "No".
                            try
                                {
                                uItemSelf.unemployedfortwelvemonths = SetString(row["Unemployed"]).ToUpper() == "TRUE" ? "Yes" : "No";
                                }
                            catch
                                {
                                uItemSelf.unemployedfortwelvemonths = "No";
                                }
                            
                            // The owning client and year are also placed on BriteRel before
                            // saving, since the save call is passed only the connection string,
                            // trade number and tax year besides the item.
                            uItemSelf.ClientID = intPTAXClientID;
                            uItemSelf.PTaxYearID = intPTAXYearID;

                            BriteRel.ClientID = intPTAXClientID;
                            BriteRel.PTaxYearID = intPTAXYearID;
                            // intTradingID is passed as the trade number that the accounts import
                            // later matches on through TradeNo.
                            objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(uItemSelf, BriteRel.ConnectionString, intTradingID,BriteRel.TaxYear);
                            }
                        catch (Exception ex)
                            {
                            // Any failure while mapping or saving this row is caught here. Only
                            // this row is lost, and the loop goes on to the next trade.
                            String str = ex.Message;
                            }
                        }
                    }
                // The log entry is written whether or not any row was saved.
                WriteToLogFile("Self Employed Income Imported");
                }
            catch (Exception ex)
                {
                String str = ex.Message;
                }
            
            return intResult;
            }
        /// <summary>
        /// Adds the accounts period and partnership PPSN to the income records already saved for
        /// this client and year. It returns 0 in every case.
        /// </summary>
        private int ImportPTAXSelfEmployedAccounts(int intMELRILIXClientID, int intTaxYear)
            {
            //Create the connection string
            string sConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" +
                            "Jet OLEDB:Database Password=<database-password>;" +
                            "User ID=Admin;" +
                            "Password=;";
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Trade.TradeId AS SrcTradeId, TradeAccounts.TradeAccountsId, TradeAccounts.TradeId, TradeAccounts.PartnershipPPSN, TradeAccounts.PeriodStart, TradeAccounts.PeriodEnd,  ";
            // The left join keeps trades that have no accounts row, so the position count used
            // as the trade number below follows every trade in TradeID order.
            strSQL += " TradeAccounts.TaxyearSubmitted, TradeAccounts.TurnoverExceed, TradeAccounts.XBRLFormat FROM TaxReturn INNER JOIN (Trade LEFT JOIN TradeAccounts ON Trade.TradeId = TradeAccounts.TradeId) ON TaxReturn.TaxReturnId = Trade.TaxReturnId ";
            // Rows come back in Trade.TradeID order. A trade with several TradeAccounts rows
            // appears once for each, one after another.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";
            OleDbConnection objConn = null;
            OleDbDataAdapter Adap = null;
            DataTable dt = new DataTable();
            try
                {
                objConn = new OleDbConnection(sConn);
                Adap = new OleDbDataAdapter();
                Adap.SelectCommand = new OleDbCommand(strSQL, objConn);
                Adap.Fill(dt);
                }
            catch (Exception _exp)
                {
                }
            finally
                {
                if (Adap != null) Adap.Dispose();
                if (objConn != null) objConn.Close();
                }
            SqlConnection objDataConnection = null;
            SqlCommand cmd = null;
            string strUpdate = "";
            // intCount holds the 1-based position of the current trade. strLastTradeID holds the
            // source trade id of the last row seen, so repeated rows for the same trade keep the
            // same position.
            int intCount = 0;
            string strLastTradeID = null;
            try
                {
                objDataConnection = new SqlConnection(BriteRel.ConnectionString);
                objDataConnection.Open();
                cmd = new SqlCommand();
                cmd.Connection = objDataConnection;
                // One command on one open connection is reused for every row. Its parameters are
                // cleared and its text is reset at the start of each row.
                strUpdate = " Update ptaxselfemployedincome set partnershipppsn=@partnershipppsn, accountsyear=@accountsyear, ";
                strUpdate += " accountsfrom=@accountsfrom, accountsto=@accountsto Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo = @TradeNo ";
                // There is a single try around the whole loop. An error on any row ends the import
                // for all the rows after it, unlike the income import, which catches errors row by
                // row.
                foreach (DataRow row in dt.Rows)
                    {
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                        {
                        cmd.Parameters.Clear();
                        cmd.CommandText = strUpdate;
                        // The count moves on only when the source trade changes. For rows from
                        // trades 5, 5, 9, the counts are 1, 1, 2.
                        if (strLastTradeID == null || SetString(row["SrcTradeId"]) != strLastTradeID)
                            {
                            intCount++;
                            strLastTradeID = SetString(row["SrcTradeId"]);
                            }
                        // The trade is still counted before this check, even when it has no
                        // accounts row, so later trades keep the same numbers they were saved
                        // under.
                        if (row["TradeAccountsId"] == DBNull.Value)
                            {
                            continue;
                            }
                        AddIntParameter(cmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmd, "@PTaxYearID", intPTAXYearID);
                        // The trade number is the 1-based position of this row's trade in
                        // TradeID order, matching the numbering used when the trades were saved.
                        AddIntParameter(cmd, "@Tradeno", intCount);
                        // accountsyear is always written as 0.
                        AddIntParameter(cmd, "@accountsyear", 0);
                        AddDateParameter(cmd, "@accountsfrom", SetDateTimeValue(row["PeriodStart"]));
                        AddDateParameter(cmd, "@accountsto", SetDateTimeValue(row["PeriodEnd"]));
                        AddCharParameter(cmd, "@partnershipppsn", SetString(row["PartnershipPPSN"]));
                        // If a trade has more than one accounts row, each one updates the same
                        // record, and the last row read sets the final values.
                        cmd.ExecuteNonQuery();
                        }
                    }
                }
            catch (Exception _exp)
                {
                // The message is captured and not reported. The finally block still disposes the
                // command and closes the connection.
                String str = _exp.Message;
                }
            finally
                {
                if (cmd != null) cmd.Dispose();
                if (objDataConnection != null) objDataConnection.Close();
                }

            return 0;
            }
        }
    }
