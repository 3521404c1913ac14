/*
 * These methods copy one client's data for one tax year from a password-protected Jet database
 * into SQL Server tables. Each method works in two phases. First it fills a DataTable through an
 * OleDb adapter, using a query filtered by the source client ID and tax year, and then closes that
 * connection. Then it opens a SqlConnection from BriteRel.ConnectionString and writes to the
 * record picked out by the form-level intPTAXClientID and intPTAXYearID, which must hold the
 * target IDs before any of these methods is called. Failures in either phase are caught and
 * dropped, so a failed read leaves the table empty and nothing is written. Every method returns 0
 * whatever happens.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Microsoft.Identity.Client;

namespace Personal_TAX
{   
    public partial class frmMELRILIX_Import : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Copies the indicator flags of each source return into the self or spouse columns of
        /// PTaxPersonalInfo, then sets the matching gift flag in PTaxCapitalAcquisitions. Both
        /// tables are written once per source row, personal info first.
        /// </summary>
        private int ImportPTAXOtherPerfsonalInfo(int intMELRILIXClientID, int intTaxYear)
        {
            // The Jet connection string is rebuilt from strMELRILIXConnection on each call, so it
            // follows whatever path that field holds at the time of the call.
            string strConnMELRILIXString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DATABASE_PASSWORD;User ID=Admin;Password=;";
            // The select list is split over several concatenations; each piece must keep its
            // leading and trailing blank so that column names do not run together.
            string strSQL = "SELECT  TaxReturn.TaxReturnId, TaxReturn.Taxyear,TaxReturn.AssessmentType,TaxReturn.AssessableSpouse,TaxReturn.PrevAssessmentType, Indicators.SelfOrSpouse, Indicators.NonDomiciled, Indicators.NonResident, Indicators.NotOrdinarilyResident, ";
            strSQL = strSQL + " Indicators.PRSIExemption, Indicators.ReasonForExemption, Indicators.Farmer, Indicators.MedicalCard, Indicators.Director, Indicators.HealthLevyExemption,  ";
            strSQL = strSQL + " Indicators.ReasonHealthLevyExemption, Indicators.EUCitizen, Indicators.CreditsClaimed, Indicators.OutsideIreIncome, Indicators.MarriedPersonsTaxCredit  , Indicators.ReasonUSCExemption , Indicators.CountryOfResidenceCode , Indicators.TaxID , Indicators.AddressAboveCountry , Indicators.GiftReceived ";
            // Because of the LEFT JOIN, a return with no Indicators row still gives one row, with
            // every Indicators column null.
            strSQL = strSQL + " FROM TaxReturn  LEFT JOIN Indicators ON TaxReturn.TaxReturnId = Indicators.TaxReturnId ";
            // Both IDs are ints turned into text, so only digits (and possibly a minus sign) enter
            // the filter.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection MELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter MELRILIXCommand = null;
            // The table is created before the try, so the write phase always has a table to loop
            // over, even when Fill throws.
            System.Data.DataTable MELRILIXDataTable = new System.Data.DataTable();
            try
            {
                MELRILIXConnection = new System.Data.OleDb.OleDbConnection(strConnMELRILIXString);
                MELRILIXCommand = new System.Data.OleDb.OleDbDataAdapter();
                MELRILIXCommand.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, MELRILIXConnection);
                // Fill opens and closes the connection by itself when it finds it closed; the
                // Close in finally covers the case where Fill throws part way.
                MELRILIXCommand.Fill(MELRILIXDataTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The adapter is disposed before the connection is closed; both checks allow for a
                // failure before either object was built.
                if (MELRILIXCommand != null)
                    MELRILIXCommand.Dispose();
                if (MELRILIXConnection != null)
                    MELRILIXConnection.Close();
            }

            // The write phase runs on its own connection and reuses one SqlCommand for every
            // statement, so its parameters must be cleared before each reuse.
            System.Data.SqlClient.SqlConnection oRelateConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLInsert = "";
            try
            {
                // Opening the connection here means a bad connection string or an unreachable
                // server ends the method before any row is handled.
                oRelateConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                oRelateConnection.Open();
                oCommand = new System.Data.SqlClient.SqlCommand();
                oCommand.Connection = oRelateConnection;

                // A return can give a self row and a spouse row, which land in different columns
                // of the same target record.
                foreach (System.Data.DataRow oRowIn in MELRILIXDataTable.Rows)
                {
                    // Positive target IDs select UPDATE statements against the existing record;
                    // otherwise a new record is inserted.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // A SelfOrSpouse value of 0 selects the self columns, and any other value
                        // selects the spouse columns. The same test is repeated when the
                        // parameters are added, so the statement and its parameter names always
                        // match.
                        if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                        {
                            // The self update leaves the spouse columns untouched.
                            // claimmarriedtaxcredit, incomeireland and incomeworld are shared,
                            // though, so when both rows arrive the one processed last sets them.
                            strSQLInsert = " Update PTaxPersonalInfo set dirself=@dirself, medcardself=@medcardself, prsiself=@prsiself, prsiexemptreasonself=@prsiexemptreasonself, exempthealthcontrself=@exempthealthcontrself, ";
                            strSQLInsert = strSQLInsert + " farmerself=@farmerself, citizenself=@citizenself, domicileself=@domicileself, nonresident=@nonresident, eucitizen=@eucitizen, claimmarriedtaxcredit=@claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " incomeireland=@incomeireland, incomeworld=@incomeworld, healthexemptreasonself=@healthexemptreasonself  , nonrescountry=@nonrescountry , nonrestaxreg =@nonrestaxreg , nonresidentaddr =@nonresidentaddr  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // The spouse update mirrors the self update column for column, with
                            // the spouse-suffixed names, and writes the same shared columns.
                            strSQLInsert = " Update PTaxPersonalInfo set dirspouse=@dirspouse, medcardspouse=@medcardspouse, prsispouse=@prsispouse, prsiexemptreasonspouse=@prsiexemptreasonspouse, exempthealthcontrspouse=@exempthealthcontrspouse, ";
                            strSQLInsert = strSQLInsert + " farmerspouse=@farmerspouse, citizenspouse=@citizenspouse, domicilespouse=@domicilespouse, nonresidentspouse=@nonresidentspouse, eucitizenspouse=@eucitizenspouse, claimmarriedtaxcredit=@claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " incomeireland=@incomeireland, incomeworld=@incomeworld, healthexemptreasonspouse=@healthexemptreasonspouse , nonrescountryspouse =@nonrescountryspouse , nonrestaxregspouse = @nonrestaxregspouse , nonresidentaddrspouse = @nonresidentaddrspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                    }
                    else
                    {
                        // In insert mode each source row adds its own record, holding only the
                        // self or only the spouse columns.
                        if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                        {
                        
                            // The column list and the VALUES list must stay in the same order,
                            // because values are bound by position to these columns.
                            strSQLInsert = " Insert into PTaxPersonalInfo (ClientID,PTAxYearID,dirself, medcardself, prsiself, prsiexemptreasonself, exempthealthcontrself, ";
                            strSQLInsert = strSQLInsert + " farmerself, citizenself, domicileself, nonresident, eucitizen, claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " incomeireland, incomeworld, healthexemptreasonself,nonrescountry , nonrestaxreg, nonresidentaddr)  Values (@ClientID,@PTAxYearID,@dirself, @medcardself, @prsiself, ";
                            strSQLInsert = strSQLInsert + " @prsiexemptreasonself, @exempthealthcontrself,@farmerself, @citizenself, @domicileself, @nonresident, @eucitizen, @claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " @incomeireland, @incomeworld, @healthexemptreasonself,@nonrescountry ,@nonrestaxreg, @nonresidentaddr) SELECT @@IDENTITY AS ID";
                        }
                        else
                        {
                            strSQLInsert = " Insert into PTaxPersonalInfo (ClientID,PTAxYearID,dirspouse, medcardspouse, prsispouse, prsiexemptreasonspouse, exempthealthcontrspouse, ";
                            strSQLInsert = strSQLInsert + " farmerspouse, citizenspouse, domicilespouse, nonresidentspouse, eucitizenspouse, claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " incomeireland, incomeworld, healthexemptreasonspouse, nonrescountryspouse , nonrestaxregspouse , nonresidentaddrspouse)  Values (@ClientID,@PTAxYearID,@dirspouse, @medcardspouse, @prsispouse, ";
                            strSQLInsert = strSQLInsert + " @prsiexemptreasonspouse, @exempthealthcontrspouse,@farmerspouse, @citizenspouse, @domicilespouse, @nonresidentspouse, @eucitizenspouse, @claimmarriedtaxcredit, ";
                            strSQLInsert = strSQLInsert + " @incomeireland, @incomeworld, @healthexemptreasonspouse,@nonrescountryspouse , @nonrestaxregspouse , @nonresidentaddrspouse ) SELECT @@IDENTITY AS ID";
                        }
                    }
                    // Parameters from the previous statement are removed first, so that names from
                    // the other branch, or from the gift statement, are not sent again.
                    oCommand.Parameters.Clear();
                    oCommand.CommandText = strSQLInsert;
                    // Client and year are bound for both UPDATE and INSERT, since both forms
                    // filter or fill on them.
                    this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);

                    this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                    // This test matches the one that chose the statement, so each parameter added
                    // here has a placeholder in that statement.
                    if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                    {
                        // Flags become "Yes" or "No". Because the text is compared in upper case,
                        // "True" and "TRUE" both give "Yes", and anything else, including empty
                        // text, gives "No".
                        if (this.SetString(oRowIn["Director"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@dirself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@dirself", "No");
                        }
                        if (this.SetString(oRowIn["MedicalCard"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@medcardself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@medcardself", "No");
                        }
                        if (this.SetString(oRowIn["PRSIExemption"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@prsiself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@prsiself", "No");
                        }
                        // NUL characters are removed before the length test, so padding with them
                        // does not count towards the limit.
                        string strTx0 = this.SetString(oRowIn["ReasonForExemption"]);
                        strTx0 = strTx0.Replace("\0", "");
                        // The length test uses the trimmed text, but the cut is applied to the
                        // untrimmed text. For example, two leading blanks plus 42 letters measure
                        // 42, are cut to the first 39 characters, and trim down to 37 letters.
                        if (strTx0.Trim().Length > 40)
                        {
                            // The result is at most 39 characters long.
                            strTx0 = strTx0.Substring(0, 39);
                        }
                        strTx0 = strTx0.Trim();
                        this.AddCharParameter(oCommand, "@prsiexemptreasonself", strTx0);
                        if (this.SetString(oRowIn["HealthLevyExemption"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@exempthealthcontrself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@exempthealthcontrself", "No");
                        }
                        if (this.SetString(oRowIn["Farmer"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@farmerself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@farmerself", "No");
                        }
                        // The source field NotOrdinarilyResident is mapped to the citizenself
                        // column.
                        if (this.SetString(oRowIn["NotOrdinarilyResident"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@citizenself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@citizenself", "No");
                        }
                        if (this.SetString(oRowIn["NonDomiciled"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@domicileself", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@domicileself", "No");
                        }
                        if (this.SetString(oRowIn["NonResident"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@nonresident", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@nonresident", "No");
                        }
                        if (this.SetString(oRowIn["EUCitizen"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@eucitizen", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@eucitizen", "No");
                        }
                        if (this.SetString(oRowIn["MarriedPersonsTaxCredit"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@claimmarriedtaxcredit", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@claimmarriedtaxcredit", "No");
                        }
                        // Only the self row has a tax-year case. For 2012, incomeireland comes
                        // from OutsideIreIncome and not from CreditsClaimed.
                        if (intTaxYear == 2012)
                        {
                            // The amount is divided by 100, so an OutsideIreIncome of 25000 is
                            // stored as 250.
                            this.AddDblParameter(oCommand, "@incomeireland", this.SetDoubleValue(oRowIn["OutsideIreIncome"])  * 1 / 100);
                        }
                        else
                        {
                            // For other years, a positive CreditsClaimed is kept as it is and any
                            // other value is negated, so the stored value is never negative: -300
                            // becomes 300, and 0 stays 0.
                            if (this.SetDoubleValue(oRowIn["CreditsClaimed"]) > 0)
                            {
                                this.AddDblParameter(oCommand, "@incomeireland", this.SetDoubleValue(oRowIn["CreditsClaimed"]));
                            }
                            else
                            {
                                this.AddDblParameter(oCommand, "@incomeireland", this.SetDoubleValue(oRowIn["CreditsClaimed"]) * -1);
                            }
                        }
                        // incomeworld takes OutsideIreIncome unchanged in every year, including
                        // 2012, when the same source value also fed incomeireland.
                        this.AddDblParameter(oCommand, "@incomeworld", this.SetDoubleValue(oRowIn["OutsideIreIncome"]));
                        // For the self row, the exemption reason has NULs removed and is trimmed
                        // but not shortened.
                        string strTx = this.SetString(oRowIn["ReasonUSCExemption"]);
                        strTx = strTx.Replace("\0", "");
                        strTx = strTx.Trim();
                        this.AddCharParameter(oCommand, "@healthexemptreasonself", strTx);
                        // The country code is bound as an integer and the tax ID as text, with no
                        // length limit.
                        this.AddIntParameter(oCommand, "@nonrescountry", SetIntegerValue(oRowIn["CountryOfResidenceCode"]));
                        this.AddCharParameter(oCommand, "@nonrestaxreg", this.SetString(oRowIn["TaxID"]));
                        // The address is measured after trimming and then cut before trimming. A
                        // trimmed length above 100 keeps the first 99 characters of the raw text;
                        // shorter text is passed through untrimmed.
                        if (this.SetString(oRowIn["AddressAboveCountry"]).Trim().Length > 100)
                        {
                            this.AddCharParameter(oCommand, "@nonresidentaddr", this.SetString(oRowIn["AddressAboveCountry"]).Substring(0,99));
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@nonresidentaddr", this.SetString(oRowIn["AddressAboveCountry"]));
                        }
                    }
                    else
                    {
                        // The spouse branch converts the same source columns to "Yes" or "No" and
                        // binds them to the spouse-suffixed parameters.
                        if (this.SetString(oRowIn["Director"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@dirspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@dirspouse", "No");
                        }
                        if (this.SetString(oRowIn["MedicalCard"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@medcardspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@medcardspouse", "No");
                        }
                        // This comparison trims the text first, so surrounding blanks around
                        // "true" still give "Yes".
                        if (this.SetString(oRowIn["PRSIExemption"]).Trim().ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@prsispouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@prsispouse", "No");
                        }
                        // The same NUL removal and cut to 39 characters applies to the spouse's
                        // exemption reason.
                        string strTx0 = this.SetString(oRowIn["ReasonForExemption"]);
                        strTx0 = strTx0.Replace("\0", "");
                        if (strTx0.Trim().Length > 40)
                        {
                            strTx0 = strTx0.Substring(0, 39);
                        }
                        strTx0 = strTx0.Trim();
                        this.AddCharParameter(oCommand, "@prsiexemptreasonspouse", strTx0);

                        if (this.SetString(oRowIn["HealthLevyExemption"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@exempthealthcontrspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@exempthealthcontrspouse", "No");
                        }
                        if (this.SetString(oRowIn["Farmer"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@farmerspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@farmerspouse", "No");
                        }
                        if (this.SetString(oRowIn["NotOrdinarilyResident"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@citizenspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@citizenspouse", "No");
                        }
                        if (this.SetString(oRowIn["NonDomiciled"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@domicilespouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@domicilespouse", "No");
                        }
                        if (this.SetString(oRowIn["NonResident"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@nonresidentspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@nonresidentspouse", "No");
                        }
                        if (this.SetString(oRowIn["EUCitizen"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@eucitizenspouse", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@eucitizenspouse", "No");
                        }
                        if (this.SetString(oRowIn["MarriedPersonsTaxCredit"]).ToUpper() == "TRUE")
                        {
                            this.AddCharParameter(oCommand, "@claimmarriedtaxcredit", "Yes");
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@claimmarriedtaxcredit", "No");
                        }
                        // The spouse row has no 2012 case; incomeireland is always CreditsClaimed
                        // made non-negative.
                        if (this.SetDoubleValue(oRowIn["CreditsClaimed"]) > 0)
                        {
                            this.AddDblParameter(oCommand, "@incomeireland", this.SetDoubleValue(oRowIn["CreditsClaimed"]));
                        }
                        else
                        {
                            this.AddDblParameter(oCommand, "@incomeireland", this.SetDoubleValue(oRowIn["CreditsClaimed"]) * -1);
                        }
                        this.AddDblParameter(oCommand, "@incomeworld", this.SetDoubleValue(oRowIn["OutsideIreIncome"]));
                        // For the spouse row, the exemption reason is cleaned of NULs and cut to
                        // 39 characters when its trimmed length exceeds 40, in the same way as the
                        // first reason.
                        string strTx = this.SetString(oRowIn["ReasonUSCExemption"]);
                        strTx = strTx.Replace("\0", "");
                        // As above, the cut applies to the untrimmed text, so any leading blanks
                        // use up part of the 39 characters.
                        if (strTx.Trim().Length > 40)
                        {
                            strTx = strTx.Substring(0, 39);
                        }
                        strTx = strTx.Trim();
                        this.AddCharParameter(oCommand, "@healthexemptreasonspouse", strTx);
                        this.AddIntParameter(oCommand, "@nonrescountryspouse", SetIntegerValue(oRowIn["CountryOfResidenceCode"]));
                        this.AddCharParameter(oCommand, "@nonrestaxregspouse", this.SetString(oRowIn["TaxID"]));
                        // The spouse address follows the same rule: a trimmed length above 100
                        // keeps 99 raw characters.
                        if (this.SetString(oRowIn["AddressAboveCountry"]).Trim().Length > 100)
                        {
                            this.AddCharParameter(oCommand, "@nonresidentaddrspouse", this.SetString(oRowIn["AddressAboveCountry"]).Substring(0, 99));
                        }
                        else
                        {
                            this.AddCharParameter(oCommand, "@nonresidentaddrspouse", this.SetString(oRowIn["AddressAboveCountry"]));
                        }
                    }
                    // The personal-info write is finished before the gift write starts, so a
                    // failure in the gift step leaves this row's personal info in place.
                    oCommand.ExecuteNonQuery();

                    // The existence check runs again for every row. With no record to start with,
                    // the first row inserts one, and a second row for the same client and year
                    // then finds it and updates it.
                    if (RelateFunctions.GetRecordCount("PTaxCapitalAcquisitions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                    {
                        if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                        {
                            strSQLInsert = "Update PTaxCapitalAcquisitions Set giftinheritanceself=@giftinheritanceself ";
                            strSQLInsert = strSQLInsert + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            strSQLInsert = "Update PTaxCapitalAcquisitions Set giftinheritancespouse=@giftinheritancespouse ";
                            strSQLInsert = strSQLInsert + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                    }
                    else
                    {
                        // The INSERT creates a capital-acquisitions record holding only the gift
                        // flag of the side being imported.
                        if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                        {
                            strSQLInsert = "Insert into PTaxCapitalAcquisitions(ClientID, PTaxYearID, giftinheritanceself) ";
                            strSQLInsert = strSQLInsert + "Values(@ClientID, @PTaxYearID, @giftinheritanceself) SELECT @@IDENTITY AS ID";
                        }
                        else
                        {
                            strSQLInsert = "Insert into PTaxCapitalAcquisitions(ClientID, PTaxYearID, giftinheritancespouse) ";
                            strSQLInsert = strSQLInsert + "Values(@ClientID, @PTaxYearID, @giftinheritancespouse) SELECT @@IDENTITY AS ID";
                        }
                    }
                    // The personal-info parameters are cleared before the gift statement is bound,
                    // because the command object is shared.
                    oCommand.Parameters.Clear();
                    oCommand.CommandText = strSQLInsert;

                    // The same SelfOrSpouse test chooses the parameter name, so it matches the
                    // column named in the statement chosen above.
                    if (SetIntegerValue(oRowIn["SelfOrSpouse"]) == 0)
                    {
                        this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);

                        this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        // GiftReceived uses the same rule as the other flags: text equal to "TRUE"
                        // in upper case gives "Yes", and anything else gives "No".
                        this.AddCharParameter(oCommand, "@giftinheritanceself", (this.SetString(oRowIn["GiftReceived"]).ToUpper() == "TRUE" ? "Yes" : "No"));
                    }
                    else
                    {
                        this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);

                        this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        this.AddCharParameter(oCommand, "@giftinheritancespouse", (this.SetString(oRowIn["GiftReceived"]).ToUpper() == "TRUE" ? "Yes" : "No"));
                    }
                    // One failing row ends the whole loop, because the catch is outside it. Rows
                    // written before the failure stay written, since each statement runs on its
                    // own.
                    oCommand.ExecuteNonQuery();


                }

            }
            catch (System.Exception oErr)
            {
                   // The message is kept only in this local, so callers cannot tell success from
                   // failure.
                   string oMsg = oErr.Message;
            }
            finally
            {
                // Disposal and close run on every path, including when the connection never
                // opened.
                if (oCommand != null)
                    oCommand.Dispose();
                if (oRelateConnection != null)
                    oRelateConnection.Close();
            }
            // The return value is always 0, so it says nothing about how many rows were written.
            return 0;
        }

        /// <summary>
        /// Copies the doubt-note details and the return's note text from the source into the
        /// existing PTaxPersonalInfo record for the target client and year. It only updates and
        /// never inserts.
        /// </summary>
        private int ImportPTAXPerfsonalInfoNotes(int intMELRILIXClientID, int intTaxYear)
        {
            string strConnMELRILIXString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DATABASE_PASSWORD;User ID=Admin;Password=;";
            // Aliases such as DBAmount and Circum are the names the loop below uses to read the
            // row.
            string strSQL = "SELECT TaxReturn.ClientId, TaxReturn.Taxyear, DoubtNoteDetails.Amount AS DBAmount, DoubtNoteDetails.BasisDoubt AS DBBasis, DoubtNoteDetails.SupportingDocuments AS  ";
            strSQL = strSQL + " DBSupportingDoc, DoubtNoteDetails.RevenueGuidelines AS DBGuidelines, TaxReturnNote.NoteType, TaxReturnNote.Text AS Circum, TaxReturnNote.Amount AS TAmount, ";
            strSQL = strSQL + " TaxReturnNote.BasisDoubt AS TBasis, TaxReturnNote.SupportingDocuments AS TSupportingDoc,  TaxReturnNote.RevenueGuidelines AS TGuidelines ";
            // Inner joins keep only returns that have both a DoubtNoteDetails row and a
            // TaxReturnNote row. If either is missing, no rows come back and nothing is written.
            strSQL = strSQL + " FROM (DoubtNoteDetails INNER JOIN TaxReturn ON DoubtNoteDetails.TaxReturnId = TaxReturn.TaxReturnId) INNER JOIN TaxReturnNote ON TaxReturn.TaxReturnId = TaxReturnNote.TaxReturnId ";
            // The filter uses the source client ID and tax year, as in the other import methods.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection MELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter MELRILIXCommand = null;
            // An empty table, whether from no match or from a failed read, skips the write loop
            // entirely.
            System.Data.DataTable MELRILIXDataTable = new System.Data.DataTable();
            try
            {
                MELRILIXConnection = new System.Data.OleDb.OleDbConnection(strConnMELRILIXString);
                MELRILIXCommand = new System.Data.OleDb.OleDbDataAdapter();
                MELRILIXCommand.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, MELRILIXConnection);
                MELRILIXCommand.Fill(MELRILIXDataTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (MELRILIXCommand != null)
                    MELRILIXCommand.Dispose();
                if (MELRILIXConnection != null)
                    MELRILIXConnection.Close();
            }

            // These accumulators sit outside the loop, so their values carry from one row into the
            // next.
            System.Data.SqlClient.SqlConnection oRelateConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLInsert = "";
            // strCirc holds the first row's note text and strCircOptional the latest later row's.
            string strCirc = "";
            string strCircOptional = "";
            string strBasis = "";
            string strSupportingDoc = "";
            double dbAmount = 0;
            string strRevGuidelines = "";
            string strBasisDoubt = "";
            try
            {
                oRelateConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                oRelateConnection.Open();
                oCommand = new System.Data.SqlClient.SqlCommand();
                oCommand.Connection = oRelateConnection;

                // Every row updates the same target record, so for most columns the last row
                // processed decides what is stored.
                foreach (System.Data.DataRow oRowIn in MELRILIXDataTable.Rows)
                {
                    // The UPDATE is built only when both target IDs are positive; otherwise
                    // strSQLInsert keeps its earlier value.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        strSQLInsert = " Update PTaxPersonalInfo set additionalnotes=@additionalnotes , details =@details ,expressdoubt = @expressdoubt ,expressdoubtbasis = @expressdoubtbasis ,expressdoubttaxamount= @expressdoubttaxamount , expressdoubtdocumentlist =@expressdoubtdocumentlist, expressdoubtguidelines =@expressdoubtguidelines  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }

                    // Clearing first matters because the same parameter names are added again on
                    // every pass.
                    oCommand.Parameters.Clear();
                    oCommand.CommandText = strSQLInsert;

                    // IndexOf searches the table for this row, so only the row at position 0
                    // counts as the first.
                    if (MELRILIXDataTable.Rows.IndexOf(oRowIn) == 0)
                    {
                        strCirc = this.SetString(oRowIn["Circum"]);
                    }
                    else
                    {
                        // For rows A, B, C: after A, details is A and additionalnotes is empty.
                        // After B, details is still A and additionalnotes is B. After C,
                        // additionalnotes is C.
                        strCircOptional = this.SetString(oRowIn["Circum"]);
                    }
                    // The doubt fields are read from the DoubtNoteDetails aliases (DB*), not from
                    // the TaxReturnNote columns.
                    strBasisDoubt = this.SetString(oRowIn["DBBasis"]);
                    dbAmount = this.SetDoubleValue(oRowIn["DBAmount"]);
                    strSupportingDoc = this.SetString(oRowIn["DBSupportingDoc"]);
                    strRevGuidelines = this.SetString(oRowIn["DBGuidelines"]);

                    // The parameter names must match the placeholders in the UPDATE statement
                    // above.
                    this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                    this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                    this.AddCharParameter(oCommand, "@additionalnotes", strCircOptional);
                    this.AddCharParameter(oCommand, "@details", strCirc);
                    this.AddCharParameter(oCommand, "@expressdoubtbasis", strBasisDoubt);
                    this.AddDblParameter(oCommand, "@expressdoubttaxamount", dbAmount);
                    this.AddCharParameter(oCommand, "@expressdoubtdocumentlist", strSupportingDoc);
                    this.AddCharParameter(oCommand, "@expressdoubtguidelines", strRevGuidelines);

                    // expressdoubt depends only on the first row's note text, which strCirc keeps
                    // for every later row. Blank or whitespace-only text gives "No".
                    if (strCirc.Trim().Length > 0)
                    {
                        this.AddCharParameter(oCommand, "@expressdoubt", "Yes");
                    }
                    else
                    {
                        this.AddCharParameter(oCommand, "@expressdoubt", "No");
                    }
                    // Each row's update replaces the previous row's values in the same record.
                    oCommand.ExecuteNonQuery();

                }

            }
            catch (System.Exception oErr)
            {
                // Any failure stops the remaining rows; updates already made are kept.
                string oMsg = oErr.Message;
            }
            finally
            {
                if (oCommand != null)
                    oCommand.Dispose();
                if (oRelateConnection != null)
                    oRelateConnection.Close();
            }
            // The result is always 0, whatever happened.
            return 0;
        }

        /// <summary>
        /// Counts a return's children and its incapacitated children, stores both counts, and adds
        /// one child-credit row per incapacitated child, each holding that child's date of birth.
        /// </summary>
        private int ImportPTAXPerfsonalInfoChildCount(int intMELRILIXClientID, int intTaxYear)
        {
            string strConnMELRILIXString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DATABASE_PASSWORD;User ID=Admin;Password=;";
            // The INNER JOIN means only returns that have at least one Child row give results,
            // with one row per child.
            string strSQL = " SELECT TaxReturn.TaxReturnId, Child.ChildId, Child.Name, Child.DateOfBirth, Child.Incapacitated, Child.School, Child.Permanent, Child.NatureOfIncapacity ";
            strSQL = strSQL + " FROM TaxReturn  INNER JOIN  Child ON TaxReturn.TaxReturnId=Child.TaxReturnId WHERE TaxReturn.ClientID=" + intMELRILIXClientID.ToString() + " AND TaxReturn.TaxYear=" + intTaxYear.ToString();

            System.Data.OleDb.OleDbConnection MELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter MELRILIXCommand = null;
            // A failed read leaves this table empty, which then counts as having no children.
            System.Data.DataTable MELRILIXDataTable = new System.Data.DataTable();
            try
            {
                MELRILIXConnection = new System.Data.OleDb.OleDbConnection(strConnMELRILIXString);
                MELRILIXCommand = new System.Data.OleDb.OleDbDataAdapter();
                MELRILIXCommand.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, MELRILIXConnection);
                MELRILIXCommand.Fill(MELRILIXDataTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (MELRILIXCommand != null)
                    MELRILIXCommand.Dispose();
                if (MELRILIXConnection != null)
                    MELRILIXConnection.Close();
            }

            System.Data.SqlClient.SqlConnection oRelateConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLInsert = "";
            // Both counts start at zero and are set inside the try, before any connection is
            // opened.
            int intTotalChildren = 0;
            int intTotalIncapChildren = 0;
            try
            {
                // The child total is the number of rows returned, with one row per child.
                intTotalChildren = MELRILIXDataTable.Rows.Count;
                // The Select filter keeps rows whose Incapacitated value matches 'true'. Its
                // length is the incapacitated count.
                intTotalIncapChildren = MELRILIXDataTable.Select("Incapacitated ='true'").Length;
                // With no children, nothing is opened or written, so any counts already stored for
                // the target stay as they were.
                if (intTotalChildren > 0)
                {
                    oRelateConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                    oRelateConnection.Open();
                    oCommand = new System.Data.SqlClient.SqlCommand();
                    oCommand.Connection = oRelateConnection;
                    // Positive target IDs are required for all three writes; the connection is
                    // still opened when they are not.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // nochildren is stored in PTaxPersonalInfo, while the incapacitated count
                        // goes to a different table.
                        strSQLInsert = " Update PTaxPersonalInfo set nochildren=@nochildren Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                        oCommand.CommandText = strSQLInsert;
                        this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        this.AddIntParameter(oCommand, "@nochildren", intTotalChildren);

                        oCommand.ExecuteNonQuery();
                        // The parameters are cleared before the next statement binds the same
                        // names again.
                        oCommand.Parameters.Clear();
                        // This update changes an existing PTaxPersonalTaxCredits record only. If
                        // there is none, it affects no rows and no error is raised.
                        strSQLInsert = " Update PTaxPersonalTaxCredits set numincapchild=@numincapchild Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                        oCommand.CommandText = strSQLInsert;
                        this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        this.AddIntParameter(oCommand, "@numincapchild", intTotalIncapChildren);
                        oCommand.ExecuteNonQuery();

                        // The insert text is built once and reused on every pass of the loop
                        // below.
                        strSQLInsert = "INSERT INTO PTaxPersonalTaxCreditsChild (ClientID, PTaxYearID ";
                        strSQLInsert = strSQLInsert + " , incapacitatedchilddob ,OrderNo) ";
                        strSQLInsert = strSQLInsert + "VALUES (@ClientID, @PTaxYearID ";
                        strSQLInsert = strSQLInsert + " , @incapacitatedchilddob ,@OrderNo ) ";
                        // The counter gives OrderNo values 1, 2, 3 and so on, in the order Select
                        // returns the incapacitated rows.
                        int intCounter = 0;
                        // For example, three children with two incapacitated give nochildren 3,
                        // numincapchild 2, and two inserted rows with OrderNo 1 and 2.
                        foreach (System.Data.DataRow dr in MELRILIXDataTable.Select("Incapacitated ='true'"))
                        {
                            intCounter++;
                            oCommand.Parameters.Clear();
                            oCommand.CommandText = strSQLInsert;
                            this.AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                            this.AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                            // Only the date of birth is copied per child; the other child columns
                            // read from the source are not written here.
                            this.AddDateParameter(oCommand, "@incapacitatedchilddob", SetDateTimeValue(dr["DateOfBirth"]));
                            this.AddIntParameter(oCommand, "@OrderNo", intCounter);
                            oCommand.ExecuteNonQuery();
                        }

                    }
                }
            }
            catch (System.Exception oErr)
            {
                // A failure stops the remaining inserts; counts and rows already written stay.
                string oMsg = oErr.Message;
            }
            finally
            {
                if (oCommand != null)
                    oCommand.Dispose();
                if (oRelateConnection != null)
                    oRelateConnection.Close();
            }
            // The method returns 0 in every case.
            return 0;
        }

        /// <summary>
        /// Builds a tax-credits business object for each source return row and saves it through
        /// objPersonalTaxCreditsDBL. Flags come from the source, and the PAYE choices come from the
        /// target's assessment and marital status.
        /// </summary>
        private int ImportPTAXPersonalTaxCredits(int intMELRILIXClientID, int intTaxYear)
        {
            string strConnMELRILIXString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DATABASE_PASSWORD;User ID=Admin;Password=;";
            // Columns are named in bracketed Table.Column form, and the loop reads them back with
            // those same dotted names as keys.
            string strSQL = " SELECT [TaxReturn.TaxReturnId], [TaxReturn.ClientId], [TaxReturn.Taxyear], [TaxCredits.TaxCreditsId], [TaxCredits.HomeCarerClaim],  ";
            strSQL = strSQL + " [TaxCredits.HomeCarerSelfOrSpouse], [TaxCredits.HomeCarerForChild], [TaxCredits.HomeCarerForIncapacitated], [TaxCredits.HomeCarerForElderly], ";
            strSQL = strSQL + "  [TaxCredits.OneParentFamily], [TaxCredits.WidowedParent], [TaxCredits.IncapacitatedChild], [TaxCredits.IncreasedExemption], [TaxCredits.IncapacitatedSelf], [TaxCredits.IncapacitatedSpouse], [TaxCredits.IncapacitatedRelative], ";
            strSQL = strSQL + " [TaxCredits.CostOfCarerSelf], [TaxCredits.CostOfCarerSpouse], [TaxCredits.PAYETaxCreditSelf], [TaxCredits.PAYETaxCreditSpouse], [TaxCredits.BlindSelf], [TaxCredits.BlindSpouse], [TaxCredits.GuideDogSelf], [TaxCredits.GuideDogSpouse], [TaxCredits.PAYEOverride], ";
            // The LEFT JOIN keeps a return with no TaxCredits row; its credit columns are then
            // null and map to "No" or to the value SetDoubleValue gives.
            strSQL = strSQL + " [TaxCredits.PrevIncome], [TaxCredits.Relative]  FROM TaxReturn LEFT Join TaxCredits ON TaxReturn.TaxReturnId = TaxCredits.TaxReturnId   ";
            strSQL = strSQL + "  WHERE TaxReturn.ClientID=" + intMELRILIXClientID.ToString() + " AND TaxReturn.TaxYear=" + intTaxYear.ToString();

            System.Data.OleDb.OleDbConnection MELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter MELRILIXCommand = null;
            System.Data.DataTable MELRILIXDataTable = new System.Data.DataTable();
            try
            {
                MELRILIXConnection = new System.Data.OleDb.OleDbConnection(strConnMELRILIXString);
                MELRILIXCommand = new System.Data.OleDb.OleDbDataAdapter();
                MELRILIXCommand.SelectCommand = new System.Data.OleDb.OleDbCommand(strSQL, MELRILIXConnection);
                MELRILIXCommand.Fill(MELRILIXDataTable);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (MELRILIXCommand != null)
                    MELRILIXCommand.Dispose();
                if (MELRILIXConnection != null)
                    MELRILIXConnection.Close();
            }

            // The assessment value is read once, before the loop, and used for every row.
            int intMaritalStatus = 0;
            // The value is read from the target database for intPTAXClientID and intPTAXYearID, so
            // those IDs must be set before the call.
            intMaritalStatus = RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "assessment", " Where ClientID=" + intPTAXClientID.ToString() + " and PTaxYearID =" + intPTAXYearID.ToString());

            try
            {
                // The loop runs once per source return row; each row gets its own save.
                foreach (System.Data.DataRow oRowIn in MELRILIXDataTable.Rows)
                {
    
                    // Nothing is saved for a row unless both target IDs are positive.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Each row gets a fresh object, initialised by InitDatabaseField before
                        // the imported values are set on it.
                        PT_BusinessLayer.clsPTaxPersonalTaxCredits objPTAXPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
                        objPTAXPersonalTaxCredits.InitDatabaseField();
                        // As in the other methods, only text equal to "TRUE" in upper case gives
                        // "Yes". The negated tests below give the same mapping, with the branches
                        // swapped.
                        if (this.SetString(oRowIn["TaxCredits.BlindSelf"]).ToUpper() == "TRUE")
                        {
                            objPTAXPersonalTaxCredits.blindallowself = "Yes";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.blindallowself = "No";
                        }

                        // The branches are reversed here: anything other than "TRUE" gives "No",
                        // which is the same result as the positive test above.
                        if (this.SetString(oRowIn["TaxCredits.BlindSpouse"]).ToUpper() != "TRUE")
                        {
                            objPTAXPersonalTaxCredits.blindallowspouse = "No";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.blindallowspouse = "Yes";
                        }

                        if (this.SetString(oRowIn["TaxCredits.GuideDogSelf"]).ToUpper() != "TRUE")
                        {
                            objPTAXPersonalTaxCredits.dogallowself = "No";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.dogallowself = "Yes";
                        }

                        if (this.SetString(oRowIn["TaxCredits.GuideDogSpouse"]).ToUpper() != "TRUE")
                        {
                            objPTAXPersonalTaxCredits.dogallowspouse = "No";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.dogallowspouse = "Yes";
                        }

                        // The source HomeCarerClaim flag is stored in the lookback property.
                        if (this.SetString(oRowIn["TaxCredits.HomeCarerClaim"]).ToUpper() != "TRUE")
                        {
                            objPTAXPersonalTaxCredits.lookback = "No";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.lookback = "Yes";
                        }

                        if (this.SetString(oRowIn["TaxCredits.OneParentFamily"]).ToUpper() != "TRUE")
                        {
                            objPTAXPersonalTaxCredits.claimfamilytaxcredit = "No";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.claimfamilytaxcredit = "Yes";
                        }

                        // Cost-of-carer amounts are copied as numbers, without rounding or sign
                        // changes.
                        objPTAXPersonalTaxCredits.incappersonallow = this.SetDoubleValue(oRowIn["TaxCredits.CostOfCarerSelf"]);
                        objPTAXPersonalTaxCredits.incappersonallowspouse = this.SetDoubleValue(oRowIn["TaxCredits.CostOfCarerSpouse"]);
                        // When lookback is "Yes", claim is set to the fixed value 810; otherwise
                        // claim keeps whatever InitDatabaseField gave it.
                        if (objPTAXPersonalTaxCredits.lookback == "Yes")
                        {
                            objPTAXPersonalTaxCredits.claim = 810;
                        }

                        // payeself is always "Yes", whatever the source row holds.
                        objPTAXPersonalTaxCredits.payeself = "Yes";
                        // payespouse is "Yes" only when the assessment value read before the loop
                        // is 1.
                        if (intMaritalStatus == 1)
                        {
                            objPTAXPersonalTaxCredits.payespouse = "Yes";
                        }
                        else
                        {
                            objPTAXPersonalTaxCredits.payespouse = "No";
                        }
                        // The shared BriteRel client and year are saved here so they can be
                        // restored after the save.
                        int intClientID1 = BriteRel.ClientID;
                        int intPTAXYearID1 = BriteRel.PTaxYearID;
                        // BriteRel is pointed at the import target for the lookup and the save,
                        // and the finally block puts the saved values back even if either throws.
                        BriteRel.ClientID = intPTAXClientID;
                        BriteRel.PTaxYearID = intPTAXYearID;
                        try
                        {
                                          
                        // If the target's marital status is 0 while the assessment is 1,
                        // payespouse is turned back to "No". For example, assessment 1 with status
                        // 2 keeps "Yes".
                        int intMaritalStatus1 = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                        if (intMaritalStatus1 == 0 && intMaritalStatus == 1)
                        {
                            objPTAXPersonalTaxCredits.payespouse = "No";
                        }

                        // The object is keyed by the BriteRel values, which at this point equal
                        // the target IDs.
                        objPTAXPersonalTaxCredits.ClientID = BriteRel.ClientID;
                        objPTAXPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                        // The save passes BriteRel.TaxYear, which is not swapped above, so it
                        // carries the shared current year rather than intTaxYear.
                        objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPTAXPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                        objPTAXPersonalTaxCredits = null;
                        }
                        finally
                        {
                        // Restoring in finally leaves the rest of the form seeing the client and
                        // year it had before the import.
                        BriteRel.ClientID = intClientID1;
                        BriteRel.PTaxYearID = intPTAXYearID1;
                        }
                    }

                }
                // The log line is written only when the loop finishes; a failure skips it, because
                // the catch below is empty.
                WriteToLogFile("Personal Tax Credit Imported");
            }
            catch
            {
            }
            // The method returns 0 in every case, so success is visible only through the log line.
            return 0;
        }
    }
}
