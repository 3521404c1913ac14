/*
 * Copies a client's schedule rows from the current tax year into the next one, as part of a
 * rollover. Each import method selects rows for BriteRel.ClientID and BriteRel.PTaxYearID, reads
 * them column by column, and inserts a new row under the year ID that GetYearID gives for
 * BriteRel.TaxYear + 1. The adjusted-profits and bank-interest imports stream a SqlDataReader on
 * one connection and insert on a second, because an open reader keeps its connection busy unless
 * multiple active result sets are enabled. The two capital-allowances imports recalculate each
 * asset's carried values before inserting, and the newer one loads all rows into a DataTable first
 * so one connection and one insert command suffice. A last method renumbers position numbers for
 * the current client and year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using word = Microsoft.Office.Interop.Word;
using excel = Microsoft.Office.Interop.Excel;
using ICSharpCode.SharpZipLib.Zip;
using PT_WinDataLayer;
namespace Personal_TAX
{
    // 				PT 2018 v1.0
    public partial class RelateFunctions
	{



        /// <summary>
        /// 15.06.2018
        /// </summary>
        public static void ImportAdjustedProfitsSchedule()
        {

            // Per-row buffers for the adjusted-profits copy. Every one of them is reassigned on
            // each pass of the read loop, so no value carries over from one source row to the
            // next.
            Double tNetProfitLoss = 0;
            Double tAddBackMotorExp = 0;
            Double tAddBackDonationEnt = 0;
            Double tAddBackLightHeatPhone = 0;
            String tAddBackUD1 = "";
            String tAddBackUD2 = "";
            String tAddBackUD3 = "";
            String tAddBackUD4 = "";
            String tAddBackUD5 = "";
            String tAddBackUD6 = "";
            String tAddBackUD7 = "";
            String tAddBackUD8 = "";
            String tAddBackUD9 = "";
            String tAddBackUD10 = "";
            Double tAddBackValue1 = 0;
            Double tAddBackValue2 = 0;
            Double tAddBackValue3 = 0;
            Double tAddBackValue4 = 0;
            Double tAddBackValue5 = 0;
            Double tAddBackValue6 = 0;
            Double tAddBackValue7 = 0;
            Double tAddBackValue8 = 0;
            Double tAddBackValue9 = 0;
            Double tAddBackValue10 = 0;
            Double tAddBackValueTotal = 0;
            Double tDeductionBDIValue1 = 0;
            Double tDeductionRIValue1 = 0;
            Double tDeductionPSFAValue1 = 0;
            String tDeductionUD1 = "";
            String tDeductionUD2 = "";
            String tDeductionUD3 = "";
            String tDeductionUD4 = "";
            String tDeductionUD5 = "";
            String tDeductionUD6 = "";
            String tDeductionUD7 = "";
            String tDeductionUD8 = "";
            String tDeductionUD9 = "";
            String tDeductionUD10 = "";
            Double tDeductionValue1 = 0;
            Double tDeductionValue2 = 0;
            Double tDeductionValue3 = 0;
            Double tDeductionValue4 = 0;
            Double tDeductionValue5 = 0;
            Double tDeductionValue6 = 0;
            Double tDeductionValue7 = 0;
            Double tDeductionValue8 = 0;
            Double tDeductionValue9 = 0;
            Double tDeductionValue10 = 0;
            Double tDeductionsValueTotal = 0;
            Double tAdjustedProfitLossTotal = 0;

            int tCreatedBy = 0;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so both dates start at that
            // value until a row is read.
            DateTime tCreatedOn = Convert.ToDateTime(null);
            DateTime tLastChangedOn = Convert.ToDateTime(null);

            int tLastChangedBy = 0;
            int tTradeNo = 0;
            // Read last in the loop but bound right after AddBackLightHeatPhone; order does not
            // matter because SqlClient binds parameters by name.
            Double tAddBackDepreciation = 0;



            // Selects this year's rows for the client, ordered by TradeNo and then ascending ID,
            // so the copies are inserted trade by trade in that order. The IDs are numeric values
            // built into the text rather than parameters.
            String sql = "Select * From PTaxAdjustedProfitsSchedule where Clientid = "
                        + BriteRel.ClientID.ToString()
                        + " And ptaxyearid = "
                        + BriteRel.PTaxYearID.ToString()
                        + " order by TradeNo,ID asc";

            // Two connections to the same database: the first carries the open reader and the
            // second carries each insert, which cannot run on a connection with an active reader.
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection myInsertConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand myCommand = new SqlCommand(sql, myConnection);
            try
            {
                // A newly constructed SqlConnection starts Closed, so Open is called on a closed
                // connection either way.
                if (myConnection.State == ConnectionState.Open) { myConnection.Close(); }
                myConnection.Open();

                if (myInsertConnection.State == ConnectionState.Open) { myInsertConnection.Close(); }
                myInsertConnection.Open();

                SqlDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                // Each source row produces exactly one insert; zero source rows means nothing is
                // inserted and the method just closes up.
                while (myReader.Read())
                {

                    // Values go through ToString before conversion, so a NULL column reaches
                    // SetDoubleValue as an empty string, since DBNull.ToString returns "".
                    tNetProfitLoss = SetDoubleValue(myReader["NetProfitLoss"].ToString());

                    tAddBackMotorExp = SetDoubleValue(myReader["AddBackMotorExp"].ToString());

                    tAddBackDonationEnt = SetDoubleValue(myReader["AddBackDonationEnt"].ToString());

                    tAddBackLightHeatPhone = SetDoubleValue(myReader["AddBackLightHeatPhone"].ToString());

                    // The ten user-defined add-back labels are copied as text; a NULL label
                    // becomes an empty string before it reaches AddCharParameter.
                    tAddBackUD1 = myReader["AddBackUD1"].ToString();

                    tAddBackUD2 = myReader["AddBackUD2"].ToString();

                    tAddBackUD3 = myReader["AddBackUD3"].ToString();

                    tAddBackUD4 = myReader["AddBackUD4"].ToString();

                    tAddBackUD5 = myReader["AddBackUD5"].ToString();

                    tAddBackUD6 = myReader["AddBackUD6"].ToString();

                    tAddBackUD7 = myReader["AddBackUD7"].ToString();

                    tAddBackUD8 = myReader["AddBackUD8"].ToString();

                    tAddBackUD9 = myReader["AddBackUD9"].ToString();

                    tAddBackUD10 = myReader["AddBackUD10"].ToString();

                    // The ten add-back amounts are converted one by one; they pair by number with
                    // the labels above (Value1 with UD1 and so on).
                    tAddBackValue1 = SetDoubleValue(myReader["AddBackValue1"].ToString());

                    tAddBackValue2 = SetDoubleValue(myReader["AddBackValue2"].ToString());

                    tAddBackValue3 = SetDoubleValue(myReader["AddBackValue3"].ToString());

                    tAddBackValue4 = SetDoubleValue(myReader["AddBackValue4"].ToString());

                    tAddBackValue5 = SetDoubleValue(myReader["AddBackValue5"].ToString());

                    tAddBackValue6 = SetDoubleValue(myReader["AddBackValue6"].ToString());

                    tAddBackValue7 = SetDoubleValue(myReader["AddBackValue7"].ToString());

                    tAddBackValue8 = SetDoubleValue(myReader["AddBackValue8"].ToString());

                    tAddBackValue9 = SetDoubleValue(myReader["AddBackValue9"].ToString());

                    tAddBackValue10 = SetDoubleValue(myReader["AddBackValue10"].ToString());

                    // The stored total is copied as it stands and is not recomputed from the ten
                    // values, so the new row keeps exactly the figure the old row had.
                    tAddBackValueTotal = SetDoubleValue(myReader["AddBackValueTotal"].ToString());

                    // Three single deduction amounts, copied as stored alongside the user-defined
                    // deductions below.
                    tDeductionBDIValue1 = SetDoubleValue(myReader["DeductionBDIValue1"].ToString());
                    tDeductionRIValue1 = SetDoubleValue(myReader["DeductionRIValue1"].ToString());
                    tDeductionPSFAValue1 = SetDoubleValue(myReader["DeductionPSFAValue1"].ToString());
                    // User-defined deduction labels, paired by number with DeductionValue1 to
                    // DeductionValue10 below.
                    tDeductionUD1 = myReader["DeductionUD1"].ToString();
                    tDeductionUD2 = myReader["DeductionUD2"].ToString();
                    tDeductionUD3 = myReader["DeductionUD3"].ToString();
                    tDeductionUD4 = myReader["DeductionUD4"].ToString();
                    tDeductionUD5 = myReader["DeductionUD5"].ToString();
                    tDeductionUD6 = myReader["DeductionUD6"].ToString();
                    tDeductionUD7 = myReader["DeductionUD7"].ToString();
                    tDeductionUD8 = myReader["DeductionUD8"].ToString();
                    tDeductionUD9 = myReader["DeductionUD9"].ToString();
                    tDeductionUD10 = myReader["DeductionUD10"].ToString();

                    tDeductionValue1 = SetDoubleValue(myReader["DeductionValue1"].ToString());
                    tDeductionValue2 = SetDoubleValue(myReader["DeductionValue2"].ToString());
                    tDeductionValue3 = SetDoubleValue(myReader["DeductionValue3"].ToString());
                    tDeductionValue4 = SetDoubleValue(myReader["DeductionValue4"].ToString());
                    tDeductionValue5 = SetDoubleValue(myReader["DeductionValue5"].ToString());
                    tDeductionValue6 = SetDoubleValue(myReader["DeductionValue6"].ToString());
                    tDeductionValue7 = SetDoubleValue(myReader["DeductionValue7"].ToString());
                    tDeductionValue8 = SetDoubleValue(myReader["DeductionValue8"].ToString());
                    tDeductionValue9 = SetDoubleValue(myReader["DeductionValue9"].ToString());
                    tDeductionValue10 = SetDoubleValue(myReader["DeductionValue10"].ToString());
                    // Both totals are copied unchanged, not rebuilt from net profit, add-backs and
                    // deductions.
                    tDeductionsValueTotal = SetDoubleValue(myReader["DeductionsValueTotal"].ToString());
                    tAdjustedProfitLossTotal = SetDoubleValue(myReader["AdjustedProfitLossTotal"].ToString());
                    // CreatedBy is carried over from the source row into the new row.
                    tCreatedBy = SetIntegerValue(myReader["CreatedBy"].ToString());
                    tCreatedOn = SetDateTimeValue(myReader["CreatedOn"].ToString());
                    tLastChangedBy = SetIntegerValue(myReader["LastChangedBy"].ToString());
                    tLastChangedOn = SetDateTimeValue(myReader["LastChangedOn"].ToString());

                    // TradeNo is kept so each copied row stays attached to the same trade number
                    // in the new year.
                    tTradeNo = SetIntegerValue(myReader["TradeNo"].ToString());

                    tAddBackDepreciation = SetDoubleValue(myReader["AddBackDepreciation"].ToString());


                    // A new insert command is built for every row on the insert connection. Its
                    // column list includes AddBackDepreciation and TradeNo but none of the
                    // LastChanged columns, so those are not written by this copy.
                    SqlCommand myInsert = new SqlCommand(
                        " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,NetProfitLoss,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone,AddBackDepreciation,AddBackUD1,AddBackUD2,AddBackUD3,AddBackUD4,AddBackUD5,AddBackUD6, "
                       + " AddBackUD7,AddBackUD8,AddBackUD9,AddBackUD10,AddBackValue1,AddBackValue2,AddBackValue3,AddBackValue4,AddBackValue5,AddBackValue6,AddBackValue7,AddBackValue8,AddBackValue9,AddBackValue10,AddBackValueTotal, "
                       + " DeductionBDIValue1,DeductionRIValue1,DeductionPSFAValue1,DeductionUD1,DeductionUD2,DeductionUD3,DeductionUD4,DeductionUD5,DeductionUD6,DeductionUD7,DeductionUD8,DeductionUD9,DeductionUD10,DeductionValue1, "
                       + " DeductionValue2,DeductionValue3,DeductionValue4,DeductionValue5,DeductionValue6,DeductionValue7,DeductionValue8,DeductionValue9,DeductionValue10,DeductionsValueTotal,AdjustedProfitLossTotal,CreatedBy,CreatedOn,TradeNo) Values "
                       + " (@ClientID,@PTaxYearID,@NetProfitLoss,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone,@AddBackDepreciation,@AddBackUD1,@AddBackUD2,@AddBackUD3,@AddBackUD4,@AddBackUD5,@AddBackUD6,@AddBackUD7,@AddBackUD8,@AddBackUD9, "
                       + " @AddBackUD10,@AddBackValue1,@AddBackValue2,@AddBackValue3,@AddBackValue4,@AddBackValue5,@AddBackValue6,@AddBackValue7,@AddBackValue8,@AddBackValue9,@AddBackValue10,@AddBackValueTotal,@DeductionBDIValue1, "
                       + " @DeductionRIValue1,@DeductionPSFAValue1,@DeductionUD1,@DeductionUD2,@DeductionUD3,@DeductionUD4,@DeductionUD5,@DeductionUD6,@DeductionUD7,@DeductionUD8,@DeductionUD9,@DeductionUD10,@DeductionValue1, "
                       + " @DeductionValue2,@DeductionValue3,@DeductionValue4,@DeductionValue5,@DeductionValue6,@DeductionValue7,@DeductionValue8,@DeductionValue9,@DeductionValue10,@DeductionsValueTotal,@AdjustedProfitLossTotal,@CreatedBy,@CreatedOn,@TradeNo) SELECT @@IDENTITY AS ID",
                        myInsertConnection);

                    // ClientID is the session client, not the ClientID column of the source row;
                    // the WHERE clause makes them equal.
                    AddIntParameter(myInsert, "@ClientID", BriteRel.ClientID);
                    // GetYearID is asked for the next year (TaxYear + 1), so a row read under year
                    // N is written under the ID for year N + 1. It is called again for every row.
                    AddIntParameter(myInsert, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddIntParameter(myInsert, "@TradeNo", tTradeNo);
                    // Numeric values go through AddDblParameter and labels through
                    // AddCharParameter, matching the type each column was converted to when it was
                    // read.
                    AddDblParameter(myInsert, "@NetProfitLoss", tNetProfitLoss);
                    AddDblParameter(myInsert, "@AddBackMotorExp", tAddBackMotorExp);
                    AddDblParameter(myInsert, "@AddBackDonationEnt", tAddBackDonationEnt);
                    AddDblParameter(myInsert, "@AddBackLightHeatPhone", tAddBackLightHeatPhone);
                    AddDblParameter(myInsert, "@AddBackDepreciation", tAddBackDepreciation);
                    AddCharParameter(myInsert, "@AddBackUD1", tAddBackUD1);
                    AddCharParameter(myInsert, "@AddBackUD2", tAddBackUD2);
                    AddCharParameter(myInsert, "@AddBackUD3", tAddBackUD3);
                    AddCharParameter(myInsert, "@AddBackUD4", tAddBackUD4);
                    AddCharParameter(myInsert, "@AddBackUD5", tAddBackUD5);
                    AddCharParameter(myInsert, "@AddBackUD6", tAddBackUD6);
                    AddCharParameter(myInsert, "@AddBackUD7", tAddBackUD7);
                    AddCharParameter(myInsert, "@AddBackUD8", tAddBackUD8);
                    AddCharParameter(myInsert, "@AddBackUD9", tAddBackUD9);
                    AddCharParameter(myInsert, "@AddBackUD10", tAddBackUD10);
                    AddDblParameter(myInsert, "@AddBackValue1", tAddBackValue1);
                    AddDblParameter(myInsert, "@AddBackValue2", tAddBackValue2);
                    AddDblParameter(myInsert, "@AddBackValue3", tAddBackValue3);
                    AddDblParameter(myInsert, "@AddBackValue4", tAddBackValue4);
                    AddDblParameter(myInsert, "@AddBackValue5", tAddBackValue5);
                    AddDblParameter(myInsert, "@AddBackValue6", tAddBackValue6);
                    AddDblParameter(myInsert, "@AddBackValue7", tAddBackValue7);
                    AddDblParameter(myInsert, "@AddBackValue8", tAddBackValue8);
                    AddDblParameter(myInsert, "@AddBackValue9", tAddBackValue9);
                    AddDblParameter(myInsert, "@AddBackValue10", tAddBackValue10);
                    AddDblParameter(myInsert, "@AddBackValueTotal", tAddBackValueTotal);
                    AddDblParameter(myInsert, "@DeductionBDIValue1", tDeductionBDIValue1);
                    AddDblParameter(myInsert, "@DeductionRIValue1", tDeductionRIValue1);
                    AddDblParameter(myInsert, "@DeductionPSFAValue1", tDeductionPSFAValue1);
                    AddCharParameter(myInsert, "@DeductionUD1", tDeductionUD1);
                    AddCharParameter(myInsert, "@DeductionUD2", tDeductionUD2);
                    AddCharParameter(myInsert, "@DeductionUD3", tDeductionUD3);
                    AddCharParameter(myInsert, "@DeductionUD4", tDeductionUD4);
                    AddCharParameter(myInsert, "@DeductionUD5", tDeductionUD5);
                    AddCharParameter(myInsert, "@DeductionUD6", tDeductionUD6);
                    AddCharParameter(myInsert, "@DeductionUD7", tDeductionUD7);
                    AddCharParameter(myInsert, "@DeductionUD8", tDeductionUD8);
                    AddCharParameter(myInsert, "@DeductionUD9", tDeductionUD9);
                    AddCharParameter(myInsert, "@DeductionUD10", tDeductionUD10);
                    AddDblParameter(myInsert, "@DeductionValue1", tDeductionValue1);
                    AddDblParameter(myInsert, "@DeductionValue2", tDeductionValue2);
                    AddDblParameter(myInsert, "@DeductionValue3", tDeductionValue3);
                    AddDblParameter(myInsert, "@DeductionValue4", tDeductionValue4);
                    AddDblParameter(myInsert, "@DeductionValue5", tDeductionValue5);
                    AddDblParameter(myInsert, "@DeductionValue6", tDeductionValue6);
                    AddDblParameter(myInsert, "@DeductionValue7", tDeductionValue7);
                    AddDblParameter(myInsert, "@DeductionValue8", tDeductionValue8);
                    AddDblParameter(myInsert, "@DeductionValue9", tDeductionValue9);
                    AddDblParameter(myInsert, "@DeductionValue10", tDeductionValue10);
                    AddDblParameter(myInsert, "@DeductionsValueTotal", tDeductionsValueTotal);
                    AddDblParameter(myInsert, "@AdjustedProfitLossTotal", tAdjustedProfitLossTotal);
                    AddIntParameter(myInsert, "@CreatedBy", tCreatedBy);
                    // CreatedOn is stamped with the current time, unlike CreatedBy, which keeps
                    // the source row's value.
                    AddDateParameter(myInsert, "@CreatedOn", DateTime.Now);
                    // One round trip per row with no transaction: if the fifth insert fails, the
                    // first four rows remain in the new year and the rest are not copied.
                    myInsert.ExecuteNonQuery();
                    // The command is cleared and disposed here because a fresh one is built on the
                    // next pass.
                    myInsert.Parameters.Clear();
                    myInsert.Dispose();
                }
                // The reader is closed before its connection; the command and both connections are
                // then released in turn.
                myReader.Close();
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
            }
            catch (Exception ex)
            {
                // On any error both connections are closed and the message is shown under the
                // "Rollover" caption; the exception does not reach the caller, which cannot tell a
                // partial copy from a full one.
                myConnection.Close();
                myConnection.Dispose();
                myCommand.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }

        /// <summary>
        /// 15.06.2018
        /// </summary>
        public static void ImportPTaxCapitalAllowancesScheduleOld()
        {
            /// Clean PTaxCapitalAllowanceSchedule table fields
            String tAssetType = "";
            // Per-row buffers for one asset: the source row's text fields, amounts, creator, trade
            // number and method.
            String tCatType = "";
            String tAssetDescription = "";
            Double tRate = 0;
            Double tOriginalValue = 0;
            Double tClosingTWDV = 0;
            Double tAdditions = 0;
            Double tBalancingCharges = 0;
            Double tBalancingAllowances = 0;
            Double tOpeningTWDV = 0;
            int tCreatedBy = 0;
            int tTradeNo = 0;

            // Starts as DateTime.MinValue; overwritten by each row's CreatedOn, which this variant
            // carries into the new row.
            DateTime tCreatedOn = Convert.ToDateTime(null);

            String tMethod = "";
            Double tDisposal = 0;

            // Working figures for the next year: the allowance amount dblWT and the value left
            // after it, dblClosingTWDV.
            Double dblWT = 0;
            Double dblClosingTWDV = 0;

            // Percentage read from the row and the add-back derived from it as a percentage of
            // dblWT.
            Double dblPercentageAddBack = 0;
            Double dblPersonalUseAddback = 0;

            // All of this year's asset rows for the client, in ascending ID order.
            String sql = "Select * From PTaxCapitalAllowancesSchedule where Clientid = "
                         + BriteRel.ClientID.ToString()
                         + " And ptaxyearid = "
                         + BriteRel.PTaxYearID.ToString()
                         + " order by ID asc";

            // Same two-connection pattern as the adjusted-profits copy: the reader holds the first
            // connection and inserts use the second.
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection myInsertConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand myCommand = new SqlCommand(sql, myConnection);
            try
            {
                if (myConnection.State == ConnectionState.Open) { myConnection.Close(); }
                myConnection.Open();

                if (myInsertConnection.State == ConnectionState.Open) { myInsertConnection.Close(); }
                myInsertConnection.Open();

                SqlDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                // One insert per asset row; the figures for each row depend only on that row's own
                // columns.
                while (myReader.Read())
                {
                    tAssetType = myReader["AssetType"].ToString();
                    tCatType = myReader["CatType"].ToString();
                    tAssetDescription = myReader["AssetDescription"].ToString();
                    // The Disposals column feeds tDisposal, which with tAdditions decides whether
                    // the asset counts as sold.
                    tDisposal = SetDoubleValue(myReader["Disposals"].ToString());
                    tRate = SetDoubleValue(myReader["Rate"].ToString());
                    tOriginalValue = SetDoubleValue(myReader["OriginalValue"].ToString());
                    tClosingTWDV = SetDoubleValue(myReader["ClosingTWDV"].ToString());
                    tAdditions = SetDoubleValue(myReader["Additions"].ToString());
                    tBalancingCharges = SetDoubleValue(myReader["BalancingCharges"].ToString());
                    // BalancingCharges and Balancingallowances are read into locals, but neither
                    // is bound to the insert.
                    tBalancingAllowances = SetDoubleValue(myReader["Balancingallowances"].ToString());
                    tOpeningTWDV = SetDoubleValue(myReader["OpeningTWDV"].ToString());

                    // A negative closing value is clamped to 0 before it becomes next year's
                    // opening value and the base for a reducing calculation.
                    if (tClosingTWDV < 0)
                        tClosingTWDV = 0;

                    // To check if we are doing a sale here

                    if ((tDisposal > 0) && (tAdditions == 0))
                    {
                        // Disposal with no additions: the closing value is zeroed so the asset
                        // enters the new year at nothing; the same test later forces WT and
                        // ClosingTWDV to 0.
                        tClosingTWDV = 0;
                    }

                    tCreatedBy = SetIntegerValue(myReader["CreatedBy"].ToString());
                    tTradeNo = SetIntegerValue(myReader["TradeNo"].ToString());
                    tCreatedOn = SetDateTimeValue(myReader["CreatedOn"].ToString());
                    // A blank or whitespace-only Method is replaced with "Straight Line", so every
                    // inserted row carries a method text.
                    tMethod = SetString(myReader["Method"]);
                    if (tMethod.Trim().Length == 0)
                        tMethod = "Straight Line";

                    // The stored personal-use percentage; it is reset to 0 below whenever the
                    // carried closing value is 0.
                    dblPercentageAddBack = SetDoubleValue(myReader["PercentageAddBack"]);


                    SqlCommand myInsert = new SqlCommand(
                        "INSERT INTO PTaxCapitalAllowancesSchedule "
                        + "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,TradeNo,Disposals,Method,PercentageAddBack,PersonalUseAddback) "
                        + "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@TradeNo,@Disposals,@Method,@PercentageAddBack,@PersonalUseAddback) ",
                        myInsertConnection);

                    // Text and rate parameters are added before the calculation because they do
                    // not depend on it.
                    AddCharParameter(myInsert, "@AssetType", tAssetType);
                    AddCharParameter(myInsert, "@AssetDescription", tAssetDescription);
                    AddCharParameter(myInsert, "@CatType", tCatType);
                    AddDblParameter(myInsert, "@Rate", tRate);

                    // The row's clamped closing value is bound as the new row's opening value,
                    // carrying the balance forward a year.
                    AddDblParameter(myInsert, "@OpeningTWDV", tClosingTWDV);

                    // Reset per row, then seeded with the carried closing value from which the
                    // allowance is subtracted.
                    dblClosingTWDV = 0;
                    dblWT = 0;

                    dblClosingTWDV = tClosingTWDV;
                    // Method text containing "Straight Line" (case-sensitive substring) uses the
                    // original cost; any other text uses the carried value. For example, original
                    // 10000 at rate 12.5 gives 1250, while a carried 6000 at 12.5 gives 750.
                    if (tMethod.IndexOf("Straight Line") >= 0)
                        dblWT = (tOriginalValue / 100) * tRate;
                    else
                        dblWT = (tClosingTWDV / 100) * tRate;
                    // The allowance never exceeds what is left: carried 800 against a computed
                    // 1250 gives WT 800 and a closing value of 0.
                    if (dblWT > tClosingTWDV)
                        dblWT = tClosingTWDV;

                    dblClosingTWDV = dblClosingTWDV - dblWT;
                    if (dblClosingTWDV < 0)
                    {
                        dblWT = 0;
                        dblClosingTWDV = 0;
                    }

                    // With nothing carried forward, the percentage is zeroed, so both the stored
                    // percentage and the add-back become 0.
                    if (tClosingTWDV == 0)
                        dblPercentageAddBack = 0;

                    // Add-back is the allowance times the percentage over 100: WT 1250 at 20 gives
                    // 250.
                    dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;

                    // Rows with additions are recalculated below, replacing the figures just
                    // computed.
                    if (tAdditions > 0)
                    {
                        // Treated as a replacement when the row has a disposal or the first-pass
                        // allowance reached the opening value: the additions alone become the new
                        // original cost. For example, additions 2000, rate 25, straight line gives
                        // WT 500, capped by the carried value.
                        if ((tDisposal > 0) || (dblWT >= tOpeningTWDV)) // ther was a complete disposal
                        {
                            tOriginalValue = tAdditions;
                            dblClosingTWDV = tClosingTWDV;

                            if (tMethod.IndexOf("Straight Line") >= 0)
                                dblWT = (tOriginalValue / 100) * tRate;
                            else
                                dblWT = (tClosingTWDV / 100) * tRate;
                            if (dblWT > tClosingTWDV)
                                dblWT = tClosingTWDV;

                            dblClosingTWDV = dblClosingTWDV - dblWT;
                            if (dblClosingTWDV < 0)
                            {
                                dblWT = 0;
                                dblClosingTWDV = 0;
                            }
                            if (tClosingTWDV == 0)
                                dblPercentageAddBack = 0;

                            dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;
                        }
                        else
                        {
                            // Otherwise the additions are added to the cost: 10000 + 2000 = 12000,
                            // and at rate 10 straight line that gives WT 1200 before the cap. This
                            // branch tests for "Reducing", so method text containing neither word
                            // is treated as straight line here, while the first pass treats it as
                            // reducing.
                            tOriginalValue = tOriginalValue + tAdditions;

                            dblClosingTWDV = tClosingTWDV;

                            if (tMethod.IndexOf("Reducing") >= 0)
                                dblWT = (tClosingTWDV / 100) * tRate;
                            else
                                dblWT = (tOriginalValue / 100) * tRate;

                            // The same cap as in the first pass: the allowance cannot exceed the
                            // carried value.
                            if (dblWT > tClosingTWDV)
                                dblWT = tClosingTWDV;

                            dblClosingTWDV = dblClosingTWDV - dblWT;

                            if (dblClosingTWDV < 0)
                            {
                                dblWT = 0;
                                dblClosingTWDV = 0;
                            }
                            if (tClosingTWDV == 0)
                                dblPercentageAddBack = 0;

                            dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;
                        }
                    }

                    // Disposal with no additions writes 0 for both WT and ClosingTWDV whatever was
                    // computed; every other row writes the computed pair.
                    if ((tDisposal > 0) && (tAdditions == 0))
                    {
                        // all items disposed of , WT = 0, Clsoing = 0, Oriingal = 0 needs to be rest to 0 and not tOriginalValue
                        AddDblParameter(myInsert, "@WT", 0);
                        AddDblParameter(myInsert, "@ClosingTWDV", 0);
                    }
                    else
                    {
                        AddDblParameter(myInsert, "@WT", dblWT);
                        AddDblParameter(myInsert, "@ClosingTWDV", dblClosingTWDV);
                    }
                    AddIntParameter(myInsert, "@TradeNo", tTradeNo);
                    AddIntParameter(myInsert, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(myInsert, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddIntParameter(myInsert, "@CreatedBy", tCreatedBy);
                    // Unlike the adjusted-profits copy, this keeps the source row's CreatedOn
                    // rather than the current time.
                    AddDateParameter(myInsert, "@CreatedOn", tCreatedOn);
                    // Disposals are always written as 0, so the new year starts with no disposal
                    // recorded.
                    AddDblParameter(myInsert, "@Disposals", 0);
                    AddCharParameter(myInsert, "@Method", tMethod);
                    // The percentage written may be 0 if the carried value was 0, even when the
                    // source row held a non-zero percentage.
                    AddDblParameter(myInsert, "@PercentageAddBack", dblPercentageAddBack);
                    AddDblParameter(myInsert, "@PersonalUseAddback", dblPersonalUseAddback);
                    // OriginalValue is the source cost, or the cost changed by the additions
                    // branch.
                    AddDblParameter(myInsert, "@OriginalValue", tOriginalValue);
                    // One insert per asset with no transaction; a failure part way leaves the
                    // earlier assets copied.
                    myInsert.ExecuteNonQuery();
                    myInsert.Parameters.Clear();
                    myInsert.Dispose();
                }
                myReader.Close();
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
            }
            catch (Exception ex)
            {
                // Both connections are closed and the message is shown; the exception is not
                // passed to the caller.
                myConnection.Close();
                myConnection.Dispose();
                myCommand.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }


        /// <summary>
        /// Copies this year's capital allowance rows for the client into the next tax year. For
        /// each asset it recalculates wear-and-tear, closing value and personal-use add-back. Rows
        /// are read in ID order and inserted one by one with no transaction. If an error occurs,
        /// the copy stops with the error shown and rows already inserted stay. Running it twice
        /// inserts the rows twice.
        /// </summary>
        public static void ImportPTaxCapitalAllowancesSchedule()
        {
            /// Clean PTaxCapitalAllowanceSchedule table fields
            String tAssetType = "";
            // Same per-row buffers as the older variant; the calculation below repeats it step for
            // step.
            String tCatType = "";
            String tAssetDescription = "";
            Double tRate = 0;
            Double tOriginalValue = 0;
            Double tClosingTWDV = 0;
            Double tAdditions = 0;
            Double tBalancingCharges = 0;
            Double tBalancingAllowances = 0;
            Double tOpeningTWDV = 0;
            int tCreatedBy = 0;
            int tTradeNo = 0;

            DateTime tCreatedOn = Convert.ToDateTime(null);

            String tMethod = "";
            Double tDisposal = 0;

            Double dblWT = 0;
            Double dblClosingTWDV = 0;

            Double dblPercentageAddBack = 0;
            Double dblPersonalUseAddback = 0;
            // The next-year ID is looked up once before any row is processed and reused for every
            // insert.
            int iPTaxYearID = 0;

            // Selects this year's asset rows for the client in ascending ID order.
            String sql = "Select * From PTaxCapitalAllowancesSchedule where Clientid = "
                         + BriteRel.ClientID.ToString()
                         + " And ptaxyearid = "
                         + BriteRel.PTaxYearID.ToString()
                         + " order by ID asc";

            // A single connection serves both the fill and the inserts, because the rows are fully
            // buffered before any insert runs.
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand myCommand = new SqlCommand(sql, myConnection);
            // The adapter loads every row into the DataTable, so no reader is open while
            // inserting.
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataTable = new DataTable();
            dataAdapter.SelectCommand = myCommand;
            try
            {
                /// Get the ptaxyearid
                iPTaxYearID = GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1);


                /// Fill the data adapter
                dataAdapter.Fill(dataTable);

                /// close mycommand and dispose it
                myCommand.Connection.Close();
                // The select command is released and the variable is reused below for the insert
                // command.
                myCommand.Dispose();

                // The connection is opened again for the inserts, since Fill left it closed.
                if (myConnection.State != ConnectionState.Open) { myConnection.Open(); }

                // One insert command is built once and reused for every row; only its parameters
                // change per row.
                myCommand = new SqlCommand("INSERT INTO PTaxCapitalAllowancesSchedule "
                        + "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,TradeNo,Disposals,Method,PercentageAddBack,PersonalUseAddback) "
                        + "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@TradeNo,@Disposals,@Method,@PercentageAddBack,@PersonalUseAddback) ",
                        myConnection);

                // Rows are processed in the ID order they were loaded in; an empty table means no
                // inserts.
                foreach (DataRow dr in dataTable.Rows)
                {
                    tAssetType = dr["AssetType"].ToString();
                    tCatType = dr["CatType"].ToString();
                    tAssetDescription = dr["AssetDescription"].ToString();
                    tDisposal = SetDoubleValue(dr["Disposals"].ToString());
                    tRate = SetDoubleValue(dr["Rate"].ToString());
                    tOriginalValue = SetDoubleValue(dr["OriginalValue"].ToString());
                    // NULL becomes "" via ToString before conversion, as in the other imports.
                    tClosingTWDV = SetDoubleValue(dr["ClosingTWDV"].ToString());
                    tAdditions = SetDoubleValue(dr["Additions"].ToString());
                    tBalancingCharges = SetDoubleValue(dr["BalancingCharges"].ToString());
                    tBalancingAllowances = SetDoubleValue(dr["Balancingallowances"].ToString());
                    tOpeningTWDV = SetDoubleValue(dr["OpeningTWDV"].ToString());

                    // A negative carried value is clamped to 0 before it seeds the new year.
                    if (tClosingTWDV < 0)
                        tClosingTWDV = 0;

                    // To check if we are doing a sale here

                    if ((tDisposal > 0) && (tAdditions == 0))
                    {
                        // Disposal with no additions zeroes the carried value, so the opening, WT
                        // and closing all end up 0.
                        tClosingTWDV = 0;
                    }

                    tCreatedBy = SetIntegerValue(dr["CreatedBy"].ToString());
                    tTradeNo = SetIntegerValue(dr["TradeNo"].ToString());
                    tCreatedOn = SetDateTimeValue(dr["CreatedOn"].ToString());
                    // A blank method defaults to "Straight Line", which then selects the
                    // cost-based calculation.
                    tMethod = SetString(dr["Method"]);
                    if (tMethod.Trim().Length == 0)
                        tMethod = "Straight Line";

                    dblPercentageAddBack = SetDoubleValue(dr["PercentageAddBack"]);


                    // Parameters are added per row onto the shared command and removed again after
                    // it executes.
                    AddCharParameter(myCommand, "@AssetType", tAssetType);
                    AddCharParameter(myCommand, "@AssetDescription", tAssetDescription);
                    AddCharParameter(myCommand, "@CatType", tCatType);
                    AddDblParameter(myCommand, "@Rate", tRate);

                    // Next year's opening value is this year's clamped closing value.
                    AddDblParameter(myCommand, "@OpeningTWDV", tClosingTWDV);

                    dblClosingTWDV = 0;
                    dblWT = 0;

                    dblClosingTWDV = tClosingTWDV;
                    // Straight-line text bases the allowance on cost, anything else on the carried
                    // value. For example, cost 4000 at 20 gives 800, while a carried 3000 at 20
                    // gives 600.
                    if (tMethod.IndexOf("Straight Line") >= 0)
                        dblWT = (tOriginalValue / 100) * tRate;
                    else
                        dblWT = (tClosingTWDV / 100) * tRate;
                    // The cap keeps the allowance at most the carried value, so the closing value
                    // cannot go below 0.
                    if (dblWT > tClosingTWDV)
                        dblWT = tClosingTWDV;

                    dblClosingTWDV = dblClosingTWDV - dblWT;
                    if (dblClosingTWDV < 0)
                    {
                        dblWT = 0;
                        dblClosingTWDV = 0;
                    }

                    // A zero carried value forces a zero percentage and add-back.
                    if (tClosingTWDV == 0)
                        dblPercentageAddBack = 0;

                    // Add-back = WT / 100 × percentage: WT 600 at 50 gives 300.
                    dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;

                    // Additions cause a recalculation that overwrites the first-pass figures.
                    if (tAdditions > 0)
                    {
                        // With a disposal, or a first-pass allowance at least equal to the opening
                        // value, the cost restarts at the additions amount alone.
                        if ((tDisposal > 0) || (dblWT >= tOpeningTWDV)) // ther was a complete disposal
                        {
                            tOriginalValue = tAdditions;
                            dblClosingTWDV = tClosingTWDV;

                            if (tMethod.IndexOf("Straight Line") >= 0)
                                dblWT = (tOriginalValue / 100) * tRate;
                            else
                                dblWT = (tClosingTWDV / 100) * tRate;
                            if (dblWT > tClosingTWDV)
                                dblWT = tClosingTWDV;

                            dblClosingTWDV = dblClosingTWDV - dblWT;
                            if (dblClosingTWDV < 0)
                            {
                                dblWT = 0;
                                dblClosingTWDV = 0;
                            }
                            if (tClosingTWDV == 0)
                                dblPercentageAddBack = 0;

                            dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;
                        }
                        else
                        {
                            // Without that, additions raise the cost: 4000 + 1000 = 5000; this
                            // branch treats only method text containing "Reducing" as reducing.
                            tOriginalValue = tOriginalValue + tAdditions;

                            dblClosingTWDV = tClosingTWDV;

                            if (tMethod.IndexOf("Reducing") >= 0)
                                dblWT = (tClosingTWDV / 100) * tRate;
                            else
                                dblWT = (tOriginalValue / 100) * tRate;

                            // Allowance capped at the carried value, as in the other passes.
                            if (dblWT > tClosingTWDV)
                                dblWT = tClosingTWDV;

                            dblClosingTWDV = dblClosingTWDV - dblWT;

                            if (dblClosingTWDV < 0)
                            {
                                dblWT = 0;
                                dblClosingTWDV = 0;
                            }
                            if (tClosingTWDV == 0)
                                dblPercentageAddBack = 0;

                            dblPersonalUseAddback = (dblWT / 100) * dblPercentageAddBack;
                        }
                    }

                    // The sale case writes zero WT and ClosingTWDV; other rows write the computed
                    // values.
                    if ((tDisposal > 0) && (tAdditions == 0))
                    {
                        // all items disposed of , WT = 0, Clsoing = 0, Oriingal = 0 needs to be rest to 0 and not tOriginalValue
                        AddDblParameter(myCommand, "@WT", 0);
                        AddDblParameter(myCommand, "@ClosingTWDV", 0);
                    }
                    else
                    {
                        AddDblParameter(myCommand, "@WT", dblWT);
                        AddDblParameter(myCommand, "@ClosingTWDV", dblClosingTWDV);
                    }
                    AddIntParameter(myCommand, "@TradeNo", tTradeNo);
                    AddIntParameter(myCommand, "@ClientID", BriteRel.ClientID);
                    // Uses the year ID looked up before the loop rather than calling GetYearID per
                    // row.
                    AddIntParameter(myCommand, "@PTaxYearID", iPTaxYearID);
                    AddIntParameter(myCommand, "@CreatedBy", tCreatedBy);
                    AddDateParameter(myCommand, "@CreatedOn", tCreatedOn);
                    // Disposals start at 0 in the new year.
                    AddDblParameter(myCommand, "@Disposals", 0);
                    AddCharParameter(myCommand, "@Method", tMethod);
                    AddDblParameter(myCommand, "@PercentageAddBack", dblPercentageAddBack);
                    AddDblParameter(myCommand, "@PersonalUseAddback", dblPersonalUseAddback);
                    AddDblParameter(myCommand, "@OriginalValue", tOriginalValue);
                    // Each row is its own statement with no transaction; rows inserted before a
                    // failure stay.
                    myCommand.ExecuteNonQuery();
                    // Clearing is required because the same command object is reused, so each row
                    // binds only its own values.
                    myCommand.Parameters.Clear();
                }
                // The command and connection are released once every row is inserted.
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
            catch (Exception ex)
            {
                // On error the connection is closed, the command disposed and the message shown;
                // the caller sees no exception.
                myConnection.Close();
                myConnection.Dispose();
                myCommand.Dispose();
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }

        /// <summary>
        /// Copies this year's bank-interest rows for the client whose WithTax is "Yes" into the
        /// next year, one insert per row, with no transaction.
        /// </summary>
        public static void ImportSecheduleBankInterest()
        {
            String tAccountNo = "";
            String tDescription = "";
            String tCatType = "";
            // The initial "Yes" is built into the query as the filter; the variable is then
            // overwritten with each row's own WithTax value.
            String tWithTax = "Yes";
            // Rate is kept as text and written back with AddCharParameter, so it is not converted
            // to a number.
            String tRate = "";

            int tCreatedBy = 0;

            DateTime tCreatedOn = Convert.ToDateTime(null);
            DateTime tEndDate = Convert.ToDateTime(null);

            // Only rows matching WithTax = 'Yes' under the database's collation are selected, in
            // ascending ID order; other rows are not carried forward.
            String sql = "Select * From PTaxSecheduleBankInterest where Clientid = "
                         + BriteRel.ClientID.ToString()
                         + " And ptaxyearid = "
                         + BriteRel.PTaxYearID.ToString()
                         + " And WithTax = '"
                         + tWithTax + "' "
                         + " order by ID asc";

            // Reader and inserts use separate connections for the same reason as in the
            // adjusted-profits copy.
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection myInsertConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand myCommand = new SqlCommand(sql, myConnection);
            try
            {
                if (myConnection.State == ConnectionState.Open) { myConnection.Close(); }
                myConnection.Open();

                if (myInsertConnection.State == ConnectionState.Open) { myInsertConnection.Close(); }
                myInsertConnection.Open();

                SqlDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                // One insert per selected row; zero rows inserts nothing.
                while (myReader.Read())
                {
                    tAccountNo = myReader["AccountNo"].ToString();
                    tDescription = myReader["Description"].ToString();
                    tCatType = myReader["CatType"].ToString();
                    tWithTax = myReader["WithTax"].ToString();
                    tCreatedBy = SetIntegerValue(myReader["CreatedBy"].ToString());
                    tCreatedOn = SetDateTimeValue(myReader["CreatedOn"].ToString());
                    tRate = myReader["Rate"].ToString();

                    SqlCommand myInsert = new SqlCommand(
                        "INSERT INTO PTaxSecheduleBankInterest "
                        + "(ClientID,PTaxYearID,CatType,Description,AccountNo,WithTax,CreatedBy,CreatedOn,Rate) "
                        + "Values (@ClientID,@PTaxYearID,@CatType,@Description,@AccountNo,@WithTax, @CreatedBy,@CreatedOn,@Rate) ",
                        myInsertConnection);

                    AddIntParameter(myInsert, "@ClientID", BriteRel.ClientID);
                    // The next-year ID is looked up again for each row.
                    AddIntParameter(myInsert, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddCharParameter(myInsert, "@Description", tDescription);
                    AddCharParameter(myInsert, "@AccountNo", tAccountNo);
                    AddCharParameter(myInsert, "@CatType", tCatType);
                    AddCharParameter(myInsert, "@WithTax", tWithTax);
                    // The new row is attributed to BriteRel.StaffID and the current time, not to
                    // the source row's creator and date.
                    AddIntParameter(myInsert, "@CreatedBy", BriteRel.StaffID);
                    AddDateParameter(myInsert, "@CreatedOn", DateTime.Now);
                    AddCharParameter(myInsert, "@Rate", tRate);
                    // A failure here stops the loop; rows inserted earlier remain.
                    myInsert.ExecuteNonQuery();
                    myInsert.Parameters.Clear();
                    myInsert.Dispose();
                }
                // The reader is closed first, then the command and both connections.
                myReader.Close();
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
            }
            catch (Exception ex)
            {
                // Both connections are closed and the error is shown under "Rollover"; the
                // exception is not passed to the caller.
                myConnection.Close();
                myConnection.Dispose();
                myCommand.Dispose();
                myInsertConnection.Close();
                myInsertConnection.Dispose();
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }

        /// <summary>
        /// May 2016 BESPositionNo in BEScert2008 is not being assigned properly , 
        /// this function will update them all
        /// </summary>
        public static void UpdateBESCertPositionNo()
        {
            // Any failure, including a failed Open, is caught and ignored: no message is shown and
            // the caller cannot tell the renumbering did not happen.
            try
            {

                String strSQL = "";
                SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
                if (myConnection.State == ConnectionState.Open) { myConnection.Close(); }
                myConnection.Open();

                // The batch declares a counter, sets it to 0, then uses T-SQL's SET @var = column
                // = expression form so each updated row gets the counter plus one. Three matching
                // rows become 1, 2 and 3. UPDATE takes no ORDER BY, so which row gets which number
                // follows the order the server processes them in.
                strSQL = " DECLARE @counter int";
                strSQL = strSQL + " SET @counter = 0";
                // Only rows for the current ClientID and PTaxYearID are renumbered; the IDs are
                // built into the text.
                strSQL = strSQL + " UPDATE PTaxBESCert2008 SET @counter = positionno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString()
                                + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString()
                                +"";

                SqlCommand mySqlcommand = new SqlCommand(strSQL, myConnection);

                // The three statements run as one batch in a single call, so the counter persists
                // across the rows of the UPDATE.
                mySqlcommand.ExecuteNonQuery();
                mySqlcommand.Dispose();

                // Disposing the SqlConnection also closes it.
                myConnection.Dispose();
            }
            catch
            {
            }

        }


    }    
}
