/*
 * Copies schedule rows for the current client and tax year from extracted XML files into SQL
 * Server tables, and maps country, county and city IDs from portable lookup tables to IDs in the
 * target database, inserting any that are missing. Each insert method gets a file path from an
 * Extract call, opens its own connection from BriteRel.ConnectionString, and loads the target
 * table so the XML rows have its columns. It reads the file into the same DataSet and sends one
 * parameterised INSERT for each row the file added, with ClientID and PTaxYearID taken from
 * BriteRel rather than from the file. The Add...Parameter helpers build the typed SqlParameters
 * used throughout. The lookup methods share the form's objCommand and objReader fields and its
 * cached country, county and city DataTables. CityIN resolves its county and country first, and
 * CountyIN resolves its country, so parent IDs exist before a child row refers to them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Management;
using System.Runtime.CompilerServices;
using RelateOnlineRegistrationV4;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Imports adjusted-profits schedule rows from the file that Extract11WithKey returns for
        /// Key, then deletes that file; the caller supplies no connection because this method opens
        /// and closes its own.
        /// </summary>
        private void InsertPTaxAdjustedProfitsScheduleWithKey(string Key)
        {
            SqlConnection objNewConnection = new SqlConnection();
            SqlCommand objNewCommand = null;

            // A blank path means there is nothing to import, so the method returns before any
            // connection is opened.
            string strFile = Extract11WithKey(Key);
            if(strFile.Trim() == "")
            {
                return;
            }

            objNewConnection.ConnectionString = BriteRel.ConnectionString;
            objNewConnection.Open();

            string strSql;
            // Loading the whole target table gives Tables[0] the database column names and types,
            // so that rows read from the XML land in a table with those columns and can be read by
            // name below.
            SqlDataAdapter objAdapter = new SqlDataAdapter("Select * " +
                                                                " from " +
                                                                " PTaxAdjustedProfitsSchedule ", objNewConnection);
            DataRow Row;
            DataSet objDataSet = new DataSet();

            objAdapter.Fill(objDataSet);

            // intCount marks where the imported rows will begin; rows already in the database sit
            // at indexes 0 to intCount - 1 and are never reinserted.
            int intCount = objDataSet.Tables[0].Rows.Count;
            // NewRow builds a detached row that is not added to Rows, so the row count used as the
            // loop start does not change.
            objDataSet.Tables[0].NewRow();

            // ReadXml appends the file's rows after the rows loaded from the database. For
            // example, if Fill loaded 5 rows and the file holds 3, intCount2 is 8 and the loop
            // visits indexes 5, 6 and 7.
            objDataSet.ReadXml(strFile);

            int intCount2 = objDataSet.Tables[0].Rows.Count;

            for (int i = intCount; i < intCount2; i++)
            {
                Row = objDataSet.Tables[0].Rows[i];

                // A new command is created for each row, but all of them run on the one open
                // connection; only the last one is disposed after the loop.
                objNewCommand = new SqlCommand();
                objNewCommand.Connection = objNewConnection;

                // The trailing SELECT @@IDENTITY returns a result set, but ExecuteNonQuery below
                // discards it, so the new ID is never read here.
                strSql = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,NetProfitLoss,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone,AddBackUD1,AddBackUD2,AddBackUD3,AddBackUD4,AddBackUD5,AddBackUD6, ";
                strSql += " AddBackUD7,AddBackUD8,AddBackUD9,AddBackUD10,AddBackValue1,AddBackValue2,AddBackValue3,AddBackValue4,AddBackValue5,AddBackValue6,AddBackValue7,AddBackValue8,AddBackValue9,AddBackValue10,AddBackValueTotal, ";
                strSql += " DeductionBDIValue1,DeductionRIValue1,DeductionPSFAValue1,DeductionUD1,DeductionUD2,DeductionUD3,DeductionUD4,DeductionUD5,DeductionUD6,DeductionUD7,DeductionUD8,DeductionUD9,DeductionUD10,DeductionValue1, ";
                strSql += " DeductionValue2,DeductionValue3,DeductionValue4,DeductionValue5,DeductionValue6,DeductionValue7,DeductionValue8,DeductionValue9,DeductionValue10,DeductionsValueTotal,AdjustedProfitLossTotal,TradeNo,AddBackDepreciation) Values ";
                strSql += " (@ClientID,@PTaxYearID,@NetProfitLoss,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone,@AddBackUD1,@AddBackUD2,@AddBackUD3,@AddBackUD4,@AddBackUD5,@AddBackUD6,@AddBackUD7,@AddBackUD8,@AddBackUD9, ";
                strSql += " @AddBackUD10,@AddBackValue1,@AddBackValue2,@AddBackValue3,@AddBackValue4,@AddBackValue5,@AddBackValue6,@AddBackValue7,@AddBackValue8,@AddBackValue9,@AddBackValue10,@AddBackValueTotal,@DeductionBDIValue1, ";
                strSql += " @DeductionRIValue1,@DeductionPSFAValue1,@DeductionUD1,@DeductionUD2,@DeductionUD3,@DeductionUD4,@DeductionUD5,@DeductionUD6,@DeductionUD7,@DeductionUD8,@DeductionUD9,@DeductionUD10,@DeductionValue1, ";
                strSql += " @DeductionValue2,@DeductionValue3,@DeductionValue4,@DeductionValue5,@DeductionValue6,@DeductionValue7,@DeductionValue8,@DeductionValue9,@DeductionValue10,@DeductionsValueTotal,@AdjustedProfitLossTotal,@TradeNo,@AddBackDepreciation) SELECT @@IDENTITY AS ID";


                objNewCommand.CommandText = strSql;
                objNewCommand.Parameters.Clear();
                // ClientID and PTaxYearID come from the current session in BriteRel, not from the
                // XML, so every imported row is attached to the client and year that are open now.
                AddIntParameter(objNewCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objNewCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objNewCommand, "@TradeNo", SetIntegerValue(Row["TradeNo"].ToString()));
                AddDblParameter(objNewCommand, "@NetProfitLoss", SetDoubleValue(Row["NetProfitLoss"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackMotorExp", SetDoubleValue(Row["AddBackMotorExp"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackDonationEnt", SetDoubleValue(Row["AddBackDonationEnt"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackLightHeatPhone", SetDoubleValue(Row["AddBackLightHeatPhone"].ToString()));
                // Text columns are passed through AddCharParameter, which trims surrounding spaces
                // before storing them.
                AddCharParameter(objNewCommand, "@AddBackUD1", Row["AddBackUD1"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD2", Row["AddBackUD2"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD3", Row["AddBackUD3"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD4", Row["AddBackUD4"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD5", Row["AddBackUD5"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD6", Row["AddBackUD6"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD7", Row["AddBackUD7"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD8", Row["AddBackUD8"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD9", Row["AddBackUD9"].ToString());
                AddCharParameter(objNewCommand, "@AddBackUD10", Row["AddBackUD10"].ToString());
                AddDblParameter(objNewCommand, "@AddBackValue1", SetDoubleValue(Row["AddBackValue1"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue2", SetDoubleValue(Row["AddBackValue2"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue3", SetDoubleValue(Row["AddBackValue3"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue4", SetDoubleValue(Row["AddBackValue4"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue5", SetDoubleValue(Row["AddBackValue5"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue6", SetDoubleValue(Row["AddBackValue6"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue7", SetDoubleValue(Row["AddBackValue7"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue8", SetDoubleValue(Row["AddBackValue8"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue9", SetDoubleValue(Row["AddBackValue9"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValue10", SetDoubleValue(Row["AddBackValue10"].ToString()));
                AddDblParameter(objNewCommand, "@AddBackValueTotal", SetDoubleValue(Row["AddBackValueTotal"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionBDIValue1", SetDoubleValue(Row["DeductionBDIValue1"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionRIValue1", SetDoubleValue(Row["DeductionRIValue1"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionPSFAValue1", SetDoubleValue(Row["DeductionPSFAValue1"].ToString()));
                AddCharParameter(objNewCommand, "@DeductionUD1", Row["DeductionUD1"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD2", Row["DeductionUD2"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD3", Row["DeductionUD3"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD4", Row["DeductionUD4"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD5", Row["DeductionUD5"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD6", Row["DeductionUD6"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD7", Row["DeductionUD7"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD8", Row["DeductionUD8"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD9", Row["DeductionUD9"].ToString());
                AddCharParameter(objNewCommand, "@DeductionUD10", Row["DeductionUD10"].ToString());
                AddDblParameter(objNewCommand, "@DeductionValue1", SetDoubleValue(Row["DeductionValue1"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue2", SetDoubleValue(Row["DeductionValue2"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue3", SetDoubleValue(Row["DeductionValue3"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue4", SetDoubleValue(Row["DeductionValue4"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue5", SetDoubleValue(Row["DeductionValue5"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue6", SetDoubleValue(Row["DeductionValue6"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue7", SetDoubleValue(Row["DeductionValue7"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue8", SetDoubleValue(Row["DeductionValue8"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue9", SetDoubleValue(Row["DeductionValue9"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionValue10", SetDoubleValue(Row["DeductionValue10"].ToString()));
                AddDblParameter(objNewCommand, "@DeductionsValueTotal", SetDoubleValue(Row["DeductionsValueTotal"].ToString()));
                AddDblParameter(objNewCommand, "@AdjustedProfitLossTotal", SetDoubleValue(Row["AdjustedProfitLossTotal"].ToString()));
                AddIntParameter(objNewCommand, "@CreatedBy", BriteRel.StaffID);
                AddDateParameter(objNewCommand, "@CreatedOn", DateTime.Now);
                AddDblParameter(objNewCommand, "@AddBackDepreciation", SetDoubleValue(Row["AddBackDepreciation"].ToString()));
                // Each row is written at once with no surrounding transaction, so an exception
                // partway leaves the rows already inserted in the table and skips the file
                // deletion and connection cleanup below.
                objNewCommand.ExecuteNonQuery();
                objNewCommand.Parameters.Clear();
            }
            // If the file added no rows, the loop never ran and objNewCommand is still null; the
            // empty catch swallows the resulting exception, and the finally block still deletes
            // the file.
            try
            {
                objNewCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // The extracted file is removed once its rows have been sent, whether or not
                // Dispose succeeded.
                File.Delete(strFile);
            }

            objNewConnection.Close();
            objNewConnection.Dispose();
        }

        /// <summary>
        /// Same import as the keyed variant below, but takes its file from Extract12 with no key,
        /// and does not delete the file afterwards.
        /// </summary>
        private void InsertPTaxCapitalAllowancesScheduleDetail()
        {
            SqlConnection objNewConnection = new SqlConnection();
            SqlCommand objNewCommand = null;

            // A blank path from Extract12 ends the method before the connection is opened.
            string strFile = Extract12();
            if (strFile.Trim() == "")
            {
                return;
            }

            objNewConnection.ConnectionString = BriteRel.ConnectionString;
            objNewConnection.Open();

            string strSql;
            SqlDataAdapter objAdapter = new SqlDataAdapter("Select * " +
                                                                " from " +
                                                                " PTaxCapitalAllowancesScheduleDetail ", objNewConnection);
            DataRow Row;
            DataSet objDataSet = new DataSet();

            objAdapter.Fill(objDataSet);

            // Rows already in the table occupy indexes below intCount; only rows at intCount and
            // above come from the file.
            int intCount = objDataSet.Tables[0].Rows.Count;
            objDataSet.Tables[0].NewRow();

            objDataSet.ReadXml(strFile);

            int intCount2 = objDataSet.Tables[0].Rows.Count;

            // Visits only the rows ReadXml appended. For example, 10 rows in the table and 2 in
            // the file give i = 10 and 11.
            for (int i = intCount; i < intCount2; i++)
            {
                Row = objDataSet.Tables[0].Rows[i];

                objNewCommand = new SqlCommand();
                objNewCommand.Connection = objNewConnection;

                strSql = "INSERT INTO PTaxCapitalAllowancesScheduleDetail ";
                strSql += "(ClientID, PTaxYearID, TradeNo, Apportionmentrate, PAddBackPlant, PAddBackBuilding, PAddBackOther, PAddBackTotal, ";
                strSql += " BalAllowPlant, BalAllowBuilding, BalAllowOther, BalAllowTotal, WearTearPlant, WearTearBuilding, WearTearOther, ";
                strSql += " WearTearTotal, ApportionmentPlant, ApportionmentBuilding, ApportionmentOther, ApportionmentTotal, CreatedBy, CreatedOn) ";
                strSql += " Values (@ClientID, @PTaxYearID, @TradeNo, @Apportionmentrate, @PAddBackPlant, @PAddBackBuilding, @PAddBackOther, ";
                strSql += " @PAddBackTotal, @BalAllowPlant, @BalAllowBuilding, @BalAllowOther, @BalAllowTotal, @WearTearPlant, @WearTearBuilding, ";
                strSql += " @WearTearOther, @WearTearTotal, @ApportionmentPlant, @ApportionmentBuilding, @ApportionmentOther, @ApportionmentTotal, @CreatedBy, @CreatedOn) ";


                objNewCommand.CommandText = strSql;
                objNewCommand.Parameters.Clear();
                // ClientID and PTaxYearID are taken from BriteRel, so the imported rows belong to
                // the current client and year regardless of what the file held.
                AddIntParameter(objNewCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objNewCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objNewCommand, "@TradeNo", SetIntegerValue(Row["TradeNo"].ToString()));
                AddDoubleParameter(objNewCommand, "@Apportionmentrate", SetDoubleValue(Row["Apportionmentrate"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackPlant", SetDoubleValue(Row["PAddBackPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackBuilding", SetDoubleValue(Row["PAddBackBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackOther", SetDoubleValue(Row["PAddBackOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackTotal", SetDoubleValue(Row["PAddBackTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowPlant", SetDoubleValue(Row["BalAllowPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowBuilding", SetDoubleValue(Row["BalAllowBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowOther", SetDoubleValue(Row["BalAllowOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowTotal", SetDoubleValue(Row["BalAllowTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearPlant", SetDoubleValue(Row["WearTearPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearBuilding", SetDoubleValue(Row["WearTearBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearOther", SetDoubleValue(Row["WearTearOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearTotal", SetDoubleValue(Row["WearTearTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentPlant", SetDoubleValue(Row["ApportionmentPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentBuilding", SetDoubleValue(Row["ApportionmentBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentOther", SetDoubleValue(Row["ApportionmentOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentTotal", SetDoubleValue(Row["ApportionmentTotal"].ToString()));
                // CreatedBy and CreatedOn record the current staff member and the local time of
                // the import, not any values from the file.
                AddIntParameter(objNewCommand, "@CreatedBy", BriteRel.StaffID);
                AddDateParameter(objNewCommand, "@CreatedOn", DateTime.Now);
                objNewCommand.ExecuteNonQuery();
                objNewCommand.Parameters.Clear();
            }
            // When no rows were imported objNewCommand is null; the exception from Dispose is
            // caught and ignored so the connection is still closed.
            try
            {
                objNewCommand.Dispose();
            }
            catch
            {
            }

            objNewConnection.Close();
            objNewConnection.Dispose();
        }

        /// <summary>
        /// Imports capital-allowance detail rows from the file that Extract12WithKey returns for
        /// Key, inserting one row per imported record, and then deletes the file.
        /// </summary>
        private void InsertPTaxCapitalAllowancesScheduleDetailWithKey(string Key)
        {
            SqlConnection objNewConnection = new SqlConnection();
            SqlCommand objNewCommand = null;

            // A blank path means nothing was extracted for this key, so the method returns before
            // any database work.
            string strFile = Extract12WithKey(Key);
            if(strFile.Trim() == "")
            {
                return;
            }

            objNewConnection.ConnectionString = BriteRel.ConnectionString;
            objNewConnection.Open();

            string strSql;
            SqlDataAdapter objAdapter = new SqlDataAdapter("Select * " +
                                                                " from " +
                                                                " PTaxCapitalAllowancesScheduleDetail ", objNewConnection);
            DataRow Row;
            DataSet objDataSet = new DataSet();

            // Filling from the target table first gives the DataSet that table's columns and marks
            // how many rows are already present.
            objAdapter.Fill(objDataSet);

            int intCount = objDataSet.Tables[0].Rows.Count;
            objDataSet.Tables[0].NewRow();

            // The file's rows are appended after the database rows, so indexes from intCount up to
            // intCount2 - 1 are exactly the imported ones.
            objDataSet.ReadXml(strFile);

            int intCount2 = objDataSet.Tables[0].Rows.Count;

            for (int i = intCount; i < intCount2; i++)
            {
                Row = objDataSet.Tables[0].Rows[i];

                objNewCommand = new SqlCommand();
                objNewCommand.Connection = objNewConnection;

                strSql = "INSERT INTO PTaxCapitalAllowancesScheduleDetail ";
                strSql += "(ClientID, PTaxYearID, TradeNo, Apportionmentrate, PAddBackPlant, PAddBackBuilding, PAddBackOther, PAddBackTotal, ";
                strSql += " BalAllowPlant, BalAllowBuilding, BalAllowOther, BalAllowTotal, WearTearPlant, WearTearBuilding, WearTearOther, ";
                strSql += " WearTearTotal, ApportionmentPlant, ApportionmentBuilding, ApportionmentOther, ApportionmentTotal, CreatedBy, CreatedOn) ";
                strSql += " Values (@ClientID, @PTaxYearID, @TradeNo, @Apportionmentrate, @PAddBackPlant, @PAddBackBuilding, @PAddBackOther, ";
                strSql += " @PAddBackTotal, @BalAllowPlant, @BalAllowBuilding, @BalAllowOther, @BalAllowTotal, @WearTearPlant, @WearTearBuilding, ";
                strSql += " @WearTearOther, @WearTearTotal, @ApportionmentPlant, @ApportionmentBuilding, @ApportionmentOther, @ApportionmentTotal, @CreatedBy, @CreatedOn) ";


                objNewCommand.CommandText = strSql;
                objNewCommand.Parameters.Clear();
                // The client and tax-year keys come from BriteRel, so every inserted row is tied
                // to the current session.
                AddIntParameter(objNewCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objNewCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objNewCommand, "@TradeNo", SetIntegerValue(Row["TradeNo"].ToString()));
                AddDoubleParameter(objNewCommand, "@Apportionmentrate", SetDoubleValue(Row["Apportionmentrate"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackPlant", SetDoubleValue(Row["PAddBackPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackBuilding", SetDoubleValue(Row["PAddBackBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackOther", SetDoubleValue(Row["PAddBackOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@PAddBackTotal", SetDoubleValue(Row["PAddBackTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowPlant", SetDoubleValue(Row["BalAllowPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowBuilding", SetDoubleValue(Row["BalAllowBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowOther", SetDoubleValue(Row["BalAllowOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@BalAllowTotal", SetDoubleValue(Row["BalAllowTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearPlant", SetDoubleValue(Row["WearTearPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearBuilding", SetDoubleValue(Row["WearTearBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearOther", SetDoubleValue(Row["WearTearOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@WearTearTotal", SetDoubleValue(Row["WearTearTotal"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentPlant", SetDoubleValue(Row["ApportionmentPlant"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentBuilding", SetDoubleValue(Row["ApportionmentBuilding"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentOther", SetDoubleValue(Row["ApportionmentOther"].ToString()));
                AddDoubleParameter(objNewCommand, "@ApportionmentTotal", SetDoubleValue(Row["ApportionmentTotal"].ToString()));
                AddIntParameter(objNewCommand, "@CreatedBy", BriteRel.StaffID);
                AddDateParameter(objNewCommand, "@CreatedOn", DateTime.Now);
                objNewCommand.ExecuteNonQuery();
                objNewCommand.Parameters.Clear();

            }
            // Dispose on a null command, when the file added no rows, throws and is ignored; the
            // finally still deletes the file.
            try
            {
                objNewCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // The extracted file is deleted after its rows are inserted, so a second call with
                // the same key would have to extract it again.
                File.Delete(strFile);
            }

            objNewConnection.Close();
            objNewConnection.Dispose();
        }

        /// <summary>
        /// Imports flat-rate expense rows, with a description and value for self and for spouse,
        /// from the file Extract13 returns; the file is left in place afterwards.
        /// </summary>
        private void InsertPTaxFlatRateExpense()
        {
            SqlConnection objNewConnection = new SqlConnection();
            SqlCommand objNewCommand = null;

            // A blank path from Extract13 means there is nothing to import.
            string strFile = Extract13();
            if(strFile.Trim() == "")
            {
                return;
            }

            objNewConnection.ConnectionString = BriteRel.ConnectionString;
            objNewConnection.Open();

            string strSql;
            SqlDataAdapter objAdapter = new SqlDataAdapter("Select * " +
                                                                " from " +
                                                                " PTaxFlatRateExpense ", objNewConnection);
            DataRow Row;
            DataSet objDataSet = new DataSet();

            objAdapter.Fill(objDataSet);

            // intCount separates the rows already in PTaxFlatRateExpense from those about to be
            // read from the file.
            int intCount = objDataSet.Tables[0].Rows.Count;
            objDataSet.Tables[0].NewRow();

            objDataSet.ReadXml(strFile);

            int intCount2 = objDataSet.Tables[0].Rows.Count;

            // Only rows appended by ReadXml are inserted. For example, 4 existing rows and 2 in
            // the file give i = 4 and 5.
            for (int i = intCount; i < intCount2; i++)
            {
                Row = objDataSet.Tables[0].Rows[i];

                objNewCommand = new SqlCommand();
                objNewCommand.Connection = objNewConnection;

                strSql = "INSERT INTO PTaxFlatRateExpense (ClientID, PTaxYearID ,OrderNo ,";
                strSql += " FlatDescSelf ,FlatValueSelf ,FlatDescSpouse ,FlatValueSpouse ) ";
                strSql += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                strSql += " @FlatDescSelf ,@FlatValueSelf ,@FlatDescSpouse ,@FlatValueSpouse ) ";

                objNewCommand.CommandText = strSql;
                objNewCommand.Parameters.Clear();
                AddIntParameter(objNewCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objNewCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                // OrderNo is passed as a trimmed VarChar taken from the row's text, not as a
                // number.
                AddCharParameter(objNewCommand, "@OrderNo", Row["OrderNo"].ToString());
                AddCharParameter(objNewCommand, "@FlatDescSelf", Row["FlatDescSelf"].ToString());
                AddDoubleParameter(objNewCommand, "@FlatValueSelf", SetDoubleValue(Row["FlatValueSelf"].ToString()));
                AddCharParameter(objNewCommand, "@FlatDescSpouse", Row["FlatDescSpouse"].ToString());
                AddDoubleParameter(objNewCommand, "@FlatValueSpouse", SetDoubleValue(Row["FlatValueSpouse"].ToString()));
                objNewCommand.ExecuteNonQuery();
                objNewCommand.Parameters.Clear();
            }
            // If no rows were read, objNewCommand is null and the exception from Dispose is
            // ignored.
            try
            {
                objNewCommand.Dispose();
            }
            catch
            {
            }

            objNewConnection.Close();
            objNewConnection.Dispose();
        }

        /// <summary>
        /// Keyed version of the flat-rate expense import: reads the file Extract13WithKey returns
        /// for Key, inserts its rows for the current client and year, and deletes the file.
        /// </summary>
        private void InsertPTaxFlatRateExpenseWithKey(string Key)
        {
            SqlConnection objNewConnection = new SqlConnection();
            SqlCommand objNewCommand = null;

            // An empty path for this key ends the method with no connection opened and no file to
            // delete.
            string strFile = Extract13WithKey(Key);
            if (strFile.Trim() == "")
            {
                return;
            }

            objNewConnection.ConnectionString = BriteRel.ConnectionString;
            objNewConnection.Open();

            string strSql;
            SqlDataAdapter objAdapter = new SqlDataAdapter("Select * " +
                                                                " from " +
                                                                " PTaxFlatRateExpense ", objNewConnection);
            DataRow Row;
            DataSet objDataSet = new DataSet();

            objAdapter.Fill(objDataSet);

            int intCount = objDataSet.Tables[0].Rows.Count;
            objDataSet.Tables[0].NewRow();

            // Rows from the file are appended after those loaded from the table; the loop below
            // sends only those.
            objDataSet.ReadXml(strFile);

            int intCount2 = objDataSet.Tables[0].Rows.Count;

            for (int i = intCount; i < intCount2; i++)
            {
                Row = objDataSet.Tables[0].Rows[i];

                objNewCommand = new SqlCommand();
                objNewCommand.Connection = objNewConnection;

                strSql = "INSERT INTO PTaxFlatRateExpense (ClientID, PTaxYearID ,OrderNo ,";
                strSql += " FlatDescSelf ,FlatValueSelf ,FlatDescSpouse ,FlatValueSpouse ) ";
                strSql += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                strSql += " @FlatDescSelf ,@FlatValueSelf ,@FlatDescSpouse ,@FlatValueSpouse ) ";

                objNewCommand.CommandText = strSql;
                objNewCommand.Parameters.Clear();
                AddIntParameter(objNewCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objNewCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddCharParameter(objNewCommand, "@OrderNo", Row["OrderNo"].ToString());
                AddCharParameter(objNewCommand, "@FlatDescSelf", Row["FlatDescSelf"].ToString());
                AddDoubleParameter(objNewCommand, "@FlatValueSelf", SetDoubleValue(Row["FlatValueSelf"].ToString()));
                AddCharParameter(objNewCommand, "@FlatDescSpouse", Row["FlatDescSpouse"].ToString());
                AddDoubleParameter(objNewCommand, "@FlatValueSpouse", SetDoubleValue(Row["FlatValueSpouse"].ToString()));
                objNewCommand.ExecuteNonQuery();
                objNewCommand.Parameters.Clear();
            }
            // The empty catch covers the null command left when the file added no rows; deletion
            // in finally runs either way.
            try
            {
                objNewCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                File.Delete(strFile);
            }

            objNewConnection.Close();
            objNewConnection.Dispose();
        }

        /// <summary>
        /// Converts any value to a DateTime and returns 1 January of year 1 when Convert.ToDateTime
        /// throws; AddDateParameter stores that date as NULL.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime TmpVal = new DateTime(1, 1, 1);

            try
            {
                // Convert.ToDateTime accepts DateTime values and parses strings using the current
                // culture; any value it cannot convert leaves TmpVal at year 1.
                TmpVal = Convert.ToDateTime(Val);
            }
            catch { }

            return TmpVal;
        }

        /// <summary>
        /// Adds an Int parameter and then sets its value by looking it up by name, so each name
        /// must be added only once per command.
        /// </summary>
        private void AddIntParameter(SqlCommand objCommand, string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Same pattern as AddIntParameter but typed BigInt for long values.
        /// </summary>
        private void AddlongParameter(SqlCommand objCommand, string strParameterName, long intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.BigInt));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Trims the value before storing it as VarChar; no size is set, so the parameter takes its
        /// length from the trimmed value.
        /// </summary>
        private void AddCharParameter(SqlCommand objCommand, string strParameterName, string strValue)
        {
            // Trim runs on the argument, so a null value throws here; the callers pass
            // DataRow.ToString results, which give an empty string for DBNull.
            strValue = strValue.Trim();
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = strValue;
        }

        /// <summary>
        /// Adds a DateTime parameter, storing DBNull when the date is 1 January of year 1, which is
        /// the value SetDateTimeValue returns when conversion fails.
        /// </summary>
        private void AddDateParameter(SqlCommand objCommand, string strParameterName, DateTime dtValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));

            // Only the date part is compared, so any time of day on 1 January 0001 is also stored
            // as NULL.
            if ((dtValue.ToString("dd/MM/yyyy") == "01/01/0001"))
            {
                objCommand.Parameters[strParameterName].Value = DBNull.Value;
            }
            else
            {
                objCommand.Parameters[strParameterName].Value = dtValue;
            }
        }

        /// <summary>
        /// Adds a Float parameter, which SQL Server treats as an 8-byte floating value matching a
        /// C# double.
        /// </summary>
        private void AddDblParameter(SqlCommand objCommand, string strParameterName, double dblValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCommand.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// This overload has no command argument and adds to the form's shared objCommand field, so
        /// objCommand must be set before it is called.
        /// </summary>
        private void AddDblParameter(string strParameterName, double dblValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCommand.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Inserts one country by description through the shared objCommand, opening the connection
        /// if needed; it returns no ID and does not update dtblDatabaseCountry.
        /// </summary>
        private void CountryIN(string strCountry, SqlConnection objConnection)
        {
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }

            // The new command replaces whatever objCommand held before, and it is not disposed
            // here.
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            objCommand.Parameters.Clear();
            objCommand.CommandText = "insert into country (description) values(@descriptions) ";

            // SQL Server matches parameter names without regard to case under the usual
            // case-insensitive collations, which lets @Descriptions fill @descriptions in the SQL.
            AddCharParameter(objCommand, "@Descriptions", strCountry);

            objCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Maps a country ID from dtblPortableCountry to the ID of the same description in the
        /// database, inserting the country when no database row matches. For example, portable ID 7
        /// described as France, with France stored in the database as ID 3, returns 3.
        /// </summary>
        private int CountryIN(int intCountry,SqlConnection objConnection)
        {
            bool blnCountryExists = false;
            string strPtaxDescription = "";
            // Only the first match is used; if the ID is not in the portable table the description
            // stays empty and the empty description is what gets looked up and inserted.
            foreach (DataRow objRow in dtblPortableCountry.Select("ID = " + intCountry.ToString()))
            {
                strPtaxDescription = objRow["Description"].ToString().Trim();
                break;
            }

            // Single quotes are doubled because DataTable.Select treats the filter as an
            // expression in which quotes delimit string literals.
            foreach (DataRow objRowInside in dtblDatabaseCountry.Select("Description = '" + strPtaxDescription.Replace("'", "''") + "'"))
            {
                intCountry = Convert.ToInt32(objRowInside["ID"]);
                blnCountryExists = true;
                break;
            }
            // Runs only when no cached database country has this description.
            if (!blnCountryExists)
            {
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                // The batch inserts the row and then selects @@IDENTITY, so ExecuteReader below
                // receives the new row's identity value.
                objCommand.CommandText = "insert into country (description) values(@descriptions) " +
                                                 " select @@identity as id";
                AddCharParameter(objCommand, "@Descriptions", strPtaxDescription);

                // If no row is read, intCountry keeps the portable ID that was passed in.
                objReader = objCommand.ExecuteReader();
                while (objReader.Read())
                {
                    intCountry = Convert.ToInt32(objReader["id"].ToString());
                }
                objReader.Close();
                // Adding the new country to dtblDatabaseCountry lets later calls for the same
                // description find it in memory instead of inserting it again.
                DataRow objNewCountryRow = dtblDatabaseCountry.NewRow();
                objNewCountryRow["ID"] = intCountry;
                objNewCountryRow["Description"] = strPtaxDescription;
                dtblDatabaseCountry.Rows.Add(objNewCountryRow);
                objCommand.Dispose();
            }

            // Returns the database ID, or the original portable ID when no identity row was read.
            return intCountry;
        }

        /// <summary>
        /// Maps a county ID from dtblPortableCounty to the database county with the same
        /// description under the mapped country, inserting a county when none matches.
        /// </summary>
        private int CountyIN(int intCounty, SqlConnection objConnection)
        {
            bool blnCountyExists = false;
            string strPtaxDescription = "";
            int intCountryID = 0;

            // Reads the county's description and its portable country ID; if the county ID is not
            // found, the description stays empty and the country ID stays 0.
            foreach (DataRow objRow in dtblPortableCounty.Select("ID = " + intCounty.ToString()))
            {
                strPtaxDescription = objRow["Description"].ToString().Trim();

                intCountryID = Convert.ToInt32(objRow["CountryID"]);
                break;
            }

            // Quotes are doubled once here so the escaped text is used in the filter while the raw
            // text is used for the insert parameter.
            string strFilterDescription = strPtaxDescription.Replace("'", "''");

            // The portable country ID is converted to a database country ID first, which may
            // itself insert a country; a country ID of 0 is left as 0.
            if (intCountryID > 0) { intCountryID = CountryIN(intCountryID,objConnection); }
            
            // A county matches only when both its mapped CountryID and its description agree, so
            // the same name under two countries stays separate.
            foreach (DataRow objRowInside in dtblDatabaseCounty.Select("CountryID = " + intCountryID.ToString() + " and Description = '" + strFilterDescription + "'"))
            {
                intCounty = Convert.ToInt32(objRowInside["ID"]);
                blnCountyExists = true;
                break;
            }
            // Inserts the county under the mapped country and reads the new identity back through
            // the shared objReader.
            if (!blnCountyExists)
            {
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                // The county insert and the SELECT @@IDENTITY run as one batch on the same
                // connection, so the identity returned belongs to this insert.
                objCommand.CommandText = "insert into county (countryid,description) values(@countryids, @descriptions) " +
                                                 " select @@identity as id";

                AddIntParameter(objCommand, "@CountryIDs", intCountryID);
                AddCharParameter(objCommand, "@Descriptions", strPtaxDescription);
                objReader = objCommand.ExecuteReader();
                while (objReader.Read())
                {
                    intCounty = Convert.ToInt32(objReader["id"].ToString());
                }
                objReader.Close();
                objCommand.Dispose();
            }

            // Returns the database county ID, or the portable ID if the lookup failed and no
            // identity row was read.
            return intCounty;
        }

        /// <summary>
        /// Maps a city ID from dtblPortableCity to the database city matching its description,
        /// mapped county and mapped country, inserting the city when none matches.
        /// </summary>
        private int CityIN(int intCity, SqlConnection objConnection)
        {
            bool blnCityExists = false;
            string strWhere = "";
            string strPtaxDescription = "";
            int intCountryID = 0;
            int intCountyID = 0;

            // Takes the description and the portable county and country IDs from the first
            // matching portable city row.
            foreach (DataRow objRow in dtblPortableCity.Select("ID = " + intCity.ToString()))
            {
                strPtaxDescription = objRow["Description"].ToString().Trim();

                intCountryID = Convert.ToInt32(objRow["CountryID"]);
                intCountyID = Convert.ToInt32(objRow["CountyID"]);
                break;
            }

            string strFilterDescription = strPtaxDescription.Replace("'", "''");

            // The county is resolved before the country; CountyIN resolves its own country as
            // well, and the row CountryIN adds to dtblDatabaseCountry lets the second country
            // lookup find it in memory.
            if (intCountyID > 0) { intCountyID = CountyIN(intCountyID, objConnection); }
            if (intCountryID > 0) { intCountryID = CountryIN(intCountryID, objConnection); }

            // All three keys must match a cached database city. For example, a city named Cork
            // under mapped county 4 and country 3 is looked for with CountyID = 4, CountryID = 3
            // and Description = 'Cork'.
            strWhere = "CountyID = " + intCountyID.ToString() + 
                " and CountryID = " + intCountryID.ToString() + 
                " and Description = '" + strFilterDescription + "'";
           
            foreach (DataRow objRowInside in dtblDatabaseCity.Select(strWhere))
            {
                intCity = Convert.ToInt32(objRowInside["ID"]);
                blnCityExists = true;
                break;
            }
            // Inserts the city with the mapped parent IDs and reads its identity through the
            // shared objReader.
            if (!blnCityExists)
            {
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "insert into city (countyid,countryid,description) values(@countyids, @countryids, @descriptions) " +
                                                 " select @@identity as id";

                // Parameters are bound by name, so adding @CountryIDs before @CountyIDs does not
                // change which column each value fills.
                AddIntParameter(objCommand, "@CountryIDs", intCountryID);
                AddIntParameter(objCommand, "@CountyIDs", intCountyID);

                AddCharParameter(objCommand, "@Descriptions", strPtaxDescription);
                objReader = objCommand.ExecuteReader();
                while (objReader.Read())
                {
                    intCity = Convert.ToInt32(objReader["id"].ToString());
                }
                objReader.Close();
                objCommand.Dispose();
            }

            // Returns the database city ID, or the portable ID when no identity row was read.
            return intCity;
        }
    }
}
