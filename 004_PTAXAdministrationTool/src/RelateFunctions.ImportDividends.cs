/*
 * Rolls a client's tax schedules forward into the next year. Each Import method reads the rows of
 * one PTax table for BriteRel.ClientID and BriteRel.PTaxYearID, and inserts a copy under the year
 * ID that GetYearID returns for BriteRel.TaxYear+1. Every Import method holds an open
 * SqlDataReader on one connection and runs its per-row INSERTs on a second, building parameters
 * through the Add*Parameter helpers and parsing values through the Set*Value helpers. The methods
 * differ in what they carry over: dividends and adjusted profits keep their amounts, the Irish
 * rental schedule resets its amounts to zero, bank interest copies only rows whose WithTax is
 * "Yes", and capital allowances recompute the written-down values. Import failures go to
 * RelateMessage.ShowException under the title "Rollover", while UpdateBESCertPositionNo renumbers
 * the current year's BES certificate rows and discards any error.
 */
using System;
using System.Data.SqlClient;

namespace PTAXAdministrationTool 
{
	public partial class RelateFunctions
	{

		/// <summary>
		/// Copies every dividend row of the current client and year into the next year with
		/// amounts, share count, converted figures, creator and creation date unchanged; only
		/// PTaxYearID takes a new value.
		/// </summary>
		public static void ImportDividends()
		{
			string Type = "";
			string Description = "";
			string CatType = "";
			string WithTax = "Yes";
			double Nominal = 0.0;
			double Gross = 0.0;
			int CreatedBy = 0;
			int NoOfShare = 0;
			// Convert.ToDateTime on null gives DateTime.MinValue; it is only a starting value and
			// is replaced from each row before any insert uses it.
			DateTime CreatedOn = Convert.ToDateTime(null);
			DateTime TranDate = Convert.ToDateTime(null);
			double Tax = 0.0;
			double EncTax = 0;
			double ConvRate = 0;
			double ConvGross = 0;
			double ConvTax = 0;
			double ConvEncTax = 0;
			double ConvDividend = 0;
			double Dividend = 0;

			// Rows are read in ascending ID order, so the copies are inserted in that same order.
			string sqlString = "Select * From PTaxDividends where Clientid = @ClientID And ptaxyearid = @PTaxYearID order by ID asc";
			SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
			// A second connection is needed because an open SqlDataReader keeps its connection
			// busy until it is closed; the INSERTs issued while reading run on cnn1.
			SqlConnection cnn1 = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd;

			cmd = new SqlCommand(sqlString, cnn);
			cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			try
			{
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				if (cnn1.State == System.Data.ConnectionState.Open)
				{
					cnn1.Close();
				}
				cnn1.Open();

				//Create SQlDataReader object and execute SQL to return data reader.
				SqlDataReader reader = null;
				// The select filters on the current PTaxYearID while each insert carries the year
				// ID for TaxYear+1, so as long as those IDs differ the rows being added are not
				// read back by this loop.
				reader = cmd.ExecuteReader();

				while(reader.Read())
				{
					Type = reader["Type"].ToString();
					Description = reader["Description"].ToString();
					CatType = reader["CatType"].ToString();
					// WithTax starts as "Yes" but is overwritten from each row before the insert,
					// so the initial value never reaches the table.
					WithTax = reader["WithTax"].ToString();
					Nominal = SetDoubleValue(reader["Nominal"].ToString());
					Gross = SetDoubleValue(reader["Gross"].ToString());
					CreatedBy = SetIntegerValue(reader["CreatedBy"].ToString());
					NoOfShare = SetIntegerValue(reader["NoOfShare"].ToString());
					CreatedOn = SetDateTimeValue(reader["CreatedOn"].ToString());
					TranDate = SetDateTimeValue(reader["TranDate"].ToString());
					Tax = SetDoubleValue(reader["Tax"].ToString());
					EncTax = SetDoubleValue(reader["EncTax"].ToString());
					Dividend = SetDoubleValue(reader["Dividend"].ToString());
					ConvRate = SetDoubleValue(reader["ConvRate"].ToString());
					ConvGross = SetDoubleValue(reader["ConvGross"].ToString());
					ConvTax = SetDoubleValue(reader["ConvTax"].ToString());
					ConvEncTax = SetDoubleValue(reader["ConvEncTax"].ToString());
					ConvDividend = SetDoubleValue(reader["ConvDividend"].ToString());


					// A fresh command is built on cnn1 for every row read, and it is cleared and
					// disposed at the end of the same iteration.
					SqlCommand cmd1 = new SqlCommand
						(
						"INSERT INTO PTaxDividends " 
						+ "(Type,CatType,TranDate,Description,Nominal,Gross,Tax,EncTax,Dividend,NoOfShare,ConvRate,ConvGross,ConvTax,ConvEncTax,ConvDividend,CreatedBy,CreatedOn,WithTax,ClientID,PTaxYearID) "
						+ "Values (@Type,@CatType,@TranDate,@Description,@Nominal,@Gross,@Tax,@EncTax,@Dividend,@NoOfShare,@ConvRate,@ConvGross,@ConvTax,@ConvEncTax,@ConvDividend,@CreatedBy,@CreatedOn,@WithTax,@ClientID,@PTaxYearID) ",cnn1
						);
					AddCharParameter(cmd1, "@Type",Type);
					AddCharParameter(cmd1, "@Description",Description);
					AddCharParameter(cmd1, "@CatType",CatType);
					AddCharParameter(cmd1, "@WithTax",WithTax);
					AddDblParameter(cmd1, "@Nominal",Nominal);
					AddDblParameter(cmd1, "@Gross",Gross);
					AddIntParameter(cmd1, "@ClientID",BriteRel.ClientID);
					// The target year is looked up by client and the next tax year, so TaxYear N
					// files the copy under this client's year N+1; the lookup runs once per row.
					AddIntParameter(cmd1, "@PTaxYearID",GetYearID(BriteRel.ClientID,BriteRel.TaxYear+1));
					AddIntParameter(cmd1, "@CreatedBy",CreatedBy);
					AddIntParameter(cmd1, "@NoOfShare",NoOfShare);
					AddDateParameter(cmd1, "@CreatedOn",CreatedOn);
					AddDateParameter(cmd1, "@TranDate",TranDate);

					AddDblParameter(cmd1, "@Tax",Tax);
					AddDblParameter(cmd1, "@EncTax",EncTax);
					AddDblParameter(cmd1, "@ConvRate",ConvRate);
					AddDblParameter(cmd1, "@ConvGross",ConvGross);
					AddDblParameter(cmd1, "@ConvTax",ConvTax);
					AddDblParameter(cmd1, "@ConvEncTax",ConvEncTax);
					AddDblParameter(cmd1, "@ConvDividend",ConvDividend);
					AddDblParameter(cmd1, "@Dividend",Dividend);

					// Each insert commits on its own with no transaction, so rows inserted before
					// an exception stay in the next year.
					cmd1.ExecuteNonQuery();
					cmd1.Parameters.Clear();
					cmd1.Dispose();
				}

				// The reader is closed before the connection it runs on, then both connections are
				// closed and disposed on the success path.
				reader.Close();
				cmd.Dispose();
				cnn.Close();
				cnn.Dispose();
				cnn1.Close();
				cnn1.Dispose();

			}
			catch (Exception ex)
			{
				// On failure the connections and the select command are released and only the
				// message is shown; the exception is not rethrown, so the void caller gets no sign
				// that the copy stopped partway.
				cnn.Close();
				cnn.Dispose();
				cmd.Dispose();
				cnn1.Close();
				cnn1.Dispose();
				RelateMessage.ShowException("Rollover", ex.Message);
			}


		}

		/// <summary>
		/// Carries the Irish rental schedule forward as empty lines: Description, CatType,
		/// CreatedBy and CreatedOn come from each source row, and every amount column is written as
		/// zero.
		/// </summary>
		public static void ImportIrishRentalSchedule()
		{
			string Description = "";
			string CatType = "";
			double Income = 0.0;
			double Interest = 0.0;
			int CreatedBy = 0;
			DateTime CreatedOn = Convert.ToDateTime(null);
			double Repairs = 0.0;
			double Other = 0;
			double Section23 = 0;
			double Exempt = 0;
			double NetProfit = 0;
			double CapitalAllow = 0;
			double Balance = 0;

			// Same read-on-cnn, insert-on-cnn1 pattern as the dividends copy, with rows taken in
			// ascending ID order.
			string sqlString = "Select * From PTaxIrishRentalSchedule where Clientid = @ClientID And ptaxyearid = @PTaxYearID order by ID asc";
			SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
			SqlConnection cnn1 = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd;

			cmd = new SqlCommand(sqlString, cnn);
			cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			try
			{
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				if (cnn1.State == System.Data.ConnectionState.Open)
				{
					cnn1.Close();
				}
				cnn1.Open();

				//Create SQlDataReader object and execute SQL to return data reader.
				SqlDataReader reader = null;
				reader = cmd.ExecuteReader();

				while(reader.Read())
				{
					Description = reader["Description"].ToString();
					CatType = reader["CatType"].ToString();
					Income = SetDoubleValue(reader["Income"].ToString());
					Interest = SetDoubleValue(reader["Interest"].ToString());
					CreatedBy = SetIntegerValue(reader["CreatedBy"].ToString());
					CreatedOn = SetDateTimeValue(reader["CreatedOn"].ToString());
					Repairs = SetDoubleValue(reader["Repairs"].ToString());
					Other = SetDoubleValue(reader["Other"].ToString());
					Section23 = SetDoubleValue(reader["Section23"].ToString());
					Exempt = SetDoubleValue(reader["Exempt"].ToString());
					NetProfit = SetDoubleValue(reader["NetProfit"].ToString());
					CapitalAllow = SetDoubleValue(reader["CapitalAllow"].ToString());
					Balance = SetDoubleValue(reader["Balance"].ToString());


					SqlCommand cmd1 = new SqlCommand
						(
						"INSERT INTO PTaxIrishRentalSchedule " 
						+ "(CatType,Description,Income,Interest,Repairs,Other,Section23,Exempt,NetProfit,CapitalAllow,Balance,CreatedBy,CreatedOn,ClientID,PTaxYearID) "
						+ "Values (@CatType,@Description,@Income,@Interest,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@CreatedBy,@CreatedOn,@ClientID,@PTaxYearID) ",cnn1
						);
					AddCharParameter(cmd1, "@Description",Description);
					AddCharParameter(cmd1, "@CatType",CatType);
					// Amounts are passed as literal 0 rather than the values read above, so the
					// new year starts with blank figures under the same descriptions and
					// categories.
					AddDblParameter(cmd1, "@Income",0);
					AddDblParameter(cmd1, "@Interest",0);
					AddIntParameter(cmd1, "@ClientID",BriteRel.ClientID);
					AddIntParameter(cmd1, "@PTaxYearID",GetYearID(BriteRel.ClientID,BriteRel.TaxYear+1));
					AddIntParameter(cmd1, "@CreatedBy",CreatedBy);
					AddDateParameter(cmd1, "@CreatedOn",CreatedOn);

					AddDblParameter(cmd1, "@Repairs",0);
					AddDblParameter(cmd1, "@Other",0);
					AddDblParameter(cmd1, "@Section23",0);
					AddDblParameter(cmd1, "@Exempt",0);
					AddDblParameter(cmd1, "@NetProfit",0);
					AddDblParameter(cmd1, "@CapitalAllow",0);
					AddDblParameter(cmd1, "@Balance",0);

					cmd1.ExecuteNonQuery();
					cmd1.Parameters.Clear();
					cmd1.Dispose();
				}

				reader.Close();
				cmd.Dispose();
				cnn.Close();
				cnn.Dispose();
				cnn1.Close();
				cnn1.Dispose();

			}
			catch (Exception ex)
			{
				cnn.Close();
				cnn.Dispose();
				cmd.Dispose();
				cnn1.Close();
				cnn1.Dispose();
				RelateMessage.ShowException("Rollover", ex.Message);
			}


		}

		/// <summary>
		/// Copies each trade's adjusted-profits row into the next year with all add-back and
		/// deduction labels, amounts and totals as they stand, stamping CreatedOn with the time of
		/// the rollover.
		/// </summary>
		public static void ImportAdjustedProfitsSchedule()
		{
			double NetProfitLoss = 0.0;
			double AddBackMotorExp = 0.0;
			double AddBackDonationEnt = 0.0;
			double AddBackLightHeatPhone = 0.0;
			string AddBackUD1 = "";
			string AddBackUD2 = "";
			string AddBackUD3 = "";
			string AddBackUD4 = "";
			string AddBackUD5 = "";
			string AddBackUD6 = "";
			string AddBackUD7 = "";
			string AddBackUD8 = "";
			string AddBackUD9 = "";
			string AddBackUD10 = "";
			double AddBackValue1 = 0;
			double AddBackValue2 = 0;
			double AddBackValue3 = 0;
			double AddBackValue4 = 0;
			double AddBackValue5 = 0;
			double AddBackValue6 = 0;
			double AddBackValue7 = 0;
			double AddBackValue8 = 0;
			double AddBackValue9 = 0;
			double AddBackValue10 = 0;
			double AddBackValueTotal = 0;
			double DeductionBDIValue1 = 0;
			double DeductionRIValue1 = 0;
			double DeductionPSFAValue1 = 0;
			string DeductionUD1 = "";
			string DeductionUD2 = "";
			string DeductionUD3 = "";
			string DeductionUD4 = "";
			string DeductionUD5 = "";
			string DeductionUD6 = "";
			string DeductionUD7 = "";
			string DeductionUD8 = "";
			string DeductionUD9 = "";
			string DeductionUD10 = "";
			double DeductionValue1 = 0;
			double DeductionValue2 = 0;
			double DeductionValue3 = 0;
			double DeductionValue4 = 0;
			double DeductionValue5 = 0;
			double DeductionValue6 = 0;
			double DeductionValue7 = 0;
			double DeductionValue8 = 0;
			double DeductionValue9 = 0;
			double DeductionValue10 = 0;
			double DeductionsValueTotal = 0;
			double AdjustedProfitLossTotal = 0;
			int CreatedBy = 0;
			DateTime CreatedOn = Convert.ToDateTime(null);
			DateTime LastChangedOn = Convert.ToDateTime(null);
			int LastChangedBy = 0;
			int TradeNo = 0;
			double AddBackDepreciation = 0.0;

			// Sorting by TradeNo, then ID, inserts the copies grouped by trade.
			string sqlString = "Select * From PTaxAdjustedProfitsSchedule where Clientid = @ClientID And ptaxyearid = @PTaxYearID order by TradeNo,ID asc";
			SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
			SqlConnection cnn1 = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd;

			cmd = new SqlCommand(sqlString, cnn);
			cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			try
			{
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				if (cnn1.State == System.Data.ConnectionState.Open)
				{
					cnn1.Close();
				}
				cnn1.Open();

				//Create SQlDataReader object and execute SQL to return data reader.
				SqlDataReader reader = null;
				reader = cmd.ExecuteReader();

				// Each row's ten user-defined add-back and deduction labels are kept as text, and
				// their values, totals and TradeNo are parsed before the insert.
				while(reader.Read())
				{
					NetProfitLoss = SetDoubleValue(reader["NetProfitLoss"].ToString());
					AddBackMotorExp = SetDoubleValue(reader["AddBackMotorExp"].ToString());
					AddBackDonationEnt = SetDoubleValue(reader["AddBackDonationEnt"].ToString());
					AddBackLightHeatPhone = SetDoubleValue(reader["AddBackLightHeatPhone"].ToString());
					AddBackUD1 = reader["AddBackUD1"].ToString();
					AddBackUD2 = reader["AddBackUD2"].ToString();
					AddBackUD3 = reader["AddBackUD3"].ToString();
					AddBackUD4 = reader["AddBackUD4"].ToString();
					AddBackUD5 = reader["AddBackUD5"].ToString();
					AddBackUD6 = reader["AddBackUD6"].ToString();
					AddBackUD7 = reader["AddBackUD7"].ToString();
					AddBackUD8 = reader["AddBackUD8"].ToString();
					AddBackUD9 = reader["AddBackUD9"].ToString();
					AddBackUD10 = reader["AddBackUD10"].ToString();
					AddBackValue1 = SetDoubleValue(reader["AddBackValue1"].ToString());
					AddBackValue2 = SetDoubleValue(reader["AddBackValue2"].ToString());
					AddBackValue3 = SetDoubleValue(reader["AddBackValue3"].ToString());
					AddBackValue4 = SetDoubleValue(reader["AddBackValue4"].ToString());
					AddBackValue5 = SetDoubleValue(reader["AddBackValue5"].ToString());
					AddBackValue6 = SetDoubleValue(reader["AddBackValue6"].ToString());
					AddBackValue7 = SetDoubleValue(reader["AddBackValue7"].ToString());
					AddBackValue8 = SetDoubleValue(reader["AddBackValue8"].ToString());
					AddBackValue9 = SetDoubleValue(reader["AddBackValue9"].ToString());
					AddBackValue10 = SetDoubleValue(reader["AddBackValue10"].ToString());
					AddBackValueTotal = SetDoubleValue(reader["AddBackValueTotal"].ToString());
					DeductionBDIValue1 = SetDoubleValue(reader["DeductionBDIValue1"].ToString());
					DeductionRIValue1 = SetDoubleValue(reader["DeductionRIValue1"].ToString());
					DeductionPSFAValue1 = SetDoubleValue(reader["DeductionPSFAValue1"].ToString());
					DeductionUD1 = reader["DeductionUD1"].ToString();
					DeductionUD2 = reader["DeductionUD2"].ToString();
					DeductionUD3 = reader["DeductionUD3"].ToString();
					DeductionUD4 = reader["DeductionUD4"].ToString();
					DeductionUD5 = reader["DeductionUD5"].ToString();
					DeductionUD6 = reader["DeductionUD6"].ToString();
					DeductionUD7 = reader["DeductionUD7"].ToString();
					DeductionUD8 = reader["DeductionUD8"].ToString();
					DeductionUD9 = reader["DeductionUD9"].ToString();
					DeductionUD10 = reader["DeductionUD10"].ToString();
					DeductionValue1 = SetDoubleValue(reader["DeductionValue1"].ToString());
					DeductionValue2 = SetDoubleValue(reader["DeductionValue2"].ToString());
					DeductionValue3 = SetDoubleValue(reader["DeductionValue3"].ToString());
					DeductionValue4 = SetDoubleValue(reader["DeductionValue4"].ToString());
					DeductionValue5 = SetDoubleValue(reader["DeductionValue5"].ToString());
					DeductionValue6 = SetDoubleValue(reader["DeductionValue6"].ToString());
					DeductionValue7 = SetDoubleValue(reader["DeductionValue7"].ToString());
					DeductionValue8 = SetDoubleValue(reader["DeductionValue8"].ToString());
					DeductionValue9 = SetDoubleValue(reader["DeductionValue9"].ToString());
					DeductionValue10 = SetDoubleValue(reader["DeductionValue10"].ToString());
					DeductionsValueTotal = SetDoubleValue(reader["DeductionsValueTotal"].ToString());
					AdjustedProfitLossTotal = SetDoubleValue(reader["AdjustedProfitLossTotal"].ToString());
					CreatedBy = SetIntegerValue(reader["CreatedBy"].ToString());
					CreatedOn = SetDateTimeValue(reader["CreatedOn"].ToString());
					LastChangedBy = SetIntegerValue(reader["LastChangedBy"].ToString());
					LastChangedOn = SetDateTimeValue(reader["LastChangedOn"].ToString());
					TradeNo = SetIntegerValue(reader["TradeNo"].ToString());
					AddBackDepreciation = SetDoubleValue(reader["AddBackDepreciation"].ToString());

					SqlCommand cmd1 = new SqlCommand(
						" Insert into PTaxAdjustedProfitsSchedule "
						+ "(ClientID,PTaxYearID," 
						+ "NetProfitLoss,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone,AddBackDepreciation,AddBackUD1,AddBackUD2,AddBackUD3,AddBackUD4,AddBackUD5,AddBackUD6, "
						+ "AddBackUD7,AddBackUD8,AddBackUD9,AddBackUD10,AddBackValue1,AddBackValue2,AddBackValue3,AddBackValue4,AddBackValue5,AddBackValue6,AddBackValue7,AddBackValue8,AddBackValue9,AddBackValue10,AddBackValueTotal, "
						+ "DeductionBDIValue1,DeductionRIValue1,DeductionPSFAValue1,DeductionUD1,DeductionUD2,DeductionUD3,DeductionUD4,DeductionUD5,DeductionUD6,DeductionUD7,DeductionUD8,DeductionUD9,DeductionUD10,DeductionValue1, "
						+ "DeductionValue2,DeductionValue3,DeductionValue4,DeductionValue5,DeductionValue6,DeductionValue7,DeductionValue8,DeductionValue9,DeductionValue10,DeductionsValueTotal,AdjustedProfitLossTotal,CreatedBy,CreatedOn,TradeNo) Values "
						+ "(@ClientID,@PTaxYearID,@NetProfitLoss,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone,@AddBackDepreciation,@AddBackUD1,@AddBackUD2,@AddBackUD3,@AddBackUD4,@AddBackUD5,@AddBackUD6,@AddBackUD7,@AddBackUD8,@AddBackUD9, "
						+ "@AddBackUD10,@AddBackValue1,@AddBackValue2,@AddBackValue3,@AddBackValue4,@AddBackValue5,@AddBackValue6,@AddBackValue7,@AddBackValue8,@AddBackValue9,@AddBackValue10,@AddBackValueTotal,@DeductionBDIValue1, "
						+ "@DeductionRIValue1,@DeductionPSFAValue1,@DeductionUD1,@DeductionUD2,@DeductionUD3,@DeductionUD4,@DeductionUD5,@DeductionUD6,@DeductionUD7,@DeductionUD8,@DeductionUD9,@DeductionUD10,@DeductionValue1, "
						+ "@DeductionValue2,@DeductionValue3,@DeductionValue4,@DeductionValue5,@DeductionValue6,@DeductionValue7,@DeductionValue8,@DeductionValue9,@DeductionValue10,@DeductionsValueTotal,@AdjustedProfitLossTotal,@CreatedBy,@CreatedOn,@TradeNo) SELECT @@IDENTITY AS ID"
						,cnn1
						);

					AddIntParameter(cmd1, "@ClientID", BriteRel.ClientID);
					AddIntParameter(cmd1, "@PTaxYearID",GetYearID(BriteRel.ClientID,BriteRel.TaxYear+1));
					AddIntParameter(cmd1, "@TradeNo", TradeNo);

					AddDblParameter(cmd1, "@NetProfitLoss", NetProfitLoss);
					AddDblParameter(cmd1, "@AddBackMotorExp", AddBackMotorExp);
					AddDblParameter(cmd1, "@AddBackDonationEnt", AddBackDonationEnt);
					AddDblParameter(cmd1, "@AddBackLightHeatPhone", AddBackLightHeatPhone);
					AddDblParameter(cmd1, "@AddBackDepreciation", AddBackDepreciation);

					AddCharParameter(cmd1, "@AddBackUD1", AddBackUD1);
					AddCharParameter(cmd1, "@AddBackUD2", AddBackUD2);
					AddCharParameter(cmd1, "@AddBackUD3", AddBackUD3);
					AddCharParameter(cmd1, "@AddBackUD4", AddBackUD4);
					AddCharParameter(cmd1, "@AddBackUD5", AddBackUD5);
					AddCharParameter(cmd1, "@AddBackUD6", AddBackUD6);
					AddCharParameter(cmd1, "@AddBackUD7", AddBackUD7);
					AddCharParameter(cmd1, "@AddBackUD8", AddBackUD8);
					AddCharParameter(cmd1, "@AddBackUD9", AddBackUD9);
					AddCharParameter(cmd1, "@AddBackUD10", AddBackUD10);
					AddDblParameter(cmd1, "@AddBackValue1", AddBackValue1);
					AddDblParameter(cmd1, "@AddBackValue2", AddBackValue2);
					AddDblParameter(cmd1, "@AddBackValue3", AddBackValue3);
					AddDblParameter(cmd1, "@AddBackValue4", AddBackValue4);
					AddDblParameter(cmd1, "@AddBackValue5", AddBackValue5);
					AddDblParameter(cmd1, "@AddBackValue6", AddBackValue6);
					AddDblParameter(cmd1, "@AddBackValue7", AddBackValue7);
					AddDblParameter(cmd1, "@AddBackValue8", AddBackValue8);
					AddDblParameter(cmd1, "@AddBackValue9", AddBackValue9);
					AddDblParameter(cmd1, "@AddBackValue10", AddBackValue10);
					AddDblParameter(cmd1, "@AddBackValueTotal", AddBackValueTotal);

					AddDblParameter(cmd1, "@DeductionBDIValue1", DeductionBDIValue1);
					AddDblParameter(cmd1, "@DeductionRIValue1", DeductionRIValue1);
					AddDblParameter(cmd1, "@DeductionPSFAValue1", DeductionPSFAValue1);
					AddCharParameter(cmd1, "@DeductionUD1", DeductionUD1);
					AddCharParameter(cmd1, "@DeductionUD2", DeductionUD2);
					AddCharParameter(cmd1, "@DeductionUD3", DeductionUD3);
					AddCharParameter(cmd1, "@DeductionUD4", DeductionUD4);
					AddCharParameter(cmd1, "@DeductionUD5", DeductionUD5);
					AddCharParameter(cmd1, "@DeductionUD6", DeductionUD6);
					AddCharParameter(cmd1, "@DeductionUD7", DeductionUD7);
					AddCharParameter(cmd1, "@DeductionUD8", DeductionUD8);
					AddCharParameter(cmd1, "@DeductionUD9", DeductionUD9);
					AddCharParameter(cmd1, "@DeductionUD10", DeductionUD10);
					AddDblParameter(cmd1, "@DeductionValue1", DeductionValue1);
					AddDblParameter(cmd1, "@DeductionValue2", DeductionValue2);
					AddDblParameter(cmd1, "@DeductionValue3", DeductionValue3);
					AddDblParameter(cmd1, "@DeductionValue4", DeductionValue4);
					AddDblParameter(cmd1, "@DeductionValue5", DeductionValue5);
					AddDblParameter(cmd1, "@DeductionValue6", DeductionValue6);
					AddDblParameter(cmd1, "@DeductionValue7", DeductionValue7);
					AddDblParameter(cmd1, "@DeductionValue8", DeductionValue8);
					AddDblParameter(cmd1, "@DeductionValue9", DeductionValue9);
					AddDblParameter(cmd1, "@DeductionValue10", DeductionValue10);
					AddDblParameter(cmd1, "@DeductionsValueTotal", DeductionsValueTotal);
					AddDblParameter(cmd1, "@AdjustedProfitLossTotal", AdjustedProfitLossTotal);
					AddIntParameter(cmd1, "@CreatedBy", CreatedBy);
					// CreatedOn is the moment of the rollover, not the source row's CreatedOn read
					// above.
					AddDateParameter(cmd1, "@CreatedOn", DateTime.Now);
					
					cmd1.ExecuteNonQuery();
					cmd1.Parameters.Clear();
					cmd1.Dispose();
				}

				// Cleanup and error handling match the other Import methods: reader first, then
				// both connections, with failures shown under "Rollover".
				reader.Close();
				cmd.Dispose();
				cnn.Close();
				cnn.Dispose();
				cnn1.Close();
				cnn1.Dispose();

			}
			catch (Exception ex)
			{
				cnn.Close();
				cnn.Dispose();
				cmd.Dispose();
				cnn1.Close();
				cnn1.Dispose();
				RelateMessage.ShowException("Rollover", ex.Message);
			}


		}

		/// <summary>
		/// Rolls each capital allowance asset into the next year. The prior ClosingTWDV becomes the
		/// new OpeningTWDV, and a new WT charge and closing value are computed from Method, Rate
		/// and OriginalValue. Additions are folded into the calculation, and Disposals is reset to
		/// zero.
		/// </summary>
		public static void ImportPTaxCapitalAllowancesSchedule()
		{
			string AssetType = "";
			string CatType = "";
			string AssetDescription = "";
			double Disposals = 0;
			double Rate = 0.0;
			double OriginalValue =  0.0;
			double ClosingTWDV = 0.0 ;
			int CreatedBy = 0;
			int TradeNo = 0;
			DateTime CreatedOn = Convert.ToDateTime(null);
			string Method = "";
			double WT = 0.0;
			double Additions = 0.0;
			double BalancingCharges = 0.0;
			double Balancingallowances = 0;
			double TWDVPercentage = 0;
			double PercentageAddBack = 0;

			string sqlString = "Select * From PTaxCapitalAllowancesSchedule where Clientid = @ClientID And ptaxyearid = @PTaxYearID order by ID asc";
			SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
			SqlConnection cnn1 = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd;

			cmd = new SqlCommand(sqlString, cnn);
			cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			try
			{
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				if (cnn1.State == System.Data.ConnectionState.Open)
				{
					cnn1.Close();
				}
				cnn1.Open();

				//Create SQlDataReader object and execute SQL to return data reader.
				SqlDataReader reader = null;
				reader = cmd.ExecuteReader();

				while(reader.Read())
				{
					AssetType = reader["AssetType"].ToString();
					CatType = reader["CatType"].ToString();
					AssetDescription = reader["AssetDescription"].ToString();
					Disposals = SetDoubleValue(reader["Disposals"].ToString());
					Rate = SetDoubleValue(reader["Rate"].ToString());
					OriginalValue = SetDoubleValue(reader["OriginalValue"].ToString());
					ClosingTWDV = SetDoubleValue(reader["ClosingTWDV"].ToString());
					Additions = SetDoubleValue(reader["Additions"].ToString());
					BalancingCharges = SetDoubleValue(reader["BalancingCharges"].ToString());
					Balancingallowances = SetDoubleValue(reader["Balancingallowances"].ToString());
					// TWDVPercentage actually receives the source row's OpeningTWDV; it is used
					// later only to compare against the first-pass WT when the asset has
					// additions.
					TWDVPercentage = SetDoubleValue(reader["OpeningTWDV"].ToString());

					// A negative closing value is treated as zero, so it cannot become a negative
					// opening value.
					if (ClosingTWDV < 0)
						ClosingTWDV = 0;

					// With disposals and no additions the asset enters the new year at zero, and
					// WT and ClosingTWDV are also written as zero further down.
					if (Disposals > 0 && Additions == 0)
						ClosingTWDV = 0; //if Disposals is +ve replace zero closing 

					CreatedBy = SetIntegerValue(reader["CreatedBy"].ToString());
					TradeNo = SetIntegerValue(reader["TradeNo"].ToString());
					CreatedOn = SetDateTimeValue(reader["CreatedOn"].ToString());
					// A blank or whitespace Method defaults to "Straight Line", which the IndexOf
					// checks below then match.
					Method = SetString(reader["Method"]);
					if (Method.Trim().Length == 0)
						Method = "Straight Line";
					PercentageAddBack = SetDoubleValue(reader["PercentageAddBack"]);

					SqlCommand cmd1 = new SqlCommand(
						"INSERT INTO PTaxCapitalAllowancesSchedule "
						+ "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,TradeNo,Disposals,Method,PercentageAddBack,PersonalUseAddback) "
						+ "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@TradeNo,@Disposals,@Method,@PercentageAddBack,@PersonalUseAddback) "
						,cnn1);

					AddCharParameter(cmd1, "@AssetType",AssetType);
					AddCharParameter(cmd1, "@AssetDescription",AssetDescription);
					AddCharParameter(cmd1, "@CatType",CatType);
					AddDblParameter(cmd1, "@Rate",Rate);
					// The new OpeningTWDV is the prior ClosingTWDV after the two adjustments
					// above.
					AddDblParameter(cmd1, "@OpeningTWDV",ClosingTWDV);

					//Tax Written down calculation
					double curTWDV = ClosingTWDV;
					double wtD = 0;

					//Clac WT using previous ClosingTWDV
					wtD = curTWDV;
					// The case-sensitive check picks the base. Straight line charges Rate percent
					// of OriginalValue, while anything else charges Rate percent of the opening
					// value. With OriginalValue 10000, Rate 12.5 and opening 7500, straight line
					// gives 1250 and the other method gives 937.5.
					if (Method.IndexOf("Straight Line")>=0)
					{
						wtD = OriginalValue/100*Rate;
					}
					else
					{
						wtD = curTWDV/100*Rate;
					}

					if (wtD > curTWDV)
						wtD = curTWDV;

					//Deduct tax depreciation
					curTWDV -= wtD;
					if (curTWDV < 0)
					{
						wtD = 0;
						curTWDV = 0;
					}

					// With a zero opening value the add-back percentage is zeroed, so the new row
					// stores 0 for it and for PersonalUseAddback.
					if (ClosingTWDV == 0)
						PercentageAddBack = 0;

					// PersonalUseAddback is PercentageAddBack percent of WT: WT 1250 with 20 gives
					// 250. It is recomputed whenever WT is recomputed below.
					double paBackPer = wtD/100*PercentageAddBack;

					//Add any additions on top
					if (Additions > 0)
					{
						//if Disposal is +ve OR WT >= OpeningTWDV
						if (Disposals > 0 || wtD >= TWDVPercentage)
						{
							// When there are disposals, or the first-pass WT reaches the source
							// row's OpeningTWDV, the additions replace OriginalValue and WT is
							// recomputed on that base alone.
							OriginalValue = Additions;
							
							//Clac WT using current OriginalValue
							curTWDV = ClosingTWDV;
							// curTWDV restarts from the prior closing value, so additions change
							// only the straight-line base, never the opening value.
							wtD = curTWDV;
							if (Method.IndexOf("Straight Line")>=0)
							{
								wtD = OriginalValue/100*Rate;
							}
							else
							{
								wtD = curTWDV/100*Rate;
							}

							if (wtD > curTWDV)
								wtD = curTWDV;

							//Deduct tax depreciation
							curTWDV -= wtD;
							if (curTWDV < 0)
							{
								wtD = 0;
								curTWDV = 0;
							}

							if (ClosingTWDV == 0)
								PercentageAddBack = 0;

							paBackPer = wtD/100*PercentageAddBack;

						}
						else
						{
							//if no disposal 
							//Include additions to OrigValue and
							//Compute WT as per normal as below
							OriginalValue += Additions;
							
							//Clac WT using current OriginalValue
							curTWDV = ClosingTWDV;
							wtD = curTWDV;

							// This branch tests for "Reducing" instead of "Straight Line", so a
							// Method containing neither text is charged on OriginalValue here but
							// on the opening value in the other paths.
							if (Method.IndexOf("Reducing")>=0)
							{
								wtD = curTWDV/100*Rate;
							}
							else
							{
								wtD = OriginalValue/100*Rate;
							}

							if (wtD > curTWDV)
								wtD = curTWDV;

							//Deduct tax depreciation
							curTWDV -= wtD;
							if (curTWDV < 0)
							{
								wtD = 0;
								curTWDV = 0;
							}

							if (ClosingTWDV == 0)
								PercentageAddBack = 0;

							paBackPer = wtD/100*PercentageAddBack;

						}
					}

					// Disposals without additions store zero WT and zero closing value; with
					// additions the computed values are stored even when disposals exist.
					if (Disposals > 0 && Additions == 0)
					{
						AddDblParameter(cmd1, "@WT", 0);
						AddDblParameter(cmd1, "@ClosingTWDV", 0);
					}
					else
					{
						AddDblParameter(cmd1, "@WT", wtD);
						AddDblParameter(cmd1, "@ClosingTWDV", curTWDV);
					}

					AddIntParameter(cmd1, "@TradeNo", TradeNo);
					AddIntParameter(cmd1, "@ClientID", BriteRel.ClientID);
					AddIntParameter(cmd1, "@PTaxYearID",GetYearID(BriteRel.ClientID,BriteRel.TaxYear+1));
					AddIntParameter(cmd1, "@CreatedBy",CreatedBy);
					AddDateParameter(cmd1, "@CreatedOn",CreatedOn);
					// Disposals are not carried over: every asset starts the new year with none.
					AddDblParameter(cmd1, "@Disposals",0);
					AddCharParameter(cmd1, "@Method",Method);
					AddDblParameter(cmd1, "@PercentageAddBack",PercentageAddBack);
					AddDblParameter(cmd1, "@PersonalUseAddback",paBackPer);
					// OriginalValue is stored after any change from additions, so it becomes next
					// year's straight-line base.
					AddDblParameter(cmd1, "@OriginalValue",OriginalValue);
					
					cmd1.ExecuteNonQuery();
					cmd1.Parameters.Clear();
					cmd1.Dispose();
				}

				reader.Close();
				cmd.Dispose();
				cnn.Close();
				cnn.Dispose();
				cnn1.Close();
				cnn1.Dispose();

			}
			catch (Exception ex)
			{
				cnn.Close();
				cnn.Dispose();
				cmd.Dispose();
				cnn1.Close();
				cnn1.Dispose();
				RelateMessage.ShowException("Rollover", ex.Message);
			}
		}

		/// <summary>
		/// Copies only the bank interest rows whose WithTax is "Yes" into the next year, keeping
		/// account number, description and category. CreatedBy becomes BriteRel.StaffID and
		/// CreatedOn the current time.
		/// </summary>
		public static void ImportSecheduleBankInterest()
		{
			string AccountNo = "";
			string Description = "";
			string CatType = "";
			string WithTax = "Yes";
			int CreatedBy = 0;
			DateTime CreatedOn = Convert.ToDateTime(null);

			string sqlString = "Select * From PTaxSecheduleBankInterest where Clientid = @ClientID And ptaxyearid = @PTaxYearID And WithTax = @WithTax order by ID asc";
			SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
			SqlConnection cnn1 = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd;

			cmd = new SqlCommand(sqlString, cnn);
			cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			// The filter is bound from WithTax's initial "Yes" before the query runs; later
			// reassignment inside the loop does not affect the open reader.
			cmd.Parameters.AddWithValue("@WithTax", WithTax);
			try
			{
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				if (cnn1.State == System.Data.ConnectionState.Open)
				{
					cnn1.Close();
				}
				cnn1.Open();

				//Create SQlDataReader object and execute SQL to return data reader.
				SqlDataReader reader = null;
				reader = cmd.ExecuteReader();

				while(reader.Read())
				{
					AccountNo = reader["AccountNo"].ToString();
					Description = reader["Description"].ToString();
					CatType = reader["CatType"].ToString();
					// The filter guarantees every row read has WithTax "Yes", so the copies keep
					// that value.
					WithTax = reader["WithTax"].ToString();
					CreatedBy = SetIntegerValue(reader["CreatedBy"].ToString());
					CreatedOn = SetDateTimeValue(reader["CreatedOn"].ToString());
					
					SqlCommand cmd1 = new SqlCommand(
						"INSERT INTO PTaxSecheduleBankInterest "
						+ "(ClientID,PTaxYearID,CatType,Description,AccountNo,WithTax,CreatedBy,CreatedOn) "
						+ "Values (@ClientID,@PTaxYearID,@CatType,@Description,@AccountNo,@WithTax, @CreatedBy,@CreatedOn) "
						,cnn1);

					AddIntParameter(cmd1, "@ClientID",BriteRel.ClientID);
					AddIntParameter(cmd1, "@PTaxYearID",GetYearID(BriteRel.ClientID,BriteRel.TaxYear+1));
					AddCharParameter(cmd1, "@Description",Description);
					AddCharParameter(cmd1, "@AccountNo",AccountNo);
					AddCharParameter(cmd1, "@CatType",CatType);
					AddCharParameter(cmd1, "@WithTax",WithTax);
					// The creator and creation time describe the rollover itself, not the source
					// row, whose CreatedBy and CreatedOn are read but not inserted.
					AddIntParameter(cmd1,"@CreatedBy",BriteRel.StaffID);
					AddDateParameter(cmd1,"@CreatedOn",System.DateTime.Now);

					cmd1.ExecuteNonQuery();
					cmd1.Parameters.Clear();
					cmd1.Dispose();
				}

				reader.Close();
				cmd.Dispose();
				cnn.Close();
				cnn.Dispose();
				cnn1.Close();
				cnn1.Dispose();

			}
			catch (Exception ex)
			{
				cnn.Close();
				cnn.Dispose();
				cmd.Dispose();
				cnn1.Close();
				cnn1.Dispose();
				RelateMessage.ShowException("Rollover", ex.Message);
			}
		}

		/// <summary>
		/// Numbers this client's BES certificate rows for the current PTaxYearID, not the next
		/// year, as 1, 2, 3 and so on in positionno. Any exception is discarded without a message.
		/// </summary>
		public static void UpdateBESCertPositionNo()
		{
			try
			{
				string sqlString = "";
				SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
				if (cnn.State == System.Data.ConnectionState.Open)
				{
					cnn.Close();
				}
				cnn.Open();

				// The counter is declared and zeroed inside the same batch, so each call restarts
				// numbering at 1.
				sqlString = " DECLARE @counter int";
				sqlString = sqlString + " SET @counter = 0";

				// SET @counter = positionno = @counter + 1 increments the variable and writes it
				// to the column on each updated row, so three rows get 1, 2 and 3. With no ORDER
				// BY, which row gets which number follows the order SQL Server processes them.
				sqlString = sqlString + " UPDATE PTaxBESCert2008 SET @counter = positionno = @counter + 1 where clientid = @ClientID and ptaxyearid = @PTaxYearID";

				SqlCommand cmd;
				cmd = new SqlCommand(sqlString, cnn);
				cmd.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
				cmd.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
				cmd.ExecuteNonQuery();

				cmd.Dispose();
				// Disposing the connection also closes it; on an exception before this line, the
				// connection is left to be collected.
				cnn.Dispose();
				
			}
			catch
			{
                    
			}

		}

	}

}
