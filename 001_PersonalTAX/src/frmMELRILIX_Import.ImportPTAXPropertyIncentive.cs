/*
 * Imports three kinds of personal tax data for one client and tax year from a MELRILIX Jet
 * database file, read through the Jet 4.0 OLE DB provider, into the database behind
 * BriteRel.ConnectionString. Each method first fills a DataTable with a joined query filtered by
 * the MELRILIX client id and year it is passed, then writes the rows under the form's own
 * intPTAXClientID and intPTAXYearID fields, which are read from the class rather than passed in.
 * Property incentive rows are gathered into one business object that is saved by a single call.
 * Retirement annuity and PRSA rows are written one statement per row into PTaxChargesDeduction,
 * updating the row for that client and year or inserting one when the count finds none. Self and
 * spouse values of both charges imports go to separate columns of that one shared row. Errors are
 * caught inside each method, and every return gives 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Reads the property incentive entries of one MELRILIX client and year and folds them into
        /// a single clsPTaxPropertyBasedIncentive object, which is then saved once. A failed read
        /// returns before any save, and a failed save is caught, so both outcomes return the same 0
        /// as success and the caller cannot tell them apart.
        /// </summary>
        private int ImportPTAXPropertyIncentive(int intMELRILIXClientID, int intTaxYear)
        {
            // The Data Source is the path held in strMELRILIXConnection. The same string is built
            // again in each of the three methods, so a change to the provider or the file must be
            // made in all of them.
            string strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // Each result row is one IncentiveSchemes entry. The two inner joins mean an entry is
            // only read when its RentalIncome row belongs to a TaxReturn of this client and year.
            // SelfOrSpouse comes from RentalIncome, not from the incentive itself.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, IncentiveSchemes.RentalIncomeId, IncentiveSchemes.IncentiveType, IncentiveSchemes.Amount, IncentiveSchemes.Description, RentalIncome.SelfOrSpouse    ";
            strQuery += " FROM (TaxReturn INNER JOIN RentalIncome ON TaxReturn.TaxReturnId = RentalIncome.TaxReturnId) INNER JOIN IncentiveSchemes ON RentalIncome.RentalIncomeId = IncentiveSchemes.RentalIncomeId ";
            // The integers are concatenated as plain digits, so year 2022 and client 15 give
            // "Taxyear = 2022 AND Clientid= 15".
            strQuery += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Both are declared null outside the try, so the finally block can tell which objects
            // were actually created before an exception.
            System.Data.OleDb.OleDbConnection objCon = null;
            System.Data.OleDb.OleDbDataAdapter objAdapter = null;
            // Created before the try so it is still in scope for the mapping loop after the read.
            System.Data.DataTable dataTable = new System.Data.DataTable();
            try
            {
                // Creating the connection does not open it. Opening is left to Fill.
                objCon = new System.Data.OleDb.OleDbConnection(strConnectionString);
                objAdapter = new System.Data.OleDb.OleDbDataAdapter();
                objAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, objCon);
                // Fill opens and closes the connection itself when it is not already open. If the
                // read throws, the method returns without saving anything.
                objAdapter.Fill(dataTable);
            }
            catch (Exception genEX)
            {
                // A read failure ends the import here and returns the same 0 that a full import
                // returns, without saving anything.
                return 0;
            }
            finally
            {
                // Runs on both paths, including the return in the catch. The null checks cover an
                // exception thrown before the adapter or the connection was assigned.
                if (objAdapter != null)
                {
                    objAdapter.Dispose();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
            }

            try
            {
                // One object collects every row of the table. InitDatabaseField is called before
                // any amount is assigned, so whatever it sets is the value kept for every
                // incentive with no matching row.
                PT_BusinessLayer.clsPTaxPropertyBasedIncentive objIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
                objIncentive.InitDatabaseField();

                // Each row sets exactly one property chosen by its owner and its IncentiveType
                // code. A later row with the same code and owner overwrites the earlier amount
                // rather than adding to it. For example, two type 1 self rows of 100 and 250 leave
                // indurbanrenewalownerself at 250.
                foreach (DataRow dat in dataTable.Rows)
                {
                    // Rows are ignored unless both PTAX ids held on the form are positive. The
                    // object is still saved after the loop in that case, carrying those same ids.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // SelfOrSpouse 0 sends the amount to the ...ownerself properties. Any
                        // other value, such as 1, sends it to the matching ...ownerspouse property
                        // in the else branch.
                        if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The tests are separate ifs, not else-if, so every code is compared
                            // for each row. Codes with no branch, such as 4, 7, 14, 17, 20 or 26,
                            // are read but stored nowhere.
                            if (SetIntegerValue(dat["IncentiveType"]) == 1)
                            {
                                objIncentive.indurbanrenewalownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 2)
                            {
                                objIncentive.indtownrenewalownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 6)
                            {
                                objIncentive.indseasideownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 3)
                            {
                                objIncentive.indruralrenewalownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 8)
                            {
                                objIncentive.indmultistoreycarownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 9)
                            {
                                objIncentive.indenterpriseareaownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 5)
                            {
                                objIncentive.indparkrideownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 10)
                            {
                                objIncentive.indhotelownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 11)
                            {
                                objIncentive.indholidaycottageownerself = SetDoubleValue(dat["Amount"]);
                            }
                            // Codes are not in numeric order here. When adding a code, search both
                            // branches for it rather than relying on position.
                            if (SetIntegerValue(dat["IncentiveType"]) == 18)
                            {
                                objIncentive.indholidayhostelownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 19)
                            {
                                objIncentive.indguesthomeownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 12)
                            {
                                objIncentive.indnursinghomeownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 13)
                            {
                                objIncentive.indhousingelderlyownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 15)
                            {
                                objIncentive.indprivatehospitalownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 22)
                            {
                                objIncentive.psyccentownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 16)
                            {
                                objIncentive.indsportsinjuryclinicownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 21)
                            {
                                objIncentive.indchildcarebuildingownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 27) //special palliative care unit(Pallaitive Care/M50/2023)
                            {
                                objIncentive.indspecialpallcuownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 23) // BTR/CARAVAN 2024/Y &S
                            {
                                objIncentive.indbscaravanownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 24)
                            {
                                objIncentive.indmidshannontourismcorrownerself = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 25)  //Living City Initiative
                            {
                                objIncentive.indLivingCityInitiativeOwnerSelf = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 27)  //Aviation Services (Data Centre Sector)
                            {
                                objIncentive.indAviationServicesOwnerSelf = SetDoubleValue(dat["Amount"]);
                            }
                        }
                        else
                        {
                            // The spouse branch repeats the self branch code for code, setting the
                            // ...ownerspouse counterpart of each property. A new incentive code
                            // needs a branch in both halves, or it will be stored for one owner
                            // only.
                            if (SetIntegerValue(dat["IncentiveType"]) == 1)
                            {
                                objIncentive.indurbanrenewalownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 2)
                            {
                                objIncentive.indtownrenewalownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 6)
                            {
                                objIncentive.indseasideownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 3)
                            {
                                objIncentive.indruralrenewalownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 8)
                            {
                                objIncentive.indmultistoreycarownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 9)
                            {
                                objIncentive.indenterpriseareaownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 5)
                            {
                                objIncentive.indparkrideownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 10)
                            {
                                objIncentive.indhotelownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 11)
                            {
                                objIncentive.indholidaycottageownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 18)
                            {
                                objIncentive.indholidayhostelownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 19)
                            {
                                objIncentive.indguesthomeownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 12)
                            {
                                objIncentive.indnursinghomeownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 13)
                            {
                                objIncentive.indhousingelderlyownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 15)
                            {
                                objIncentive.indprivatehospitalownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 22)
                            {
                                objIncentive.psyccentownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 16)
                            {
                                objIncentive.indsportsinjuryclinicownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 21)
                            {
                                objIncentive.indchildcarebuildingownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 27) //special palliative care unit  (Pallaitive Care/M50/2023)
                            {
                                objIncentive.indspecialpallcuownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 23)
                            {
                                objIncentive.indbscaravanownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 24)
                            {
                                objIncentive.indmidshannontourismcorrownerspouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 25) //Living City Initiative
                            {
                                objIncentive.indLivingCityInitiativeOwnerSpouse = SetDoubleValue(dat["Amount"]);
                            }
                            if (SetIntegerValue(dat["IncentiveType"]) == 27) //Aviation Services (Data Centre Sector)
                            {
                                objIncentive.indAviationServicesOwnerSpouse = SetDoubleValue(dat["Amount"]);
                            }
                        }
                    }
                }
                // The ids are assigned after the loop, so they are set even when the table is
                // empty. An empty result still saves the object in the state InitDatabaseField
                // left it.
                objIncentive.ClientID = intPTAXClientID;
                objIncentive.PTaxYearID = intPTAXYearID;
                // Saved once per call with the tax year from the shared settings, not with the MELRILIX
                // year that was passed in.
                objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecordsMELRILIX(objIncentive, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            catch (Exception genEx)
            {
                // Exceptions from mapping or saving are caught and only their message is copied
                // into a local. Nothing is logged or shown, and execution falls through to return
                // 0.
                string strError = genEx.Message;
            }

            return 0;
        }

        /// <summary>
        /// Copies the RetirementAnnuity rows of one MELRILIX client and year into
        /// PTaxChargesDeduction, one SQL statement per row. Each statement updates the existing row
        /// for the form's PTAX client and year, or inserts one when none is counted. Self and
        /// spouse rows write separate column sets of that same row, and a success line is logged at
        /// the end.
        /// </summary>
        private int ImportPTAXChargesDeductiondRetirementAnnuity(int intMELRILIXClientID, int intTaxYear)
        {
            string strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // Only SelfOrSpouse, Source, OneOffPayment, PaidCY, PaidNY, PaidPY and TotalClaimed
            // are read by the write loop below.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, RetirementAnnuity.SelfOrSpouse, RetirementAnnuity.Source, RetirementAnnuity.OneOffPayment, RetirementAnnuity.PaidCY, RetirementAnnuity.PaidNY, RetirementAnnuity.PaidPY, RetirementAnnuity.TotalClaimed,   ";
            strQuery += " RetirementAnnuity.Excess, RetirementAnnuity.EUScheme, RetirementAnnuity.DeductedByEmployer, RetirementAnnuity.ClaimedPrior, RetirementAnnuity.PreApproved ";
            strQuery += " FROM TaxReturn INNER JOIN RetirementAnnuity ON TaxReturn.TaxReturnId = RetirementAnnuity.TaxReturnId ";
            strQuery += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objCon = null;
            System.Data.OleDb.OleDbDataAdapter objAdapter = null;
            System.Data.DataTable dataTable = new System.Data.DataTable();

            // Unlike the incentive import, a failed read is caught without returning. The method
            // carries on with an empty table, so the write phase still opens the SQL connection,
            // runs no statements and logs the import message.
            try
            {
                objCon = new System.Data.OleDb.OleDbConnection(strConnectionString);
                objAdapter = new System.Data.OleDb.OleDbDataAdapter();
                objAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, objCon);
                objAdapter.Fill(dataTable);
            }
            catch (Exception genEX)
            {
            }
            finally
            {
                if (objAdapter != null)
                {
                    objAdapter.Dispose();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
            }

            System.Data.SqlClient.SqlConnection sqlCon = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSQL = "";
            try
            {
                // All writes go over this one connection, opened once for the whole loop. A single
                // SqlCommand is reused for every row.
                sqlCon = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlCon.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlCon;

                int intCount = RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                foreach (DataRow dat in dataTable.Rows)
                {
                    // Cleared for each row so the text of a row written earlier is never reused.
                    strSQL = "";
                    // With a zero or negative PTAX id no statement is built for any row, and the
                    // loop just runs through the table.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is taken again before every row rather than once. That way a
                        // row inserted by an earlier iteration sends later rows to the update
                        // branch, and each client and year keeps a single row for these columns.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                            {
                                // In this update racpaidcuryearself adds the new PaidCY to the
                                // stored value, while every other column is overwritten. For
                                // example, with no existing row, self rows with PaidCY 200 and
                                // then 300 insert 200 and then update it to 500, while
                                // amtracpaidcurrentyr ends at 300.
                                strSQL = " Update PTaxChargesDeduction set amtracpaidcurrentyr=@amtracpaidcurrentyr, ";
                                strSQL += " amtracpaidnextyr=@amtracpaidnextyr, onceoffpaymentself=@onceoffpayment, ";
                                // The self statements name the parameter @onceoffpayment, without
                                // a suffix, for the column onceoffpaymentself. The
                                // AddCharParameter calls below must use exactly that name.
                                strSQL += " amtracpaidprior=@amtracpaidprior, totalracclaimed=@totalracclaimed , racnonpenself = @racnonpenself , racpaidpriorself = @racpaidpriorself ,racpaidnextyrself = @racpaidnextyrself , racpaidcuryearself = racpaidcuryearself + @racpaidcuryearself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // The spouse update mirrors the self one on the spouse columns.
                                // racpaidcuryearspouse accumulates in the same way, so a self row
                                // never touches spouse values.
                                strSQL = " Update PTaxChargesDeduction set amtracpaidcurrentyrspouse=@amtracpaidcurrentyrspouse, ";
                                strSQL += " amtracpaidnextyrspouse=@amtracpaidnextyrspouse, onceoffpaymentspouse=@onceoffpaymentspouse, ";
                                strSQL += " amtracpaidpriorspouse=@amtracpaidpriorspouse, totalracclaimedspouse=@totalracclaimedspouse , racnonpenspouse = @racnonpenspouse , racpaidpriorspouse = @racpaidpriorspouse ,  racpaidnextyrspouse = @racpaidnextyrspouse , racpaidcuryearspouse = racpaidcuryearspouse + @racpaidcuryearspouse   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert sets only ClientID, PTaxYearID and the self columns.
                                // The spouse columns and every other column of the new row are
                                // left to their defaults or NULL until a later update fills them.
                                strSQL = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,amtracpaidcurrentyr,amtracpaidnextyr,onceoffpaymentself,amtracpaidprior,totalracclaimed,racnonpenself,racpaidpriorself,racpaidnextyrself,racpaidcuryearself) values ";
                                strSQL += " (@ClientID,@PTaxYearID,@amtracpaidcurrentyr,@amtracpaidnextyr,@onceoffpayment,@amtracpaidprior,@totalracclaimed,@racnonpenself,@racpaidpriorself,@racpaidnextyrself,@racpaidcuryearself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQL = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,amtracpaidcurrentyrspouse,amtracpaidnextyrspouse,onceoffpaymentspouse,amtracpaidpriorspouse, totalracclaimedspouse,racnonpenspouse,racpaidpriorspouse,racpaidnextyrspouse,racpaidcuryearspouse) values ";
                                strSQL += " (@ClientID,@PTaxYearID,@amtracpaidcurrentyrspouse,@amtracpaidnextyrspouse,@onceoffpaymentspouse,@amtracpaidpriorspouse,@totalracclaimedspouse,@racnonpenspouse,@racpaidpriorspouse,@racpaidnextyrspouse,@racpaidcuryearspouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // The command is shared across rows, so its parameters are cleared first.
                        // Otherwise the previous row's parameters would stay alongside the new
                        // ones.
                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSQL;
                        // Both ids are added for either kind of statement. The update uses them in
                        // its WHERE clause and the insert writes them as values.
                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        // This uses the same SelfOrSpouse test that chose the statement text
                        // above. The parameter names added here must match the names in that text.
                        if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Each of PaidCY, PaidNY and PaidPY is sent to two columns. For
                            // example, PaidPY fills both amtracpaidprior and racpaidpriorself with
                            // the same amount.
                            AddDblParameter(sqlCmd, "@amtracpaidcurrentyr", SetDoubleValue(dat["PaidCY"].ToString()));
                            AddDblParameter(sqlCmd, "@amtracpaidnextyr", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@amtracpaidprior", SetDoubleValue(dat["PaidPY"].ToString()));
                            AddDblParameter(sqlCmd, "@totalracclaimed", SetDoubleValue(dat["TotalClaimed"].ToString()));
                            // The flag is stored as the text Yes only when the string from
                            // SetString, upper-cased, equals TRUE. A value rendered as "True" or
                            // "true" gives Yes, and any other text, including empty, gives No.
                            if (SetString(dat["OneOffPayment"]).ToUpper() != "TRUE")
                            {
                                AddCharParameter(sqlCmd, "@onceoffpayment", "No");
                            }
                            else
                            {
                                AddCharParameter(sqlCmd, "@onceoffpayment", "Yes");
                            }
                            // The Source text from MELRILIX is stored as it is in the racnonpen column.
                            AddCharParameter(sqlCmd, "@racnonpenself", SetString(dat["Source"]));
                            AddDblParameter(sqlCmd, "@racpaidpriorself", SetDoubleValue(dat["PaidPY"].ToString()));
                            AddDblParameter(sqlCmd, "@racpaidnextyrself", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@racpaidcuryearself", SetDoubleValue(dat["PaidCY"].ToString()));
                        }
                        else
                        {
                            // The spouse parameters take the same source fields as the self ones,
                            // each name carrying the spouse suffix used in the spouse statements.
                            AddDblParameter(sqlCmd, "@amtracpaidcurrentyrspouse", SetDoubleValue(dat["PaidCY"].ToString()));
                            AddDblParameter(sqlCmd, "@amtracpaidnextyrspouse", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@amtracpaidpriorspouse", SetDoubleValue(dat["PaidPY"].ToString()));
                            AddDblParameter(sqlCmd, "@totalracclaimedspouse", SetDoubleValue(dat["TotalClaimed"].ToString()));
                            if (SetString(dat["OneOffPayment"]).ToUpper() != "TRUE")
                            {
                                AddCharParameter(sqlCmd, "@onceoffpaymentspouse", "No");
                            }
                            else
                            {
                                AddCharParameter(sqlCmd, "@onceoffpaymentspouse", "Yes");
                            }
                            AddCharParameter(sqlCmd, "@racnonpenspouse", SetString(dat["Source"]));
                            AddDblParameter(sqlCmd, "@racpaidpriorspouse", SetDoubleValue(dat["PaidPY"].ToString()));
                            AddDblParameter(sqlCmd, "@racpaidnextyrspouse", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@racpaidcuryearspouse", SetDoubleValue(dat["PaidCY"].ToString()));
                        }
                        // Runs once per row. There is no transaction, so an exception on one row
                        // skips all later rows while rows already written stay in the table.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
                // Reached whenever the loop ends without an exception, including when the table
                // had no rows or no row passed the id check.
                WriteToLogFile("Charges & Deduction Imported");
            }
            catch (Exception genEx)
            {
                // SQL errors are caught and only their message is copied into a local. The log
                // line above is then skipped, and nothing else reports the failure.
                string strError = genEx.Message;
            }
            finally
            {
                // The command is disposed and the connection closed whether the loop finished or
                // threw.
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                }
                if (sqlCon != null)
                {
                    sqlCon.Close();
                }
            }
            // Every path returns 0, so callers get no count of rows written.
            return 0;
        }

        /// <summary>
        /// Follows the same read, then update-or-insert pattern as the retirement annuity import,
        /// but for PRSA rows and the PRSA columns of PTaxChargesDeduction. Both methods target the
        /// same row for the client and year. When both run and no row exists yet, the first one
        /// inserts it and the second only updates its own columns. This method writes no log line.
        /// </summary>
        private int ImportPTAXChargesDeductiondPRSA(int intMELRILIXClientID, int intTaxYear)
        {
            string strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // Only SelfOrSpouse, OccupationalSchemeAmount, PaidCY, PaidNY, DeductedByEmployer,
            // EmployerContribution, TotalClaimed and Unrelieved are read by the write loop below.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, PRSA.SelfOrSpouse, PRSA.OccupationalSchemeAmount, PRSA.PaidCY, PRSA.PaidNY, PRSA.ProviderName, PRSA.CertificateType, PRSA.Commenced, PRSA.DeductedByEmployer, PRSA.EmployerContribution,   ";
            strQuery += " PRSA.TotalClaimed, PRSA.Excess, PRSA.Unrelieved, PRSA.EUScheme, PRSA.PreApproved, PRSA.ClaimedPrior  FROM TaxReturn INNER JOIN PRSA ON TaxReturn.TaxReturnId = PRSA.TaxReturnId ";
            strQuery += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objCon = null;
            System.Data.OleDb.OleDbDataAdapter objAdapter = null;
            System.Data.DataTable dataTable = new System.Data.DataTable();

            // As in the retirement annuity import, a read failure is caught and the method
            // continues with an empty table, so no statement runs.
            try
            {
                objCon = new System.Data.OleDb.OleDbConnection(strConnectionString);
                objAdapter = new System.Data.OleDb.OleDbDataAdapter();
                objAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, objCon);
                objAdapter.Fill(dataTable);
            }
            catch (Exception genEX)
            {
            }
            finally
            {
                if (objAdapter != null)
                {
                    objAdapter.Dispose();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
            }

            System.Data.SqlClient.SqlConnection sqlCon = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSQL = "";
            try
            {
                // One connection and one reused command serve every row, as in the retirement
                // annuity import.
                sqlCon = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlCon.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlCon;

                int intCount = RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                foreach (DataRow dat in dataTable.Rows)
                {
                    strSQL = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is repeated before each row, so a row inserted earlier in this
                        // loop, or by the retirement annuity import, sends later rows to the
                        // update branch.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                            {
                                // No PRSA column accumulates. Every value is overwritten, so with
                                // several self rows only the last one remains. For example,
                                // TotalClaimed 1000 and then 400 leaves totalprsaclaimed at 400.
                                strSQL = " Update PTaxChargesDeduction set amtprsapaid=@amtprsapaid, ";
                                strSQL += " amtprsapaidnext=@amtprsapaidnext, prsacondedemp=@prsacondedemp, ";
                                strSQL += " prsaconmadeemp=@prsaconmadeemp, totalprsaclaimed=@totalprsaclaimed, amtprsapaidprior=@amtprsapaidprior, prsaconprsaprov=@prsaconprsaprov Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = " Update PTaxChargesDeduction set amtprsapaidspouse=@amtprsapaidspouse, ";
                                strSQL += " amtprsapaidnextspouse=@amtprsapaidnextspouse, prsacondedempspouse=@prsacondedempspouse, ";
                                strSQL += " prsaconmadeempspouse=@prsaconmadeempspouse, totalprsaclaimedspouse=@totalprsaclaimedspouse, amtprsapaidpriorspouse=@amtprsapaidpriorspouse, prsaconprsaprovspouse=@prsaconprsaprovspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert sets only the ids and the self PRSA columns. The
                                // retirement annuity and spouse columns of the new row stay at
                                // their defaults or NULL until another statement fills them.
                                strSQL = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,amtprsapaid,amtprsapaidnext,prsacondedemp,prsaconmadeemp,totalprsaclaimed,amtprsapaidprior,prsaconprsaprov) values ";
                                strSQL += " (@ClientID,@PTaxYearID,@amtprsapaid,@amtprsapaidnext,@prsacondedemp,@prsaconmadeemp,@totalprsaclaimed,@amtprsapaidprior,@prsaconprsaprov) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQL = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,amtprsapaidspouse,amtprsapaidnextspouse,prsacondedempspouse,prsaconmadeempspouse, totalprsaclaimedspouse, amtprsapaidpriorspouse,prsaconprsaprovspouse) values ";
                                strSQL += " (@ClientID,@PTaxYearID,@amtprsapaidspouse,@amtprsapaidnextspouse,@prsacondedempspouse,@prsaconmadeempspouse,@totalprsaclaimedspouse,@amtprsapaidpriorspouse,@prsaconprsaprovspouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // Parameters are cleared because the command is reused across rows.
                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSQL;
                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(dat["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The MELRILIX fields map to columns that do not share their names.
                            // OccupationalSchemeAmount goes to amtprsapaid, Unrelieved goes to
                            // amtprsapaidprior, and PaidCY goes to prsaconprsaprov.
                            AddDblParameter(sqlCmd, "@amtprsapaid", SetDoubleValue(dat["OccupationalSchemeAmount"].ToString()));
                            // PaidNY, DeductedByEmployer, EmployerContribution and TotalClaimed go
                            // to the columns whose names match them most closely. Only the three
                            // fields named above are cross-mapped.
                            AddDblParameter(sqlCmd, "@amtprsapaidnext", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@prsacondedemp", SetDoubleValue(dat["DeductedByEmployer"].ToString()));
                            AddDblParameter(sqlCmd, "@prsaconmadeemp", SetDoubleValue(dat["EmployerContribution"].ToString()));
                            AddDblParameter(sqlCmd, "@totalprsaclaimed", SetDoubleValue(dat["TotalClaimed"].ToString()));
                            AddDblParameter(sqlCmd, "@amtprsapaidprior", SetDoubleValue(dat["Unrelieved"].ToString()));
                            AddDblParameter(sqlCmd, "@prsaconprsaprov", SetDoubleValue(dat["PaidCY"]));
                        }
                        else
                        {
                            // Spouse rows read the same source fields as self rows and differ only
                            // in the suffixed parameter names, which must match the spouse
                            // statements.
                            AddDblParameter(sqlCmd, "@amtprsapaidspouse", SetDoubleValue(dat["OccupationalSchemeAmount"].ToString()));
                            AddDblParameter(sqlCmd, "@amtprsapaidnextspouse", SetDoubleValue(dat["PaidNY"].ToString()));
                            AddDblParameter(sqlCmd, "@prsacondedempspouse", SetDoubleValue(dat["DeductedByEmployer"].ToString()));
                            AddDblParameter(sqlCmd, "@prsaconmadeempspouse", SetDoubleValue(dat["EmployerContribution"].ToString()));
                            AddDblParameter(sqlCmd, "@totalprsaclaimedspouse", SetDoubleValue(dat["TotalClaimed"].ToString()));
                            AddDblParameter(sqlCmd, "@amtprsapaidpriorspouse", SetDoubleValue(dat["Unrelieved"].ToString()));
                            AddDblParameter(sqlCmd, "@prsaconprsaprovspouse", SetDoubleValue(dat["PaidCY"]));
                        }
                        // Executes once per row with no transaction. An exception stops the
                        // remaining rows, and earlier rows stay written.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception genEx)
            {
                // Failures are caught and only their message is kept in a local, with no log
                // entry.
                string strError = genEx.Message;
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                }
                if (sqlCon != null)
                {
                    sqlCon.Close();
                }
            }
            // Always 0, whether the read failed, no rows matched or every row was written.
            return 0;
        }
    }
}
