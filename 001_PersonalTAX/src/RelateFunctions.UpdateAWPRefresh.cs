/*
 * Static SQL Server helpers for the personal tax module. Most methods build one query against
 * tables such as PTaxPersonalInfo, PTAXAccountingYear or Client, read at most one row, and turn it
 * into a count, a flag, a string or an age. UpdateAWPRefresh runs on the shared BriteRel.Conn and
 * lets failures through. Every other method that touches the database opens its own connection
 * from BriteRel.ConnectionString, closes and disposes it on both paths, and turns an exception
 * inside its try into a default such as 0, an empty string or false. MaritalStatus chains into
 * PreviousMaritalStatusOther and PreviousMaritalStatus, and several methods read BriteRel.TaxYear,
 * ClientID or PTaxYearID, so those shared values must be set beforehand. Errors raised before a
 * try, such as trimming a null string, reach the caller.
 */
using System;
using DesktopLicensing;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;


namespace Personal_TAX
{
	public partial class RelateFunctions
	{
		# region Update AWPRefresh in PTaxAccountingyear
		
		/// <summary>
		/// Stores "Yes" or "No" as text for the current BriteRel client and year. Uses the
		/// shared BriteRel.Conn, closing it first whatever its state and leaving it closed.
		/// There is no catch here, so a failure propagates to the caller.
		/// </summary>
		public static void UpdateAWPRefresh(bool boolRefresh)
		{
			SqlCommand cUp;
			cUp = new SqlCommand("update PTAXAccountingYear set AWPRefresh=@AWPRefresh where ClientID=@ClientID and PTaxYearID=@PTaxYearID ", BriteRel.Conn);
			cUp.Parameters.Add(new SqlParameter("@AWPRefresh", SqlDbType.VarChar));
			if( boolRefresh == true)
			{
				cUp.Parameters["@AWPRefresh"].Value = "Yes";
			}
			else
			{
				cUp.Parameters["@AWPRefresh"].Value = "No";
			}
			cUp.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
			cUp.Parameters["@ClientID"].Value = BriteRel.ClientID;
			cUp.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
			cUp.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
			if (cUp.Connection.State != ConnectionState.Closed) cUp.Connection.Close();
			cUp.Connection.Open();
			// Updates every PTAXAccountingYear row that matches the pair. A pair with no row
			// changes nothing and raises no error.
			cUp.ExecuteNonQuery();
			cUp.Connection.Close();
		}

		#endregion

		#region Update PTAX Client Status

		/// <summary>
		/// Stores the text 'Yes' in PTAXClient for the Client row with this ID. Nothing is returned
		/// and the catch swallows failures, so the caller cannot tell a failed update from a
		/// success or from an ID that matched no row.
		/// </summary>
		public static void UpdatePTAXClient(int intClientID)
		{
			string strSQL = "Update Client Set PTAXClient = 'Yes' Where ID = " + intClientID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(strSQL, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				cmd.ExecuteNonQuery();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
			}
		}

		#endregion

		#region Date Of Birth
		
		/// <summary>
		/// The result shows whether the dobself lookup ran, not what it found. It returns true once
		/// the reader closes without an exception, even when no row matches or the column is empty,
		/// and false from the catch. The value parsed into txttime does not affect the result.
		/// </summary>
		public static bool IsDOBExistSelf(int intClientID, int intPTaxYearID)
		{
			DateTime txttime = Convert.ToDateTime(null);
			string Strsql = "Select dobself From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					txttime = SetDateTimeValue(dr["dobself"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return true;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Follows IsDOBExistSelf step for step but reads dobspouse. It returns true after any
		/// lookup that raises no exception, whatever the column holds, and false otherwise.
		/// </summary>
		public static bool IsDOBExistSpouse(int intClientID, int intPTaxYearID)
		{
			DateTime txttime = Convert.ToDateTime(null);
			string Strsql = "Select dobspouse From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					txttime = SetDateTimeValue(dr["dobspouse"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return true;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return false;
			}
		}

		#endregion

		#region Get Current PTax Year 
		/// <summary>
		/// Returns PTAXDescription for the client and year pair. It returns an empty string when no
		/// row matches, when the column is NULL (DBNull.ToString() gives an empty string) or when
		/// the query fails.
		/// </summary>
		public static string GetCurrentPTAXYear(int intClientID, int intPTaxYearID)
		{

			string strDescription = "";
			string Strsql = "Select PTAXDescription From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					strDescription = dr["PTAXDescription"].ToString();
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return strDescription;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return strDescription;
			}
		}
		#endregion

		#region GetLastPTAXYearID for Clients
		/// <summary>
		/// Looks up a client's PTaxYearID by the description text and takes the first row the
		/// reader returns. The query has no ORDER BY, so when several rows share a description the
		/// server decides which comes first. Returns 0 when none match or on error.
		/// </summary>
		public static int GetLastPTAXYearID(int intClientID, string strDescription)
		{

			int intMaxPTaxYearID = 0;
			string Strsql = "Select PTaxYearID From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " And PTAXDescription = @Description";
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			// A null description is sent as an empty string. It then matches only rows whose
			// PTAXDescription is empty, and @Description is never left without a value.
			cmd.Parameters.AddWithValue("@Description", strDescription ?? "");
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intMaxPTaxYearID = Convert.ToInt32(dr["PTaxYearID"].ToString().Trim());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intMaxPTaxYearID;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intMaxPTaxYearID;
			}
		}
		#endregion

		#region No. of children
		/// <summary>
		/// Reads NoChildren for the pair. A NULL column arrives as an empty string, which
		/// Convert.ToInt32 rejects with a FormatException, so the catch returns 0. The same 0 comes
		/// back when no row matches.
		/// </summary>
		public static int ChildrenCount(int intClientID, int intPTaxYearID)
		{
			int intNoChildren = 0;
			string Strsql = "Select NoChildren From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intNoChildren = Convert.ToInt32(dr["NoChildren"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intNoChildren;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intNoChildren;
			}
		}
		#endregion

		#region PTAX Age Calculations
		/// <summary>
		/// Age at the birthday that falls in BriteRel.TaxYear, taken from dobself. dtCD only
		/// decides whether the age is zero. The returned figure comes from the days between the
		/// date of birth and that birthday, divided by 365. Returns 0 when no date is found.
		/// </summary>
		public static int CalculateAgeSelf(int intClientID, int intPTaxYearID, DateTime dtCD)
		{
			// This is DateTime.MinValue. Its Year of 1 is tested below as the marker that no birth
			// date was read.
			DateTime txttime = Convert.ToDateTime(null);
			int iage = 0;
			string Strsql = "Select dobself From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					txttime = SetDateTimeValue(dr["dobself"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				// First estimate from dtCD. For a birth on 15 March 1980 and a dtCD of 1 June
				// 2020, 2020 - 1980 = 40, and June comes after March, so this gives 41. Only
				// whether the estimate is zero matters, because a non-zero value is replaced
				// below.
				if (txttime.Year != 1)
				{
					iage = (dtCD.Year - txttime.Year);
					if ((dtCD.Month - txttime.Month) > 0)
					{
						iage = iage + 1;
					}
				}
				else
				{
					iage = 0;
				}
				// Moves to the birthday in BriteRel.TaxYear. A 29 February birth with a TaxYear
				// that is not a leap year makes this constructor throw, and the catch then returns
				// the non-zero first estimate.
				dtCD = new DateTime(BriteRel.TaxYear, txttime.Month, txttime.Day);
				if (iage == 0)
				{
				}
				else
				{
					TimeSpan iDays = (dtCD.Date.Subtract(txttime.Date));
					// With TaxYear 2020, the span from 15 March 1980 to 15 March 2020 is 14610
					// days. 14610 / 365 = 40.03, which Convert.ToInt32 rounds to the nearest whole
					// number, 40.
					iage = Convert.ToInt32(iDays.TotalDays / 365.00);
				}
				return iage;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return iage;
			}
		}

		/// <summary>
		/// Mirrors CalculateAgeSelf but reads dobspouse. It returns 0 when no date is read.
		/// Otherwise it takes the whole days from the birth date to its anniversary in
		/// BriteRel.TaxYear, divides by 365 and rounds, and dtCD only decides whether that step
		/// runs.
		/// </summary>
		public static int CalculateAgeSpouse(int intClientID, int intPTaxYearID, DateTime dtCD)
		{
			DateTime txttime = Convert.ToDateTime(null);
			int iage = 0;
			string Strsql = "Select dobspouse From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}  
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					txttime = SetDateTimeValue(dr["dobspouse"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				if (txttime.Year != 1)
				{
					iage = dtCD.Year - txttime.Year;
					if ((dtCD.Month - txttime.Month) > 0)
					{
						iage = iage + 1;
					}
				}
				else
				{
					iage = 0;
				}
				dtCD = new DateTime(BriteRel.TaxYear, txttime.Month, txttime.Day);
				if (iage == 0)
				{
				}
				else
				{
					TimeSpan iDays = dtCD.Date.Subtract(txttime.Date);
					iage = Convert.ToInt32(iDays.TotalDays / 365.00);
				}
				return iage;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return iage;
			}
		}

		/// <summary>
		/// Maps an age to a percentage band: below 30 gives 15, 30 to 39 gives 20, 40 to 49 gives
		/// 25, 50 to 54 gives 30, 55 to 59 gives 35, and 60 or more gives 40. For example, 45
		/// returns 25. A 0 from the age methods, when no birth date exists, falls in the first band
		/// and gives 15.
		/// </summary>
		public static int AgePercent(int intage)
		{
			if (intage < 30)
			{
				return 15;
			}
			else if (intage >= 30 && intage <= 39)
			{
				return 20;
			}
			else if (intage >= 40 && intage <= 49)
			{
				return 25;
			}
			else if (intage >= 50 && intage <= 54)
			{
				return 30;
			}
			else if (intage >= 55 && intage <= 59)
			{
				return 35;
			}
			else if (intage >= 60)
			{
				return 40;
			}
			return 0;
		}
		#endregion

		#region Check Data Exist in any tables
		/// <summary>
		/// Counts the rows a table holds for the client and year. The table name goes into the SQL
		/// text itself, so the caller must pass a table that has ClientID and PTaxYearID columns.
		/// An unknown table makes the query fail, and the catch returns 0, the same result as an
		/// empty table.
		/// </summary>
		public static int IsDataExist(String strTableName, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Returns a figure from the first matching row, not a row count. Each numeric column
		/// defaults to 0 through isnull, the columns are added and converted to INT, and the
		/// lengths of the text columns are added on top. For example, expensesself of 120.50 with
		/// every other amount 0 and every text column '' gives CONVERT(INT, 120.50) = 120, and a
		/// natureofemploymentself of 'Clerk' adds 5. Returns 0 when no row matches or on error.
		/// </summary>
		public static int IsDataExistPayBIK2(String strTableName, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select CONVERT(INT,(isnull(PayeTaxPen_repaidself,0) + isnull(PayeTaxPen_repaidspouse,0) + isnull(PayeTaxPen_underpaidself,0) + isnull(PayeTaxPen_underpaidspouse,0) + ";
			Strsql += "isnull(EmploymentPen_uscrefundedself,0) + isnull(EmploymentPen_uscrefundedspouse,0) + isnull(EmploymentPen_foreignnotpayeself,0) + isnull(EmploymentPen_foreignnotpayespouse,0) + ";
			Strsql += "isnull(EmploymentPen_amtchargeabletaxself,0) + isnull(EmploymentPen_amtchargeabletaxspouse,0) + isnull(EmploymentPen_nonpayepensionincomeself,0) + isnull(EmploymentPen_nonpayepensionincomespouse,0) + ";
			Strsql += "isnull(expensesself,0) + isnull(expensesspouse,0) + isnull(maxamreliefself,0) + ";
			Strsql += "isnull(maxamreliefspouse,0) + isnull(contributionsself,0) + isnull(contributionsspouse,0) + isnull(contriballowableself,0) + isnull(contriballowablespouse,0) + isnull(allowancesself,0) + isnull(allowancesspouse,0) + isnull(totalself,0) + ";
			Strsql += "isnull(totalspouse,0) + isnull(totaldirself,0) + isnull(totaldirspouse,0) + isnull(totalempself,0) + isnull(totalempspouse,0) + isnull(fedclaimedself,0) + isnull(fedclaimedspouse,0) + isnull(retirementsavingsamtself,0) + ";
			Strsql += "isnull(retirementsavingsamtspouse,0) + isnull(otheramtself,0) + isnull(otheramtspouse,0) + isnull(SocialWelfarePen_amtcarersallowanceself,0) + isnull(SocialWelfarePen_amtcarersallowancespouse,0) + isnull(SocialWelfarePen_welfareincomeself,0) + ";
			Strsql += "isnull(SocialWelfarePen_welfareincomespouse,0) + isnull(amountpaidinclusiveself,0) +  isnull(amountpaidinclusivespouse,0) + isnull(amountpaidself,0) + isnull(amountpaidspouse,0) + isnull(amountpaidqoppself,0)+isnull(amountpaidqoppspouse,0)+ ";
			Strsql += "isnull(taxfreeamountself,0)+isnull(taxfreeamountspouse,0)+isnull(amountexcessself,0)+isnull(amountexcessspouse,0)+isnull(portioncaseivself,0)+ isnull(portioncaseivspouse,0)+isnull(portionscheduleeself,0)+ ";
			Strsql += "isnull(portionscheduleespouse,0)+isnull(amountdcaseivstandardself,0)+ isnull(amountdcaseivstandardspouse,0)+isnull(amountdcaseivratesself,0)+isnull(amountdcaseivratesspouse,0)+isnull(amtchargedself,0)+ ";
			// The Len terms are outside isnull, and Len of NULL is NULL, so one NULL text column
			// makes the whole RECCOUNT NULL. That value arrives as an empty string, and its
			// conversion is left to SetIntegerValue.
			Strsql += "isnull(amtchargedspouse,0)+isnull(chargeableself,0)+isnull(chargeablespouse,0)+isnull(rateoftaxself,0)+isnull(rateoftaxspouse,0) + isnull(jobseekerself,0)+isnull(jobseekerspouse,0)) + (Len(natureofemploymentself) + Len(natureofemploymentspouse) + ";
			Strsql += "Len(EmploymentPen_natureofpaymentself)+Len(EmploymentPen_natureofpaymentspouse) + Len(otherbiktype) + Len(otherbiktypespouse) + Len(realtimeclaimedself) + Len(realtimeclaimedspouse))) as RECCOUNT ";
			Strsql = Strsql + " From " + strTableName + " Where ClientID = " + intClientID.ToString();
			Strsql = Strsql + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = SetIntegerValue(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Narrows the count to one trade number and asset type for the client and year. The trade
		/// number is written into the SQL text, while the asset type travels as a parameter.
		/// </summary>
		public static int IsDataExist(String strTableName, String strAssetType, int intTradeNo, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
			Strsql = Strsql + " And PTaxYearID = " + intPTaxYearID.ToString() + " And TradeNo = " + intTradeNo.ToString() + " And AssetType = @AssetType";
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			// The ?? turns a null asset type into an empty string, so @AssetType always has a
			// value. A null argument therefore counts rows whose AssetType is empty.
			thisCommand.Parameters.AddWithValue("@AssetType", strAssetType ?? "");
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Counts rows for the pair whose WithTax equals strParam. A null strParam is sent as an
		/// empty string. Returns 0 when no rows match or on error.
		/// </summary>
		public static int IsPTaxBankInterestDataExist(String strTableName, String strParam, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
			Strsql = Strsql + " And PTaxYearID = " + intPTaxYearID.ToString() + " And WithTax = @WithTax";
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			thisCommand.Parameters.AddWithValue("@WithTax", strParam ?? "");
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Adds Rate and CatType filters to the WithTax match. Each null argument is sent as an
		/// empty string, and all three values must match exactly for a row to count.
		/// </summary>
		public static int IsPTaxBankInterestDataExist(String strTableName, String strParam, String strRate, String strCatType, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
			Strsql = Strsql + " And PTaxYearID = " + intPTaxYearID.ToString() + " And WithTax = @WithTax And Rate = @Rate And CatType = @CatType";
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			thisCommand.Parameters.AddWithValue("@WithTax", strParam ?? "");
			thisCommand.Parameters.AddWithValue("@Rate", strRate ?? "");
			thisCommand.Parameters.AddWithValue("@CatType", strCatType ?? "");
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Counts rows of the given Type for the pair, and also filters by WithTax when strParam is
		/// not blank.
		/// </summary>
		public static int IsPTaxDividendsDataExist(String strTableName, string strType, String strParam, int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
			Strsql = Strsql + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Type = @Type";
			// strParam is trimmed before the try, so a null throws to the caller. A blank or
			// all-space value leaves the WithTax filter out, and rows with any WithTax value
			// count.
			if (strParam.Trim().Length > 0)
			{
				Strsql = Strsql + " And WithTax = @WithTax";
			}
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			thisCommand.Parameters.AddWithValue("@Type", strType ?? "");
			thisCommand.Parameters.AddWithValue("@WithTax", strParam);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}

		/// <summary>
		/// Counts the client's accounting years whose PTAXDescription equals the trimmed
		/// description, so ' 2020' is compared as '2020'. The Trim runs before the try, so a null
		/// description throws to the caller.
		/// </summary>
		public static int IsYearExist(int intClientID, string strDescription)
		{

			int intResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From PTAXAccountingYear Where ClientID = " + intClientID.ToString() + " And PTAXDescription = @Description";
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			cmd.Parameters.AddWithValue("@Description", strDescription.Trim());
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intResult = Convert.ToInt32(dr["RECCOUNT"].ToString());
				}
				dr.Close();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intResult;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				return intResult;
			}
		}

		/// <summary>
		/// Returns the total number of rows in the Job table, or 0 when no object named Job exists
		/// or on error. The SysObjects check runs first, so the count query only runs when the
		/// table is there.
		/// </summary>
		public static int ISDriveClient(int intClientID)
		{

			int intResult = 0;
			int intResult1 = 0;
			string Strsql = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
			string Strsql1 = "SELECT COUNT(ID) AS RECCOUNT1 from Job ";
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			SqlCommand cmd1 = new SqlCommand(Strsql1, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intResult = Convert.ToInt32(dr["RECCOUNT"].ToString());
				}
				// The first reader must be closed before the second command runs on the same
				// connection. A connection without multiple active result sets allows only one
				// open reader at a time.
				dr.Close();
				// Only a count of exactly 1 moves on to the Job count. Any other value leaves
				// intResult1 at 0.
				if (intResult == 1)
				{
					SqlDataReader dr1 = null;
					dr1 = cmd1.ExecuteReader();
					if (dr1.Read())
					{
						intResult1 = Convert.ToInt32(dr1["RECCOUNT1"].ToString());
					}
					dr1.Close();
				}
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return intResult1;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Makes the same two-step check as ISDriveClient, but the second count covers only this
		/// client's Job rows. A 0 means there is no Job table, the client has no jobs, or the query
		/// failed.
		/// </summary>
		public static int ISJobExist(int intClientID)
		{

			int intResult = 0;
			int intResult1 = 0;
			string Strsql = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
			string Strsql1 = "SELECT COUNT(ID) AS RECCOUNT1 from Job Where ClientID=" + intClientID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			SqlCommand cmd1 = new SqlCommand(Strsql1, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intResult = Convert.ToInt32(dr["RECCOUNT"].ToString());
				}
				dr.Close();
				if (intResult == 1)
				{
					SqlDataReader dr1 = null;
					dr1 = cmd1.ExecuteReader();
					if (dr1.Read())
					{
						intResult1 = Convert.ToInt32(dr1["RECCOUNT1"].ToString());
					}
					dr1.Close();
				}
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return intResult1;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Counts the client's RapAccountingYear rows once SysObjects shows an object of that name.
		/// Unlike the Job checks, it goes on for any count of 1 or more. Returns 0 when the table
		/// is absent or on error.
		/// </summary>
		public static int ISRapClient(int intClientID)
		{

			int intResult = 0;
			int intResult1 = 0;
			string Strsql = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'RapAccountingYear'";
			string Strsql1 = "SELECT COUNT(*) AS RECCOUNT1 from RapAccountingYear Where ClientID = " + intClientID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(Strsql, DBConn);
			SqlCommand cmd1 = new SqlCommand(Strsql1, DBConn);
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}
				DBConn.Open();
				SqlDataReader dr = null;
				dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					intResult = Convert.ToInt32(dr["RECCOUNT"].ToString());
				}
				dr.Close();
				if (intResult >= 1)
				{
					SqlDataReader dr1 = null;
					dr1 = cmd1.ExecuteReader();
					if (dr1.Read())
					{
						intResult1 = Convert.ToInt32(dr1["RECCOUNT1"].ToString());
					}
					dr.Close();
				}
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return intResult1;
			}
			catch
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
				cmd1.Dispose();
				return 0;
			}
		}

		#endregion

		#region MaritalStatus in PTax
		/// <summary>
		/// Produces a status code in two stages. It first counts the year's rows with Status 2 or 7
		/// and assessment 1, then hands off to a previous-status check. A count of 1 goes to
		/// PreviousMaritalStatusOther, a count of 0 goes to PreviousMaritalStatus, and any larger
		/// count is returned unchanged.
		/// </summary>
		public static int MaritalStatus(int intClientID, int intPTaxYearID)
		{
			#region Check the Current Year in PTAXPersonalInfo 
			int intResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And (Status = 2 Or Status = 7) And assessment = 1";
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				} thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();

				if (thisReader.Read())
				{
					intResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				if (intResult == 1)
				{
					intResult = PreviousMaritalStatusOther(intClientID, intPTaxYearID);
				} //intResult = 1 Means married Persons assess seperatly. Then chk the previous year
				else if (intResult == 0)
				{
					intResult = PreviousMaritalStatus(intClientID, intPTaxYearID);
				}
				return intResult;
				#endregion
			}
			catch
			{
				// Returns whatever intResult held when the failure happened. That is 0 if the
				// first query failed, or the count if a later step threw.
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return intResult;
			}
		}
		#endregion

		#region PTAX Previous marital status
		/// <summary>
		/// Reads prevstatus for the pair and maps it according to BriteRel.TaxYear. For years after
		/// 2010, a prevstatus of 2 or 7 defers to PreviousMaritalStatus, another positive value
		/// gives 0, and 0 or below gives 1. For 2010 and earlier, any positive value gives 0 and
		/// the rest give 1. With no matching row, prevstatus stays 0, so the result is 1.
		/// </summary>
		public static int PreviousMaritalStatusOther(int intClientID, int intPTaxYearID)
		{
			int iPrevStatus = 0;
			string Strsql = "Select prevstatus  From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				} thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();

				if (thisReader.Read())
				{
					// A NULL prevstatus arrives as an empty string, which Convert.ToInt32 rejects.
					// The catch then returns 0 rather than the 1 a missing row would give.
					iPrevStatus = Convert.ToInt32(thisReader["prevstatus"].ToString());
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				if (BriteRel.TaxYear > 2010)
				{
					if (iPrevStatus == 7 || iPrevStatus == 2)
					{
						return PreviousMaritalStatus(intClientID, intPTaxYearID); //Call PreviousMaritalStatus function
					}
					else if (iPrevStatus > 0) //If PrevStatus is any other index other than 7,2.
					{
						return 0; //return 0 indicates, other Maritial status
					}
					return 1; //Returns 1. Person is Jointly Assessed.
				}
				else
				{
					if (iPrevStatus > 0)  //If PrevStatus is any other index other than 0
					{
						return 0; // return 0 indicates, other Maritial status
					}
					return 1; //Returns 1. Person is Jointly Assessed.
				}
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return 0;
			}
		}
		#endregion

		#region PTAX Previous marital status
		/// <summary>
		/// Counts rows for the pair where prevstatus is 2 or 7, previousassessment is 1 and
		/// wereassessspouse is 'Yes'. The count is returned as is, so with one row per client and
		/// year it acts as a 0 or 1 value. The callers above pass it straight through.
		/// </summary>
		public static int PreviousMaritalStatus(int intClientID, int intPTaxYearID)
		{
			int iResult = 0;
			string Strsql = "Select count(*) as RECCOUNT From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = "
			+ intPTaxYearID.ToString() + " And (prevstatus = 2 OR prevstatus = 7) And previousassessment = 1 And wereassessspouse='Yes'";
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				} thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();


				if (thisReader.Read())
				{
					iResult = Convert.ToInt32(thisReader["RECCOUNT"].ToString());

				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return iResult;
			}
		}
		#endregion

		#region Change PTAX Calculation Refresh status

		/// <summary>
		/// Updates every PTaxCalculations row for the current BriteRel client and year.
		/// strstatus is trimmed before the try, so a null throws to the caller. Database failures
		/// are swallowed.
		/// </summary>
		public static void ChangePTAXCalculationRefreshStatus(string strstatus)
		{
			// A pair with no PTaxCalculations rows updates nothing and raises no error.
			string strsql = "Update PTaxCalculations Set Refresh = @Refresh Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
			SqlConnection DBConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand cmd = new SqlCommand(strsql, DBConn);
			cmd.Parameters.AddWithValue("@Refresh", strstatus.Trim());
			try
			{
				if (DBConn.State == ConnectionState.Open)
				{
					DBConn.Close();
				}
				DBConn.Open();
				cmd.ExecuteNonQuery();
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
			}
			catch (System.Exception)
			{
				DBConn.Close();
				DBConn.Dispose();
				cmd.Dispose();
			}
		}

		#endregion

		#region Value Returning Function

		/// <summary>
		/// Returns the Code of the Client row with this ID. It returns an empty string when no row
		/// matches, when Code is NULL or when the query fails, and the caller cannot tell these
		/// cases from a stored empty code.
		/// </summary>
		public static string GetClientCode(int intClientID)
		{
			string strCode = "";
			string Strsql = "Select Code From Client Where ID = " + intClientID.ToString();
			SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand thisCommand = new SqlCommand(Strsql, thisConnection);
			try
			{
				if (thisConnection.State == ConnectionState.Open)
				{
					thisConnection.Close();
				}
				thisConnection.Open();
				SqlDataReader thisReader = null;
				thisReader = thisCommand.ExecuteReader();
				if (thisReader.Read())
				{
					strCode = thisReader["Code"].ToString();
				}
				thisReader.Close();
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return strCode;
			}
			catch
			{
				thisConnection.Close();
				thisConnection.Dispose();
				thisCommand.Dispose();
				return strCode;
			}
		}

		#endregion
	}
}
